/*
 * Runs the keystone (trapezoid) correction dialog. Two track bars, one per direction, edit the
 * horizontal and vertical angles, and each change is sent to LogicCtrl as the bar moves. A second
 * tab embeds the shooting-condition subview, and an ImageDisplayPanel shows the image in trapezoid
 * modes. Angles live in _trapezoidModificationData in sensor units, ten per bar step. The bars are
 * refreshed from that data inside _viewUpdateState.UpdateView, and the ValueChanged handlers
 * return early while UpdatingView is set. Settings loaded in the constructor act as a snapshot
 * that is replayed when the dialog closes without OK. OnLoad builds the subviews and subscribes to
 * main-window messages, and OnFormClosed undoes both.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Controls;
using Keyence.AS.ImagerApplication.Views.SystemSetting.DataSource;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Forms
{
   /// <summary>
   /// 台形補正設定フォーム
   /// </summary>
   public class FrmTrapezoidModification : KeyDownManualForm
   {
      #region 定数宣言

      /// <summary> 補正値とトラックバーの動きの比率 </summary>
      private const int MOVE_SCALE = 10;

      #endregion

      #region フィールド宣言

      /// <summary> 画面の表示データと連動しているかどうか </summary>
      private readonly ViewUpdateState _viewUpdateState = new ViewUpdateState();
      /// <summary> トラペックス補正値 </summary>
      private readonly TrapezoidModificationData _trapezoidModificationData = new TrapezoidModificationData();

      /// <summary> 撮像調整ビュー </summary>
      private readonly InstallSettingShootingCondition _shootingCondition;
      /// <summary> 画像表示パネル </summary>
      private readonly ImageDisplayPanel _imageDisplayPanel;
      /// <summary> 補正変更前の設定情報 </summary>
      private readonly InstallSettingAccessor _setttingMemento;

      /// <summary>
      /// Passed to both TransparentTrackBar constructors in InitializeComponent and disposed in
      /// Dispose.
      /// </summary>
      private IContainer components;
      protected AsSplitContainer splitHolizon;
      protected TabControl tabTrapezoidMod;
      protected AsTabPage tabpModifyCondition;
      protected AsTabPage tabpShootingCondition;
      protected Button btnCancel;
      protected Button btnOK;
      protected GroupBox grpModifyCondition;
      protected TransparentTrackBar tbVertical;
      protected TransparentTrackBar tbHolizon;
      protected Label lblTick0Horizontal;
      protected Label lblTick0Vertical;
      protected RadioButton rdbHolizon;
      protected RadioButton rdbVertical;
      protected AsDoubleBufferedPanel asDoubleBufferedPanel;
      protected PictureBox pbVertImageMin;
      protected PictureBox pbHorzImageMax;
      protected PictureBox pbVertImageMax;
      protected PictureBox pbHorzImageMin;
      protected Label lblDescription;

      #endregion

      #region プロパティ宣言

      /// <summary> 台形補正設定画面のインスタンス </summary>
      protected FrmTrapezoidModification()
      {
         // Only the designer layout is built here, so the readonly subviews and the settings
         // snapshot stay null; this is why Dispose checks each one for null.
         InitializeComponent();
      }

      protected FrmTrapezoidModification(CameraVersion cameraVersion)
      {
         InitializeComponent();
         FontManager.SetCultureFont(this);
         Icon = Properties.Resources.App;

         SuspendLayout();
         // The subview receives this form as an argument and fills the shooting-condition tab
         // page.
         _shootingCondition = new InstallSettingShootingCondition(cameraVersion, this) {
            BackColor = System.Drawing.Color.Transparent, 
            Dock = DockStyle.Fill
         };
         tabpShootingCondition.Controls.Add(_shootingCondition);

         // Snapshot of the settings before any edit. OnFormClosing replays it when the dialog
         // closes without OK, and Dispose releases it.
         _setttingMemento = new InstallSettingAccessor();
         _setttingMemento.Load();
         asDoubleBufferedPanel.SuspendLayout();
         _imageDisplayPanel = new ImageDisplayPanel(cameraVersion) {
            Dock = DockStyle.Fill
         };
         asDoubleBufferedPanel.Controls.Add(_imageDisplayPanel);

         // The panel is registered with the manager first, then its image display handler and the
         // trapezoid draw and display modes are set. OnFormClosed removes that handler.
         NaviSettingOnImageManager.SetImagePanel(_imageDisplayPanel);
         NaviSettingOnImageManager.Instance.SetImageDispHandler();
         NaviSettingOnImageManager.Instance.ChangeMode(
            teDRAW_MODE.DRAW_MODE_TRAPEZOID_ADJUST);

         NaviSettingOnImageManager.SetImageDisplayMode(
            ImageDisplayPanel.ImageDisplayMode.TrapezoidModify);

         asDoubleBufferedPanel.ResumeLayout();
         ResumeLayout();

         // The stored direction picks the active bar, and OFF is shown the same way as vertical,
         // as in CancelTrapezoidModify. Turning rdbVertical on from the designer's unchecked state
         // raises rdbVertical_CheckedChanged during construction.
         switch (_setttingMemento.GetTrapezoidDir()) {
            case teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_OFF:
            case teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_VERTICAL:
               rdbVertical.Checked = true;
               tbVertical.Enabled = true;
               rdbHolizon.Checked = false;
               tbHolizon.Enabled = false;
               break;
            case teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_HORIZONTAL:
               rdbVertical.Checked = false;
               tbVertical.Enabled = false;
               rdbHolizon.Checked = true;
               tbHolizon.Enabled = true;
               break;
         }
      }

      #endregion

      #region 内部クラスメソッド定義

      /// <summary>
      /// 台形補正設定画面のインスタンスを生成します
      /// </summary>
      /// <param name="cameraVersion"> カメラバージョン </param>
      /// <returns> 台形補正設定画面のインスタンス </returns>
      public static FrmTrapezoidModification CreateInstance(
         CameraVersion cameraVersion)
      {
         // シミュレーション中なら、シミュレータ用画面を返す
         if (Program.OperationState.IsSimurating) {
            // While simulating, the simulator form's own factory is used instead of this
            // constructor.
            return FrmTrapezoidModificationSim.CreateInstance(cameraVersion);
         }

         return new FrmTrapezoidModification(cameraVersion);
      }

      #endregion

      #region 内部インスタンスメソッド定義

      /// <summary>
      /// Disposeイベント
      /// </summary>
      /// <param name="disposing">true:マネージリソース及びアンマネージリソースを破棄する</param>
      /// <remarks>Designerで変更を行わないでください</remarks>
      protected override void Dispose(bool disposing)
      {
         // Only managed parts are released here; the null checks cover instances built by the
         // parameterless constructor.
         if (disposing) {
            if (_setttingMemento != null) {
               _setttingMemento.Dispose();
            }

            if (_imageDisplayPanel != null) {
               _imageDisplayPanel.Dispose();
            }

            if (components != null) {
               components.Dispose();
            }
         }

         base.Dispose(disposing);
      }

      /// <summary>
      /// 画面の部品を初期化する
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new Container();
         this.btnOK = new Button();
         this.btnCancel = new Button();
         this.asDoubleBufferedPanel = new AsDoubleBufferedPanel();
         this.splitHolizon = new AsSplitContainer();
         this.tabTrapezoidMod = new TabControl();
         this.tabpModifyCondition = new AsTabPage();
         this.grpModifyCondition = new GroupBox();
         this.lblDescription = new Label();
         this.pbHorzImageMax = new PictureBox();
         this.pbVertImageMax = new PictureBox();
         this.pbHorzImageMin = new PictureBox();
         this.pbVertImageMin = new PictureBox();
         this.rdbHolizon = new RadioButton();
         this.rdbVertical = new RadioButton();
         this.lblTick0Horizontal = new Label();
         this.lblTick0Vertical = new Label();
         this.tbHolizon = new TransparentTrackBar(this.components);
         this.tbVertical = new TransparentTrackBar(this.components);
         this.tabpShootingCondition = new AsTabPage();
         this.splitHolizon.Panel1.SuspendLayout();
         this.splitHolizon.Panel2.SuspendLayout();
         this.splitHolizon.SuspendLayout();
         this.tabTrapezoidMod.SuspendLayout();
         this.tabpModifyCondition.SuspendLayout();
         this.grpModifyCondition.SuspendLayout();
         ((ISupportInitialize)(this.pbHorzImageMax)).BeginInit();
         ((ISupportInitialize)(this.pbVertImageMax)).BeginInit();
         ((ISupportInitialize)(this.pbHorzImageMin)).BeginInit();
         ((ISupportInitialize)(this.pbVertImageMin)).BeginInit();
         ((ISupportInitialize)(this.tbHolizon)).BeginInit();
         ((ISupportInitialize)(this.tbVertical)).BeginInit();
         this.SuspendLayout();
         // 
         // btnOK
         // 
         this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
         this.btnOK.DialogResult = DialogResult.OK;
         this.btnOK.Location = new System.Drawing.Point(193, 5);
         this.btnOK.Name = "btnOK";
         this.btnOK.Size = new System.Drawing.Size(80, 25);
         this.btnOK.TabIndex = 0;
         this.btnOK.Text = "OK";
         this.btnOK.UseVisualStyleBackColor = true;
         // 
         // btnCancel
         // 
         this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
         this.btnCancel.DialogResult = DialogResult.Cancel;
         this.btnCancel.Location = new System.Drawing.Point(276, 5);
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.Size = new System.Drawing.Size(80, 25);
         this.btnCancel.TabIndex = 1;
         this.btnCancel.Text = "キャンセル";
         this.btnCancel.UseVisualStyleBackColor = true;
         // 
         // asDoubleBufferedPanel
         // 
         this.asDoubleBufferedPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom
                                             | AnchorStyles.Left | AnchorStyles.Right;
         this.asDoubleBufferedPanel.BackColor = System.Drawing.SystemColors.Control;
         this.asDoubleBufferedPanel.Location = new System.Drawing.Point(0, 0);
         this.asDoubleBufferedPanel.Name = "asDoubleBufferedPanel";
         this.asDoubleBufferedPanel.Size = new System.Drawing.Size(542, 566);
         this.asDoubleBufferedPanel.TabIndex = 1;
         // 
         // splitHolizon
         // 
         this.splitHolizon.Dock = DockStyle.Right;
         this.splitHolizon.IsSplitterFixed = true;
         this.splitHolizon.Location = new System.Drawing.Point(544, 0);
         this.splitHolizon.Name = "splitHolizon";
         this.splitHolizon.Orientation = Orientation.Horizontal;
         this.splitHolizon.Panel1.Controls.Add(this.tabTrapezoidMod);
         this.splitHolizon.Panel2.Controls.Add(this.btnCancel);
         this.splitHolizon.Panel2.Controls.Add(this.btnOK);
         this.splitHolizon.Size = new System.Drawing.Size(368, 566);
         this.splitHolizon.SplitterDistance = 530;
         this.splitHolizon.SplitterWidth = 1;
         this.splitHolizon.TabIndex = 0;
         this.splitHolizon.ThumbImage = null;
         // 
         // tabTrapezoidMod
         // 
         this.tabTrapezoidMod.Controls.Add(this.tabpModifyCondition);
         this.tabTrapezoidMod.Controls.Add(this.tabpShootingCondition);
         this.tabTrapezoidMod.Dock = DockStyle.Right;
         this.tabTrapezoidMod.Location = new System.Drawing.Point(0, 0);
         this.tabTrapezoidMod.Name = "tabTrapezoidMod";
         this.tabTrapezoidMod.SelectedIndex = 0;
         this.tabTrapezoidMod.Size = new System.Drawing.Size(368, 530);
         this.tabTrapezoidMod.TabIndex = 0;
         this.tabTrapezoidMod.SelectedIndexChanged += new EventHandler(this.tabTrapezoidMod_SelectedIndexChanged);
         // 
         // tabpModifyCondition
         // 
         this.tabpModifyCondition.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.tabpModifyCondition.Controls.Add(this.grpModifyCondition);
         this.tabpModifyCondition.Location = new System.Drawing.Point(4, 21);
         this.tabpModifyCondition.Name = "tabpModifyCondition";
         this.tabpModifyCondition.Padding = new Padding(3);
         this.tabpModifyCondition.Size = new System.Drawing.Size(360, 505);
         this.tabpModifyCondition.TabIndex = 0;
         this.tabpModifyCondition.Text = "補正条件設定";
         // 
         // grpModifyCondition
         // 
         this.grpModifyCondition.Controls.Add(this.lblDescription);
         this.grpModifyCondition.Controls.Add(this.pbHorzImageMax);
         this.grpModifyCondition.Controls.Add(this.pbVertImageMax);
         this.grpModifyCondition.Controls.Add(this.pbHorzImageMin);
         this.grpModifyCondition.Controls.Add(this.pbVertImageMin);
         this.grpModifyCondition.Controls.Add(this.rdbHolizon);
         this.grpModifyCondition.Controls.Add(this.rdbVertical);
         this.grpModifyCondition.Controls.Add(this.lblTick0Horizontal);
         this.grpModifyCondition.Controls.Add(this.lblTick0Vertical);
         this.grpModifyCondition.Controls.Add(this.tbHolizon);
         this.grpModifyCondition.Controls.Add(this.tbVertical);
         this.grpModifyCondition.Location = new System.Drawing.Point(5, 20);
         this.grpModifyCondition.Name = "grpModifyCondition";
         this.grpModifyCondition.Size = new System.Drawing.Size(350, 315);
         this.grpModifyCondition.TabIndex = 0;
         this.grpModifyCondition.TabStop = false;
         this.grpModifyCondition.Text = "補正条件";
         // 
         // lblDescription
         // 
         this.lblDescription.Location = new System.Drawing.Point(12, 15);
         this.lblDescription.Name = "lblDescription";
         this.lblDescription.Size = new System.Drawing.Size(329, 56);
         this.lblDescription.TabIndex = 0;
         this.lblDescription.Text = "格子模様の紙などを撮影してください。\nその格子が正方形に近い形になるように調整してください。";
         // 
         // pbHorzImageMax
         // 
         this.pbHorzImageMax.Image = Properties.Resources.HorzImageMax;
         this.pbHorzImageMax.Location = new System.Drawing.Point(303, 226);
         this.pbHorzImageMax.Name = "pbHorzImageMax";
         this.pbHorzImageMax.Size = new System.Drawing.Size(32, 32);
         this.pbHorzImageMax.TabIndex = 9;
         this.pbHorzImageMax.TabStop = false;
         // 
         // pbVertImageMax
         // 
         this.pbVertImageMax.Image = Properties.Resources.VertImageMax;
         this.pbVertImageMax.Location = new System.Drawing.Point(303, 95);
         this.pbVertImageMax.Name = "pbVertImageMax";
         this.pbVertImageMax.Size = new System.Drawing.Size(32, 32);
         this.pbVertImageMax.TabIndex = 9;
         this.pbVertImageMax.TabStop = false;
         // 
         // pbHorzImageMin
         // 
         this.pbHorzImageMin.Image = Properties.Resources.HorzImageMin;
         this.pbHorzImageMin.Location = new System.Drawing.Point(35, 226);
         this.pbHorzImageMin.Name = "pbHorzImageMin";
         this.pbHorzImageMin.Size = new System.Drawing.Size(32, 32);
         this.pbHorzImageMin.TabIndex = 9;
         this.pbHorzImageMin.TabStop = false;
         // 
         // pbVertImageMin
         // 
         this.pbVertImageMin.Image = Properties.Resources.VertImageMin;
         this.pbVertImageMin.Location = new System.Drawing.Point(35, 95);
         this.pbVertImageMin.Name = "pbVertImageMin";
         this.pbVertImageMin.Size = new System.Drawing.Size(32, 32);
         this.pbVertImageMin.TabIndex = 9;
         this.pbVertImageMin.TabStop = false;
         // 
         // rdbHolizon
         // 
         this.rdbHolizon.AutoSize = true;
         this.rdbHolizon.Location = new System.Drawing.Point(20, 194);
         this.rdbHolizon.Name = "rdbHolizon";
         this.rdbHolizon.Size = new System.Drawing.Size(47, 16);
         this.rdbHolizon.TabIndex = 2;
         this.rdbHolizon.TabStop = true;
         this.rdbHolizon.Text = "水平";
         this.rdbHolizon.UseVisualStyleBackColor = true;
         // 
         // rdbVertical
         // 
         this.rdbVertical.AutoSize = true;
         this.rdbVertical.Location = new System.Drawing.Point(20, 74);
         this.rdbVertical.Name = "rdbVertical";
         this.rdbVertical.Size = new System.Drawing.Size(47, 16);
         this.rdbVertical.TabIndex = 1;
         this.rdbVertical.TabStop = true;
         this.rdbVertical.Text = "垂直";
         this.rdbVertical.UseVisualStyleBackColor = true;
         this.rdbVertical.CheckedChanged += new EventHandler(this.rdbVertical_CheckedChanged);
         // 
         // lblTick0Horizontal
         // 
         this.lblTick0Horizontal.AutoSize = true;
         this.lblTick0Horizontal.Location = new System.Drawing.Point(181, 292);
         this.lblTick0Horizontal.Name = "lblTick0Horizontal";
         this.lblTick0Horizontal.Size = new System.Drawing.Size(11, 12);
         this.lblTick0Horizontal.TabIndex = 6;
         this.lblTick0Horizontal.Text = "0";
         // 
         // lblTick0Vertical
         // 
         this.lblTick0Vertical.AutoSize = true;
         this.lblTick0Vertical.Location = new System.Drawing.Point(181, 161);
         this.lblTick0Vertical.Name = "lblTick0Vertical";
         this.lblTick0Vertical.Size = new System.Drawing.Size(11, 12);
         this.lblTick0Vertical.TabIndex = 4;
         this.lblTick0Vertical.Text = "0";
         // 
         // tbHolizon
         // 
         this.tbHolizon.BackColor = System.Drawing.Color.Transparent;
         this.tbHolizon.LargeChange = 1;
         this.tbHolizon.Location = new System.Drawing.Point(50, 264);
         this.tbHolizon.Maximum = 75;
         this.tbHolizon.Minimum = -75;
         this.tbHolizon.Name = "tbHolizon";
         this.tbHolizon.ShowTuningButton = true;
         this.tbHolizon.Size = new System.Drawing.Size(270, 45);
         this.tbHolizon.TabIndex = 5;
         this.tbHolizon.TickFrequency = 15;
         this.tbHolizon.ValueChanged += new EventHandler(this.tbHolizon_ValueChanged);
         // 
         // tbVertical
         // 
         this.tbVertical.BackColor = System.Drawing.Color.Transparent;
         this.tbVertical.LargeChange = 1;
         this.tbVertical.Location = new System.Drawing.Point(50, 133);
         this.tbVertical.Maximum = 75;
         this.tbVertical.Minimum = -75;
         this.tbVertical.Name = "tbVertical";
         this.tbVertical.ShowTuningButton = true;
         this.tbVertical.Size = new System.Drawing.Size(270, 45);
         this.tbVertical.TabIndex = 3;
         this.tbVertical.TickFrequency = 15;
         this.tbVertical.ValueChanged += new EventHandler(this.tbVertical_ValueChanged);
         // 
         // tabpShootingCondition
         // 
         this.tabpShootingCondition.BackColor = System.Drawing.SystemColors.ControlLightLight;
         this.tabpShootingCondition.Location = new System.Drawing.Point(4, 21);
         this.tabpShootingCondition.Name = "tabpShootingCondition";
         this.tabpShootingCondition.Padding = new Padding(3);
         this.tabpShootingCondition.Size = new System.Drawing.Size(360, 505);
         this.tabpShootingCondition.TabIndex = 1;
         this.tabpShootingCondition.Text = "撮像調整";
         // 
         // FrmTrapezoidModification
         // 
         this.AcceptButton = this.btnOK;
         this.AutoScaleMode = AutoScaleMode.None;
         this.CancelButton = this.btnCancel;
         this.ClientSize = new System.Drawing.Size(912, 566);
         this.Controls.Add(this.asDoubleBufferedPanel);
         this.Controls.Add(this.splitHolizon);
         this.DoubleBuffered = true;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.MinimumSize = new System.Drawing.Size(920, 600);
         this.Name = "FrmTrapezoidModification";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = FormStartPosition.CenterScreen;
         this.Text = "台形補正";
         this.splitHolizon.Panel1.ResumeLayout(false);
         this.splitHolizon.Panel2.ResumeLayout(false);
         this.splitHolizon.ResumeLayout(false);
         this.tabTrapezoidMod.ResumeLayout(false);
         this.tabpModifyCondition.ResumeLayout(false);
         this.grpModifyCondition.ResumeLayout(false);
         this.grpModifyCondition.PerformLayout();
         ((ISupportInitialize)(this.pbHorzImageMax)).EndInit();
         ((ISupportInitialize)(this.pbVertImageMax)).EndInit();
         ((ISupportInitialize)(this.pbHorzImageMin)).EndInit();
         ((ISupportInitialize)(this.pbVertImageMin)).EndInit();
         ((ISupportInitialize)(this.tbHolizon)).EndInit();
         ((ISupportInitialize)(this.tbVertical)).EndInit();
         this.ResumeLayout(false);
      }

      /// <summary>
      ///   実行時に画面を読み込む
      /// </summary>
      /// <param name="e"> 呼び出し時の引数 </param>
      protected override void OnLoad(EventArgs e)
      {
         // When hosted in the designer, the method returns before touching settings, subviews or
         // the main window.
         base.OnLoad(e);
         if (DesignMode) {
            return;
         }

         // 補正値の変更
         using (var ac = new InstallSettingAccessor()) {
            ac.Load();
            // Reads the current limits and angles into the bars; the accessor is disposed once
            // they are copied into _trapezoidModificationData.
            _viewUpdateState.UpdateView(() => GetTrapezoidModify(ac));
         }

         // サブビューの作成
         _shootingCondition.Construct(null);
         // Both subviews are constructed here rather than in the constructor. OnFormClosed
         // destructs them and drops the UserMessage subscription added next.
         _imageDisplayPanel.Construct(null);

         // 画面ハンドルの設定        
         Program.MainWindow.UserMessage += MainWindow_UserMessage;
         // Localized strings overwrite the designer texts each time the form loads.
         SetStringTable();
      }

      /// <summary>
      /// ラジオボタンクリック
      /// </summary>
      /// <param name="sender"> Sender </param>
      /// <param name="e"> EventArgs </param>
      private void rdbVertical_CheckedChanged(object sender, EventArgs e)
      {
         // Both radios reach this handler, because unchecking rdbVertical raises it too. The bar
         // of the direction being left is reset to 0 outside UpdateView, so its ValueChanged
         // handler sends that 0 to LogicCtrl. For example, choosing horizontal sets tbVertical to
         // 0 and TrapezoidVertical to 0 before the new direction is applied. The enabled bars
         // switch only when that apply succeeds.
         if (rdbVertical.Checked) {
            tbHolizon.Value = 0;
         }
         else {
            tbVertical.Value = 0;
         }
			
			// 条件を変更できたら
         if (UpdateTrapezoidModify()) {
				// ラジオボタンの選択状態に合わせて
				// トラックバーを有効/無効にする
				tbVertical.Enabled = rdbVertical.Checked;
				tbHolizon.Enabled = !rdbVertical.Checked;
         }
      }

      /// <summary>
      /// タブ変更
      /// </summary>
      /// <param name="sender"> Sender </param>
      /// <param name="e"> EventArgs </param>
      private void tabTrapezoidMod_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Returning to the correction tab restores the TrapezoidModify display mode and asks
         // LogicCtrl for the install-start camera state, with failures routed through
         // ErrorHandler.
         if (tabTrapezoidMod.SelectedTab == tabpModifyCondition) {
            NaviSettingOnImageManager.SetImageDisplayMode(
               ImageDisplayPanel.ImageDisplayMode.TrapezoidModify);
            // 撮像開始
            ErrorHandler.WithErrorHandler(() => 
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_INSTALL_START)));
         }
         // The shooting tab uses the adjust display mode and hands control to the subview through
         // Active.
         if (tabTrapezoidMod.SelectedTab == tabpShootingCondition) {
            NaviSettingOnImageManager.SetImageDisplayMode(
               ImageDisplayPanel.ImageDisplayMode.TrapezoidModifyAdjust);
            _shootingCondition.Active();
         }
      }

      /// <summary>
      /// バーホリゾンスクロール
      /// </summary>
      /// <param name="sender"> Sender </param>
      /// <param name="e"> EventArgs </param>
      private void tbHolizon_ValueChanged(object sender, EventArgs e)
      {
         // Skipped while UpdatingView is set, so refreshing the bars from
         // _trapezoidModificationData is not sent back to LogicCtrl.
         if (_viewUpdateState.UpdatingView) {
            return;
         }

         // A bar value of 7 is stored as 70 and sent together with the unchanged vertical angle.
         _trapezoidModificationData.TrapezoidHorizontal = ConvertAngleTbToSensor(tbHolizon.Value);
         OnTrapezoidAngleChanged();
      }

      /// <summary>
      /// バーバーチカルスクロール
      /// </summary>
      /// <param name="sender"> Sender </param>
      /// <param name="e"> EventArgs </param>
      private void tbVertical_ValueChanged(object sender, EventArgs e)
      {
         if (_viewUpdateState.UpdatingView) {
            return;
         }

         // Same path as the horizontal bar: -3 becomes -30 in TrapezoidVertical, and both angles
         // are sent together.
         _trapezoidModificationData.TrapezoidVertical = ConvertAngleTbToSensor(tbVertical.Value);
         OnTrapezoidAngleChanged();
      }

      /// <summary>
      ///   画面が閉じられる前に起こるイベント
      /// </summary>
      protected override void OnFormClosing(FormClosingEventArgs e)
      {
         // Once the form is disposed, only the base handling runs, and no subview or LogicCtrl
         // call is made.
         if (IsDisposed) {
            // 閉じたあと
            base.OnFormClosing(e);
            return;
         }

         // 保存されずに閉じられるようなら
         if (DialogResult.OK != DialogResult) {
            // 補正変更前の値に戻す
            _shootingCondition.Cancel();
            // Any close other than OK reverts the edits in order: the shooting subview cancels,
            // the bars reload from the constructor's snapshot, and the snapshot's direction and
            // angles are reapplied to LogicCtrl.
            GetTrapezoidModify(_setttingMemento);
            CancelTrapezoidModify(_setttingMemento);
         }

         base.OnFormClosing(e);
      }

      /// <summary>
      ///   画面が閉じられた後に起こるイベント
      /// </summary>
      protected override void OnFormClosed(FormClosedEventArgs e)
      {
         // Teardown runs after the base close and is skipped once the form is disposed.
         base.OnFormClosed(e);
         if (IsDisposed) {
            return;
         }

         // 操作ハンドラを解除
         NaviSettingOnImageManager.Instance.RemoveImageDispHandler();

         // サブビューの破棄
         _shootingCondition.Destruct();
         _imageDisplayPanel.Destruct();

         // 画面ハンドルの解除
         Program.MainWindow.UserMessage -= MainWindow_UserMessage;
      }

      /// <summary>
      /// トラックバー用の値をセンサーの値に変換
      /// </summary>
      /// <param name="value">値</param>
      /// <returns>変換値</returns>
      private static short ConvertAngleTbToSensor(int value)
      {
         // Multiplies by MOVE_SCALE and narrows the result to short, so -75 gives -750.
         return (short)(value * MOVE_SCALE);
      }

      /// <summary>
      /// センサー用の値をトラックバーの値に変換
      /// </summary>
      /// <param name="value">値</param>
      /// <returns>変換値</returns>
      private static int ConvertAngleSensorToTb(short value)
      {
         // Integer division truncates toward zero, so 755 gives 75 and -755 gives -75. Multiples
         // of 10 round-trip exactly.
         return value / MOVE_SCALE;
      }

      /// <summary>
      /// 台形補正角度変更
      /// </summary>
      private void OnTrapezoidAngleChanged()
      {
         // The angle pair is sent first, and the bars are refreshed only if VerifyAvlc does not
         // throw.
         ErrorHandler.WithErrorHandler(() => 
         {
            ErrorHandler.VerifyAvlc(
               LogicCtrl.avlcTrapezoidAngleSetting(_trapezoidModificationData.TrapezoidHorizontal,
                                                   _trapezoidModificationData.TrapezoidVertical));
            UpdateViewTrapexoidModify();
         });
      }

      /// <summary>
      /// ユーザーに操作を促すイベント
      /// </summary>
      /// <param name="sender"> Sender </param>
      /// <param name="e"> EventArgs </param>
      private void MainWindow_UserMessage(object sender, MessageEventArgs e)
      {
         // Only UM_NEW_IMAGE is handled: the form repaints synchronously through Control.Update
         // and marks the message done. Other messages are left untouched.
         switch (e.Message) {
            case teUSER_MESSAGES.UM_NEW_IMAGE:
               Update();
               e.Done = true;
               break;
         }
      }

      /// <summary>
      /// 台形補正情報を取得する。
      /// </summary>
      /// <param name="ac">設定情報のインスタンス</param>
      private void GetTrapezoidModify(InstallSettingAccessor ac)
      {
         // Limits and angles are copied into _trapezoidModificationData before the bars change,
         // because UpdateViewTrapexoidModify reads them from there.
         _trapezoidModificationData.TrapezoidAngleMax = ac.GetTrapezoidAngleMax();
         _trapezoidModificationData.TrapezoidAngleMin = ac.GetTrapezoidAngleMin();
         _trapezoidModificationData.TrapezoidHorizontal = ac.GetTrapezoidHorizontal();
         _trapezoidModificationData.TrapezoidVertical = ac.GetTrapezoidVertical();
         
         // Both bars get the same range; sensor limits of -750 and 750, for example, give -75 to
         // 75, the designer's defaults.
         _viewUpdateState.UpdateView(() =>
         {
            // 補正値調整用のバー
            tbVertical.Maximum = ConvertAngleSensorToTb(_trapezoidModificationData.TrapezoidAngleMax);
            tbVertical.Minimum = ConvertAngleSensorToTb(_trapezoidModificationData.TrapezoidAngleMin);

            tbHolizon.Maximum = ConvertAngleSensorToTb(_trapezoidModificationData.TrapezoidAngleMax);
            tbHolizon.Minimum = ConvertAngleSensorToTb(_trapezoidModificationData.TrapezoidAngleMin);

            UpdateViewTrapexoidModify();
         });
      }

      /// <summary>
      /// 補正値を画面に反映する
      /// </summary>
      private void UpdateViewTrapexoidModify()
      {
         // Each bar shows its sensor angle divided by MOVE_SCALE.
         _viewUpdateState.UpdateView(() =>
         {
            // 補正値調整用のバー
            tbHolizon.Value = ConvertAngleSensorToTb(_trapezoidModificationData.TrapezoidHorizontal);
            tbVertical.Value = ConvertAngleSensorToTb(_trapezoidModificationData.TrapezoidVertical);
         });
      }

      /// <summary>
      /// 補正値をDLLに反映する
      /// </summary>
      /// <returns>正常に反映できたならtrue</returns>
      private bool UpdateTrapezoidModify()
      {
         // A fresh accessor is loaded for each direction change. Its stored angles, not the bar
         // positions, are sent to LogicCtrl with the new direction.
         using (var ac = new InstallSettingAccessor()) {
            ac.Load();
            return SetTrapesoidModify(ac);
         }
      }

      /// <summary>
      /// ファイルに保存された補正値をDLLに反映する
      /// </summary>
      /// <param name="ac">設定情報のインスタンス</param>
      protected virtual void CancelTrapezoidModify(InstallSettingAccessor ac)
      {
         // Virtual, so a subclass can change how the snapshot is replayed. OFF is sent as
         // vertical, and any other direction value sends nothing.
         ErrorHandler.WithErrorHandler(() => {
            switch (ac.GetTrapezoidDir()) {
               case teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_OFF:
               case teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_VERTICAL:
                  ErrorHandler.VerifyAvlc(LogicCtrl.avlcTrapezoidModification(
                     teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_VERTICAL, ac.GetTrapezoidHorizontal(),
                     ac.GetTrapezoidVertical()));
                  break;
               case teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_HORIZONTAL:
                  ErrorHandler.VerifyAvlc(LogicCtrl.avlcTrapezoidModification(
                     teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_HORIZONTAL, ac.GetTrapezoidHorizontal(),
                     ac.GetTrapezoidVertical()));
                  break;
            }
         });
      }

      /// <summary>
      ///    補正値をDLLに反映する
      /// </summary>
      /// <param name="ac">設定情報のインスタンス</param>
      protected virtual bool SetTrapesoidModify(InstallSettingAccessor ac)
      {
         // The direction follows rdbVertical alone, and the angles come from the given accessor.
         var succeeded = false;
         ErrorHandler.WithErrorHandler(() => {
            if (rdbVertical.Checked) {
               ErrorHandler.VerifyAvlc(LogicCtrl.avlcTrapezoidModification(
                                          teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_VERTICAL,
                                          ac.GetTrapezoidHorizontal(), ac.GetTrapezoidVertical()));
            }
            else {
               ErrorHandler.VerifyAvlc(LogicCtrl.avlcTrapezoidModification(
                                          teCORRECT_SKEW_DIR.CORRECT_SKEW_DIR_HORIZONTAL,
                                          ac.GetTrapezoidHorizontal(), ac.GetTrapezoidVertical()));
            }
            // Set only after the VerifyAvlc call returns. If that call throws and WithErrorHandler
            // handles the exception, false is returned.
            succeeded = true;
         });

         return succeeded;
      }

      /// <summary>
      /// 文言表のデータを表示する
      /// </summary>
      /// <remarks>文言表のデータを画面に表示する</remarks>
      private void SetStringTable()
      {
         // 台形補正設定タブ
         tabpModifyCondition.Text = StringResources.SID_TRAPEZOID_MODIFICATION_MODIFY_CONDITION_SETTING;
         // 補正条件設定グループボタン
         grpModifyCondition.Text = StringResources.SID_TRAPEZOID_MODIFICATION_MODIFY_CONDITION;
         // 水平ボタン
         rdbHolizon.Text = StringResources.SID_TRAPEZOID_MODIFICATION_HOLIZON;
         // 垂直ボタン
         rdbVertical.Text = StringResources.SID_TRAPEZOID_MODIFICATION_VERTICAL;
         // キャンセルボタン
         btnCancel.Text = StringResources.SID_BTN_CANCEL;
         // OKボタン
         btnOK.Text = StringResources.SID_BTN_OK;
         // 撮像調整タブ
         tabpShootingCondition.Text = StringResources.SID_INSTALL_SHOOTING_CONDITION;
         // 画面タイトル
         Text = StringResources.SID_TRAPEZOID_MODIFICATION_TITLE;
         // 説明表示ラベル
         lblDescription.Text = StringResources.SID_TRAPEZOID_MODIFICATION_MSG_START;
      }

      #endregion
   }
}
