/*
 * Shows a color-extraction overlay in the simulator, a centered panel on a semi-transparent
 * backdrop, and runs one extraction session for a color or monochrome area VSA. StartColorExtract
 * checks the VSA kind and makes it the active VSA. It then snapshots its setting, switches the
 * image draw mode and cursor, and subscribes to image invalidation and main-window user messages.
 * Each of those events refreshes the extraction result. [OK] re-snapshots the edited setting and
 * writes it back with a sync commit, while [Cancel] writes back the snapshot from the start with
 * no commit. Both then call EndColorExtract, which undoes every hook and hides the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.ComponentModel;

using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;

namespace Keyence.AS.ImagerApplication.Views.Simulator.Controls
{
	/// <summary>
	/// シミュレーション画面に表示する色抽出パネル
	/// </summary>
	public class SimVsaSettingColorArea : ControlBase{
		/// <summary>
		/// 無効なVSA番号
		/// </summary>
		private const short InvalidVsaNumber = 255;

		/// <summary>
		/// Also serves as the "session active" flag: EndColorExtract tears down hooks only while
		/// this differs from InvalidVsaNumber, so a second call only hides the control.
		/// </summary>
		private short _vsaNo = InvalidVsaNumber;

		/// <summary>
		/// 色抽出開始前の描画モード
		/// </summary>
		private teDRAW_MODE _lastDrawMode;

		/// <summary>
		/// The control starts hidden and becomes visible only through StartColorExtract.
		/// </summary>
		public SimVsaSettingColorArea()
		{
			// コンポーネントを初期化
			InitializeComponent();

			// 画面のバインド
			FontManager.SetCultureFont(this);
			// 画面の文言設定
			this.SetStringTable();

			// 非表示で初期化
			this.Visible = false;
		}

		/// <summary>
		/// 色抽出モードを開始します。
		/// </summary>
		/// <param name="vsaNo">VSA</param>
		/// <returns>色抽出モードを開始したか否か。</returns>
		public bool StartColorExtract(short vsaNo) {
			// VSA種類
			teVSA_KIND enType;

			// VSA番号からVSA種別が取れること
			using(VsaSettingAccessor vsa = new VsaSettingAccessor()) {
				// VSA ファイルを開く
				vsa.Load();
				// VSA 値情報
				enType = vsa.GetType(vsaNo);
			}
			// VSA種類判定
			switch(enType) {
				// Only color and monochrome area kinds go on; any other kind returns false before
				// _vsaNo, the draw mode or any handler is touched, so there is nothing to undo.
				case teVSA_KIND.VSA_KIND_COLOR_AREA:
				case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
					// 正常な状態
					break;
				default:
					return false;
			}

			// VSA番号を保持
			_vsaNo = vsaNo;

			// VSA番号を設定
			ErrorHandler.WithErrorHandler(delegate {
				// VSA番号の設定
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetActiveVsaNumber(_vsaNo));
			});
			// 設定を保存
			BackupVsaSetting();

			// 現在の描画モードを保持
			_lastDrawMode = NaviSettingOnImageManager.Instance.Mode;
			// 描画モードを変更
			NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_SIMULATOR);
			// 描画領域更新イベントをセット
			NaviSettingOnImageManager.Instance.ImageInvalidated += new EventHandler(ImageManager_ImageInvalidated);
			// マウスカーソルを設定
			using(MemoryStream ms = new MemoryStream(Resources.Dropper)) {
				// EndColorExtract sets this back to Cursors.Default.
				NaviSettingOnImageManager.SetCursor(new Cursor(ms));
			}

			// VSAのテーブルを作成
			this.pnlVsaAreaExtract.Construct(_vsaNo);
			// Runs after Construct so the first result shown belongs to the table just built for
			// _vsaNo.
			this.UpdateExtract();

			// メッセージループ編集状態への変更通知要求
			Program.MainWindow.UserMessage += new EventHandler<MessageEventArgs>(MainWindow_UserMessage);

			// コントロールを最前面に表示し、
			this.BringToFront();
			// 表示する
			this.Visible = true;
			// フォーカスを移す
			this.Focus();

			// 色抽出を開始した通知
			this.NotifyColorExtractStarted();

			// 成功
			return true;
		}

		/// <summary>
		/// 色抽出を終了する
		/// </summary>
		public void EndColorExtract() {
			// _vsaNo is reset first, and the handlers are removed with fresh delegate instances,
			// which works because delegate removal matches on target and method rather than
			// instance.
			if(InvalidVsaNumber != _vsaNo) {
				// アクセス対象VSAの初期化
				_vsaNo = InvalidVsaNumber;

				// 編集状態の取消カウンタを初期化
				ErrorHandler.WithErrorHandler(delegate {
					// VSA編集状態の取消カウンタを初期化
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcClearUndoVsaDetectRange());
				});
				// 描画モードを戻す
				NaviSettingOnImageManager.Instance.ChangeMode(this._lastDrawMode);
				// 描画領域更新イベントをクリア
				NaviSettingOnImageManager.Instance.ImageInvalidated -= new EventHandler(this.ImageManager_ImageInvalidated);
				// マウスカーソルを戻す
				NaviSettingOnImageManager.SetCursor(Cursors.Default);

				// メッセージループ編集状態から抜ける通知
				Program.MainWindow.UserMessage -= new EventHandler<MessageEventArgs>(MainWindow_UserMessage);

				// VSA→GUIの適用
				pnlVsaAreaExtract.Destruct();
			}

			// コントロールを最背面に表示し、
			this.SendToBack();
			// 非表示にする
			this.Visible = false;
		}

		/// <summary>
		/// メインウィンドウのユーザーメッセージ受信時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MainWindow_UserMessage(object sender, MessageEventArgs e) {
			// シミュレータのログ変更以外は処理しない
			if(e.Message != teUSER_MESSAGES.UM_SIMULATOR_LOG_CHANGED) {
				// Other messages return without setting e.Done.
				return;
			}
			// 色抽出の結果を更新する
			this.UpdateExtract();
			// 処理済み
			e.Done = true;
		}

		
		#region[dispose()]

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// VSA設定のバックアップ保持用クラスの解放
			if(disposing && this._settingMemento != null) {
				// Disposed here as well as in BackupVsaSetting, so the helper held at teardown is
				// released.
				this._settingMemento.Dispose();
				this._settingMemento = null;
			}
			// クラスの解放
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region[transParentPanel_SizeChanged()]
		/// <summary>
		/// サイズ変更時にサイズに併せて位置を再調整する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void transParentPanel_SizeChanged(object sender, EventArgs e) {
			// Centers the inner panel on the backdrop; with the designer sizes 385x600 and 370x200
			// this gives ((385-370)/2, (600-200)/2) = (7, 200), the designer location.
			this.pnlColorExtract.Location = new Point(
				(this.transParentPanel.Width - this.pnlColorExtract.Width) / 2,
				(this.transParentPanel.Height - this.pnlColorExtract.Height) / 2
			);
		}
		#endregion

		#region [ImageManager_ImageInvalidated()]

		/// <summary>
		/// 画像領域の無効化のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void ImageManager_ImageInvalidated(object sender, EventArgs e) {
			// Subscribed in StartColorExtract and removed in EndColorExtract, so the result
			// refreshes on every image invalidation only during a session.
			this.UpdateExtract();
		}
		#endregion


		#region[btnOKColorExtract_Click()]

		/// <summary>
		/// 色抽出設定の[OK]ボタンクリック時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOKColorExtract_Click(object sender, EventArgs e) {

			// 設定を変更したか否かを取得します
			bool isChanged = false;
			// 比較処理に成功したか否か
			bool succeeded = false;
			// isChanged keeps its false start value unless avlcCompareVsaSetting sets it through
			// the ref argument. The backup and restore that follow take a fresh snapshot of the
			// edited setting and write it back with a sync commit. They must run before
			// EndColorExtract, because RestoreVsaSetting uses _vsaNo, which EndColorExtract resets
			// to 255.
			ErrorHandler.WithErrorHandler(delegate {
				// 設定を変更
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcCompareVsaSetting(ref isChanged));
				// 成功
				succeeded = true;
			});

			// 設定を保存
			this.BackupVsaSetting();
			// 設定を戻す
			this.RestoreVsaSetting(teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC);
			// 色抽出モードを終了する
			this.EndColorExtract();
			// [OK]による色抽出モード終了の通知
			this.NotifyColorExtractOkEnded(isChanged);
		}
		#endregion

		#region [btnCancelColorExtract_Click()]

		/// <summary>
		/// 色抽出設定の[キャンセル]ボタンクリック時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancelColorExtract_Click(object sender, EventArgs e) {
			// 設定を戻す
			this.RestoreVsaSetting(teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_NONE);
			// 色抽出モードを終了する
			this.EndColorExtract();
			// [キャンセル]による色抽出モード終了の通知
			this.NotifyColorExtractCancelEnded();
		}
		#endregion

		#region [ColorExtractStarted]

		/// <summary>
		/// 色抽出モードを開始したイベント
		/// </summary>
		public event EventHandler ColorExtractStarted;

		/// <summary>
		/// 色抽出モードを開始したイベントの通知
		/// </summary>
		private void NotifyColorExtractStarted() {
			if (ColorExtractStarted != null) {
				// The [OK] variant below also reports, through ParamEventArgs, whether the
				// comparison found a change.
				ColorExtractStarted(this, EventArgs.Empty);
			}
		}

		#endregion

		#region [ColorExtractOkEnded]

		/// <summary>
		/// [OK]による色抽出モードの終了イベント
		/// </summary>
		public event ParamEventDelegate ColorExtractOkEnded;

		/// <summary>
		/// [OK]による色抽出モードの終了イベントの通知
		/// </summary>
		/// <param name="changed">設定を変更したか否か。</param>
		private void NotifyColorExtractOkEnded(bool changed) {
			if (ColorExtractOkEnded != null) {
				ColorExtractOkEnded(this, new ParamEventArgs(changed));
			}
		}

		#endregion

		#region [ColorExtractCancelEnded]

		/// <summary>
		/// [キャンセル]による色抽出モードの終了イベント
		/// </summary>
		public event EventHandler ColorExtractCancelEnded;

		/// <summary>
		/// [キャンセル]による色抽出モードの終了イベントの通知
		/// </summary>
		private void NotifyColorExtractCancelEnded() {
			if (ColorExtractCancelEnded != null) {
				// On [Cancel] the setting has already been rewritten from the start-of-session
				// snapshot with no commit.
				ColorExtractCancelEnded(this, EventArgs.Empty);
			}
		}

		#endregion


		#region Windows フォーム デザイナで生成されたコード

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Docked to fill the control; its SizeChanged handler keeps pnlColorExtract centered.
		/// </summary>
		private Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel transParentPanel;
		private Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel pnlColorExtract;
		/// <summary>
		/// Built for the active VSA in StartColorExtract and torn down by Destruct in
		/// EndColorExtract.
		/// </summary>
		private Keyence.AS.ImagerApplication.Views.Navi.Controls.VsaAreaExtractPanel pnlVsaAreaExtract;
		private System.Windows.Forms.Button btnCancelColorExtract;
		private System.Windows.Forms.Label lblLineColorExtract;
		private System.Windows.Forms.Button btnOKColorExtract;

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.transParentPanel = new Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel();
			this.pnlColorExtract = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel();
			this.pnlVsaAreaExtract = new Keyence.AS.ImagerApplication.Views.Navi.Controls.VsaAreaExtractPanel();
			this.btnCancelColorExtract = new System.Windows.Forms.Button();
			this.lblLineColorExtract = new System.Windows.Forms.Label();
			this.btnOKColorExtract = new System.Windows.Forms.Button();
			this.transParentPanel.SuspendLayout();
			this.pnlColorExtract.SuspendLayout();
			this.SuspendLayout();
			// 
			// transParentPanel
			// 
			this.transParentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
			this.transParentPanel.Controls.Add(this.pnlColorExtract);
			this.transParentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.transParentPanel.Location = new System.Drawing.Point(0, 0);
			this.transParentPanel.Name = "transParentPanel";
			this.transParentPanel.Opacity = ((double)(75));
			this.transParentPanel.Size = new System.Drawing.Size(385, 600);
			this.transParentPanel.TabIndex = 0;
			this.transParentPanel.SizeChanged += new System.EventHandler(this.transParentPanel_SizeChanged);
			// 
			// pnlColorExtract
			// 
			this.pnlColorExtract.BackColor = System.Drawing.Color.White;
			this.pnlColorExtract.BorderColor = System.Drawing.Color.Transparent;
			this.pnlColorExtract.Controls.Add(this.pnlVsaAreaExtract);
			this.pnlColorExtract.Controls.Add(this.btnCancelColorExtract);
			this.pnlColorExtract.Controls.Add(this.lblLineColorExtract);
			this.pnlColorExtract.Controls.Add(this.btnOKColorExtract);
			this.pnlColorExtract.Location = new System.Drawing.Point(7, 200);
			this.pnlColorExtract.Name = "pnlColorExtract";
			this.pnlColorExtract.Size = new System.Drawing.Size(370, 200);
			this.pnlColorExtract.TabIndex = 1;
			// 
			// pnlVsaAreaExtract
			// 
			this.pnlVsaAreaExtract.AreaExtractData = null;
			this.pnlVsaAreaExtract.Location = new System.Drawing.Point(8, 10);
			this.pnlVsaAreaExtract.Name = "pnlVsaAreaExtract";
			this.pnlVsaAreaExtract.Size = new System.Drawing.Size(355, 127);
			this.pnlVsaAreaExtract.TabIndex = 0;
			// 
			// btnCancelColorExtract
			// 
			this.btnCancelColorExtract.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancelColorExtract.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnCancelColorExtract.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancelColorExtract.Location = new System.Drawing.Point(279, 160);
			this.btnCancelColorExtract.Name = "btnCancelColorExtract";
			this.btnCancelColorExtract.Size = new System.Drawing.Size(80, 25);
			this.btnCancelColorExtract.TabIndex = 3;
			this.btnCancelColorExtract.Text = "キャンセル";
			this.btnCancelColorExtract.UseVisualStyleBackColor = true;
			this.btnCancelColorExtract.Click += new System.EventHandler(this.btnCancelColorExtract_Click);
			// 
			// lblLineColorExtract
			// 
			this.lblLineColorExtract.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			this.lblLineColorExtract.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLineColorExtract.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLineColorExtract.Location = new System.Drawing.Point(9, 140);
			this.lblLineColorExtract.Name = "lblLineColorExtract";
			this.lblLineColorExtract.Size = new System.Drawing.Size(350, 2);
			this.lblLineColorExtract.TabIndex = 0;
			// 
			// btnOKColorExtract
			// 
			this.btnOKColorExtract.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOKColorExtract.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnOKColorExtract.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnOKColorExtract.Location = new System.Drawing.Point(193, 160);
			this.btnOKColorExtract.Name = "btnOKColorExtract";
			this.btnOKColorExtract.Size = new System.Drawing.Size(80, 25);
			this.btnOKColorExtract.TabIndex = 2;
			this.btnOKColorExtract.Text = "OK";
			this.btnOKColorExtract.UseVisualStyleBackColor = true;
			this.btnOKColorExtract.Click += new System.EventHandler(this.btnOKColorExtract_Click);
			// 
			// SimVsaSettingColorArea
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.transParentPanel);
			this.Name = "SimVsaSettingColorArea";
			this.Size = new System.Drawing.Size(385, 600);
			this.transParentPanel.ResumeLayout(false);
			this.pnlColorExtract.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion





		#region [private field methon]

		/// <summary>
		/// 色抽出の結果を更新する
		/// </summary>
		private void UpdateExtract() {

			// 色抽出の結果を更新する
			this.pnlVsaAreaExtract.UpdateExtract();
			// 表示パターンの更新を行う
			this.pnlVsaAreaExtract.UpdateDisplayPattern();
		}

		#endregion

		#region [private field method : RegistVsaCondOperation]

		/// <summary>
		/// 設定を保持するクラス。
		/// </summary>
		private VsaSettingHelperBase _settingMemento;

		/// <summary>
		/// 設定を保存する。
		/// </summary>
		private void BackupVsaSetting() {
			// 古い情報を破棄
			if(_settingMemento != null) {
				// Only one helper is held at a time; the previous snapshot is disposed before a
				// new one replaces it.
				_settingMemento.Dispose();
				_settingMemento = null;
			}

			// カラー／モノクロで取得するメモリクラスを変更
			using(ShootingConditionAccessor condition = new ShootingConditionAccessor()) {
				// 撮像条件の読み込み
				condition.Load();
				// カラー／モノクロ判定
				switch(condition.GetColorType()) {
					// A color sensor keeps the helper only if it is a ColorAreaVsaSettingHelper;
					// otherwise _settingMemento stays null and RestoreVsaSetting later does
					// nothing.
					case teCMOS_TYPE.CMOS_COLOR:
						// カラー なら カラーVSA情報を取得する
						ColorAreaVsaSettingHelper col = Views.Navi.Controls.CreateVsaHelper.Create(this._vsaNo) as ColorAreaVsaSettingHelper;
						if(col != null) {
							this._settingMemento = col;
						}
						break;
					// The same rule for a monochrome sensor; any other sensor type matches no case
					// and leaves _settingMemento null.
					case teCMOS_TYPE.CMOS_MONO:
						// モノクロ なら モノクロVSA情報を取得する
						MonoAreaVsaSettingHelper mono = Views.Navi.Controls.CreateVsaHelper.Create(this._vsaNo) as MonoAreaVsaSettingHelper;
						if(mono != null) {
							this._settingMemento = mono;
						}
						break;
				}
			}

			// VSA情報のバックアップを取る
			ErrorHandler.WithErrorHandler(delegate() {
				// VSA情報のバックアップを取る
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcBackupVsaSetting());
			});
		}

		/// <summary>
		/// 設定を戻す。
		/// </summary>
		/// <param name="commitType">戻す際に発行するコミットタイプ。</param>
		private void RestoreVsaSetting(teVSA_COMMIT_TYPES commitType) {
			// VSA情報が取得出来ていない場合は、{回路情報設定}に出来ないので、スルー
			if (this._settingMemento == null) {
				// Without a snapshot nothing is written and no error is shown.
				return;
			}

			// 回路情報設定の実施
			bool memOver = false;
			// Writes the whole stored setting (VSA_SETTING_ALL) back to _vsaNo; memOver is filled
			// in by the call.
			teRET_CODE ret = LogicCtrl.avlcSetVsaSetting(
				this._vsaNo, 
				_settingMemento.GetData(), 
				teVSA_SETTING_MODE.VSA_SETTING_ALL,
				commitType,
				ref memOver
				);
			// Only a failure with memOver set shows the memory message; ret is still passed to
			// VerifyAvlc afterwards for every return code.
			switch(ret) {
				case teRET_CODE.RET_CODE_SUCCESS:
					break;
				case teRET_CODE.RET_CODE_FAILED:
					// ARM側でNGが返ってきたのが、メモリ過多エラーかどうか
					if (memOver) {
						// メモリ過多エラーだった場合の処理を行う
						VsaUtility.ShowOverMemoryError();
					}
					break;
			}

			// 回路情報設定結果判定
			ErrorHandler.WithErrorHandler(delegate {
				// 回路情報設定処理が正常に処理されたかの判定。
				ErrorHandler.VerifyAvlc(ret);
			});
		}

		#endregion

		#region [string.Tableの取得]
		/// 
		/// <summary>
		/// Formの画面に表示する文言を置き換えます。
		/// </summary>
		/// 
		private void SetStringTable()
		{
			// [OK]
			this.btnOKColorExtract.Text			= Keyence.AS.ImagerApplication.Properties.StringResources.SID_BTN_OK;
			// [キャンセル]
			this.btnCancelColorExtract.Text		= Keyence.AS.ImagerApplication.Properties.StringResources.SID_BTN_CANCEL;
		}
		#endregion
	}
}
