/*
 * A settings panel for one VSA index that edits the area extraction range. For color sensors it
 * shows buttons that widen or narrow the region, and for mono sensors it shows a two-thumb
 * brightness track bar. Construct reads the sensor color type and builds the matching accessor,
 * data object and binding, so it must run before any handler fires; Destruct releases them. Every
 * edit goes through the same path inside ErrorHandler: call a LogicCtrl function, call
 * UpdateExtract to reload button states and thresholds, reselect the display pattern with
 * UpdateDisplayPattern, then refresh the on-image overlay.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
	public class VsaAreaExtractPanel : ControlBase
	{
		/// <summary>
		/// Set once in Construct before anything else. It decides which accessor, binding and
		/// controls exist, so every branch on it must agree with InitializeAccessor.
		/// </summary>
		private teCMOS_TYPE _cmosType;

		private short _vsaNo;

		/// <summary>
		/// After Construct only one of the two accessors is non-null, chosen by _cmosType.
		/// </summary>
		private MonoAreaVsaAccessor _monoAccessor;

		private ColorAreaVsaAccessor _colorAccessor;

		/// <summary>
		/// Created only in mono mode and null in color mode, which is why ClearDataBinding checks
		/// for null.
		/// </summary>
		private AsJudgeTrackBarThumbDataBinding _jtbColorExtractRegionBinding;

		private string _msgClear;

		private IContainer components;

		private Button btnColorExtractClear;

		private Button btnColorExtractUndo;

		private GroupBox grpColorExtractRegion;

		private Button btnRegionPlus;

		private Button btnRegionMinus;

		private AsJudgeTrackBar jtbColorExtractRegion;

		private Label lblInfoColorExtract;

		private TableLayoutPanel pnlLayout;

		private TableLayoutPanel pnlLayoutBtn;

		public VsaAreaExtractData AreaExtractData { get; set; }

		public teCMOS_TYPE ComsType => _cmosType;

		private void btnColorExtractUndo_Click(object sender, EventArgs e)
		{
			ErrorHandler.WithErrorHandler(delegate
			{
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcUndoVsaDetectRange());
				UpdateExtract();
				UpdateDisplayPattern();
				NaviSettingOnImageManager.Refresh();
			});
		}

		private void btnColorExtractClear_Click(object sender, EventArgs e)
		{
			// Clear asks for confirmation first; any result other than OK leaves the settings
			// untouched.
			if (DialogResult.OK != AppCtrl.ShowMessageBox(FindForm(), _msgClear, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
			{
				return;
			}
			ErrorHandler.WithErrorHandler(delegate
			{
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcClearVsaExtractAll());
				UpdateExtract();
				UpdateDisplayPattern();
				NaviSettingOnImageManager.Refresh();
			});
		}

		private void btnRegionMinus_Click(object sender, EventArgs e)
		{
			ErrorHandler.WithErrorHandler(delegate
			{
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaDetectRange(teAREADETECTRANGE.AREADETECTRANGE_NARROW));
				UpdateExtract();
				UpdateDisplayPattern();
				NaviSettingOnImageManager.Refresh();
			});
		}

		private void btnRegionPlus_Click(object sender, EventArgs e)
		{
			ErrorHandler.WithErrorHandler(delegate
			{
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaDetectRange(teAREADETECTRANGE.AREADETECTRANGE_EXPAND));
				UpdateExtract();
				UpdateDisplayPattern();
				NaviSettingOnImageManager.Refresh();
			});
		}

		public VsaAreaExtractPanel()
		{
			InitializeComponent();
			FontManager.SetCultureFont(this);
		}

		/// <summary>
		/// The color type must be read before InitializeAccessor, InitializeControl and
		/// InitializeDataBindings, because all three branch on it.
		/// </summary>
		public void Construct(short vsaNo)
		{
			using (ShootingConditionAccessor shootingConditionAccessor = new ShootingConditionAccessor())
			{
				shootingConditionAccessor.Load();
				_cmosType = shootingConditionAccessor.GetColorType();
			}
			InitializeAccessor(vsaNo);
			AreaExtractData = new VsaAreaExtractData();
			_vsaNo = vsaNo;
			_msgClear = string.Empty;
			InitializeControl();
			InitializeDataBindings();
			UpdateDisplayPattern();
			SetStringTable();
		}

		public void Destruct()
		{
			DisposeAccessor();
			ClearDataBinding();
		}

		private void InitializeControl()
		{
			// Color shows the region buttons and mono shows the track bar; any other type value
			// hides both.
			grpColorExtractRegion.Visible = _cmosType == teCMOS_TYPE.CMOS_COLOR;
			jtbColorExtractRegion.Visible = _cmosType == teCMOS_TYPE.CMOS_MONO;
			_msgClear = ((_cmosType == teCMOS_TYPE.CMOS_COLOR) ? StringResources.SID_MSG_VSA_AREA_EXTRACT_ALLCLEAR_CONFIRM : StringResources.SID_MSG_VSA_AREA_EXTRACT_BRIGHTNESS_ALLCLEAR_CONFIRM);
		}

		private void InitializeDataBindings()
		{
			if (_cmosType == teCMOS_TYPE.CMOS_MONO)
			{
				// Thumb one maps to ThresholdV1 and thumb two to ThresholdV2. Each callback pairs
				// the moved thumb with the other thumb's stored value, so moving the lower thumb
				// to 40 while V2 is 200 sends (40, 200).
				_jtbColorExtractRegionBinding = new AsJudgeTrackBarThumbDataBinding(null, null, () => AreaExtractData.ThresholdV1, delegate(ushort value)
				{
					ChangeRegion(value, AreaExtractData.ThresholdV2);
				}, delegate(ushort value)
				{
					ChangeRegionPending(value, AreaExtractData.ThresholdV2);
				}, () => AreaExtractData.ThresholdV2, delegate(ushort value)
				{
					ChangeRegion(AreaExtractData.ThresholdV1, value);
				}, delegate(ushort value)
				{
					ChangeRegionPending(AreaExtractData.ThresholdV1, value);
				}, null, null, jtbColorExtractRegion);
			}
		}

		private void ClearDataBinding()
		{
			if (_jtbColorExtractRegionBinding != null)
			{
				_jtbColorExtractRegionBinding.Clear();
				_jtbColorExtractRegionBinding = null;
			}
		}

		private void ChangeRegion(ushort lower, ushort upper)
		{
			ErrorHandler.WithErrorHandler(delegate
			{
				// The H and S bounds are passed as zero and only the V bounds vary. The ALGORITHM
				// commit type is what separates this method from ChangeRegionPending.
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaHSV(_vsaNo, 0, 0, 0, 0, lower, upper, teHSV_COMMIT_TYPES.HSV_COMMIT_TYPE_ALGORITHM));
				UpdateExtract();
				UpdateDisplayPattern();
				NaviSettingOnImageManager.Refresh();
			});
		}

		private void ChangeRegionPending(ushort lower, ushort upper)
		{
			ErrorHandler.WithErrorHandler(delegate
			{
				// Same call as ChangeRegion but with commit type NONE; the binding passes this
				// method as the second callback for each thumb.
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaHSV(_vsaNo, 0, 0, 0, 0, lower, upper, teHSV_COMMIT_TYPES.HSV_COMMIT_TYPE_NONE));
				UpdateExtract();
				UpdateDisplayPattern();
				NaviSettingOnImageManager.Refresh();
			});
		}

		/// <summary>
		/// Undo has its own enable query, while minus, plus and clear share one query. In mono mode
		/// the reloaded V bounds are pushed to the track bar through UpdateView. In color mode the
		/// H, S and V bounds are only stored in AreaExtractData.
		/// </summary>
		public void UpdateExtract()
		{
			ErrorHandler.WithErrorHandler(delegate
			{
				bool isEnable = false;
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcCanUndoVsaDetectRange(ref isEnable));
				btnColorExtractUndo.Enabled = isEnable;
				bool isEnable2 = false;
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcCanChangeVsaDetectRange(ref isEnable2));
				btnRegionMinus.Enabled = isEnable2;
				btnRegionPlus.Enabled = isEnable2;
				btnColorExtractClear.Enabled = isEnable2;
				if (_cmosType == teCMOS_TYPE.CMOS_MONO)
				{
					// The accessor is reloaded on every call instead of reusing the data loaded in
					// InitializeAccessor.
					_monoAccessor.Load();
					AreaExtractData.ThresholdV1 = _monoAccessor.GetThresholdV(0);
					AreaExtractData.ThresholdV2 = _monoAccessor.GetThresholdV(1);
					_jtbColorExtractRegionBinding.UpdateView();
				}
				else
				{
					_colorAccessor.Load();
					AreaExtractData.ThresholdH1 = _colorAccessor.GetThresholdH(0);
					AreaExtractData.ThresholdH2 = _colorAccessor.GetThresholdH(1);
					AreaExtractData.ThresholdS1 = _colorAccessor.GetThresholdS(0);
					AreaExtractData.ThresholdS2 = _colorAccessor.GetThresholdS(1);
					AreaExtractData.ThresholdV1 = _colorAccessor.GetThresholdV(0);
					AreaExtractData.ThresholdV2 = _colorAccessor.GetThresholdV(1);
				}
			});
		}

		public void UpdateDisplayPattern()
		{
			// The three editing modes always switch to the zone pattern. Live mode switches only
			// when the master image is not waiting for a trigger, and any other mode leaves the
			// pattern as it is.
			switch (NaviSettingOnImageManager.Instance.Mode)
			{
			case teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING:
			case teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_WORK:
			case teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_SIMULATOR:
				NaviSettingOnImageManager.SetDisplayPatternZone();
				break;
			case teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_LIVE:
			{
				ShootingMasterImageAccessor shootingMasterImageAccessor = new ShootingMasterImageAccessor();
				shootingMasterImageAccessor.Load();
				if (!shootingMasterImageAccessor.GetWaitForTriggerFlg())
				{
					NaviSettingOnImageManager.SetDisplayPatternZone();
				}
				break;
			}
			}
		}

		/// <summary>
		/// _cmosType must already be set; any value other than COLOR gets the mono accessor.
		/// </summary>
		private void InitializeAccessor(short vsaNo)
		{
			if (_cmosType == teCMOS_TYPE.CMOS_COLOR)
			{
				_colorAccessor = new ColorAreaVsaAccessor();
				_colorAccessor.SetIndex(vsaNo);
				_colorAccessor.Load();
			}
			else
			{
				_monoAccessor = new MonoAreaVsaAccessor();
				_monoAccessor.SetIndex(vsaNo);
				_monoAccessor.Load();
			}
		}

		/// <summary>
		/// Called from Destruct. The null checks let Dispose run afterwards without disposing an
		/// accessor twice.
		/// </summary>
		private void DisposeAccessor()
		{
			if (_colorAccessor != null)
			{
				_colorAccessor.Dispose();
				_colorAccessor = null;
			}
			if (_monoAccessor != null)
			{
				_monoAccessor.Dispose();
				_monoAccessor = null;
			}
		}

		private void SetStringTable()
		{
			lblInfoColorExtract.Text = StringResources.SID_VSA_SETTING_AREA_INFO_EXTRACT;
			// Mono mode appends a second resource line to the info text.
			if (_cmosType == teCMOS_TYPE.CMOS_MONO)
			{
				Label label = lblInfoColorExtract;
				label.Text = label.Text + Environment.NewLine + StringResources.SID_VSA_SETTING_AREA_INFO_EXTRACT_MONO;
			}
			grpColorExtractRegion.Text = StringResources.SID_VSA_SETTING_AREA_GRP_EXTRACT_REGION;
			btnColorExtractUndo.Text = StringResources.SID_VSA_SETTING_AREA_EXTRACT_UNDO;
			btnColorExtractClear.Text = StringResources.SID_VSA_SETTING_AREA_EXTRACT_CLEAR;
			jtbColorExtractRegion.TitleText = StringResources.SID_VSA_SETTING_AREA_JTB_EXTRACT_REGION;
		}

		/// <summary>
		/// Also releases the accessors, so a panel disposed without Destruct still frees them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && _colorAccessor != null)
			{
				_colorAccessor.Dispose();
				_colorAccessor = null;
			}
			if (disposing && _monoAccessor != null)
			{
				_monoAccessor.Dispose();
				_monoAccessor = null;
			}
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The group box starts hidden and the track bar covers 0 to 255; InitializeControl decides
		/// the final visibility after this runs.
		/// </summary>
		private void InitializeComponent()
		{
			Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb value = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(VsaAreaExtractPanel));
			Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb value2 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
			grpColorExtractRegion = new System.Windows.Forms.GroupBox();
			pnlLayout = new System.Windows.Forms.TableLayoutPanel();
			btnRegionPlus = new System.Windows.Forms.Button();
			btnRegionMinus = new System.Windows.Forms.Button();
			lblInfoColorExtract = new System.Windows.Forms.Label();
			pnlLayoutBtn = new System.Windows.Forms.TableLayoutPanel();
			btnColorExtractUndo = new System.Windows.Forms.Button();
			btnColorExtractClear = new System.Windows.Forms.Button();
			jtbColorExtractRegion = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar();
			grpColorExtractRegion.SuspendLayout();
			pnlLayout.SuspendLayout();
			pnlLayoutBtn.SuspendLayout();
			SuspendLayout();
			grpColorExtractRegion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			grpColorExtractRegion.Controls.Add(pnlLayout);
			grpColorExtractRegion.Location = new System.Drawing.Point(21, 30);
			grpColorExtractRegion.Name = "grpColorExtractRegion";
			grpColorExtractRegion.Size = new System.Drawing.Size(314, 63);
			grpColorExtractRegion.TabIndex = 2;
			grpColorExtractRegion.TabStop = false;
			grpColorExtractRegion.Text = "抽出範囲";
			grpColorExtractRegion.Visible = false;
			pnlLayout.ColumnCount = 5;
			pnlLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.47f));
			pnlLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.53f));
			pnlLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5f));
			pnlLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.53f));
			pnlLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.47f));
			pnlLayout.Controls.Add(btnRegionPlus, 1, 0);
			pnlLayout.Controls.Add(btnRegionMinus, 3, 0);
			pnlLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlLayout.Location = new System.Drawing.Point(3, 15);
			pnlLayout.Name = "pnlLayout";
			pnlLayout.RowCount = 1;
			pnlLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			pnlLayout.Size = new System.Drawing.Size(308, 45);
			pnlLayout.TabIndex = 0;
			btnRegionPlus.Dock = System.Windows.Forms.DockStyle.Fill;
			btnRegionPlus.Image = Keyence.AS.ImagerApplication.Properties.Resources.DetectRange_1;
			btnRegionPlus.Location = new System.Drawing.Point(63, 3);
			btnRegionPlus.Margin = new System.Windows.Forms.Padding(5, 3, 5, 5);
			btnRegionPlus.Name = "btnRegionPlus";
			btnRegionPlus.Size = new System.Drawing.Size(82, 37);
			btnRegionPlus.TabIndex = 0;
			btnRegionPlus.UseVisualStyleBackColor = true;
			btnRegionPlus.Click += new System.EventHandler(btnRegionPlus_Click);
			btnRegionMinus.Dock = System.Windows.Forms.DockStyle.Fill;
			btnRegionMinus.Image = Keyence.AS.ImagerApplication.Properties.Resources.DetectRange_;
			btnRegionMinus.Location = new System.Drawing.Point(160, 3);
			btnRegionMinus.Margin = new System.Windows.Forms.Padding(5, 3, 5, 5);
			btnRegionMinus.Name = "btnRegionMinus";
			btnRegionMinus.Size = new System.Drawing.Size(82, 37);
			btnRegionMinus.TabIndex = 1;
			btnRegionMinus.UseVisualStyleBackColor = true;
			btnRegionMinus.Click += new System.EventHandler(btnRegionMinus_Click);
			lblInfoColorExtract.AutoSize = true;
			lblInfoColorExtract.Location = new System.Drawing.Point(3, 3);
			lblInfoColorExtract.Name = "lblInfoColorExtract";
			lblInfoColorExtract.Size = new System.Drawing.Size(231, 24);
			lblInfoColorExtract.TabIndex = 0;
			lblInfoColorExtract.Text = "画像上で抽出対象の位置をクリックしてください。\r\n二行目";
			pnlLayoutBtn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			pnlLayoutBtn.ColumnCount = 5;
			pnlLayoutBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			pnlLayoutBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100f));
			pnlLayoutBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5f));
			pnlLayoutBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100f));
			pnlLayoutBtn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
			pnlLayoutBtn.Controls.Add(btnColorExtractUndo, 1, 0);
			pnlLayoutBtn.Controls.Add(btnColorExtractClear, 3, 0);
			pnlLayoutBtn.Location = new System.Drawing.Point(8, 96);
			pnlLayoutBtn.Name = "pnlLayoutBtn";
			pnlLayoutBtn.RowCount = 1;
			pnlLayoutBtn.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			pnlLayoutBtn.Size = new System.Drawing.Size(340, 27);
			pnlLayoutBtn.TabIndex = 3;
			btnColorExtractUndo.Dock = System.Windows.Forms.DockStyle.Fill;
			btnColorExtractUndo.Image = Keyence.AS.ImagerApplication.Properties.Resources.EraserUndo;
			btnColorExtractUndo.Location = new System.Drawing.Point(70, 1);
			btnColorExtractUndo.Margin = new System.Windows.Forms.Padding(3, 1, 5, 0);
			btnColorExtractUndo.Name = "btnColorExtractUndo";
			btnColorExtractUndo.Size = new System.Drawing.Size(92, 26);
			btnColorExtractUndo.TabIndex = 0;
			btnColorExtractUndo.Text = "戻す";
			btnColorExtractUndo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnColorExtractUndo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			btnColorExtractUndo.UseVisualStyleBackColor = true;
			btnColorExtractUndo.Click += new System.EventHandler(btnColorExtractUndo_Click);
			btnColorExtractClear.Dock = System.Windows.Forms.DockStyle.Fill;
			btnColorExtractClear.Image = Keyence.AS.ImagerApplication.Properties.Resources.ExtractClear;
			btnColorExtractClear.Location = new System.Drawing.Point(177, 1);
			btnColorExtractClear.Margin = new System.Windows.Forms.Padding(5, 1, 3, 0);
			btnColorExtractClear.Name = "btnColorExtractClear";
			btnColorExtractClear.Size = new System.Drawing.Size(92, 26);
			btnColorExtractClear.TabIndex = 1;
			btnColorExtractClear.Text = "クリア";
			btnColorExtractClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnColorExtractClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			btnColorExtractClear.UseVisualStyleBackColor = true;
			btnColorExtractClear.Click += new System.EventHandler(btnColorExtractClear_Click);
			jtbColorExtractRegion.ActiveThumbIndex = Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar.ThumbType.ThumbTypeUpper;
			jtbColorExtractRegion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			jtbColorExtractRegion.BackColor = System.Drawing.Color.Transparent;
			jtbColorExtractRegion.GradationVisible = true;
			value.ThumbHoverImage = (System.Drawing.Image)resources.GetObject("asTrackBarThumb1.ThumbHoverImage");
			value.ThumbImage = (System.Drawing.Image)resources.GetObject("asTrackBarThumb1.ThumbImage");
			value.ThumbValue = 0;
			value2.ThumbHoverImage = (System.Drawing.Image)resources.GetObject("asTrackBarThumb2.ThumbHoverImage");
			value2.ThumbImage = (System.Drawing.Image)resources.GetObject("asTrackBarThumb2.ThumbImage");
			value2.ThumbValue = 0;
			jtbColorExtractRegion.Items.AddRange(new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb[2]
			{
				value,
				value2
			});
			jtbColorExtractRegion.JudgmentAdjustButtonVisible = true;
			jtbColorExtractRegion.JudgmentText = "0";
			jtbColorExtractRegion.JudgmentTextFont = new System.Drawing.Font("MS UI Gothic", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			jtbColorExtractRegion.JudgmentUpperValue = 0;
			jtbColorExtractRegion.JudgmentValue = 0;
			jtbColorExtractRegion.Location = new System.Drawing.Point(3, 29);
			jtbColorExtractRegion.MaxValue = 255;
			jtbColorExtractRegion.MinimumSize = new System.Drawing.Size(0, 40);
			jtbColorExtractRegion.Name = "jtbColorExtractRegion";
			jtbColorExtractRegion.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			jtbColorExtractRegion.Size = new System.Drawing.Size(391, 62);
			jtbColorExtractRegion.TabIndex = 1;
			jtbColorExtractRegion.TabStop = false;
			jtbColorExtractRegion.ThumbEditHoverImage = (System.Drawing.Image)resources.GetObject("jtbColorExtractRegion.ThumbEditHoverImage");
			jtbColorExtractRegion.ThumbEditImage = (System.Drawing.Image)resources.GetObject("jtbColorExtractRegion.ThumbEditImage");
			jtbColorExtractRegion.ThumbEditLowerHoverImage = (System.Drawing.Image)resources.GetObject("jtbColorExtractRegion.ThumbEditLowerHoverImage");
			jtbColorExtractRegion.ThumbEditLowerImage = (System.Drawing.Image)resources.GetObject("jtbColorExtractRegion.ThumbEditLowerImage");
			jtbColorExtractRegion.ThumbEditUpperHoverImage = (System.Drawing.Image)resources.GetObject("jtbColorExtractRegion.ThumbEditUpperHoverImage");
			jtbColorExtractRegion.ThumbEditUpperImage = (System.Drawing.Image)resources.GetObject("jtbColorExtractRegion.ThumbEditUpperImage");
			jtbColorExtractRegion.ThumbLargeImage = (System.Drawing.Image)resources.GetObject("jtbColorExtractRegion.ThumbLargeImage");
			jtbColorExtractRegion.ThumbSmallImage = (System.Drawing.Image)resources.GetObject("jtbColorExtractRegion.ThumbSmallImage");
			jtbColorExtractRegion.ThumbValueBkgrdHoverImage = (System.Drawing.Image)resources.GetObject("jtbColorExtractRegion.ThumbValueBkgrdHoverImage");
			jtbColorExtractRegion.ThumbValueBkgrdImage = (System.Drawing.Image)resources.GetObject("jtbColorExtractRegion.ThumbValueBkgrdImage");
			jtbColorExtractRegion.TicksDivNum = 8;
			jtbColorExtractRegion.TicksValueColor = System.Drawing.Color.Black;
			jtbColorExtractRegion.TitleText = "明度範囲";
			jtbColorExtractRegion.TitleTextColor = System.Drawing.SystemColors.ControlText;
			jtbColorExtractRegion.TitleTextLocation = new System.Drawing.Point(3, 3);
			jtbColorExtractRegion.TitleTextVisible = true;
			((Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar)jtbColorExtractRegion).TrackForeImage = (System.Drawing.Image)resources.GetObject("jtbColorExtractRegion.TrackForeImage");
			jtbColorExtractRegion.Type = Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.TrackType.TrackTypeEdit;
			jtbColorExtractRegion.UpperLimitShow = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			Controls.Add(grpColorExtractRegion);
			Controls.Add(pnlLayoutBtn);
			Controls.Add(jtbColorExtractRegion);
			Controls.Add(lblInfoColorExtract);
			base.Name = "VsaAreaExtractPanel";
			base.Size = new System.Drawing.Size(355, 127);
			grpColorExtractRegion.ResumeLayout(false);
			pnlLayout.ResumeLayout(false);
			pnlLayoutBtn.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
