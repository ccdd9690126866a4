/*
 * Lets the user pick target tools in a dialog that borrows an image display panel from the caller
 * and docks it on the left, with one info control per tool on the right. Left-button presses,
 * drags and releases on the image, plus plain hovering, are sent to LogicCtrl selection calls, and
 * the display is repainted only when those calls report a change. OnLoad switches LogicCtrl to the
 * sensor-selecting draw mode and builds the info list; OnFormClosed detaches and destructs
 * everything the form attached. Whether OK, Cancel or an active-tool change takes effect is
 * decided by delegates the caller assigns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.States;
using Keyence.AS.ImagerApplication.Controllers;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms
{
    /// <summary>
    /// ツール選択画面
    /// </summary>
    public partial class FrmToolSelection : KeyDownManualForm
    {
        #region 定数
        /// <summary>
        /// Width kept for the right-hand tool list; the constructor subtracts it from scVert's
        /// width to place the splitter.
        /// </summary>
        private const int TOOL_WIDTH = 375;
        /// <summary>
        /// Applied to each info control and to its outline control so the two line up inside the
        /// list.
        /// </summary>
        private const int TOOL_VSA_INFO_WIDTH = 340;
        private const float INFO_FONT_SIZE = 12;
        /// <summary>
        /// The constructor reapplies both splitter widths right after InitializeComponent.
        /// </summary>
        private const int SC_HORIZ_SPLITTER_WIDTH = 1;
        private const int SC_VERT_SPLITTER_WIDTH = 7;
        #endregion

        #region フィールド
        /// <summary>
        /// Supplied by the caller rather than created here: the form adds it to scVert.Panel1 while
        /// open, and OnFormClosed removes it, unhooks its mouse events and calls Destruct.
        /// </summary>
        private readonly ImageDisplayPanel _imageDisplayPanel;
        /// <summary>
        /// Entries that are null or of kind VSA_KIND_NONE get no info control in OnLoad.
        /// </summary>
        private readonly ToolAutoTuningData[] _toolDatas;

        /// <summary>
        /// Fonts created in SetCustomFont that the form must dispose; null until OnLoad runs and
        /// again after Dispose.
        /// </summary>
        private Font[] _customFonts;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// ツール選択画面のインスタンスを初期化します
        /// </summary>
        public FrmToolSelection(CameraVersion cameraVersion, ToolAutoTuningData[] toolDatas, ImageDisplayPanel imageDisplayPanel)
        {
            // Must run first because every following line uses scHoriz, scVert or other designer
            // controls.
            InitializeComponent();
            scHoriz.SplitterWidth = SC_HORIZ_SPLITTER_WIDTH;
            scVert.SplitterWidth = SC_VERT_SPLITTER_WIDTH;

            FontManager.SetCultureFont(this);

            // 初期設定
            _toolDatas = toolDatas;
            // Left panel gets whatever width remains; for example, a 792-wide scVert gives a
            // distance of 417, and after the 7-pixel splitter the fixed right panel is 368 wide.
            scVert.SplitterDistance = scVert.Width - TOOL_WIDTH;
            _imageDisplayPanel = imageDisplayPanel;
            _imageDisplayPanel.ToolCmbDisplayPattern.Items.Clear();
            // The display-pattern combo is cleared before Construct(true) is called on the
            // borrowed panel.
            _imageDisplayPanel.Construct(true);
            this.scVert.Panel1.Controls.Add(_imageDisplayPanel);
            _imageDisplayPanel.Dock = DockStyle.Fill;
            // RefreshImageDisp sets this same mode again before each redraw.
            _imageDisplayPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.AutotuningToolSelecting;

            // イベント設定
            _imageDisplayPanel.ImageDisplay.MouseDown += ImageDisplayPanel_MouseDown;
            // These three handlers sit on the borrowed panel's ImageDisplay and are removed in
            // OnFormClosed, so any new subscription needs a matching removal there.
            _imageDisplayPanel.ImageDisplay.MouseMove += ImageDisplayPanel_MouseMove;
            _imageDisplayPanel.ImageDisplay.MouseUp += ImageDisplayPanel_MouseUp;
        }
        #endregion

        #region イベントハンドラ
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The draw mode is switched before the info controls are built and before each of them
            // calls NewImage.
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING));
            });

            foreach (ToolAutoTuningData data in _toolDatas)
            {
                if (data == null || data.VsaKind == teVSA_KIND.VSA_KIND_NONE)
                {
                    continue;
                }

                ToolAutoTuningVsaInfo vsaInfo = new ToolAutoTuningVsaInfo(data, true);

                // Top, left and right anchoring keeps each entry at its fixed width inside the
                // scrolling flow panel.
                vsaInfo.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);

                vsaInfo.ResultImageVisible = false;
                vsaInfo.TabStop = false;
                vsaInfo.Width = TOOL_VSA_INFO_WIDTH;
                // A judgment value of 0 with its text hidden, so the outline shows no pass/fail
                // figure while tools are being chosen.
                vsaInfo.vsaOutlineControl.JudgmentValue = 0;
                vsaInfo.vsaOutlineControl.JudgmentTextVisible = false;
                vsaInfo.vsaOutlineControl.Width = TOOL_VSA_INFO_WIDTH;

                vsaInfo.VsaOutlineControlActiveChange += VsaOutlineControl_ActiveChange;
                flpVsaInfos.Controls.Add(vsaInfo);

                // Construct and NewImage run only after the control has been added to flpVsaInfos.
                vsaInfo.Construct(true);
                vsaInfo.NewImage();
            }
            flpVsaInfos.Refresh();

            SetStringTable();
            SetCustomFont();
            // Once every info control exists, the main window is asked for a new image.
            Program.MainWindow.NewImage();
        }

        /// <summary>
        /// ImageDisplayPanel_MouseDownイベントハンドラ
        /// </summary>
        private void ImageDisplayPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Presses from any other button are ignored, so only a left press starts a selection.
            if ((e.Button & MouseButtons.Left) == 0)
            {
                return;
            }

            bool invalidateFlag = false;
            // Screen coordinates are converted to the LogicCtrl image space before being packed
            // into tsPOINT.
            Point point = _imageDisplayPanel.ConvertLogicCtrlPoint(e.Location);
            tsPOINT targetPointLogicCtrl = new tsPOINT() { lX = point.X, lY = point.Y };
            ErrorHandler.WithErrorHandler(() =>
            {
                // invalidateFlag is a local captured by the lambda, so the value written through
                // ref is still visible after WithErrorHandler returns.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcOnSelectVsaStarted(targetPointLogicCtrl, ref invalidateFlag));
            });

            // A press can change the selection, so besides repainting the image, every info
            // control regenerates its image; move and release only repaint the image.
            if (invalidateFlag == true)
            {
                _imageDisplayPanel.ctlImageDisplay.Invalidate();

                // The cast assumes flpVsaInfos holds only ToolAutoTuningVsaInfo controls, which is
                // all that OnLoad adds.
                foreach (ToolAutoTuningVsaInfo vsaInfo in flpVsaInfos.Controls)
                {
                    vsaInfo.NewImage();
                }
            }
        }

        /// <summary>
        /// ImageDisplayPanel_MouseMoveイベントハンドラ
        /// </summary>
        private void ImageDisplayPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // No early return here: without the left button the move counts as a hover, and with
            // it the move continues a selection drag.
            bool invalidateFlag = false;
            Point point = _imageDisplayPanel.ConvertLogicCtrlPoint(e.Location);
            tsPOINT targetPointLogicCtrl = new tsPOINT() { lX = point.X, lY = point.Y };
            ErrorHandler.WithErrorHandler(() =>
            {
                // 左ボタン押下状態の判定
                if ((e.Button & MouseButtons.Left) == 0)
                {
                    // 左ボタン非押下
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcOnMouseHover(targetPointLogicCtrl, ref invalidateFlag));
                }
                else
                {
                    // 左ボタン押下
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcOnSelectVsaMove(targetPointLogicCtrl, ref invalidateFlag));
                }
            });

            if (invalidateFlag == true)
            {
                _imageDisplayPanel.ctlImageDisplay.Invalidate();
            }
        }

        /// <summary>
        /// ImageDisplayPanel_MouseUpイベントハンドラ
        /// </summary>
        private void ImageDisplayPanel_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a left release ends a selection, matching the left-only check in MouseDown.
            if ((e.Button & MouseButtons.Left) == 0)
            {
                return;
            }

            bool invalidateFlag = false;
            Point point = _imageDisplayPanel.ConvertLogicCtrlPoint(e.Location);
            tsPOINT targetPointLogicCtrl = new tsPOINT() { lX = point.X, lY = point.Y };
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcOnSelectVsaFinished(targetPointLogicCtrl, ref invalidateFlag));
            });

            if (invalidateFlag == true)
            {
                _imageDisplayPanel.ctlImageDisplay.Invalidate();
            }
        }
        #endregion

        #region メソッド
        protected override void Dispose(bool disposing)
        {
            // The fonts from SetCustomFont are disposed once, and the array is then set to null so
            // a second Dispose call skips the loop.
            if (disposing && _customFonts != null && _customFonts.Length > 0)
            {
                foreach (Font f in _customFonts)
                {
                    f.Dispose();
                }
                _customFonts = null;
            }

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            
            // Cleanup runs only while the form is not yet disposed; the panel is removed from
            // scVert before Destruct so it no longer belongs to this form.
            if (!IsDisposed)
            {
                this._imageDisplayPanel.ImageDisplay.MouseDown -= ImageDisplayPanel_MouseDown;
                this._imageDisplayPanel.ImageDisplay.MouseMove -= ImageDisplayPanel_MouseMove;
                this._imageDisplayPanel.ImageDisplay.MouseUp -= ImageDisplayPanel_MouseUp;
                this.scVert.Panel1.Controls.Remove(_imageDisplayPanel);
                this._imageDisplayPanel.Destruct();

                foreach (Control ctrl in flpVsaInfos.Controls)
                {
                    ToolAutoTuningVsaInfo vsaInfo = ctrl as ToolAutoTuningVsaInfo;
                    if (vsaInfo != null)
                    {
                        vsaInfo.Destruct();
                    }
                }
            }
        }

        /// <summary>
        /// Called with the sender and its VsaNo; returning true makes the form redraw the image
        /// display.
        /// </summary>
        public ParamEventDelegate ActiveVsaChanged { private get; set; }

        private void VsaOutlineControl_ActiveChange(object sender, EventArgs e)
        {
            ToolAutoTuningVsaInfo vsaInfo = sender as ToolAutoTuningVsaInfo;
            if (vsaInfo == null)
            {
                return;
            }

            if (ActiveVsaChanged != null)
            {
                if (ActiveVsaChanged(sender, new ParamEventArgs(vsaInfo.VsaNo)))
                {
                    RefreshImageDisp();
                }
            }
        }

        public ParamEventDelegate OkHandler { private get; set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (OkHandler != null)
            {
                // The form closes with OK only when OkHandler returns true; false sets None and
                // the dialog stays open. With no handler, clicking does nothing because btnOK has
                // no DialogResult of its own.
                if(OkHandler(this, null))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    DialogResult = System.Windows.Forms.DialogResult.None;
                }
            }
        }

        public ParamEventDelegate CancelHandler { private get; set; }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (CancelHandler != null)
            {
                // btnCancel carries DialogResult.Cancel, which WinForms assigns to the form before
                // Click handlers run, so Escape or a click closes the dialog even with no handler;
                // setting None on false is what keeps it open.
                if (CancelHandler(this, null))
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
                else
                {
                    DialogResult = System.Windows.Forms.DialogResult.None;
                }
            }
        }

        /// <summary>
        /// Public so callers can force a redraw; the display mode is reset first in case the panel
        /// was switched elsewhere.
        /// </summary>
        public void RefreshImageDisp()
        {
            _imageDisplayPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.AutotuningToolSelecting;
            _imageDisplayPanel.Refresh();
        }

        /// <summary>
        /// 画面の文言をセットします
        /// </summary>
        private void SetStringTable()
        {
            // The texts from StringResources replace the Japanese literals set in the designer.
            this.label1.Text = StringResources.SID_TOOL_SELECTION_LBL_DESCRIPTION;
            this.btnCancel.Text = StringResources.SID_BTN_CANCEL;
            this.btnOK.Text = StringResources.SID_BTN_OK;
            this.Text = StringResources.SID_TOOL_SELECTION_TITLE;
        }

        /// <summary>
        /// フォントの初期化を行います。
        /// </summary>
        private void SetCustomFont()
        {
            // Keeps the form's current font family but fixes the size at 12, replacing the
            // designer's font on label1.
            label1.Font = new Font(this.Font.FontFamily, INFO_FONT_SIZE);

            // Registered so that Dispose releases the new font.
            _customFonts = new Font[] { label1.Font };
        }
        #endregion

        /// <summary>
        /// Handler for the designer's hidden "GuiDoc" button: it loads a RegisteredImageAccessor
        /// and shows its values in a message box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            RegisteredImageAccessor accessor = new RegisteredImageAccessor();
            accessor.Load();
            string score = "";
            // Only indices that pass IsValidIndex are read, and each score is followed by '#';
            // valid indices 0 and 2 with scores 80 and 95 give "80#95#".
            for (short i = 0; i < 24; i++)
            {
                if (accessor.IsValidIndex(i))
                {
                    score = score + accessor.GetActiveVsaScore(i) + "#";
                }
            }

            // The labels are Japanese literals rather than StringResources entries, and the
            // application name from StringResources is used as the caption.
            AppCtrl.ShowMessageBox("センサーインデックス:" + accessor.GetVsaIndex() + Environment.NewLine
                                + "最大枚数:" + accessor.GetMaxCount() + Environment.NewLine
                                + "対象ツール閾値下限:" + accessor.GetActiveVsaLowerThreshold() + Environment.NewLine
                                + "対象ツール閾値1:" + accessor.GetActiveVsaThreshold1() + Environment.NewLine
                                + "OK登録枚数:" + accessor.GetCountOK() + Environment.NewLine
                                + "NG登録枚数:" + accessor.GetCountNG() + Environment.NewLine
                                + "判定値:" + score + Environment.NewLine
                                , StringResources.SID_APPLICATION_NAME);
        }
    }
}
