/*
 * Lets the user copy the settings of one bank onto another bank. Each bank appears in a drop-down
 * with a thumbnail and a name. Both lists come from GetBankList, and choosing a source rebuilds
 * the destination list without that bank, then keeps or re-picks the destination. OK can first ask
 * before overwriting a configured bank, then starts the copy through LogicCtrl and shows a modal
 * progress form. MainWindow_UserMessage is subscribed at Load and removed at FormClosed, and it
 * closes that progress form when the finished or failed message arrives. On success it selects the
 * destination bank, stores it in SelectedDestIndex and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.BankList.DataSource;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;
using System.Drawing;

namespace Keyence.AS.ImagerApplication.Views.BankList.Forms
{
    /// <summary>
    /// The constructors are protected, so callers get instances through CreateInstance, which
    /// returns the simulator subclass while simulating.
    /// </summary>
    public class FrmCopyBank : Form
    {
        /// <summary>
        /// Size of the placeholder image drawn for banks that have no saved thumbnail.
        /// </summary>
        private const int THUMBNAIL_IMAGE_WIDTH = 80;
        private const int THUMBNAIL_IMAGE_HEIGHT = 60;
        /// <summary>
        /// Extra pixels added to the measured drop-down width in GetComboBoxWidth.
        /// </summary>
        private const int DROPDWON_ITEM_WIDTH_ADJUST = 10;
        /// <summary>
        /// Point size of the font that SetcustomFont gives to both drop-downs.
        /// </summary>
        private const float PROGRAM_DROPDOWN_FONT_SIZE = 9f;

        /// <summary>
        /// 進捗表示フォーム
        /// </summary>
        protected FrmProgressBar _frmProgressBar;
        /// <summary>
        /// Fonts created by this form, kept only so that Dispose can release them.
        /// </summary>
        private System.Drawing.Font[] _customFonts;

        /// <summary>
        /// コピー元バンク番号
        /// </summary>
        public Int16 SelectedSourceIndex { get; set; }
        /// <summary>
        /// コピー先バンク番号
        /// </summary>
        public Int16 SelectedDestIndex { get; private set; }

        private void FrmCopyBank_Load(object sender, EventArgs e)
        {

            // Selects the source entry whose bank Index equals SelectedSourceIndex; if none
            // matches, as with the default -1, the current selection stays.
            foreach (var item in cboSource.Items)
            {
                var bankData = (BankListData)item;
                if (bankData.Index == SelectedSourceIndex)
                {
                    cboSource.SelectedItem = bankData;
                    break;
                }
            }

            // Runs after the source is chosen, so the destination list already excludes the source
            // bank.
            cboDest.SelectedIndex = GetIndexUnConfiguredBank();

            // Completion of the copy comes through this event rather than from the copy call
            // returning, so the form must be listening before OK can be pressed.
            Program.MainWindow.UserMessage += MainWindow_UserMessage;

            SetStringTable();

            SetcustomFont();
        }

        private void FrmCopyBank_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            // Unsubscribes so the main window no longer holds this form through the handler.
            Program.MainWindow.UserMessage -= MainWindow_UserMessage;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // コピー先のバンクが登録済みの場合は、上書きの確認メッセージを表示する
            if (((BankListData)cboDest.SelectedItem).Configured)
            {
                string msg = string.Format(StringResources.SID_MSG_CAMERA_BANK_COPY_CONFIGURED, ((BankListData)cboDest.SelectedItem).DisplayName);
                // Button2 makes Cancel the default, so pressing Enter does not overwrite the bank.
                var result = AppCtrl.ShowMessageBox(msg, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (DialogResult.OK != result)
                {
                    return;
                }
            }
            Keyence.AS.ImagerApplication.Exceptions.ErrorHandler.WithErrorHandler(() =>
            {
                // Starts the copy, and VerifyAvlc checks the returned status before the progress
                // form is shown.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCopyBank(((BankListData)cboSource.SelectedItem).Index
                    , ((BankListData)cboDest.SelectedItem).Index));

                // ShowFrmProgressBar blocks until CloseFrmProgressBar closes the form from
                // MainWindow_UserMessage; the using block then disposes it.
                using (_frmProgressBar = new FrmProgressBar())
                {
                    _frmProgressBar.Message = StringResources.SID_COPY_BANK_DOING;
                    ShowFrmProgressBar();
                }
            });
        }

        private void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Only the two copy messages are handled; any other message is left with Done unset.
            switch (e.Message)
            {
                // 設定ワーカースレッドで設定変更完了した時
                case teUSER_MESSAGES.UM_COPY_BANK_SETTING_FINISHED:
                    // Closing the progress form ends the modal ShowDialog that btnOK_Click is
                    // waiting on.
                    CloseFrmProgressBar();

                    ErrorHandler.WithErrorHandler(() =>
                    {
                        // Makes the copied bank the current one before reporting it through
                        // SelectedDestIndex and closing with OK.
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSelectBank(((BankListData)cboDest.SelectedItem).Index));
                        SelectedDestIndex = ((BankListData)cboDest.SelectedItem).Index;
                        CloseForm();
                    });

                    e.Done = true;
                    break;

                // 設定ワーカースレッドで設定変更異常発生した時
                case teUSER_MESSAGES.UM_COPY_BANK_SETTING_FAILED:
                    // On failure only the progress form closes, and this dialog stays open so the
                    // user can choose again.
                    CloseFrmProgressBar();
                    e.Done = true;
                    break;

                default:
                    break;
            }
        }

        private void cboSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Covers the case where nothing is yet selected in the destination list.
            if (cboDest.SelectedItem == null)
            {
                cboDest.SelectedIndex = GetIndexUnConfiguredBank();
            }

            // Remembers the destination by bank Index, because positions shift once the new list
            // drops the source.
            var destId = ((BankListData)cboDest.SelectedItem).Index;

            var bankList = GetBankList();
            // In a fresh list each bank sits at the position equal to its Index, so removing at
            // the source Index removes exactly the source bank; with source 2, for example, bank 5
            // moves to position 4.
            bankList.RemoveAt(((BankListData)cboSource.SelectedItem).Index);

            var before = cboDest.DataSource as List<BankListData>;
            cboDest.DataSource = bankList;
            if (before != null)
            {
                // The old items own thumbnail images, which are released once the combo no longer
                // shows them.
                before.ForEach(p => p.Dispose());
            }

            // If the previous destination is now the source, it is no longer in the list, so an
            // unconfigured bank is chosen instead.
            if (destId == ((BankListData)cboSource.SelectedItem).Index)
            {
                cboDest.SelectedIndex = GetIndexUnConfiguredBank();
            }
            else
            {
                // Otherwise reselects the same bank by Index in the rebuilt list.
                foreach (var item in cboDest.Items)
                {
                    if (destId == ((BankListData)item).Index)
                    {
                        cboDest.SelectedItem = item;
                    }
                }
            }

            // Item widths changed with the new list, so the drop-down width is measured again.
            cboDest.DropDownWidth = GetComboBoxWidth(cboDest);
        }

        // シミュレーション中はシミュレーター向けのフォームを生成する
        public static FrmCopyBank CreateInstance(Int16 selectedSourceIndex)
        {
            if (Program.OperationState.IsSimurating)
            {
                return FrmCopyBankSim.CreateInstance(selectedSourceIndex);
            }
            return new FrmCopyBank(selectedSourceIndex);
        }

        protected FrmCopyBank()
        {
            // -1 marks both values as unset; SelectedDestIndex stays -1 unless a copy finishes.
            SelectedSourceIndex = -1;
            SelectedDestIndex = -1;

            InitializeComponent();
            FontManager.SetCultureFont(this);

            // コンボボックスにバンク一覧を設定する
            cboDest.DataSource = GetBankList();
            // cboDest already holds a list here, so a destination item exists whenever
            // cboSource_SelectedIndexChanged reads one. Each GetBankList call makes its own items,
            // so the two combos never share images.
            cboSource.DataSource = GetBankList();
            cboSource.DropDownWidth = GetComboBoxWidth(cboSource);
        }

        protected FrmCopyBank(Int16 selectedSourceIndex)
            : this()
        {
            // Only stored here; FrmCopyBank_Load selects the matching item once the form loads.
            SelectedSourceIndex = selectedSourceIndex;
        }

        /// <summary>
        /// コンボボックスリスト設定
        /// </summary>
        /// <returns>バンクリスト</returns>
        private List<BankListData> GetBankList()
        {
            // Builds one BankListData for each bank from 0 up to GetMaxBankCount minus one, so
            // list position equals bank Index. Each item gets a new image, either a thumbnail or a
            // placeholder, and the caller must dispose it.
            var bankList = new List<BankListData>();

            // Refreshes the bank list in the logic layer before SelectBankAccessor.Load reads it.
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetBankList());

            using (var SelectBankAccessor = new SelectBankAccessor())
            {
                SelectBankAccessor.Load();
                for (var bankIndex = default(Int16); bankIndex < SelectBankAccessor.GetMaxBankCount(); bankIndex++)
                {
                    // バンク番号
                    // バンク表示名
                    // バンク登録済み
                    var bankListData = new BankListData
                    {
                        Index = bankIndex,
                        BankName = SelectBankAccessor.GetBankName(bankIndex),                           // バンク表示名：SelectBankProperty
                        Configured = SelectBankAccessor.GetConfigured(bankIndex),
                    };

                    // 保存サムネイル状態
                    if (SelectBankAccessor.GetThumbnailState(bankIndex))                                // 保存サムネイル状態：SelectBankProperty
                    {
                        using (var ShootingConditionAccessor = new ShootingConditionAccessor())
                        {
                            ShootingConditionAccessor.Load();
                            // The colour type decides how the raw thumbnail bytes are converted:
                            // colour uses GetBytesOfPixel and mono uses GetBytesOfPixelMono.
                            if (ShootingConditionAccessor.GetColorType() == teCMOS_TYPE.CMOS_COLOR)
                            {
                                bankListData.Image = VsaUtility.GetImageColor(                          // 保存サムネイル内容：SelectBankProperty
                                    SelectBankAccessor.GetThumbnailWidth(),                             // 保存サムネイル幅：SelectBankProperty
                                    SelectBankAccessor.GetThumbnailHeight(),                            // 保存サムネイル高さ：SelectBankProperty
                                    SelectBankAccessor.GetBytesOfPixel(),                               // サムネイル1画素あたりの必要バイト数
                                    SWIGTYPE_p_unsigned_char.getCPtr(SelectBankAccessor.GetThumbnailImage(bankIndex)).Handle);
                            }
                            else
                            {
                                bankListData.Image = VsaUtility.GetImageMono(
                                    SelectBankAccessor.GetThumbnailWidth(),                            // 保存サムネイル幅：SelectBankProperty
                                    SelectBankAccessor.GetThumbnailHeight(),                           // 保存サムネイル高さ：SelectBankProperty
                                    SelectBankAccessor.GetBytesOfPixelMono(),                          // サムネイル1画素あたりの必要バイト数
                                    SWIGTYPE_p_unsigned_char.getCPtr(SelectBankAccessor.GetThumbnailImage(bankIndex)).Handle);
                            }
                        }
                    }
                    else
                    {
                        // Banks without a saved thumbnail get a text image of 80 by 60 pixels.
                        bankListData.Image = StringImageSupplier.CreateStringImage(
                            StringResources.SID_STRING_IMAGE_TEXT_NO_MASTER,
                            new Size(THUMBNAIL_IMAGE_WIDTH, THUMBNAIL_IMAGE_HEIGHT));
                    }

                    bankList.Add(bankListData);
                }
            }

            return bankList;
        }

        private int GetIndexUnConfiguredBank()
        {
            // Returns the cboDest position of the first bank that is unconfigured and is not the
            // current source, or 0 if there is none. For example, with banks 0 and 1 configured
            // and source 2, the list reads 0, 1, 3, and so position 2, which is bank 3, is
            // returned. It needs a source selection, since it reads cboSource.SelectedItem.
            foreach (var item in cboDest.Items)
            {
                if (!((BankListData)item).Configured
                    && ((BankListData)cboSource.SelectedItem).Index != ((BankListData)item).Index)
                {
                    // This is a position in cboDest, not a bank Index.
                    return cboDest.Items.IndexOf(item);
                }
            }
            return 0;
        }

        private void CloseForm()
        {
            // Setting DialogResult before Close makes ShowDialog return OK to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        private int GetComboBoxWidth(ComboBox comboBox)
        {
            // The width is the widest thumbnail, plus the widest item text, plus the vertical
            // scroll bar, plus DROPDWON_ITEM_WIDTH_ADJUST; for example 80 + 150 + 17 + 10 = 257
            // pixels.
            var thumbnailMax = 0;
            var itemTextMax = 0;
            // Graphicsを使わず、かつComboBoxのFontを使ってしまうとms gothic固定になってしまう。
            using (var g = comboBox.CreateGraphics())
            {
                foreach (var item in comboBox.Items)
                {
                    // Every item needs an Image, and GetBankList assigns one to each.
                    var thumbnailWidth = ((BankListData)item).Image.Width;
                    if (thumbnailMax < thumbnailWidth)
                    {
                        thumbnailMax = thumbnailWidth;
                    }

                    // 高DPIの環境でMeasureStringを使用すると実際の文字列幅よりも大きくなるため、TextRendererを使用する。
                    var itemTextSize = TextRenderer.MeasureText(g, ((BankListData)item).DisplayName, comboBox.Font);
                    var itemTextWidth = itemTextSize.Width;
                    if (itemTextMax < itemTextWidth)
                    {
                        itemTextMax = itemTextWidth;
                    }
                }
            }

            return thumbnailMax + itemTextMax + SystemInformation.VerticalScrollBarWidth + DROPDWON_ITEM_WIDTH_ADJUST;
        }

        /// <summary>
        /// 文字列テーブルの設定
        /// </summary>
        private void SetStringTable()
        {
            lblSource.Text = StringResources.SID_COPY_BANK_SOURCE;             //項目（コピー元）
            lblDest.Text = StringResources.SID_COPY_BANK_DEST;                 //項目（コピー先）
            this.Text = StringResources.SID_COPY_BANK_TITLE;                   //フォーム名
            btnCancel.Text = StringResources.SID_BTN_CANCEL;                   //コマンド（キャンセル）
            btnOK.Text = StringResources.SID_BTN_OK;                           //コマンド（OK）
        }

        /// <summary>
        ///   ドキュメントに依存しないデバイス用コードです。
        /// </summary>
        protected virtual void ShowFrmProgressBar()
        {
            // Shows the progress form modally only if btnOK_Click created it and it is not yet
            // disposed; the method is virtual so a derived form can replace this step.
            if (_frmProgressBar != null && !_frmProgressBar.IsDisposed)
            {
                AppCtrl.ShowDialog(_frmProgressBar, this);
            }
        }

        /// <summary>
        ///   ドキュメントに依存しないデバイス用コードです。
        /// </summary>
        protected virtual void CloseFrmProgressBar()
        {
            // Closes the progress form only while it is visible, so a late or repeated message
            // does nothing.
            if (_frmProgressBar != null && _frmProgressBar.Visible)
            {
                _frmProgressBar.Close();
            }
        }

        /// <summary>
        /// このフォーム特性の文字フォントの設定
        /// </summary>
        private void SetcustomFont()
        {
            // Both combos share this one font, and it is recorded in _customFonts so Dispose frees
            // it once.
            var fontProgram = new System.Drawing.Font(Font.FontFamily, PROGRAM_DROPDOWN_FONT_SIZE);
            cboSource.Font = fontProgram;
            cboDest.Font = fontProgram;
            _customFonts = new[] { fontProgram };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The two lists came from separate GetBankList calls, so each item is disposed
                // once, which releases its thumbnail image.
                var source = cboSource.DataSource as List<BankListData>;
                if (source != null)
                {
                    foreach (var item in source)
                    {
                        item.Dispose();
                    }
                }

                source = cboDest.DataSource as List<BankListData>;
                if (source != null)
                {
                    foreach (var item in source)
                    {
                        item.Dispose();
                    }
                }
            }

            // このフォーム特殊フォントの使用を終了
            if (disposing && (_customFonts != null) && (_customFonts.Length > 0))
            {
                foreach (var item in _customFonts)
                {
                    item.Dispose();
                }
                // Cleared so that a second Dispose does not release the fonts again.
                _customFonts = null;
            }


            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblDest;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Owner-drawn drop-downs whose items are BankListData, shown by DisplayName.
        /// </summary>
        private Keyence.AS.ImagerApplication.Views.Common.Controls.ImageDropDownList cboSource;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.ImageDropDownList cboDest;

        /// <summary>
        /// Designer support method; don't modify using code editor!
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSource = new System.Windows.Forms.Label();
            this.lblDest = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.cboDest = new Keyence.AS.ImagerApplication.Views.Common.Controls.ImageDropDownList();
            this.cboSource = new Keyence.AS.ImagerApplication.Views.Common.Controls.ImageDropDownList();
            this.SuspendLayout();
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(12, 9);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(46, 12);
            this.lblSource.TabIndex = 0;
            this.lblSource.Text = "コピー元:";
            // 
            // lblDest
            // 
            this.lblDest.AutoSize = true;
            this.lblDest.Location = new System.Drawing.Point(12, 50);
            this.lblDest.Name = "lblDest";
            this.lblDest.Size = new System.Drawing.Size(46, 12);
            this.lblDest.TabIndex = 2;
            this.lblDest.Text = "コピー先:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(219, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(133, 98);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cboDest
            // 
            this.cboDest.DisplayMember = "DisplayName";
            this.cboDest.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDest.DropDownHeight = 490;
            this.cboDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDest.FormattingEnabled = true;
            this.cboDest.IntegralHeight = false;
            this.cboDest.Location = new System.Drawing.Point(32, 65);
            this.cboDest.Name = "cboDest";
            this.cboDest.Size = new System.Drawing.Size(267, 20);
            this.cboDest.TabIndex = 3;
            this.cboDest.ValueMember = "Id";
            // 
            // cboSource
            // 
            this.cboSource.DisplayMember = "DisplayName";
            this.cboSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSource.DropDownHeight = 490;
            this.cboSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSource.FormattingEnabled = true;
            this.cboSource.IntegralHeight = false;
            this.cboSource.Location = new System.Drawing.Point(32, 24);
            this.cboSource.Name = "cboSource";
            this.cboSource.Size = new System.Drawing.Size(267, 20);
            this.cboSource.TabIndex = 1;
            this.cboSource.ValueMember = "Id";
            this.cboSource.SelectedIndexChanged += new System.EventHandler(this.cboSource_SelectedIndexChanged);
            // 
            // FrmCopyBank
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(311, 135);
            this.Controls.Add(this.cboDest);
            this.Controls.Add(this.cboSource);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblDest);
            this.Controls.Add(this.lblSource);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCopyBank";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "プログラムコピー";
            this.Load += new System.EventHandler(this.FrmCopyBank_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmCopyBank_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
