/*
 * Shows a dialog for browsing a camera's banks: a thumbnail strip, the selected bank's name, its
 * camera image and the list of its VSA tools. The constructor sets layout and read-only state from
 * the draw mode, Load reads the bank list through accessors, and every selection goes through
 * SelectBank, which tells the device first and then refreshes all views inside a guarded update.
 * Copy, import, edit and clear run modal dialogs, then reload only the selected bank. Clearing
 * finishes asynchronously: a main-window user message closes the progress dialog and re-enables
 * image drawing. Closing saves the window geometry and puts back the draw mode the form was opened
 * with.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.BankList.DataSource;
using Keyence.AS.ImagerApplication.Views.BankList.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Simulator;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

namespace Keyence.AS.ImagerApplication.Views.BankList
{
    public partial class FrmBankList : KeyDownManualForm
    {
        /// <summary>
        /// Sentinel returned by GetChangedBankNo when the selection did not change;
        /// ChangeActiveVsaPanel also treats it as "no VSA".
        /// </summary>
        public const short INVALID_BANK_NO = 255;
        /// <summary>
        /// Upper limit, in pixels, for the right-hand VSA list panel of the vertical splitter.
        /// </summary>
        public const int SPLITTER_PANEL2_WIDTH_MAX = 390;

        /// <summary>
        /// Marks when the form itself is changing the views, so change events raised by that work
        /// can be ignored.
        /// </summary>
        private readonly IViewUpdateState _viewUpdateState = new ViewUpdateState();

        /// <summary>
        /// Default form size and window state; the constants it uses are compile-time values, so
        /// declaring them after this field is fine.
        /// </summary>
        public static readonly Size FORM_SIZE_INIT = new Size(FORM_SIZE_INIT_X, FORM_SIZE_INIT_Y);
        private const int FORM_SIZE_INIT_X = 860;
        private const int FORM_SIZE_INIT_Y = 620;
        public const FormWindowState FORM_STATUS_INIT = FormWindowState.Normal;

        private const int SPLIT_VERTICAL_SPLITTER_WIDTH = 7;

        private const float BANK_NAME_FONT_SIZE = 12;

        /// <summary>
        /// Draw mode passed in by the caller; running mode makes the form read-only and is restored
        /// when the form closes.
        /// </summary>
        private readonly teDRAW_MODE _teDrawMode;
        private readonly ImageDisplayPanel _imageDisplayPanel;
        /// <summary>
        /// Fonts created in SetCustomFont, kept here so Dispose can release them.
        /// </summary>
        private Font[] _customFonts;

        /// <summary>
        /// Bank that was active when the list was loaded; GetChangedBankNo compares against it.
        /// </summary>
        private short _initPosition;
        private short _selectedBankNo;
        /// <summary>
        /// One entry per bank slot, at the position equal to its Index, so it can be indexed
        /// directly by bank number.
        /// </summary>
        private List<BankListData> _bankList;

        /// <summary>
        /// Modal progress dialog shown while a bank is cleared; it is closed from the user-message
        /// handler when the clear ends.
        /// </summary>
        protected FrmProgressBar _frmProgressBar;

        public short InitPosition
        {
            get { return _initPosition; }
        }

        /// <summary>
        /// Valid only after InitializeBankListData has filled _bankList and while _selectedBankNo
        /// is within its range.
        /// </summary>
        private BankListData SelectedBankData
        {
            get { return _bankList[_selectedBankNo]; }
        }

        /// <summary>
        /// Protected so instances come from CreateInstance, which can return the simulator variant
        /// instead.
        /// </summary>
        protected FrmBankList(CameraVersion cameraVersion, teDRAW_MODE teDrawMode)
        {
            InitializeComponent();

            splitVertical.SplitterWidth = SPLIT_VERTICAL_SPLITTER_WIDTH;
            FontManager.SetCultureFont(this);
            FontManager.SetCultureFont(tsMenu);

            // Gives the right panel its maximum width, minus the splitter width and a 2 pixel
            // margin; for a container 800 pixels wide the distance is 800 − 390 − 7 − 2 = 401.
            splitVertical.SplitterDistance = splitVertical.Width - SPLITTER_PANEL2_WIDTH_MAX - splitVertical.SplitterWidth - 2;
            splitVertical.Panel2MaxSize    = SPLITTER_PANEL2_WIDTH_MAX;
            // Size comes from the value saved by FormClosing; the saved window state is applied
            // later, in Load.
            Width                          = RegistryOperation.FormProgListFormSizeX.IntValue;
            Height                         = RegistryOperation.FormProgListFormSizeY.IntValue;

            _teDrawMode           = teDrawMode;
            // In running mode every editing action is disabled and the read-only label is shown
            // instead.
            tsMenu.Enabled        = (teDRAW_MODE.DRAW_MODE_RUNNING != _teDrawMode);
            btnEditBankName.Enabled = (teDRAW_MODE.DRAW_MODE_RUNNING != _teDrawMode);
            tsBtnCopy.Enabled     = (teDRAW_MODE.DRAW_MODE_RUNNING != _teDrawMode);
            tsBtnImport.Enabled   = (teDRAW_MODE.DRAW_MODE_RUNNING != _teDrawMode);
            tsBtnInit.Enabled     = (teDRAW_MODE.DRAW_MODE_RUNNING != _teDrawMode);
            lblReadOnly.Visible   = (teDRAW_MODE.DRAW_MODE_RUNNING == _teDrawMode);
            using (var accessor = new ChangeBankSettingAccessor())
            {
                accessor.Load();
                // Changing bank stays allowed in running mode unless the outer program switch is
                // set, since banks are then switched from outside.
                btnBankChange.Enabled = ((teDRAW_MODE.DRAW_MODE_RUNNING != _teDrawMode) || (!accessor.GetOuterProgramSwitch()));
            }

            flpThumbnail.PictureLoader = new MasterPictureLoader();

            _imageDisplayPanel      = new ImageDisplayPanel(cameraVersion) {Dock = DockStyle.Fill};
            pnlCameraImage.Controls.Add(_imageDisplayPanel);
            // The panel has to be in the control tree before the image manager below is pointed at
            // it and switched to bank-list mode.
            _imageDisplayPanel.Construct(null);

            NaviSettingOnImageManager.SetImagePanel(_imageDisplayPanel);
            NaviSettingOnImageManager.Instance.SetImageDispHandler();
            NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_BANK_LIST);
            NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.Program);
        }

        /// <summary>
        /// Returns the selected bank only if it differs from the one active at load; with initial
        /// bank 3, selecting 3 gives 255 and selecting 5 gives 5.
        /// </summary>
        public short GetChangedBankNo()
        {
            short rcSelectedBankNo = _selectedBankNo;
            return (rcSelectedBankNo == _initPosition) ? INVALID_BANK_NO : rcSelectedBankNo;
        }

        public short GetSelectedBankNo()
        {
            return _selectedBankNo;
        }

        /// <summary>
        /// Builds _bankList from the accessor; returns false only when the device refresh fails,
        /// and Load then closes the form.
        /// </summary>
        private bool InitializeBankListData()
        {
            // Only outside running mode is the bank list fetched from the device; in running mode
            // the accessor's current data is read as is.
            if (teDRAW_MODE.DRAW_MODE_RUNNING != _teDrawMode)
            {
                bool succeeded = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetBankList());
                    succeeded = true;
                });
                if (!succeeded)
                {
                    return false;
                }
            }
            _bankList = new List<BankListData>();
            var selectBankAccessor = new SelectBankAccessor();
            selectBankAccessor.Load();
            // Index is set to the loop counter, which keeps an entry's Index equal to its list
            // position.
            for (short i = 0; i < selectBankAccessor.GetMaxBankCount(); i++)
            {
                var item        = new BankListData
                {
                    Index       = i,
                    BankName    = selectBankAccessor.GetBankName(i),
                    Configured  = selectBankAccessor.GetConfigured(i)
                };
                _bankList.Add(item);
            }
            // Selection and initial position start equal, so GetChangedBankNo returns
            // INVALID_BANK_NO until the user picks another bank.
            _selectedBankNo = _initPosition = selectBankAccessor.GetActiveBankNumber();
            return true;
        }
        
        /// <summary>
        /// Update specified bank's information
        /// </summary>
        /// <param name="index">a target bank number</param>
        private void GetBankData(short index)
        {
            // Unlike InitializeBankListData, no success flag is checked here, so the accessor is
            // read even if this refresh did not succeed.
            if (teDRAW_MODE.DRAW_MODE_RUNNING != _teDrawMode)
            {
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetBankList());
                });
            }
            using (var selectBankAccessor = new SelectBankAccessor())
            {
                selectBankAccessor.Load();
                _bankList[index].BankName   = selectBankAccessor.GetBankName(index);
                _bankList[index].Configured = selectBankAccessor.GetConfigured(index);
                // Banks without a thumbnail get a null Image, which UpdateThumbnail shows as the
                // "no master" text.
                if (selectBankAccessor.GetThumbnailState(index))
                {
                    using (var shootingAccessor = new ShootingConditionAccessor())
                    {
                        shootingAccessor.Load();
                        // The camera's colour type decides the pixel decoding; colour and mono
                        // thumbnails use different bytes-per-pixel values from the accessor.
                        if (shootingAccessor.GetColorType() == teCMOS_TYPE.CMOS_COLOR)
                        {
                            _bankList[index].Image  = VsaUtility.GetImageColor(
                                selectBankAccessor.GetThumbnailWidth(),
                                selectBankAccessor.GetThumbnailHeight(),
                                selectBankAccessor.GetBytesOfPixel(),
                                SWIGTYPE_p_unsigned_char.getCPtr(selectBankAccessor.GetThumbnailImage(index)).Handle );
                        }
                        else
                        {
                            _bankList[index].Image  = VsaUtility.GetImageMono(
                                selectBankAccessor.GetThumbnailWidth(),
                                selectBankAccessor.GetThumbnailHeight(),
                                selectBankAccessor.GetBytesOfPixelMono(),
                                SWIGTYPE_p_unsigned_char.getCPtr(selectBankAccessor.GetThumbnailImage(index)).Handle );
                        }
                    }
                }
                else
                {
                    _bankList[index].Image = null;
                }
                // Refreshes the name box for the selected bank, which also covers the case where
                // index is the selected bank.
                UpdateCurrentBankNameView();
            }
        }
        
        /// <summary>
        /// Update all bank information.
        /// </summary>
        private void UpdateAllBankData()
        {
            // Same refresh as GetBankData, but for every entry in one accessor session.
            if (teDRAW_MODE.DRAW_MODE_RUNNING != _teDrawMode)
            {
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetBankList());
                });
            }
            using (var selectBankAccessor = new SelectBankAccessor())
            using (var shootingAccessor = new ShootingConditionAccessor())
            {
                selectBankAccessor.Load();
                foreach (BankListData bankData in _bankList)
                {
                    // The entry's Index is used to address _bankList, which relies on Index
                    // matching list position.
                    short index                 = bankData.Index;
                    _bankList[index].BankName   = selectBankAccessor.GetBankName(index);
                    _bankList[index].Configured = selectBankAccessor.GetConfigured(index);
                    if (selectBankAccessor.GetThumbnailState(index))
                    {
                        // The shooting condition is reloaded for each bank with a thumbnail,
                        // though the colour type read from it is the same device setting each
                        // time.
                        shootingAccessor.Load();
                        if (shootingAccessor.GetColorType() == teCMOS_TYPE.CMOS_COLOR)
                        {
                            _bankList[index].Image  = VsaUtility.GetImageColor(
                                selectBankAccessor.GetThumbnailWidth(),
                                selectBankAccessor.GetThumbnailHeight(),
                                selectBankAccessor.GetBytesOfPixel(),
                                SWIGTYPE_p_unsigned_char.getCPtr(selectBankAccessor.GetThumbnailImage(index)).Handle);
                        }
                        else
                        {
                            _bankList[index].Image  = VsaUtility.GetImageMono(
                                selectBankAccessor.GetThumbnailWidth(),
                                selectBankAccessor.GetThumbnailHeight(),
                                selectBankAccessor.GetBytesOfPixelMono(),
                                SWIGTYPE_p_unsigned_char.getCPtr(selectBankAccessor.GetThumbnailImage(index)).Handle );
                        }
                    }
                    else
                    {
                        _bankList[index].Image = null;
                    }
                }
                UpdateCurrentBankNameView();
            }
        }

        private void UpdateCurrentBankNameView()
        {
            txtBankName.Text = SelectedBankData.DisplayName;
        }

        private void UpdateVsaInfoView()
        {
            NaviSettingOnImageManager.Refresh();
            SetVsaListView();
        }

        /// <summary>
        /// Order matters: bank data is reloaded before thumbnails are drawn from it, and the bank
        /// is selected again before the image overlay is refreshed.
        /// </summary>
        private void UpdateActiveChangedBankMasterImage()
        {
            ErrorHandler.WithErrorHandler(() =>
            {
                UpdateAllBankData();
                UpdateAllThumbnail();
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSelectBank(_selectedBankNo));
                NaviSettingOnImageManager.Refresh();
            });
        }

        /// <summary>
        /// Rebuilds the VSA list for the selected bank; if the device rejects the selection, the
        /// existing list is left as it was.
        /// </summary>
        private void SetVsaListView()
        {
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSelectBank(_selectedBankNo));
                succeeded = true;
            });
            if (!succeeded)
            {
                return;
            }
            flwpVsa.SuspendLayout();

            // Panels are copied out first because Controls.Clear removes them without disposing
            // them, and disposing while walking the live collection would change it under the
            // loop.
            var controlsToRemove = new VsaPanel[flwpVsa.Controls.Count];
            for (int i = 0; i < flwpVsa.Controls.Count; ++i)
            {
                controlsToRemove[i] = flwpVsa.Controls[i] as VsaPanel;
            }

            flwpVsa.Controls.Clear();

            foreach (var panel in controlsToRemove)
            {
                if (panel != null && !panel.IsDisposed)
                {
                    panel.Dispose();
                }
            }

            using (var tempBankAccessor = new TemporaryBankAccessor())
            {
                tempBankAccessor.SetIndex(_selectedBankNo);
                tempBankAccessor.Load();
                // A bank with no valid temporary settings keeps an empty list; ResumeLayout must
                // still run to balance SuspendLayout.
                if (!tempBankAccessor.GetValid())
                {
                    flwpVsa.ResumeLayout();
                    return;
                }
            }

            using (var vsaAccessor = new VsaSettingAccessor())
            {
                vsaAccessor.SetForGuiDoc(true, _selectedBankNo);
                vsaAccessor.Load();
                // Only valid VSA slots get a panel, so panel positions in the list need not match
                // VSA indices; panels carry their own Index.
                for (short i = 0; i < vsaAccessor.GetMaxVsaCount(); i++)
                {
                    if (vsaAccessor.GetValid(i))
                    {
                        var vsaPanel = VsaPanelFactory.Create(vsaAccessor.GetType(i), i, vsaAccessor.GetName(i));
                        vsaPanel.ActiveChanged += vsaPanel_ActiveChanged;

                        // The panel for the active VSA is marked before it is added, so
                        // ScrollToActiveVsa below can find it.
                        if (i == vsaAccessor.GetActiveVsaIndex())
                        {
                             vsaPanel.Active = true;
                        }

                        // Fills in the type-specific values before the panel is shown.
                        VsaPanelUpdate(vsaPanel);
                        flwpVsa.Controls.Add(vsaPanel);
                    }
                }
                // Called inside the suspended layout, after all panels are added.
                ScrollToActiveVsa();
            }

            flwpVsa.ResumeLayout();
        }

        private void ScrollToActiveBank()
        {
            // Nothing is scrolled when no thumbnail is active.
            ThumbnailPicture activeThumbnail = flpThumbnail.ActiveControl;
            if (activeThumbnail != null)
            {
                flpThumbnail.ScrollControlIntoView(activeThumbnail);
            }
        }

        /// <summary>
        /// Scrolls to the first active panel; with none active, nothing moves.
        /// </summary>
        private void ScrollToActiveVsa()
        {
            Control activeVsaPanel = null;
            foreach (var control in flwpVsa.Controls)
            {
                var vsaPanel = control as VsaPanel;
                if (vsaPanel != null && vsaPanel.Active)
                {
                    activeVsaPanel = vsaPanel;
                    break;
                }
            }

            if (activeVsaPanel != null)
            {
                flwpVsa.ScrollControlIntoView(activeVsaPanel);
            }
        }

        /// <summary>
        /// Each cast relies on VsaPanelFactory having built the subclass that matches VsaType;
        /// reserved kinds and any other kind get no extra values.
        /// </summary>
        private void VsaPanelUpdate(VsaPanel panel)
        {
            switch (panel.VsaType)
            {
                case teVSA_KIND.VSA_KIND_SHAPE:
                    VsaPanelUpdateShape((VsaPanelShape)panel);
                    break;
                case teVSA_KIND.VSA_KIND_COUNT:
                    VsaPanelUpdateCount((VsaPanelCount)panel);
                    break;
                case teVSA_KIND.VSA_KIND_POS:
                    VsaPanelUpdatePosition((VsaPanelPosition)panel);
                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    VsaPanelUpdateColorArea((VsaPanelColorArea)panel);
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    VsaPanelUpdateMonoArea((VsaPanelMonoArea)panel);
                    break;
                case teVSA_KIND.RESERVED_0:
                case teVSA_KIND.RESERVED_1:
                case teVSA_KIND.RESERVED_2:
                    break;
            }
        }

        /// <summary>
        /// All detail readers set the GUI-document mode for the selected bank before Load, so
        /// values come from that bank's settings.
        /// </summary>
        private void VsaPanelUpdateShape(VsaPanelShape panel)
        {
            using (var shapeAccessor = new ShapeVsaAccessor())
            {
                shapeAccessor.SetForGuiDoc(true, _selectedBankNo);
                shapeAccessor.SetIndex(panel.Index);
                shapeAccessor.Load();
                panel.Tolerance = shapeAccessor.GetScore();
            }
        }

        private void VsaPanelUpdateCount(VsaPanelCount panel)
        {
            using (var countAccessor = new CountVsaAccessor())
            {
                countAccessor.SetForGuiDoc(true, _selectedBankNo);
                countAccessor.SetIndex(panel.Index);
                countAccessor.Load();
                panel.LowerWorkCount      = countAccessor.GetLowerWorkCount();
                panel.EnableUpperCountLimit = countAccessor.GetEnableUpperCountLimit();
                // The upper count is read only when its limit is enabled; otherwise the panel
                // keeps its previous or default value.
                if (countAccessor.GetEnableUpperCountLimit())
                {
                    panel.UpperWorkCount  = countAccessor.GetUpperWorkCount();
                }
            }
        }

        private void VsaPanelUpdatePosition(VsaPanelPosition panel)
        {
            using (var positionAccessor = new PositionVsaAccessor())
            {
                positionAccessor.SetForGuiDoc(true, _selectedBankNo);
                positionAccessor.Load();
                panel.Tolerance = positionAccessor.GetScore();
            }
        }

        private void VsaPanelUpdateColorArea(VsaPanelColorArea panel)
        {
            using (var colorAreaAccessor = new ColorAreaVsaAccessor())
            {
                colorAreaAccessor.SetForGuiDoc(true, _selectedBankNo);
                colorAreaAccessor.SetIndex(panel.Index);
                colorAreaAccessor.Load();
                panel.LowThreshold   = colorAreaAccessor.GetLowThreshold();
                panel.HiThresholdType= colorAreaAccessor.GetHiThresholdType();
                // The high threshold is read only when a high-threshold type is set; with
                // HITHRESHOLDSETTING_INVALID only the low threshold is shown.
                if (teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID != colorAreaAccessor.GetHiThresholdType())
                {
                    panel.HiThreshold= colorAreaAccessor.GetHiThreshold();
                }

            }
        }

        private void VsaPanelUpdateMonoArea(VsaPanelMonoArea panel)
        {
            using (var monoAreaAccessor = new MonoAreaVsaAccessor())
            {
                monoAreaAccessor.SetForGuiDoc(true, _selectedBankNo);
                monoAreaAccessor.SetIndex(panel.Index);
                monoAreaAccessor.Load();
                panel.LowThreshold  = monoAreaAccessor.GetLowThreshold();
                panel.HiThresholdType = monoAreaAccessor.GetHiThresholdType();
                // Same rule as the colour area: the high threshold is read only when a
                // high-threshold type is set.
                if (teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID != monoAreaAccessor.GetHiThresholdType())
                {
                    panel.HiThreshold = monoAreaAccessor.GetHiThreshold();
                }
            }
        }

        /// <summary>
        /// Makes the panel with the given VSA index the only active one; the 255 sentinel means no
        /// change.
        /// </summary>
        private void ChangeActiveVsaPanel(short index)
        {
            if (index == INVALID_BANK_NO)
            {
                return;
            }
            
            // The cast in the loop assumes every child is a VsaPanel, which holds because
            // SetVsaListView adds nothing else.
            foreach (VsaPanel vsaPanel in flwpVsa.Controls)
            {
                if (vsaPanel.Index == index)
                {
                    // The matching panel is set only when not already active, so a panel that is
                    // active is left untouched.
                    if (!vsaPanel.Active)
                    {
                        vsaPanel.Active = true;
                    }
                }
                else
                {
                    vsaPanel.Active = false;
                }
            }
            ScrollToActiveVsa();
        }

        /// <summary>
        /// Assumes the thumbnail control at position index belongs to bank index.
        /// </summary>
        private void UpdateThumbnail(short index)
        {
            var thumbnail  = (ThumbnailPicture)flpThumbnail.Controls[index];
            thumbnail.Id   = _bankList[index].DisplayName;
            thumbnail.Image = _bankList[index].Image;
            // A bank without an image shows the "no master" text; one with an image shows none.
            thumbnail.ImageString = (_bankList[index].Image == null)
                ? StringResources.SID_STRING_IMAGE_TEXT_NO_MASTER
                : string.Empty;
        }

        private void UpdateAllThumbnail()
        {
            foreach (var bankData in _bankList)
            {
                UpdateThumbnail(bankData.Index);
            }
            // One repaint after all thumbnails are updated.
            flpThumbnail.Refresh();
        }

        private void SetStringTable()
        {
            btnEditBankName.Text    = StringResources.SID_BANK_LIST_EDIT;
            btnClose.Text           = StringResources.SID_BTN_CLOSE;
            tsBtnInit.Text          = StringResources.SID_BANK_LIST_CLEAR;
            tsBtnImport.Text        = StringResources.SID_BANK_LIST_IMPORT;
            tsBtnCopy.Text          = StringResources.SID_BANK_LIST_COPY;
            Text                    = StringResources.SID_BANK_LIST_TITLE;
            btnBankChange.Text      = StringResources.SID_BANK_LIST_CHANGE_BANK;
            lblReadOnly.Text        = StringResources.SID_IO_SETTING_READONLY_FOR_RUNNING;
        }

        /// <summary>
        /// Name box uses a fixed 12-point bold font of the form's family; both new fonts are stored
        /// for Dispose.
        /// </summary>
        private void SetCustomFont()
        {
            lblReadOnly.Font = new Font(Font, FontStyle.Bold);
            txtBankName.Font = new Font(Font.FontFamily, BANK_NAME_FONT_SIZE, FontStyle.Bold);

            _customFonts = new[]
            {
                lblReadOnly.Font,
                txtBankName.Font,
            };
        }

        /// <summary>
        /// Custom fonts are released only on an explicit dispose and at most once, since the array
        /// is cleared afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _customFonts != null && _customFonts.Length > 0)
            {
                foreach (Font font in _customFonts)
                {
                    font.Dispose();
                }
                _customFonts = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shown modally, so the caller waits here until CloseFrmProgressBar closes it from the
        /// user-message handler; virtual so a subclass can change it.
        /// </summary>
        protected virtual void ShowFrmProgressBar()
        {
            if (_frmProgressBar != null && !_frmProgressBar.IsDisposed)
            {
                AppCtrl.ShowDialog(_frmProgressBar, this);
            }
        }

        /// <summary>
        /// Only a visible dialog is closed; without one, this does nothing.
        /// </summary>
        protected virtual void CloseFrmProgressBar()
        {
            if (_frmProgressBar != null && _frmProgressBar.Visible)
            {
                _frmProgressBar.Close();
            }
        }

        /// <summary>
        /// Subscribes to main-window messages first; FormClosed removes the handler.
        /// </summary>
        private void FrmBankList_Load(object sender, EventArgs e)
        {
            Program.MainWindow.UserMessage += MainWindow_UserMessage;

            // Text and fonts are set before data loads so the name box renders with its final
            // font.
            SetStringTable();
            SetCustomFont();
            Icon = Resources.App;

            if (!InitializeBankListData())
            {
                // Close is called from within Load and the method returns, so the steps below do
                // not run on a form that is closing.
                Close();
                return;
            }


            bool succeeded = false;
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSelectBank(_selectedBankNo));
                succeeded = true;
            });
            if (!succeeded)
            {
                Close();
            }

            // Thumbnail controls must exist before UpdateViewBankSelection sets the active index
            // and UpdateAllThumbnail-style updates address them by position.
            flpThumbnail.LoadThumbnailPicture();

            // Runs the shared selection refresh without calling SelectBank again, because the bank
            // was just selected above.
            UpdateViewBankSelection();
            // Gives the thumbnail strip keyboard focus.
            flpThumbnail.Select();

            //前回使用時のWindow状態を復元
            WindowState = (FormWindowState)RegistryOperation.FormProgListFormStatus.IntValue;
            // The designer creates the form fully transparent; showing it only now hides the
            // layout and data loading.
            Opacity     = 100;
        }

        /// <summary>
        /// Skipped when the form is already disposed.
        /// </summary>
        private void FrmBankList_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            //最小化・最大化された時は、RestoreBounds から取得した値を保存する
            switch (WindowState)
            {
                case FormWindowState.Normal:
                    RegistryOperation.FormProgListFormSizeX.IntValue = Width;
                    RegistryOperation.FormProgListFormSizeY.IntValue = Height;
                    // Status 0 is FormWindowState.Normal, the value Load casts back.
                    RegistryOperation.FormProgListFormStatus.IntValue = 0;
                    break;

                case FormWindowState.Minimized:
                    RegistryOperation.FormProgListFormSizeX.IntValue = RestoreBounds.Width;
                    RegistryOperation.FormProgListFormSizeY.IntValue = RestoreBounds.Height;
                    // A minimized window is saved as Normal with its restored size, so the next
                    // opening is never minimized.
                    RegistryOperation.FormProgListFormStatus.IntValue = 0;
                    break;

                case FormWindowState.Maximized:
                    RegistryOperation.FormProgListFormSizeX.IntValue = RestoreBounds.Width;
                    RegistryOperation.FormProgListFormSizeY.IntValue = RestoreBounds.Height;
                    RegistryOperation.FormProgListFormStatus.IntValue = (int)FormWindowState.Maximized;
                    break;
            }
        }

        /// <summary>
        /// Reverses the constructor: detaches the image handler, tears down the panel and puts back
        /// the draw mode the caller opened with.
        /// </summary>
        private void FrmBankList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            NaviSettingOnImageManager.Instance.RemoveImageDispHandler();
            _imageDisplayPanel.Destruct();

            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(_teDrawMode));
            });
           
            Program.MainWindow.UserMessage -= MainWindow_UserMessage; 
        }

        /// <summary>
        /// バンク名称編集
        /// </summary>
        private void btnEditBankName_Click(object sender, EventArgs e)
        {
            // The dialog gets the selected bank's data and is disposed before the views are
            // refreshed.
            using (var editDialog = FrmEditBankName.CreateInstance(SelectedBankData))
            {
                if (AppCtrl.ShowDialog(editDialog, this) != DialogResult.OK)
                {
                    return;
                }
            }
            // Only on OK are the bank's name and thumbnail reloaded.
            GetBankData(_selectedBankNo);
            UpdateThumbnail(_selectedBankNo);
        }

        /// <summary>
        /// バンクコピー
        /// </summary>
        private void tsBtnCopy_Click(object sender, EventArgs e)
        {
            // Image drawing stays stopped while the dialog is open; the finally block restarts it
            // even on cancel or error.
            _imageDisplayPanel.ImageDrawStop = true;
            try
            {
                using (var copyBankDialog = FrmCopyBank.CreateInstance(_selectedBankNo))
                {
                    if (AppCtrl.ShowDialog(copyBankDialog, this) != DialogResult.OK)
                    {
                        return;
                    }
                    // After a copy, the destination bank becomes the selection, and its data,
                    // thumbnail and VSA list are reloaded.
                    SelectBank(copyBankDialog.SelectedDestIndex);
                    GetBankData(_selectedBankNo);
                    UpdateThumbnail(_selectedBankNo);
                    UpdateVsaInfoView();
                }
            }
            finally
            {
                _imageDisplayPanel.ImageDrawStop = false;
                Program.MainWindow.NewImage();//パターンマッチング再描画抑止時間解除のため
            }
        }

        /// <summary>
        /// バンクインポート
        /// </summary>
        private void tsBtnImport_Click(object sender, EventArgs e)
        {
            _imageDisplayPanel.ImageDrawStop = true;
            try
            {
                using (var importBankDialog = FrmImportBank.CreateInstance(_selectedBankNo))
                {
                    if (AppCtrl.ShowDialog(importBankDialog, this) != DialogResult.OK)
                    {
                        return;
                    }
                    // The import target becomes the selected bank, and is then refreshed the same
                    // way as after a copy.
                    SelectBank(importBankDialog.SelectedDestIndex);
                    GetBankData(_selectedBankNo);
                    UpdateThumbnail(_selectedBankNo);
                    UpdateVsaInfoView();
                    Program.MainWindow.NewImage();
                }
            }
            finally
            {
                _imageDisplayPanel.ImageDrawStop = false;
                Program.MainWindow.NewImage();//パターンマッチング再描画抑止時間解除のため
            }
        }
        


        /// <summary>
        /// バンククリア
        /// </summary>
        private void tsBtnInit_Click(object sender, EventArgs e)
        {
            // Asks for confirmation with Cancel as the default button; anything but OK leaves the
            // bank untouched.
            string message = string.Format(StringResources.SID_MSG_CAMERA_BANK_CLEAR_CONFIRM_FORMAT, SelectedBankData.DisplayName);
            if (AppCtrl.ShowMessageBox(message, StringResources.SID_APPLICATION_NAME,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return;
            }
            // Repaints first so the closed message box leaves no marks behind the progress dialog.
            Refresh();
            // Drawing stays stopped until the delete-finished or delete-failed message re-enables
            // it.
            _imageDisplayPanel.ImageDrawStop = true;
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcDeleteBank(_selectedBankNo));
                // The delete request runs on; ShowFrmProgressBar blocks until the finish or fail
                // message closes the dialog, and the using block then disposes it.
                using (_frmProgressBar = new FrmProgressBar { Message = StringResources.SID_BANK_LIST_CLEARING })
                {
                    ShowFrmProgressBar();
                }
            });
        }

        /// <summary>
        /// The device is told first; _selectedBankNo and the views change only after the selection
        /// call is verified.
        /// </summary>
        private void SelectBank(short bankNo)
        {
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSelectBank(bankNo));
                _selectedBankNo = bankNo;
                UpdateViewBankSelection();
            });
        }

        /// <summary>
        /// Running inside UpdateView sets UpdatingView, so the ActiveChanged raised by setting
        /// ActiveLogIndex is ignored and does not call SelectBank again.
        /// </summary>
        private void UpdateViewBankSelection()
        {
            _viewUpdateState.UpdateView(() =>
            {
                _imageDisplayPanel.ActiveTempBankIndex = _selectedBankNo;
                flpThumbnail.ActiveLogIndex = _selectedBankNo;
                ScrollToActiveBank();
                UpdateVsaInfoView();
                UpdateCurrentBankNameView();
            });
        }

        private void flpThumbnail_ActiveChanged(object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
        {
            if (_viewUpdateState.UpdatingView)
            {
                return;
            }
            // Reacts only to activation of a different bank; deactivation and reselecting the
            // current bank do nothing.
            if (e.IsActivate && (_selectedBankNo != flpThumbnail.ActiveLogIndex))
            {
                SelectBank(flpThumbnail.ActiveLogIndex);
            }
        }

        /// <summary>
        /// Pushes the VSA the user clicked to the device as the temporary bank's active VSA.
        /// </summary>
        private void vsaPanel_ActiveChanged(object sender, EventArgs e)
        {
            ErrorHandler.WithErrorHandler(() =>
            {
                using (var vsaSetting = new VsaSettingAccessor())
                {
                    vsaSetting.SetForGuiDoc(true, _selectedBankNo);
                    vsaSetting.Load();

                    // If the clicked panel is already the active VSA, the lambda returns early and
                    // the device is left unchanged.
                    if (vsaSetting.GetActiveVsaIndex() == ((VsaPanel)sender).Index)
                    {
                        return;
                    }

                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetTempBankActiveVsaNumber(((VsaPanel)sender).Index));
                    NaviSettingOnImageManager.Refresh();
                }
            });
        }


        /// <summary>
        /// バンク切替赤画面に戻る
        /// </summary>
        private void btnBankChange_Click(object sender, EventArgs e)
        {
            // In running mode, a changed bank is refused when the outer program switch is set, and
            // the form stays open after the message.
            if ((_teDrawMode == teDRAW_MODE.DRAW_MODE_RUNNING) &&
                (GetChangedBankNo() != INVALID_BANK_NO))
            {
                using (var accessor = new ChangeBankSettingAccessor())
                {
                    accessor.Load();
                    if (accessor.GetOuterProgramSwitch())
                    {
                        AppCtrl.ShowMessageBox(StringResources.SID_MSG_CAMERA_BANK_SELECT_EXTERNAL, StringResources.SID_APPLICATION_NAME,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            // OK tells the caller to read GetChangedBankNo and switch banks.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_TEMPBANK_ACTIVE_VSA_CHANGED://サブウィンドウにて通常画面のVSAボタンが押されたら
                    // RhsParam holds a boxed int, so it is unboxed as int before narrowing to the
                    // short VSA index.
                    ErrorHandler.WithErrorHandler(() => ChangeActiveVsaPanel((short)(int)e.RhsParam));
                    e.Done = true;
                    break;


                case teUSER_MESSAGES.UM_DELETE_BANK_SETTING_FINISHED:
                    // Closing the progress dialog first lets the modal wait in tsBtnInit_Click
                    // return.
                    CloseFrmProgressBar();
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        // The cleared bank is selected again and reloaded, so its name, thumbnail
                        // and VSA list show the cleared state.
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSelectBank(_selectedBankNo));
                        GetBankData(_selectedBankNo);
                        UpdateThumbnail(_selectedBankNo);
                        UpdateVsaInfoView();
                    });
                    e.Done = true;

                    // Drawing is re-enabled after this message finishes, not during it.
                    BeginInvoke((ErrorHandler.Action)(() =>
                    {
                        _imageDisplayPanel.ImageDrawStop = false;
                        Program.MainWindow.NewImage();
                    }));
                    break;


                // On a failed clear, only the progress dialog and drawing are restored; bank data
                // is not reloaded.
                case teUSER_MESSAGES.UM_DELETE_BANK_SETTING_FAILED:
                    CloseFrmProgressBar();
                    e.Done = true;

                    BeginInvoke((ErrorHandler.Action)(() =>
                    {
                        _imageDisplayPanel.ImageDrawStop = false;
                        Program.MainWindow.NewImage();
                    }));
                    break;

                case teUSER_MESSAGES.UM_ACTIVE_SETTING_CHANGED:
                    // Reloads all banks, since the active setting change may touch more than the
                    // selected one.
                    UpdateActiveChangedBankMasterImage();
                    e.Done = true;
                    break;
            }
        }

        /// <summary>
        /// Create FrmBankList instance for Camera/Simulator
        /// </summary>
        /// <param name="cameraVersion">camera version</param>
        /// <param name="teDrawMode">draw mode</param>
        /// <returns>the bank list form</returns>
        public static FrmBankList CreateInstance(CameraVersion cameraVersion, teDRAW_MODE teDrawMode)
        {
            // During simulation the simulator variant is returned; otherwise a camera form is
            // built directly.
            if (Program.OperationState.IsSimurating)
            {
                return FrmBankListSim.CreateInstance(cameraVersion, teDrawMode);
            }
            else
            {
                return new FrmBankList(cameraVersion, teDrawMode);
            }
        }
    }

}
