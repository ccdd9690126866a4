/*
 * Runs a dialog that hosts a tool auto-tuning panel passed in by the caller, together with a
 * summary control that shows the thresholds and judgment value. Most buttons do no work here: they
 * call delegate properties that the owner sets. The caller must set AutoTunedHandler before the
 * form loads, and AddSelectLogImageHandler too when the log-picture flag is true.
 * AutoTuneFinishedHandler reloads thresholds and the active score from the registered-image
 * accessor, then forwards to AutoTunedHandler. ExsistFlag records how the dialog ended. While the
 * form closes, its size and window state are written to the registry; the constructor and OnLoad
 * read them back.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.States;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning
{
    /// <summary>
    /// ツール自動チューニングダイヤログ
    /// </summary>
    public class FrmToolAutoTuning : KeyDownManualForm
    {
        #region Method - private
        /// <summary>
        /// Frees the fonts made in SetCustomFont and then the designer components. Setting
        /// _customFonts to null makes a second Dispose(true) skip the font loop.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_customFonts != null) && (_customFonts.Length > 0))
            {
                foreach (Font customFont in _customFonts)
                {
                    customFont.Dispose();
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
        /// Designer layout: each control takes its text, position and size from the form's
        /// resources. Font = null lets a control inherit the form font, so the culture font set in
        /// the constructor reaches it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmToolAutoTuning));
            this.lblDiscription = new System.Windows.Forms.Label();
            this.btnNextTool = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblFileName = new System.Windows.Forms.Label();
            this.btnTestRun = new System.Windows.Forms.Button();
            this.tboxFileName = new System.Windows.Forms.TextBox();
            this.lblSpliter = new System.Windows.Forms.Label();
            this.pnlUpper = new System.Windows.Forms.Panel();
            this.pnlVsaInfo = new AsDoubleBufferedPanel();
            this.btnAddImage = new System.Windows.Forms.Button();
            this.btnDisplayImage = new System.Windows.Forms.Button();
            this.btnDeleteImage = new System.Windows.Forms.Button();
            this.pnlToolAutoTuning = new AsDoubleBufferedPanel();
            this.btnDisplayMaster = new System.Windows.Forms.Button();
            this.pnlUpper.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDiscription
            // 
            this.lblDiscription.AccessibleDescription = null;
            this.lblDiscription.AccessibleName = null;
            resources.ApplyResources(this.lblDiscription, "lblDiscription");
            this.lblDiscription.Font = null;
            this.lblDiscription.Name = "lblDiscription";
            // 
            // btnNextTool
            // 
            this.btnNextTool.AccessibleDescription = null;
            this.btnNextTool.AccessibleName = null;
            resources.ApplyResources(this.btnNextTool, "btnNextTool");
            this.btnNextTool.BackgroundImage = null;
            this.btnNextTool.Font = null;
            this.btnNextTool.Name = "btnNextTool";
            this.btnNextTool.UseVisualStyleBackColor = true;
            this.btnNextTool.Click += new System.EventHandler(this.btnNextTool_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleDescription = null;
            this.btnExit.AccessibleName = null;
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.BackgroundImage = null;
            this.btnExit.Font = null;
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblFileName
            // 
            this.lblFileName.AccessibleDescription = null;
            this.lblFileName.AccessibleName = null;
            resources.ApplyResources(this.lblFileName, "lblFileName");
            this.lblFileName.Font = null;
            this.lblFileName.Name = "lblFileName";
            // 
            // btnTestRun
            // 
            this.btnTestRun.AccessibleDescription = null;
            this.btnTestRun.AccessibleName = null;
            resources.ApplyResources(this.btnTestRun, "btnTestRun");
            this.btnTestRun.BackgroundImage = null;
            this.btnTestRun.Font = null;
            this.btnTestRun.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Tat_TestRun;
            this.btnTestRun.Name = "btnTestRun";
            this.btnTestRun.UseVisualStyleBackColor = true;
            this.btnTestRun.Click += new System.EventHandler(this.btnTestRun_Click);
            // 
            // tboxFileName
            // 
            this.tboxFileName.AccessibleDescription = null;
            this.tboxFileName.AccessibleName = null;
            resources.ApplyResources(this.tboxFileName, "tboxFileName");
            this.tboxFileName.BackgroundImage = null;
            this.tboxFileName.Font = null;
            this.tboxFileName.Name = "tboxFileName";
            this.tboxFileName.ReadOnly = true;
            this.tboxFileName.TabStop = false;
            // 
            // lblSpliter
            // 
            this.lblSpliter.AccessibleDescription = null;
            this.lblSpliter.AccessibleName = null;
            resources.ApplyResources(this.lblSpliter, "lblSpliter");
            this.lblSpliter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSpliter.Font = null;
            this.lblSpliter.Name = "lblSpliter";
            // 
            // pnlUpper
            // 
            this.pnlUpper.AccessibleDescription = null;
            this.pnlUpper.AccessibleName = null;
            resources.ApplyResources(this.pnlUpper, "pnlUpper");
            this.pnlUpper.BackColor = System.Drawing.Color.LightGray;
            this.pnlUpper.BackgroundImage = null;
            this.pnlUpper.Controls.Add(this.pnlVsaInfo);
            this.pnlUpper.Controls.Add(this.lblDiscription);
            this.pnlUpper.Font = null;
            this.pnlUpper.Name = "pnlUpper";
            // 
            // pnlVsaInfo
            // 
            this.pnlVsaInfo.AccessibleDescription = null;
            this.pnlVsaInfo.AccessibleName = null;
            resources.ApplyResources(this.pnlVsaInfo, "pnlVsaInfo");
            this.pnlVsaInfo.BackgroundImage = null;
            this.pnlVsaInfo.Font = null;
            this.pnlVsaInfo.Name = "pnlVsaInfo";
            // 
            // btnAddImage
            // 
            this.btnAddImage.AccessibleDescription = null;
            this.btnAddImage.AccessibleName = null;
            resources.ApplyResources(this.btnAddImage, "btnAddImage");
            this.btnAddImage.BackgroundImage = null;
            this.btnAddImage.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Tat_ImageRegist;
            this.btnAddImage.Name = "btnAddImage";
            this.btnAddImage.UseVisualStyleBackColor = true;
            this.btnAddImage.Click += new System.EventHandler(this.btnAddImage_Click);
            // 
            // btnDisplayImage
            // 
            this.btnDisplayImage.AccessibleDescription = null;
            this.btnDisplayImage.AccessibleName = null;
            resources.ApplyResources(this.btnDisplayImage, "btnDisplayImage");
            this.btnDisplayImage.BackgroundImage = null;
            this.btnDisplayImage.Font = null;
            this.btnDisplayImage.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Tat_ImageDisplay;
            this.btnDisplayImage.Name = "btnDisplayImage";
            this.btnDisplayImage.UseVisualStyleBackColor = true;
            this.btnDisplayImage.Click += new System.EventHandler(this.btnDisplayImage_Click);
            // 
            // btnDeleteImage
            // 
            this.btnDeleteImage.AccessibleDescription = null;
            this.btnDeleteImage.AccessibleName = null;
            resources.ApplyResources(this.btnDeleteImage, "btnDeleteImage");
            this.btnDeleteImage.BackgroundImage = null;
            this.btnDeleteImage.Font = null;
            this.btnDeleteImage.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolDelete;
            this.btnDeleteImage.Name = "btnDeleteImage";
            this.btnDeleteImage.UseVisualStyleBackColor = true;
            this.btnDeleteImage.Click += new System.EventHandler(this.btnDeleteImage_Click);
            // 
            // pnlToolAutoTuning
            // 
            this.pnlToolAutoTuning.AccessibleDescription = null;
            this.pnlToolAutoTuning.AccessibleName = null;
            resources.ApplyResources(this.pnlToolAutoTuning, "pnlToolAutoTuning");
            this.pnlToolAutoTuning.BackgroundImage = null;
            this.pnlToolAutoTuning.Font = null;
            this.pnlToolAutoTuning.Name = "pnlToolAutoTuning";
            // 
            // btnDisplayMaster
            // 
            this.btnDisplayMaster.AccessibleDescription = null;
            this.btnDisplayMaster.AccessibleName = null;
            resources.ApplyResources(this.btnDisplayMaster, "btnDisplayMaster");
            this.btnDisplayMaster.BackgroundImage = null;
            this.btnDisplayMaster.Font = null;
            this.btnDisplayMaster.Name = "btnDisplayMaster";
            this.btnDisplayMaster.UseVisualStyleBackColor = true;
            this.btnDisplayMaster.Click += new System.EventHandler(this.btnDisplayMaster_Click);
            // 
            // FrmToolAutoTuning
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.btnDeleteImage);
            this.Controls.Add(this.btnDisplayMaster);
            this.Controls.Add(this.btnDisplayImage);
            this.Controls.Add(this.btnAddImage);
            this.Controls.Add(this.pnlUpper);
            this.Controls.Add(this.lblSpliter);
            this.Controls.Add(this.tboxFileName);
            this.Controls.Add(this.btnTestRun);
            this.Controls.Add(this.pnlToolAutoTuning);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnNextTool);
            this.DoubleBuffered = true;
            this.Font = null;
            this.Icon = null;
            this.Name = "FrmToolAutoTuning";
            this.ShowInTaskbar = false;
            this.pnlUpper.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The summary control is built here rather than in the constructor. Its judgment starts at
        /// JUDGMENT_VALUE_INVALID with the text and result image hidden, until SelectPicture runs
        /// for a chosen picture.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            _vsaInfo = new ToolAutoTuningVsaInfo(_toolData, false)
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                TabStop = false,
                ResultImageVisible = false,
                vsaOutlineControl =
                {
                    JudgmentValue    = JUDGMENT_VALUE_INVALID,
                    JudgmentTextVisible = false,
                }
            };

            this.pnlVsaInfo.Controls.Add(this._vsaInfo);
            // NewImage is called only after the control has been added to pnlVsaInfo.
            this._vsaInfo.NewImage();

            // グラフの最大、最小、表示・非表示 は自動計算(ファインチューニング)後にセットする
            this._tatPanel.ConfigPictureFromGuiData();
            // Runs the owner's handler once at load with empty arguments and ignores its return
            // value, so this delegate must already be set.
            AutoTunedHandler(this, new ParamEventArgs());
            SetStringTable();
            SetCustomFont();
            this.Icon = Resources.App;
            // Test run stays disabled while the program is simulating; ButtonEnabled does not
            // touch this button.
            this.btnTestRun.Enabled = !Program.OperationState.IsSimurating;
            ButtonEnabled(true);
            // Restores the window state saved by OnFormClosing. A minimized close is stored as
            // Normal, so the form never reopens minimized.
            this.WindowState = (FormWindowState)RegistryOperation.FormTatFormStatus.IntValue;
        }

        /// <summary>
        /// 動画ラベルマネージャクラスに判定値のタグ付き登録済み画像を追加するハンドラ
        /// 動画ログテーブル用
        /// </summary>
        public ParamEventDelegate AddSelectLogImageHandler { private get; set; }

        /// <summary>
        /// Only in log-picture mode, the owner's handler adds an image to the log label manager.
        /// Per the comment, a false return means the limit was reached. The warning appears only if
        /// that happens and the handler also put true into Result, which must hold a bool for the
        /// cast.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (_isLogPictrue)
            {
                ParamEventArgs logLabelManageData = new ParamEventArgs();

                // 動画ログ用のラベルマネージャクラスに画像を追加した後に制限を超えているか判定
                bool isMaxRegistered = !AddSelectLogImageHandler(this, logLabelManageData);

                if (isMaxRegistered && (bool)logLabelManageData.Result)
                {
                    AppCtrl.ShowMessageBox(
                        this,
                        StringResources.SID_MSG_INFO_TAT_MAXREGISTERED_IMAGE_FOR_EXTLOG,
                        StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// A disposed form just passes through to the base class.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.IsDisposed)
            {
                base.OnFormClosing(e);
                return;
            }

            switch (ExsistFlag)
            {
                // Invalid means neither button set the flag, so the window's close box was used.
                // That path runs the full exit routine, and if the exit handler declines, the flag
                // stays Invalid and the close is cancelled.
                case ExsistKind.Invalid:
                    // ウィンドウの×ボタンを押した時(動画ラベルはここから行かない)
                    btnExit_Click(this, e);
                    if (ExsistFlag == ExsistKind.Invalid)       // キャンセル
                    {
                        e.Cancel = true;    // フォームを閉じない
                    }
                    break;
                // NextTool or EndTat: save the window before it goes away.
                default:
                    {
                        switch (this.WindowState)
                        {
                            // In the normal state the current Width and Height are the size to
                            // keep.
                            case FormWindowState.Normal:
                                RegistryOperation.FormTatFormSizeX.IntValue = this.Width;
                                RegistryOperation.FormTatFormSizeY.IntValue = this.Height;
                                RegistryOperation.FormTatFormStatus.IntValue = (int)FormWindowState.Normal;
                                break;

                            // While minimized or maximized, RestoreBounds holds the normal size.
                            // For example, a maximized form with restore bounds 676x539 saves 676,
                            // 539 and Maximized. The constructor then applies 676x539 and OnLoad
                            // maximizes again.
                            case FormWindowState.Minimized:
                                RegistryOperation.FormTatFormSizeX.IntValue = this.RestoreBounds.Width;
                                RegistryOperation.FormTatFormSizeY.IntValue = this.RestoreBounds.Height;
                                RegistryOperation.FormTatFormStatus.IntValue = (int)FormWindowState.Normal;
                                break;

                            case FormWindowState.Maximized:
                                RegistryOperation.FormTatFormSizeX.IntValue = this.RestoreBounds.Width;
                                RegistryOperation.FormTatFormSizeY.IntValue = this.RestoreBounds.Height;
                                RegistryOperation.FormTatFormStatus.IntValue = (int)FormWindowState.Maximized;
                                break;
                        }
                    }
                    break;
            }

            base.OnFormClosing(e);
        }

        /// <summary>
        /// Detaches from the caller-supplied panel the three handlers the constructor attached, so
        /// the panel no longer calls back into this form.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (this.IsDisposed)
            {
                return;
            }

            this._tatPanel.ActivePictureChanged -= this.SelectPicture;
            this._tatPanel.ActivePictureRemove -= this.RemovePicture;
            this._tatPanel.ChildMouseDoubleClick -= this.btnDisplayImage_Click;
        }

        /// <summary>
        /// Each button handler below calls its delegate without a null check, so the owner must set
        /// every one before that button can be clicked.
        /// </summary>
        public ParamEventDelegate AddImageHandler { private get; set; }

        private void btnAddImage_Click(object sender, EventArgs e)
        {
            this.AddImageHandler(this, new ParamEventArgs());
        }

        public ParamEventDelegate DisplayImageHandler { private get; set; }

        private void btnDisplayImage_Click(object sender, EventArgs e)
        {
            this.DisplayImageHandler(this, new ParamEventArgs());
        }

        public ParamEventDelegate DisplayMasterHandler { private get; set; }

        private void btnDisplayMaster_Click(object sender, EventArgs e)
        {
            this.DisplayMasterHandler(this, new ParamEventArgs());
        }

        public ParamEventDelegate TestRunHandler { private get; set; }
        
        private void btnTestRun_Click(object sender, EventArgs e)
        {
            this.TestRunHandler(this, new ParamEventArgs());
        }

        public ParamEventDelegate DeleteImageHandler { private get; set; }

        private void btnDeleteImage_Click(object sender, EventArgs e)
        {
            this.DeleteImageHandler(this, new ParamEventArgs());
        }

        public ParamEventDelegate NextToolHandler { private get; set; }

        /// <summary>
        /// The form closes only if the owner's handler returns true. The flag is set before Close
        /// so that OnFormClosing takes the saving branch and does not run the exit routine.
        /// </summary>
        private void btnNextTool_Click(object sender, EventArgs e)
        {
            if (!this.NextToolHandler(this, new ParamEventArgs()))
            {
                return;
            }

            this.ExsistFlag = ExsistKind.NextTool;
            this.Close();
        }

        public ParamEventDelegate ExitHandler { private get; set; }

        /// <summary>
        /// Also called from OnFormClosing for the close box. On true it sets EndTat, clears the
        /// active OK and NG thumbnails, resets the judgment display through RemovePicture and
        /// closes. On false it sets Invalid, which OnFormClosing treats as a cancel.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            ParamEventArgs data = new ParamEventArgs();
            // ExitHandler must return a bool in Result.
            bool result = ExitHandler(this, data);
            if (!result)    // キャンセルされた
            {
                ExsistFlag = ExsistKind.Invalid;
            }
            else
            {
                ExsistFlag = ExsistKind.EndTat;
                this._tatPanel.ThumbnailActivateResetOkPanel();
                this._tatPanel.ThumbnailActivateResetNgPanel();
                RemovePicture(null, EventArgs.Empty);
                this.Close();
            }
        }

        /// <summary>
        /// Runs on the panel's ActivePictureChanged. It shows the judgment text and result image.
        /// Tolerance is cast to int, and InvalidJudgment marks a picture not yet registered. It
        /// expects GetActivePicture to return a picture here.
        /// </summary>
        private void SelectPicture(object sender, EventArgs e)
        {
            this._vsaInfo.vsaOutlineControl.JudgmentTextVisible = true;
            this._vsaInfo.ResultImageVisible = true;

            RegressionPicture activePicture = this._tatPanel.GetActivePicture();
            this._vsaInfo.vsaOutlineControl.JudgmentValue = (int)activePicture.Tolerance;
            this._vsaInfo.vsaOutlineControl.InvalidJudgment = activePicture.UnRegistered;
        }

        /// <summary>
        /// Runs on ActivePictureRemove and at exit. It hides the judgment text and result image and
        /// puts the value back to JUDGMENT_VALUE_INVALID.
        /// </summary>
        private void RemovePicture(object sender, EventArgs e)
        {
            this._vsaInfo.vsaOutlineControl.JudgmentTextVisible = false;
            this._vsaInfo.ResultImageVisible = false;
            this._vsaInfo.vsaOutlineControl.JudgmentValue = JUDGMENT_VALUE_INVALID;
        }

        public ParamEventDelegate AutoTunedHandler { private get; set; }

        /// <summary>
        /// Loads the registered images and copies the active VSA limits, the two thresholds and the
        /// upper-limit visibility into the summary control.
        /// </summary>
        public bool AutoTuneFinishedHandler(object sender, ParamEventArgs e)
        {
            using (var registeredImage = new RegisteredImageAccessor())
            {
                registeredImage.Load();
                this._vsaInfo.vsaOutlineControl.MaxValue = (int)registeredImage.GetActiveVsaUpperThreshold();
                this._vsaInfo.vsaOutlineControl.MinValue = (int)registeredImage.GetActiveVsaLowerThreshold();
                this._vsaInfo.vsaOutlineControl.JudgmentLowerValue = (int)registeredImage.GetActiveVsaThreshold1();
                this._vsaInfo.vsaOutlineControl.JudgmentUpperValue = (int)registeredImage.GetActiveVsaThreshold2();
                this._vsaInfo.vsaOutlineControl.UpperLimitShow = registeredImage.GetActiveVsaThreshold2State();

                // The accessor's own index is kept only when images exist and _tatPanel is null.
                short pictureIndex = registeredImage.GetPictureIndex();

                // With no OK or NG images there is nothing to score, so the index becomes
                // INVALID_PICTURE_INDEX.
                if (0 < registeredImage.GetCountOK() + registeredImage.GetCountNG())
                {
                    if (this._tatPanel != null)
                    {
                        RegressionPicture regressionPicture = this._tatPanel.GetActivePicture();
                        if (regressionPicture != null)
                        {
                            // Takes the index from the active picture's Id. For example, with 2 OK
                            // and 1 NG images and Id "3", the score of picture 3 is shown. An Id
                            // that does not parse as a short gives INVALID_PICTURE_INDEX, so the
                            // judgment becomes 0.
                            try
                            {
                                pictureIndex = short.Parse(regressionPicture.Id);
                            }
                            catch (Exception)
                            {
                                pictureIndex = INVALID_PICTURE_INDEX;
                            }
                        }
                        else
                        {
                            pictureIndex = INVALID_PICTURE_INDEX;
                        }
                    }
                }
                else
                {
                    pictureIndex = INVALID_PICTURE_INDEX;
                }

                if (pictureIndex != INVALID_PICTURE_INDEX)
                {
                    this._vsaInfo.vsaOutlineControl.JudgmentValue = (int)registeredImage.GetActiveVsaScore(pictureIndex);
                }
                else
                {
                    this._vsaInfo.vsaOutlineControl.JudgmentValue = JUDGMENT_VALUE_INVALID;
                }
            }
            // Returns the owner's handler result, so the caller sees the owner's answer.
            return this.AutoTunedHandler(sender, e);
        }
        #endregion

        #region Method - public
        /// <summary>
        /// Default size and state for the dialog, public for callers. The size is built from the
        /// two consts below, 676 by 539.
        /// </summary>
        public static readonly Size FORM_SIZE_INIT = new Size(FORM_SIZE_INIT_X, FORM_SIZE_INIT_Y);
        private const int FORM_SIZE_INIT_X = 676;
        private const int FORM_SIZE_INIT_Y = 539;
        public const FormWindowState FORM_STATUS_INIT = FormWindowState.Normal;

        /// <summary>
        /// パネルのヘッダ部分の背景色
        /// </summary>
        private static readonly Color PANEL_UPPER_BACKCOLOR = Color.FromArgb(160, 160, 160);
        /// <summary>
        /// 無効な画像のインデックス
        /// </summary>
        private const Int16 INVALID_PICTURE_INDEX = 255;
        /// <summary>
        /// Point size of the bold font that SetCustomFont gives the add-image button.
        /// </summary>
        private const float ADD_IMAGE_FONT_SIZE = 11.0F;

        /// <summary>
        /// 無効な判定値
        /// </summary>
        private const int JUDGMENT_VALUE_INVALID = 0;

        /// <summary>
        /// Invalid is the starting value and also the result of a cancelled exit. NextTool and
        /// EndTat are set by the buttons just before Close.
        /// </summary>
        public enum ExsistKind
        {
            Invalid,
            NextTool,
            EndTat,
        }

        /// <summary>
        /// ツール自動チューニング画面の結果保持
        /// </summary>
        public ExsistKind ExsistFlag
        {
            get;
            set;
        }

        /// <summary>
        /// NEXTTOOLボタン有効・無効設定
        /// </summary>
        public bool BtnNextToolEnable
        {
            get
            {
                return this.btnNextTool.Enabled;
            }

            set
            {
                this.btnNextTool.Enabled = value;
            }
        }

        /// <summary>
        /// Takes the size from the registry before the panel is docked. The constructor subscribes
        /// to three panel events, which OnFormClosed detaches. ExsistFlag starts Invalid, so
        /// closing with the close box goes through the exit handler.
        /// </summary>
        public FrmToolAutoTuning(CameraVersion cameraVersion, ToolAutoTuningData toolData,
            ToolAutoTuningPanel tatPanel, string fileName, bool isLogPictrue)
        {
            this.InitializeComponent();
            // Sets the culture font right after the designer layout, before any text or size is
            // applied.
            FontManager.SetCultureFont(this);

            this._toolData = toolData;
            this._isLogPictrue = isLogPictrue;
            this.tboxFileName.Text = fileName;

            //ウインドウサイズを復元
            this.Width = RegistryOperation.FormTatFormSizeX.IntValue;
            this.Height = RegistryOperation.FormTatFormSizeY.IntValue;

            this._tatPanel = tatPanel;
            // The caller's panel fills pnlToolAutoTuning; a double-click on a child acts like the
            // display-image button.
            this._tatPanel.Dock = DockStyle.Fill;
            this.pnlToolAutoTuning.Controls.Add(this._tatPanel);

            this._tatPanel.ActivePictureChanged += this.SelectPicture;
            this._tatPanel.ActivePictureRemove += this.RemovePicture;
            this._tatPanel.ChildMouseDoubleClick += btnDisplayImage_Click;

            this._validVsaIndexList = new ArrayList();
            this._validVsaIndexList.Clear();

            this.ExsistFlag = ExsistKind.Invalid;

            this.pnlUpper.BackColor = PANEL_UPPER_BACKCOLOR;
        }
        #endregion


        #region Method - public
        /// <summary>
        /// Passing false disables all three buttons. With true, add-image is enabled only when the
        /// panel has no unregistered image, and display and delete only when it has any image.
        /// </summary>
        public void ButtonEnabled(bool enabled)
        {
            this.btnAddImage.Enabled = enabled && !this._tatPanel.IsExistUnregisteredImage;
            this.btnDisplayImage.Enabled = enabled && this._tatPanel.IsExistImage;
            this.btnDeleteImage.Enabled = enabled && this._tatPanel.IsExistImage;
        }
        #endregion

        #region Method - private
        /// <summary>
        /// リソースファイルから文字リソースを取得し,
        /// このクラスで使用している文字の初期値をリソースから設定する。
        /// </summary>
        private void SetStringTable()
        {
            // 説明ラベル
            lblDiscription.Text = StringResources.SID_AUTO_TUNE_LBL_DESCRIPTION;
            // ボタン群
            this.btnNextTool.Text = StringResources.SID_AUTO_TUNE_BTN_NEXT_TOOL;
            this.btnExit.Text = StringResources.SID_AUTO_TUNE_BTN_EXIT;
            this.lblFileName.Text = StringResources.SID_AUTO_TUNE_LBL_FILE_NAME;
            this.btnTestRun.Text = StringResources.SID_AUTO_TUNE_BTN_TESTRUN;
            this.Text = StringResources.SID_AUTOTUNE_REGIST_MSG_TITLE;

            //マスター画像表示
            btnDisplayImage.Text = StringResources.SID_JUDGEMENT_ADJUST_VSA_AUTO_TUNNING_BTN_BROWSE;
            btnDisplayMaster.Text = StringResources.SID_AUTO_TUNE_BTN_MASTER_BROWSE;
            btnDeleteImage.Text = StringResources.SID_JUDGEMENT_ADJUST_VSA_AUTO_TUNNING_BTN_DELETE;

            //画像登録
            btnAddImage.Text = StringResources.SID_TAT_BTN_ADD_IAMGE; ;
        }

        /// <summary>
        /// Builds an 11-point bold font from the form's family, which by OnLoad reflects the
        /// culture font. The font is stored in _customFonts so that Dispose frees it.
        /// </summary>
        private void SetCustomFont()
        {
            this.btnAddImage.Font = new Font(this.Font.FontFamily, ADD_IMAGE_FONT_SIZE, FontStyle.Bold);
            this._customFonts = new Font[] {this.btnAddImage.Font};
        }
        #endregion

        #region Fild - private
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblDiscription;
        private System.Windows.Forms.Button btnNextTool;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblFileName;
        private AsDoubleBufferedPanel pnlToolAutoTuning;
        private System.Windows.Forms.Button btnTestRun;
        private System.Windows.Forms.TextBox tboxFileName;
        private System.Windows.Forms.Label lblSpliter;
        private AsDoubleBufferedPanel pnlVsaInfo;
        private System.Windows.Forms.Panel pnlUpper;
        private System.Windows.Forms.Button btnAddImage;
        private System.Windows.Forms.Button btnDisplayImage;
        private System.Windows.Forms.Button btnDisplayMaster;
        private System.Windows.Forms.Button btnDeleteImage;

        private readonly ToolAutoTuningData _toolData;
        /// <summary>
        /// Panel supplied by the caller; the form docks it, subscribes to it and calls its picture
        /// and thumbnail methods.
        /// </summary>
        private readonly ToolAutoTuningPanel _tatPanel;
        /// <summary>
        /// Created in OnLoad, so it is null before load; AutoTuneFinishedHandler and the picture
        /// handlers use it.
        /// </summary>
        private ToolAutoTuningVsaInfo _vsaInfo;
        private readonly ArrayList _validVsaIndexList;
        /// <summary>
        /// Fonts this form made and must dispose; null once Dispose has run.
        /// </summary>
        private Font[] _customFonts;
        /// <summary>
        /// Chooses whether OnShown registers an image with the log label manager.
        /// </summary>
        private readonly bool _isLogPictrue;
        #endregion
    }
}
