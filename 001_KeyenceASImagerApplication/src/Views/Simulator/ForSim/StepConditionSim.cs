/*
 * Simulator version of the step-one imaging-condition page. InitializeComponent only resizes and
 * retitles controls the base page already owns. The constructor then disables or hides the
 * trigger, brightness, picture-size, color-filter and lighting settings, and moves each tab's
 * content up into the space of its hidden description label. The focus section depends on the
 * loaded shooting condition: with autofocus on, its buttons are hidden and its scale disabled;
 * with it off, the whole focus panel is hidden. The light and zoom refresh overrides disable their
 * controls again after the base refresh. The image hooks select simulator draw and display modes,
 * and the autofocus confirmation is skipped.
 */
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.States;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim {
	public class StepConditionSim : StepCondition {
		#region コンポーネントデザイナで生成されたコード

		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.pnlHeader.SuspendLayout();
			this.pnlSelect.SuspendLayout();
			this.tabTrigger.SuspendLayout();
			this.tabpTrigger.SuspendLayout();
			this.grpTrigger.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDwnDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUpDwnCycleTime)).BeginInit();
			this.tabBrightness.SuspendLayout();
			this.tabpBrightnessAdjust.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDwnBrightness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBrightness)).BeginInit();
			this.tabAutoFocus.SuspendLayout();
			this.tabpFocus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbFocus)).BeginInit();
			this.tabManualFocus.SuspendLayout();
			this.tabpManualFocus.SuspendLayout();
			this.tabExtension.SuspendLayout();
			this.tabpPictureSize.SuspendLayout();
			this.grpPictureSize.SuspendLayout();
			this.tabpColorFilter.SuspendLayout();
			this.tabpBuiltInLight.SuspendLayout();
			this.grpColorFilter.SuspendLayout();
			this.grpBuiltInLight.SuspendLayout();
			this.splitHorz.Panel1.SuspendLayout();
			this.splitHorz.Panel2.SuspendLayout();
			this.splitHorz.SuspendLayout();
			this.grpBrightnessMode.SuspendLayout();
			this.grpLightMode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbReferenceImage)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlHeader
			// 
			this.pnlHeader.Size = new System.Drawing.Size(388, 28);
			// 
			// lblTitle
			// 
			this.lblTitle.Size = new System.Drawing.Size(203, 15);
			this.lblTitle.Text = "STEP1. Image Optimization";
			// 
			// lblInfo
			// 
			this.lblInfo.Size = new System.Drawing.Size(371, 40);
			this.lblInfo.Text = "Please setup the imaging conditions below.\nSet the trigger options, adjust the brightness and imaging focus.";
			// 
			// pnlSelect
			// 
			this.pnlSelect.Size = new System.Drawing.Size(388, 170);
			// 
			// tabTrigger
			// 
			this.tabTrigger.Size = new System.Drawing.Size(388, 412);
			// 
			// tabpTrigger
			// 
			this.tabpTrigger.Size = new System.Drawing.Size(380, 387);
			this.tabpTrigger.Text = "Trigger Options";
			// 
			// lblTrigger
			// 
			this.lblTrigger.Size = new System.Drawing.Size(325, 12);
			this.lblTrigger.Text = "Please select internal or external trigger as well as the timing.";
			// 
			// grpTrigger
			// 
			this.grpTrigger.Text = "Trigger Options";
			// 
			// lblDelay
			// 
			this.lblDelay.Text = "Trigger Delay";
			// 
			// rdbExternalTrigger
			// 
			this.rdbExternalTrigger.Size = new System.Drawing.Size(105, 16);
			this.rdbExternalTrigger.Text = "External Trigger";
			// 
			// lblCycleTime
			// 
			this.lblCycleTime.Text = "Trigger Interval";
			// 
			// rdbInternalTrigger
			// 
			this.rdbInternalTrigger.Size = new System.Drawing.Size(101, 16);
			this.rdbInternalTrigger.Text = "Internal Trigger";
			// 
			// tabBrightness
			// 
			this.tabBrightness.Size = new System.Drawing.Size(388, 412);
			// 
			// tabpBrightnessAdjust
			// 
			this.tabpBrightnessAdjust.Size = new System.Drawing.Size(380, 387);
			this.tabpBrightnessAdjust.Text = "Brightness Adjustment";
			this.tabpBrightnessAdjust.Controls.SetChildIndex(this.lblBrightnessAdjust, 0);
			this.tabpBrightnessAdjust.Controls.SetChildIndex(this.nUpDwnBrightness, 0);
			this.tabpBrightnessAdjust.Controls.SetChildIndex(this.tbBrightness, 0);
			this.tabpBrightnessAdjust.Controls.SetChildIndex(this.lblMaxBrightness, 0);
			this.tabpBrightnessAdjust.Controls.SetChildIndex(this.lblLight, 0);
			this.tabpBrightnessAdjust.Controls.SetChildIndex(this.lblDark, 0);
			this.tabpBrightnessAdjust.Controls.SetChildIndex(this.btnAutoBrightness, 0);
			this.tabpBrightnessAdjust.Controls.SetChildIndex(this.lblMinBrightness, 0);
			this.tabpBrightnessAdjust.Controls.SetChildIndex(this.btnUndoBrightness, 0);
			this.tabpBrightnessAdjust.Controls.SetChildIndex(this.grpBrightnessMode, 0);
			this.tabpBrightnessAdjust.Controls.SetChildIndex(this.lblTitleShutterSpeed, 0);
			this.tabpBrightnessAdjust.Controls.SetChildIndex(this.lblShutterSpeed, 0);
			this.tabpBrightnessAdjust.Controls.SetChildIndex(this.lblUnitShutterSpeed, 0);
			this.tabpBrightnessAdjust.Controls.SetChildIndex(this.lblBrightness, 0);
			// 
			// lblBrightnessAdjust
			// 
			this.lblBrightnessAdjust.Size = new System.Drawing.Size(310, 12);
			this.lblBrightnessAdjust.Text = "Place the object in the field of view, then adjust brightness.";
			// 
			// btnAutoBrightness
			// 
			this.btnAutoBrightness.Text = "Automatic Brightness Adjustment";
			// 
			// lblDark
			// 
			this.lblDark.Size = new System.Drawing.Size(29, 12);
			this.lblDark.Text = "Dark";
			// 
			// lblLight
			// 
			this.lblLight.Text = "Bright";
			// 
			// tabAutoFocus
			// 
			this.tabAutoFocus.Size = new System.Drawing.Size(388, 412);
			// 
			// tabpFocus
			// 
			this.tabpFocus.Size = new System.Drawing.Size(380, 387);
			this.tabpFocus.Text = "Focus Adjustment";
			this.tabpFocus.Controls.SetChildIndex(this.lblFar, 0);
			this.tabpFocus.Controls.SetChildIndex(this.lblNear, 0);
			this.tabpFocus.Controls.SetChildIndex(this.lblAutoFocus, 0);
			this.tabpFocus.Controls.SetChildIndex(this.btnAutoFocus, 0);
			this.tabpFocus.Controls.SetChildIndex(this.btnUndoFocus, 0);
			this.tabpFocus.Controls.SetChildIndex(this.tbFocus, 0);
			this.tabpFocus.Controls.SetChildIndex(this.transParentPanelAutoFocus, 0);
			this.tabpFocus.Controls.SetChildIndex(this.lblFocus, 0);
			this.tabpFocus.Controls.SetChildIndex(this.autoFocusScale, 0);
			this.tabpFocus.Controls.SetChildIndex(this.lblFocusDistanceUnit, 0);
			// 
			// btnAutoFocus
			// 
			this.btnAutoFocus.Text = "Automatic Focus Adjustment";
			// 
			// lblAutoFocus
			// 
			this.lblAutoFocus.Text = "Place the object in the field of view, then press [Automatic Focus Adjustment] button to adjust focus position.";
			// 
			// tabManualFocus
			// 
			this.tabManualFocus.Size = new System.Drawing.Size(388, 412);
			// 
			// tabpManualFocus
			// 
			this.tabpManualFocus.Size = new System.Drawing.Size(380, 387);
			this.tabpManualFocus.Text = "Focus Adjustment";
			// 
			// lblManualFocus
			// 
			this.lblManualFocus.Text = "Place the target in the field of view and adjust the focus until the focus indic" +
    "ator reaches the peak mark.";
			// 
			// tabExtension
			// 
			this.tabExtension.Size = new System.Drawing.Size(388, 412);
			// 
			// tabpPictureSize
			// 
			this.tabpPictureSize.Text = "Imaging Area";
			// 
			// lblPictureSize
			// 
			this.lblPictureSize.Size = new System.Drawing.Size(225, 24);
			this.lblPictureSize.Text = "Set the sensor\'s imaging area. \nReducing this area will increase the speed.";
			// 
			// grpPictureSize
			// 
			this.grpPictureSize.Text = "Imaging Area";
			// 
			// rdbEdit
			// 
			this.rdbEdit.Size = new System.Drawing.Size(56, 16);
			this.rdbEdit.Text = "Partial";
			// 
			// rdbMaximize
			// 
			this.rdbMaximize.Size = new System.Drawing.Size(53, 16);
			this.rdbMaximize.Text = "Entire";
			// 
			// tabpColorFilter
			// 
			this.tabpColorFilter.Text = "Color Filters";
			// 
			// tabpBuiltInLight
			// 
			this.tabpBuiltInLight.Size = new System.Drawing.Size(380, 387);
			this.tabpBuiltInLight.Text = "Lighting";
			// 
			// grpColorFilter
			// 
			this.grpColorFilter.Text = "Color Filters";
			// 
			// rdbCyan
			// 
			this.rdbCyan.Size = new System.Drawing.Size(49, 16);
			this.rdbCyan.Text = "Cyan";
			// 
			// rdbRed
			// 
			this.rdbRed.Size = new System.Drawing.Size(43, 16);
			this.rdbRed.Text = "Red";
			// 
			// rdbNone
			// 
			this.rdbNone.Size = new System.Drawing.Size(61, 16);
			this.rdbNone.Text = "Unused";
			// 
			// lblColorFilter
			// 
			this.lblColorFilter.Text = "Use color filters to enhance edge contrast.\nThis improves stability of Outline Tool.";
			// 
			// rdbYellow
			// 
			this.rdbYellow.Size = new System.Drawing.Size(56, 16);
			this.rdbYellow.Text = "Yellow";
			// 
			// rdbBlue
			// 
			this.rdbBlue.Size = new System.Drawing.Size(46, 16);
			this.rdbBlue.Text = "Blue";
			// 
			// rdbMagenta
			// 
			this.rdbMagenta.Size = new System.Drawing.Size(66, 16);
			this.rdbMagenta.Text = "Magenta";
			// 
			// rdbGreen
			// 
			this.rdbGreen.Size = new System.Drawing.Size(53, 16);
			this.rdbGreen.Text = "Green";
			// 
			// grpBuiltInLight
			// 
			this.grpBuiltInLight.Text = "Lighting";
			// 
			// lblBuiltInLight
			// 
			this.lblBuiltInLight.Size = new System.Drawing.Size(208, 12);
			this.lblBuiltInLight.Text = "Configure integrated lighting conditions.";
			// 
			// lblDelayRange
			// 
			this.lblDelayRange.Size = new System.Drawing.Size(63, 12);
			this.lblDelayRange.Text = "(0 to 1,000)";
			// 
			// lblCycleTimeRange
			// 
			this.lblCycleTimeRange.Size = new System.Drawing.Size(69, 12);
			this.lblCycleTimeRange.Text = "(1 to 10,000)";
			// 
			// chkZoom
			// 
			this.chkZoom.Size = new System.Drawing.Size(89, 16);
			this.chkZoom.Text = "Digital Zoom";
			// 
			// btnUndoPicSize
			// 
			this.btnUndoPicSize.Text = "Undo";
			// 
			// splitHorz
			// 
			this.splitHorz.Size = new System.Drawing.Size(388, 664);
			// 
			// pnlTrigger
			// 
			this.pnlTrigger.Tilte = "Trigger Options";
			// 
			// pnlExtension
			// 
			this.pnlExtension.Tilte = "Extended Functions";
			// 
			// pnlFocus
			// 
			this.pnlFocus.Tilte = "Focus Adjustment";
			// 
			// pnlBrightness
			// 
			this.pnlBrightness.Tilte = "Brightness Adjustment";
			// 
			// btnUndoFocus
			// 
			this.btnUndoFocus.Text = "Undo";
			// 
			// btnUndoBrightness
			// 
			this.btnUndoBrightness.Text = "Undo";
			// 
			// grpBrightnessMode
			// 
			this.grpBrightnessMode.Text = "Imaging Mode";
			// 
			// rdbBrightnessModeHiGain
			// 
			this.rdbBrightnessModeHiGain.Size = new System.Drawing.Size(73, 16);
			this.rdbBrightnessModeHiGain.Text = "High Gain";
			// 
			// rdbBrightnessModeNormal
			// 
			this.rdbBrightnessModeNormal.Size = new System.Drawing.Size(59, 16);
			this.rdbBrightnessModeNormal.Text = "Normal";
			// 
			// lblTitleShutterSpeed
			// 
			this.lblTitleShutterSpeed.Size = new System.Drawing.Size(83, 12);
			this.lblTitleShutterSpeed.Text = "Exposure Time:";
			// 
			// grpLightMode
			// 
			this.grpLightMode.Text = "Lighting Mode";
			// 
			// rdbDC
			// 
			this.rdbDC.Size = new System.Drawing.Size(80, 16);
			this.rdbDC.Text = "Continuous";
			// 
			// rdbPulse
			// 
			this.rdbPulse.Size = new System.Drawing.Size(51, 16);
			this.rdbPulse.Text = "Flash";
			// 
			// btnManualFocusPeakClear
			// 
			this.btnManualFocusPeakClear.Text = "Peak Clear";
			// 
			// lblPintIndicator
			// 
			this.lblPintIndicator.Size = new System.Drawing.Size(84, 12);
			this.lblPintIndicator.Text = "Focus Indicator";
			// 
			// lblFocus
			// 
			this.lblFocus.Size = new System.Drawing.Size(81, 12);
			this.lblFocus.Text = "Focus Position";
			// 
			// lblBrightness
			// 
			this.lblBrightness.Size = new System.Drawing.Size(60, 12);
			this.lblBrightness.Text = "Brightness";
			// 
			// lblFocusDistanceUnit
			// 
			this.lblFocusDistanceUnit.Size = new System.Drawing.Size(31, 12);
			this.lblFocusDistanceUnit.Text = "[mm]";
			// 
			// StepConditionSim
			// 
			this.Name = "StepConditionSim";
			this.Controls.SetChildIndex(this.splitHorz, 0);
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			this.pnlSelect.ResumeLayout(false);
			this.tabTrigger.ResumeLayout(false);
			this.tabpTrigger.ResumeLayout(false);
			this.tabpTrigger.PerformLayout();
			this.grpTrigger.ResumeLayout(false);
			this.grpTrigger.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDwnDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUpDwnCycleTime)).EndInit();
			this.tabBrightness.ResumeLayout(false);
			this.tabpBrightnessAdjust.ResumeLayout(false);
			this.tabpBrightnessAdjust.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDwnBrightness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbBrightness)).EndInit();
			this.tabAutoFocus.ResumeLayout(false);
			this.tabpFocus.ResumeLayout(false);
			this.tabpFocus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbFocus)).EndInit();
			this.tabManualFocus.ResumeLayout(false);
			this.tabpManualFocus.ResumeLayout(false);
			this.tabpManualFocus.PerformLayout();
			this.tabExtension.ResumeLayout(false);
			this.tabpPictureSize.ResumeLayout(false);
			this.tabpPictureSize.PerformLayout();
			this.grpPictureSize.ResumeLayout(false);
			this.grpPictureSize.PerformLayout();
			this.tabpColorFilter.ResumeLayout(false);
			this.tabpBuiltInLight.ResumeLayout(false);
			this.tabpBuiltInLight.PerformLayout();
			this.grpColorFilter.ResumeLayout(false);
			this.grpColorFilter.PerformLayout();
			this.grpBuiltInLight.ResumeLayout(false);
			this.grpBuiltInLight.PerformLayout();
			this.splitHorz.Panel1.ResumeLayout(false);
			this.splitHorz.Panel2.ResumeLayout(false);
			this.splitHorz.ResumeLayout(false);
			this.grpBrightnessMode.ResumeLayout(false);
			this.grpBrightnessMode.PerformLayout();
			this.grpLightMode.ResumeLayout(false);
			this.grpLightMode.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbReferenceImage)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		#region 初期化・廃棄処理

		/// <summary>
		/// VisibleSetSimurating runs last, after the designer sizes and texts are set, so its
		/// hiding and position shifts act on the finished layout.
		/// </summary>
		protected StepConditionSim(CameraVersion cameraVersion) : base(cameraVersion) {
			InitializeComponent();
			VisibleSetSimurating();
		}
		#endregion

		#region オーバーライドメソッド

		/// <summary>
		/// Disabling after the base refresh means the lighting mode group ends up disabled after
		/// every update, whatever state the base set.
		/// </summary>
		protected override void UpdateViewLight() {
			base.UpdateViewLight();
			// Simulator用に無効化
			grpLightMode.Enabled = false;
		}

		/// <summary>
		/// Same reason as the light refresh: the zoom checkbox stays disabled after each update.
		/// </summary>
		protected override void UpdateViewZoom() {
			base.UpdateViewZoom();
			// Simulator用に無効化
			chkZoom.Enabled = false;
		}
		#endregion

		#region メンバメソッド

		public static StepConditionSim CreateInstance(CameraVersion cameraVersion) {
			return new StepConditionSim(cameraVersion);
		}

		/// <summary>
		/// The image window is fitted before base construction; the return value is whatever the
		/// base Construct returns.
		/// </summary>
		public override bool Construct(object param) {
			InvokeExecuteImageWindowFit();
			return base.Construct(param);
		}

		#region 表示文字列設定

		/// <summary>
		/// Runs after the base strings so the simulator info text replaces the base one; the
		/// autofocus text is blanked.
		/// </summary>
		public override void SetStringTable() {
			base.SetStringTable();
			// Simulator用に識別子を個別にして表記変更
			lblInfo.Text = StringResources.SID_STEP_CONDITION_INFO_SIM;
			lblAutoFocus.Text = string.Empty;
		}

		#endregion
		/// <summary>
		/// 各項目の非表示設定
		/// </summary>
		private void VisibleSetSimurating() {
			//-- トリガ設定 --//
			//「選択したトリガー・タイミングに設定してください」を削除
			lblTrigger.Visible = false;
			//無効化
			grpTrigger.Enabled = false;

			// 上の部分を調整
			ControlUtility.AdjustLocationTop(tabpTrigger, grpTrigger.Top, lblTrigger.Top);

			//-- 明るさ調整 --//
			//オートブライトネス関係を非表示
			btnAutoBrightness.Visible = false;
			btnUndoBrightness.Visible = false;
			//無効化
			grpBrightnessMode.Enabled = false;
			tbBrightness.Enabled = false;
			nUpDwnBrightness.Enabled = false;
			lblBrightness.Enabled = false;
			lblTitleShutterSpeed.Enabled = false;
			lblShutterSpeed.Enabled = false;
			lblUnitShutterSpeed.Enabled = false;
			lblDark.Enabled = false;
			lblMinBrightness.Enabled = false;
			lblMaxBrightness.Enabled = false;
			lblLight.Enabled = false;
			//「 明るさを調整してください」を削除
			lblBrightnessAdjust.Visible = false;

			// 上の部分を調整
			ControlUtility.AdjustLocationTop(tabpBrightnessAdjust, grpBrightnessMode.Top, lblBrightnessAdjust.Top);

			//-- ピントと視野調整 --//
			using (var shootingConditionAccessor = new ShootingConditionAccessor()) {
				// Load must come before GetAutoFocus so the branch uses the current shooting
				// condition; the accessor is disposed once both branches are done.
				shootingConditionAccessor.Load();
				//オートフォーカス有効
				if (shootingConditionAccessor.GetAutoFocus()) {
					//自動ピント調整
					btnAutoFocus.Visible = false;
					btnUndoFocus.Visible = false;
					//ピントが動作しているか否かのAnimation
					transParentPanelAutoFocus.Visible = false;
					//無効化
					tbFocus.Enabled = false;
					lblFocus.Enabled = false;
					autoFocusScale.Enabled = false;
					lblFocusDistanceUnit.Enabled = false;
					lblNear.Enabled = false;
					lblFar.Enabled = false;
					//「自動ピント調整をおこなってください」を削除
					lblAutoFocus.Visible = false;

					// 上の部分を調整
					ControlUtility.AdjustLocationTop(tabpFocus, lblFocus.Top, lblAutoFocus.Top);
				}
				else {
					// Without autofocus the whole focus panel is hidden. AdjustLocationTop then
					// uses the extension and focus panel tops within pnlSelect, the same move each
					// tab uses to close the space of a hidden control.
					pnlFocus.Visible = false;
					//「カメラの前で光っていることを確認しながらピントを合わせてください」
					lblManualFocus.Visible = false;
					ControlUtility.AdjustLocationTop(pnlSelect, pnlExtension.Top, pnlFocus.Top);
				}
			}

			//-- 撮像エリア --//
			//取り消しボタンは非表示
			btnUndoPicSize.Visible = false;
			//無効化
			chkZoom.Enabled = false;
			grpPictureSize.Enabled = false;
			//所定のサイズを指定する・エリア全体を撮像しま 　削除
			lblPictureSize.Visible = false;

			// 上の部分を調整
			ControlUtility.AdjustLocationTop(tabpPictureSize, grpPictureSize.Top, lblPictureSize.Top);

			//-- 色着機能 --//
			//無効化
			grpColorFilter.Enabled = false;
			lblColorFilter.Visible = false;

			// 上の部分を調整
			ControlUtility.AdjustLocationTop(tabpColorFilter, grpColorFilter.Top, lblColorFilter.Top);
			
			// -- ライト --//
			grpLightMode.Enabled = false;
			// grpLightMode is disabled here and again in UpdateViewLight, since a later refresh
			// may run after this constructor step.
			grpBuiltInLight.Enabled = false;
			lblBuiltInLight.Visible = false;
			// 上の部分を調整
			ControlUtility.AdjustLocationTop(tabpBuiltInLight, grpBuiltInLight.Top, lblBuiltInLight.Top);

		}

		#region イベント通知（画像操作）

		/// <summary>
		/// Shooting and color filter use DRAW_MODE_NONE, so no drawing tool is active on the image;
		/// only picture size uses a simulator draw mode.
		/// </summary>
		protected override bool ChangeModeShooting() {
			return NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_NONE);
		}

		protected override bool ChangeModeColorFilter() {
			return NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_NONE);
		}

		protected override bool ChangeModePicSizeSetting() {
			return NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_PIC_SIZE_SETTING_SIM);
		}

		/// <summary>
		/// Every step-one tab sets the same NaviStep1Sim display mode.
		/// </summary>
		protected override void SetDisplayModeTriggerSetting() {
			NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep1Sim);
		}

		protected override void SetDisplayModeBrightnessAdjust() {
			NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep1Sim);
		}

		protected override void SetDisplayModeFocusAdjust() {
			NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep1Sim);
		}

		protected override void SetDisplayModePictureSize() {
			NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep1Sim);
		}

		protected override void SetDisplayModeBuiltInLight() {
			NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep1Sim);
		}

		protected override void SetDisplayModeColorFilter() {
			NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep1Sim);
		}

		/// <summary>
		/// Left empty, so no autofocus confirmation is shown.
		/// </summary>
		protected override void MessageConfirmAutoFocus() {
			// なにもしない！
		}
		#endregion
		#endregion
	}
}
