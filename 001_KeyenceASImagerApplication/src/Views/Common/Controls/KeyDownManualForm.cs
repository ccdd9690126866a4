/*
 * Gives forms shared keyboard behaviour. F1 opens the manual through MainWindow. F9, when the
 * registry setting allows it, moves the UI to the next language in a fixed rotation, rebuilds
 * culture fonts, tells the user and repaints. The design-time flag starts as true and is settled
 * in OnLoad, so DesignMode answers true until the form has loaded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.MainForm;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
	public class KeyDownManualForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns the flag computed in OnLoad rather than the base property, so it also reports
		/// design time when any parent's site is in design mode.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool DesignMode
		{
            get
            {
                return _designModeFlag;
            }
		}

		/// <summary>Dispose</summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Hookster methods

        /// <summary>ハンドルを作成して表示状態に設定したときに発生</summary>
        protected override void OnLoad(System.EventArgs e) 
        {
            bool isDesigntime = base.DesignMode;
            // Walks every ancestor. One site in design mode is enough to set the flag, since the
            // OR never clears it.
            for (var parent = this.Parent; parent != null; parent = parent.Parent)
            {
                var site = parent.Site;
                if (site != null)
                    isDesigntime |= site.DesignMode;
            }
            _designModeFlag = isDesigntime;

            base.OnLoad(e);
        }
        /// <summary>
        /// キーが押された時
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F1キーならヘルプ表示
            if (e.KeyData == Keys.F1)
            {
                // KeyData includes modifiers, so only a bare F1 matches; Shift+F1 does not.
                MainWindow.OpenManual();
            }

            // F9キーは言語切替
            if (e.KeyData == Keys.F9)
            {
                SwitchLanguage();
            }

            // Runs after the checks, so KeyDown subscribers still receive every key, including F1
            // and F9.
            base.OnKeyDown(e);
        }

        private void SwitchLanguage()
        {
            // 言語切替が許可されている場合のみ
            if (!RegistryOperation.LangSwitchable)
            {
                return;
            }

            // 言語切り替え
            CultureManager.Lcid lcid = CultureManager.LanguageLcid;

            // Each case picks the language after the current one, forming a ring of ten: Japanese,
            // English, Chinese (China), Chinese (Taiwan), German, Italian, French, Spanish,
            // Portuguese, Korean, then back to Japanese. For example, current LCID 1041 gives
            // EnglishUnitedStates.
            switch (System.Threading.Thread.CurrentThread.CurrentCulture.LCID)
            {
                // ドイツ
                case 1031:
                    lcid = CultureManager.Lcid.Italy;
                    break;
                // フランス
                case 1036:
                    lcid = CultureManager.Lcid.Espanol;
                    break;
                // イタリア
                case 1040:
                    lcid = CultureManager.Lcid.France;
                    break;
                // スペイン
                case 3082:
                    lcid = CultureManager.Lcid.Portugal;
                    break;
                // ポルトガル(ブラジル)
                case 1046:
                    lcid = CultureManager.Lcid.Korean;
                    break;
                // 英語
                case 1033:
                    lcid = CultureManager.Lcid.ChineseChina;
                    break;
                // 日本語
                case 1041:
                    lcid = CultureManager.Lcid.EnglishUnitedStates;
                    break;
                // 中国語
                case 2052:
                    lcid = CultureManager.Lcid.ChineseTaiwan;
                    break;
                // 台湾語
                case 1028:
                    lcid = CultureManager.Lcid.GermanGermany;
                    break;
                // 韓国語
                case 1042:
                    lcid = CultureManager.Lcid.JapaneseJapan;
                    break;
                // Any other culture keeps the value read from CultureManager.LanguageLcid.
                default:
                    break;
            }

            // 言語切り替え
            CultureManager.SetCurrentCulture(lcid);

            //画面デザイナーで言語対応しているが、動的に作成したフォームは表示言語選択が有効に
            //ならないので、こちらでフォントをつくりなおす
            FontManager.CreateCultureFont();

            //画面を再表示
            AppCtrl.ShowMessageBox(
                String.Format(
                    "言語を {0} に切り換えます。一部の文言はウィンドウを再ロードするまで反映されません。",
                    System.Threading.Thread.CurrentThread.CurrentCulture.DisplayName),
                StringResources.SID_APPLICATION_NAME,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);

            // Only repaints this form and does not reload text already set, which is why the
            // message warns that some wording stays until the window reloads.
            this.Refresh();

        }
        #endregion Hookster methods
        #region Designer Methods

        /// <summary>
        /// Setting KeyPreview here lets OnKeyDown see keys pressed while a child control has focus.
        /// </summary>
        private void InitializeComponent()
        {
			this.SuspendLayout();
			// 
			// KeyDownManualForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.KeyPreview = true;
			this.Name = "KeyDownManualForm";
			this.Text = "KeyDownManualForm";
			this.ResumeLayout(false);
        }
        #endregion Designer Methods
        #region Private Members

        /// <summary>デザイン時状態のときに真を与える。</summary>
        private bool _designModeFlag = true;  // デザイン時状態
        #endregion Private Members
        #region Public Members
        public KeyDownManualForm()
        {
            InitializeComponent();
        }

        #endregion Public Members
    }
}
