/*
 * Dialog that lists ten display languages in a drop-down, each name drawn in the font FontManager
 * returns for that language, and reports the choice through SelectedLanguage. On load it binds the
 * list to pairs of Lcid and name, preselects the language CultureManager reports, and applies
 * localized captions. OK copies the combo's value into the result before the dialog closes. Cancel
 * copies nothing, so SelectedLanguage keeps the preselected language.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.MainForm.Forms
{
    /// <summary>
    /// 言語選択ダイアログ<br />
    /// Dialog for selecting the display language.
    /// </summary>
    internal class FrmSelectLanguage : Views.Common.Controls.KeyDownManualForm
    {
        #region Private Consts

        /// <summary>
        /// リストのバリューメンバー<br/>
        /// Value member of the list
        /// </summary>
        private const string VALUE_MEMBER = "Key";
        
        /// <summary>
        /// リストのディスプレイメンバー<br/>
        /// Display member of the list
        /// </summary>
        private const string DISPLAY_MEMBER = "Value";
        
        /// <summary>
        /// アイテムの各行の高さ用定数<br/>
        /// Constant for the height of each row of the item
        /// </summary>
        private const int ITEM_HEIGHT = 16;

        #endregion

        #region Private members

        /// <summary>
        /// コンポーネントのコンテナ<br/>
        /// Container of the components
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Created and laid out in InitializeComponent from the form's resources; SetStringTable
        /// replaces their texts at load.
        /// </summary>
        private System.Windows.Forms.Label lblDescription;
        private Views.Common.Controls.CustomComboBox cmbLanguage;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// 選択された言語<br/>
        /// Selected language
        /// </summary>
        private CultureManager.Lcid _selectedLanguage;
    
        #endregion

        #region Dispose override

        /// <summary>
        /// ディスポーズ処理をオーバーライド<br/>
        /// Override the dispose process
        /// </summary>
        /// <param name="disposing">true：マネージドリソースを解放する<br/>
        /// true to release managed resources as well</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion 

        #region Designer

        /// <summary>
        /// Lays out the form from resources. AcceptButton and CancelButton map Enter and Escape to
        /// OK and Cancel. cmbLanguage is owner-drawn with fixed-height rows, so DrawItem is wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectLanguage));
            this.lblDescription = new System.Windows.Forms.Label();
            this.cmbLanguage = new Views.Common.Controls.CustomComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.AccessibleDescription = null;
            this.lblDescription.AccessibleName = null;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Font = null;
            this.lblDescription.Name = "lblDescription";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.AccessibleDescription = null;
            this.cmbLanguage.AccessibleName = null;
            resources.ApplyResources(this.cmbLanguage, "cmbLanguage");
            this.cmbLanguage.BackgroundImage = null;
            this.cmbLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.Font = null;
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbLanguage_DrawItem);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleDescription = null;
            this.btnOk.AccessibleName = null;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackgroundImage = null;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Font = null;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmSelectLanguage
            // 
            this.AcceptButton = this.btnOk;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cmbLanguage);
            this.Controls.Add(this.lblDescription);
            this.DoubleBuffered = true;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectLanguage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    
        #region TypeManagement

        /// <summary>
        /// 選択された言語を取得<br />
        /// Gets the selected language.
        /// </summary>
        public CultureManager.Lcid SelectedLanguage
        {
            get
            {
                return _selectedLanguage;
            }
            private set
            {
                // Writes the combo only when the value changes. If the current language equals the
                // field's default value, the combo keeps the first bound entry, Japanese.
                if (_selectedLanguage != value)
                {
                    // With ValueMember set to Key, this selects the entry whose Key equals the
                    // Lcid, so the data source must be bound first.
                    cmbLanguage.SelectedValue = _selectedLanguage = value;
                }
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// フォームLoad <br /> Form Load
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            InitializeLanguageComboBox();
            SetStringTable();
        }

        #endregion 

        #region private event handlers
        /// <summary>
        /// OkボタンClick時発生イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">実際のイベントデータ</param>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Copies the choice only on OK; the button's DialogResult then closes the dialog.
            _selectedLanguage = (CultureManager.Lcid)cmbLanguage.SelectedValue;
        }
        #endregion

        #region プライベートメソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmSelectLanguage() : base()
        {
            // Controls must exist before the culture font is applied to the form and before
            // cmbLanguage's row height is set.
            InitializeComponent();
            // カルチャーフォント設定（多言語対応）
            FontManager.SetCultureFont(this);
            // Assigned after InitializeComponent, so it replaces any height set from resources;
            // OwnerDrawFixed uses it for every row.
            cmbLanguage.ItemHeight = ITEM_HEIGHT;
        }

        /// <summary> 言語選択用コンボボックスの内容を設定 </summary>
        private void InitializeLanguageComboBox()
        {
            // In the designer, skips the CultureManager calls and data binding.
            if (DesignMode) {
                return;
            }

            // Key holds the Lcid and Value holds the display name, matching VALUE_MEMBER and
            // DISPLAY_MEMBER; the list order is the drop-down order.
            List<System.Collections.DictionaryEntry> language_list = new List<System.Collections.DictionaryEntry>();
            language_list.Add(new System.Collections.DictionaryEntry(CultureManager.Lcid.JapaneseJapan, CultureManager.GetLanguageNormalString(CultureManager.Lcid.JapaneseJapan)));        
            language_list.Add(new System.Collections.DictionaryEntry(CultureManager.Lcid.EnglishUnitedStates, CultureManager.GetLanguageNormalString(CultureManager.Lcid.EnglishUnitedStates)));
            language_list.Add(new System.Collections.DictionaryEntry(CultureManager.Lcid.ChineseChina, CultureManager.GetLanguageNormalString(CultureManager.Lcid.ChineseChina)));
            language_list.Add(new System.Collections.DictionaryEntry(CultureManager.Lcid.ChineseTaiwan, CultureManager.GetLanguageNormalString(CultureManager.Lcid.ChineseTaiwan)));
            language_list.Add(new System.Collections.DictionaryEntry(CultureManager.Lcid.GermanGermany, CultureManager.GetLanguageNormalString(CultureManager.Lcid.GermanGermany)));
            language_list.Add(new System.Collections.DictionaryEntry(CultureManager.Lcid.Italy, CultureManager.GetLanguageNormalString(CultureManager.Lcid.Italy)));
            language_list.Add(new System.Collections.DictionaryEntry(CultureManager.Lcid.France, CultureManager.GetLanguageNormalString(CultureManager.Lcid.France)));
            language_list.Add(new System.Collections.DictionaryEntry(CultureManager.Lcid.Espanol, CultureManager.GetLanguageNormalString(CultureManager.Lcid.Espanol)));
            language_list.Add(new System.Collections.DictionaryEntry(CultureManager.Lcid.Portugal, CultureManager.GetLanguageNormalString(CultureManager.Lcid.Portugal)));
            language_list.Add(new System.Collections.DictionaryEntry(CultureManager.Lcid.Korean, CultureManager.GetLanguageNormalString(CultureManager.Lcid.Korean)));

            // The preselection below must follow both member assignments so that SelectedValue can
            // be matched by Key.
            cmbLanguage.DataSource = language_list;
            cmbLanguage.ValueMember = VALUE_MEMBER;
            cmbLanguage.DisplayMember = DISPLAY_MEMBER;

            SelectedLanguage = CultureManager.LanguageLcid;
        }
        
        /// <summary>フォームの表示文字列をセットします</summary>
        private void SetStringTable()
        {
            this.Text = Properties.StringResources.SID_SELECT_LANGUAGE_TITLE;
            lblDescription.Text =  Properties.StringResources.SID_SELECT_LANGUAGE_DESCRIPTION;
            btnCancel.Text =  Properties.StringResources.SID_BTN_CANCEL;
            btnOk.Text = Properties.StringResources.SID_BTN_OK;
        }

        /// <summary>
        /// コンボボックスの項目を描画します
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">DrawItemのイベント引数</param>
        private void cmbLanguage_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            // The index is -1 when there is no item to draw, for example in an empty list, so only
            // the background and focus rectangle are painted.
            if (-1 < e.Index && e.Index < cmbLanguage.Items.Count)
            {
                System.Collections.DictionaryEntry item = (System.Collections.DictionaryEntry)cmbLanguage.Items[e.Index];

                // Each entry gets the font for its own Lcid, so each language name is drawn in its
                // own font; the font is disposed after this one draw.
                using (System.Drawing.Font font = FontManager.GetLanguageFont((CultureManager.Lcid)item.Key))
                {
                    // Uses the event's state-dependent ForeColor so highlighted rows keep a
                    // matching text colour, and centres the text vertically within the row.
                    TextRenderer.DrawText(e.Graphics, item.Value.ToString(), font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
                }
            }
            e.DrawFocusRectangle();
        }

        #endregion
    }
}
