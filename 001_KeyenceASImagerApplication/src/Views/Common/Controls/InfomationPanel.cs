/*
 * Fills a combo box with every bank of the sensor, captioned as in the bank list, and re-raises
 * the clicks of its four buttons as the panel's own events, with the panel as sender. UpdatedData
 * rebuilds the whole list from a SelectBankAccessor and selects the active bank.
 * UpdatedActiveSettingChanged only moves the selection, and falls back to a full rebuild while the
 * list is still empty. Both set _updating around their own changes, so that only a selection made
 * by the user passes through ProgramSelectedIndexChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.BankList.DataSource;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// Information bar at the top of the running and setting views: the program (bank) selection
    /// and the buttons to the program list, image logs, I/O setting and detail setting. The panel
    /// only reports the user's choices; the views act on them.
    /// </summary>
    [Description("情報パネルクラス")]
    [DesignTimeVisible(true)]
    public class InfomationPanel : ControlBase
    {
        /// <summary>Set while the panel fills or selects the program list itself.</summary>
        private bool _updating;

        /// <summary>
        /// Created in InitializeComponent, so they are null until the constructor has run it.
        /// </summary>
        private Label lblProgram;
        private AsReadOnlyComboBox cmbProgram;
        private Button btnProgramList;
        private Button btnImageLogs;
        private Button btnIoSetting;
        private Button btnDetailSetting;

        /// <summary>
        /// 読み取り専用 (運転中). The views open the I/O and detail settings read-only in this
        /// state; the program selection stays usable.
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly { get; set; }

        /// <summary>
        /// 選択中のプログラム番号 (-1: 未選択). The list index is the bank number.
        /// </summary>
        [Browsable(false)]
        public short SelectProgramNumber
        {
            // SelectedIndex is -1 when nothing is selected. Item n is bank n because UpdatedData
            // adds the banks in order from 0, so with four banks, picking the third item returns
            // 2.
            get { return (short)cmbProgram.SelectedIndex; }
        }

        /// <summary>
        /// Raised when the user picks another program; the sender is the program combo box
        /// (AsReadOnlyComboBox), whose SelectedIndex is the chosen bank number.
        /// </summary>
        public event EventHandler ProgramSelectedIndexChanged;

        /// <summary>プログラム一覧ボタン押下</summary>
        public event EventHandler ProgramListClicked;

        /// <summary>画像ログボタン押下</summary>
        public event EventHandler ImageLogsClicked;

        /// <summary>I/O設定ボタン押下</summary>
        public event EventHandler IoSettingClicked;

        /// <summary>詳細設定ボタン押下</summary>
        public event EventHandler DetailSettingClicked;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InfomationPanel()
        {
            // Must run first: SetStringTable writes the captions into the controls created here.
            InitializeComponent();
            FontManager.SetCultureFont(this);
            SetStringTable();
        }

        /// <summary>
        /// プログラム一覧を読み直し, 現在のプログラムを選択する
        /// </summary>
        public void UpdatedData()
        {
            // The accessor stays open until the selection below is set, because
            // GetActiveBankNumber is read after the loop.
            using (var accessor = new SelectBankAccessor())
            {
                accessor.Load();
                // Raised before Clear, since clearing a list that has a selection can change
                // SelectedIndex and raise SelectedIndexChanged, which must not reach the views.
                _updating = true;
                try
                {
                    // BeginUpdate holds back redraw while all items are added. EndUpdate is called
                    // before the selection is set.
                    cmbProgram.BeginUpdate();
                    cmbProgram.Items.Clear();
                    // GetMaxBankCount is read again on each pass. If it returns 4, items 0 to 3
                    // are added for banks 0 to 3.
                    for (short index = 0; index < accessor.GetMaxBankCount(); index++)
                    {
                        // Same caption as the bank list: number, name and the unset marker.
                        using (var bank = new BankListData
                        {
                            Index = index,
                            BankName = accessor.GetBankName(index),
                            Configured = accessor.GetConfigured(index),
                        })
                        {
                            // Only the caption string is kept; the BankListData is disposed at
                            // once.
                            cmbProgram.Items.Add(bank.DisplayName);
                        }
                    }
                    cmbProgram.EndUpdate();
                    // SelectedIndexChanged raised by this assignment is swallowed because
                    // _updating is set. An index outside the item range makes ComboBox throw
                    // ArgumentOutOfRangeException, and the finally block still clears the flag.
                    cmbProgram.SelectedIndex = accessor.GetActiveBankNumber();
                }
                finally
                {
                    // Cleared in finally so that a failing load cannot leave the flag set and
                    // silently drop every later choice the user makes.
                    _updating = false;
                }
            }
        }

        /// <summary>
        /// 現在のプログラムが変わったので選択を合わせる
        /// </summary>
        public void UpdatedActiveSettingChanged()
        {
            // An empty list means UpdatedData has not filled it yet, so there is nothing to
            // select.
            if (cmbProgram.Items.Count == 0)
            {
                UpdatedData();
                return;
            }
            using (var accessor = new SelectBankAccessor())
            {
                accessor.Load();
                _updating = true;
                try
                {
                    // Only the selection moves; captions are not reloaded, so a renamed bank shows
                    // its new name only after UpdatedData.
                    cmbProgram.SelectedIndex = accessor.GetActiveBankNumber();
                }
                finally
                {
                    _updating = false;
                }
            }
        }

        private void SetStringTable()
        {
            lblProgram.Text = StringResources.SID_INFO_PNL_PROGRAM;
            btnProgramList.Text = StringResources.SID_INFO_PNL_PROGRAM_LIST;
            btnImageLogs.Text = StringResources.SID_INFO_PNL_IMAGE_LOGS;
            btnIoSetting.Text = StringResources.SID_INFO_PNL_IO_SETTING;
            btnDetailSetting.Text = StringResources.SID_INFO_PNL_DETAIL_SETTING;
        }

        /// <summary>
        /// Forwards the combo box as sender, not the panel, so handlers can read its SelectedIndex.
        /// </summary>
        private void cmbProgram_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_updating && ProgramSelectedIndexChanged != null)
            {
                ProgramSelectedIndexChanged(sender, e);
            }
        }

        /// <summary>
        /// Button handlers pass the panel itself as sender, unlike the program selection.
        /// </summary>
        private void btnProgramList_Click(object sender, EventArgs e)
        {
            if (ProgramListClicked != null)
            {
                ProgramListClicked(this, e);
            }
        }

        private void btnImageLogs_Click(object sender, EventArgs e)
        {
            if (ImageLogsClicked != null)
            {
                ImageLogsClicked(this, e);
            }
        }

        private void btnIoSetting_Click(object sender, EventArgs e)
        {
            if (IoSettingClicked != null)
            {
                IoSettingClicked(this, e);
            }
        }

        private void btnDetailSetting_Click(object sender, EventArgs e)
        {
            if (DetailSettingClicked != null)
            {
                DetailSettingClicked(this, e);
            }
        }

        /// <summary>
        /// The buttons are anchored to the right, so they stay at the panel's right edge when it is
        /// resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProgram = new Label();
            this.cmbProgram = new AsReadOnlyComboBox();
            this.btnProgramList = new Button();
            this.btnImageLogs = new Button();
            this.btnIoSetting = new Button();
            this.btnDetailSetting = new Button();
            this.SuspendLayout();
            // 
            // lblProgram
            // 
            this.lblProgram.AutoSize = true;
            this.lblProgram.Location = new Point(3, 6);
            this.lblProgram.Name = "lblProgram";
            // 
            // cmbProgram
            // 
            // Narrows with the panel, as the buttons to its right move with the panel's right edge.
            this.cmbProgram.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbProgram.Location = new Point(3, 26);
            this.cmbProgram.Name = "cmbProgram";
            this.cmbProgram.Size = new Size(250, 20);
            this.cmbProgram.TabIndex = 0;
            this.cmbProgram.SelectedIndexChanged += new EventHandler(this.cmbProgram_SelectedIndexChanged);
            // 
            // btnProgramList
            // 
            this.btnProgramList.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnProgramList.Location = new Point(270, 3);
            this.btnProgramList.Name = "btnProgramList";
            this.btnProgramList.Size = new Size(88, 58);
            this.btnProgramList.TabIndex = 1;
            this.btnProgramList.UseVisualStyleBackColor = true;
            this.btnProgramList.Click += new EventHandler(this.btnProgramList_Click);
            // 
            // btnImageLogs
            // 
            this.btnImageLogs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnImageLogs.Location = new Point(362, 3);
            this.btnImageLogs.Name = "btnImageLogs";
            this.btnImageLogs.Size = new Size(88, 58);
            this.btnImageLogs.TabIndex = 2;
            this.btnImageLogs.UseVisualStyleBackColor = true;
            this.btnImageLogs.Click += new EventHandler(this.btnImageLogs_Click);
            // 
            // btnIoSetting
            // 
            this.btnIoSetting.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnIoSetting.Location = new Point(454, 3);
            this.btnIoSetting.Name = "btnIoSetting";
            this.btnIoSetting.Size = new Size(88, 58);
            this.btnIoSetting.TabIndex = 3;
            this.btnIoSetting.UseVisualStyleBackColor = true;
            this.btnIoSetting.Click += new EventHandler(this.btnIoSetting_Click);
            // 
            // btnDetailSetting
            // 
            this.btnDetailSetting.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDetailSetting.Location = new Point(546, 3);
            this.btnDetailSetting.Name = "btnDetailSetting";
            this.btnDetailSetting.Size = new Size(88, 58);
            this.btnDetailSetting.TabIndex = 4;
            this.btnDetailSetting.UseVisualStyleBackColor = true;
            this.btnDetailSetting.Click += new EventHandler(this.btnDetailSetting_Click);
            // 
            // InfomationPanel
            // 
            this.Controls.Add(this.lblProgram);
            this.Controls.Add(this.cmbProgram);
            this.Controls.Add(this.btnProgramList);
            this.Controls.Add(this.btnImageLogs);
            this.Controls.Add(this.btnIoSetting);
            this.Controls.Add(this.btnDetailSetting);
            this.Name = "InfomationPanel";
            this.Size = new Size(638, 64);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
