/*
 * Shows a modal dialog that asks for a password. It closes with DialogResult.OK only when the
 * input equals either the password loaded from the camera system settings or the MASTER_PASSWORD
 * constant. A mismatch shows a warning and keeps the dialog open, with the text selected for
 * retyping. Cancelling goes through the CancelButton set in the designer.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Common.Forms
{
    public partial class FrmPassword : Form
    {
        #region ●メンバ変数
        
        /// <summary>
        /// Empty until OnLoad reads the stored password.
        /// </summary>
        private string _passWord                    = string.Empty;

        #endregion

        #region ●コンストラクタ／デストラクタ

        /////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///    初期化処理を行います。 </summary>
        /////////////////////////////////////////////////////////////////////////////
        public FrmPassword()
        {
            this.InitializeComponent();

            // 表示文字をシステム設定の言語に合わせます
            FontManager.SetCultureFont(this);
        }

        #endregion

        #region ●イベント処理

        /////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///     フォームが表示される直前で発生します。 </summary>
        /// <param name="e"></param>
        /////////////////////////////////////////////////////////////////////////////
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // 言語設定を変更
            this.SetStringTable();

            // 現在のパスワードを取得
            CameraSystemSettingAccessor systemSettingAccessor = new CameraSystemSettingAccessor();
            // The settings are read again each time the form loads, so the comparison uses the
            // value current at that moment.
            systemSettingAccessor.Load();
            _passWord = systemSettingAccessor.GetPassword();
        }
        
        /////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///    OKボタンクリック時の処理 </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /////////////////////////////////////////////////////////////////////////////
        private void btnOK_Click(object sender, EventArgs e)
        {
            // String.CompareTo returns 0 for equal strings. A match with either value accepts the
            // input.
            if( (_passWord.CompareTo(txtPassword.Text) != 0) && (MASTER_PASSWORD.CompareTo(txtPassword.Text) != 0) )
            {
                // When CheckString(true) returns false, the handler returns without showing the
                // mismatch warning.
                if(!txtPassword.CheckString(true))
                {
                    return;
                }

                AppCtrl.ShowMessageBox(StringResources.SID_MSG_PASSWARD_MISMATCH,
                    StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The whole entry is selected so the user can type over it.
                txtPassword.TextAllSelect();
            }
            else
            {
                // DialogResult is set before Close so that the ShowDialog caller receives OK.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        #endregion

        #region ●メンバメソッド
        
        /////////////////////////////////////////////////////////////////////////////
        /// <summary>
        ///    文字列リストを現在の設定に更新します。</summary>
        /////////////////////////////////////////////////////////////////////////////
        private void SetStringTable()
        {
            // Called from OnLoad, this replaces the designer texts with localized resource
            // strings.
            this.btnCancel.Text = StringResources.SID_BTN_CANCEL;
            this.btnOK.Text = StringResources.SID_BTN_OK;
            this.lblMessage.Text = StringResources.SID_PASSWORD_MSG;
            this.lblPassword.Text = StringResources.SID_PASSWORD_PASWORD;
            this.Text = StringResources.SID_PASSWORD_TITLE;
        }
        #endregion

    }
}

#pragma warning restore 1591
