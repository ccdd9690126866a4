/*
 * A camera-name settings dialog that adds PROFINET checks to FrmCameraNameSetting. When shown, it
 * warns once if the current name is already at LogicCtrl.MAX_MN_STR_LENGTH under PROFINET.
 * CommitSetting checks the new name against the PROFINET rules through LogicCtrl and reads the
 * connection type. From these it decides whether the imager needs a save and a reboot, then asks
 * for confirmation with one of three messages. Only after confirmation are CommitRequired,
 * RebootRequired and CameraName stored and the dialog closed with OK.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Forms
{
    /// <summary>
    /// カメラ名設定画面派生クラス
    /// </summary>
    public class FrmCameraNameSettingV2 : FrmCameraNameSetting
    {
        /// <summary>
        /// デザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用されているリソースのクリーンアップを行います
        /// </summary>
        /// <param name="disposing">マネージ リソースは破棄される場合 true、破棄されない場合は false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "FrmCameraNameSettingV2";
        }
        #endregion

        /// <summary>
        /// constructor
        /// </summary>
        public FrmCameraNameSettingV2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// OnShowイベント
        /// </summary>
        /// <param name="e">引数</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // In the designer the device accessors are not touched.
            if(this.DesignMode)
            {
                return;
            }

            // The check sits in a virtual method so subclasses can replace it while base.OnShown
            // still runs.
            DoOnShown(e);
        }

        /// <summary>
        /// オーバーライド可能なOnShowイベント
        /// </summary>
        /// <param name="e">引数</param>
        protected virtual void DoOnShown(EventArgs e)
        {
            using (var accessor = new FieldNetworkAccessor())
            {
                accessor.Load();

                // This check reads the protocol from FieldNetworkAccessor, while CommitSetting
                // uses SettingData. The message is informational only and blocks nothing.
                if(accessor.GetProtocol() == teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET &&
                     CameraName.Length == LogicCtrl.MAX_MN_STR_LENGTH)
                {
                    AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_PROFINET_CAMERA_NAME_MIGHT_BE_LACK, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// テキストボックスの内容を確定する
        /// </summary>
        protected override void CommitSetting()
        {
            ErrorHandler.WithErrorHandler(
                () =>
                {
                    // CameraName is reset from the stored settings first, so a change is measured
                    // against SettingData and not against any earlier edit.
                    this.CameraName     = this.SettingData.CameraName;
                    var cameraNameNew   = this.txtCameraName.Text;
                    var isCameraNameChanged = (this.CameraName != cameraNameNew);
                    var isCommitRequired    = false;
                    var isRebootRequired    = false;
                    var isProfinetProtocol  = (this.SettingData.FieldNetworkProtocol == teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET);
                    var isInvalidCameraNameForProfinet = false;
                    // カメラ名の仕様を満たしているかチェック
                    if (isProfinetProtocol)
                    {
                        var isValid = false;
                        // isValid is filled through ref. A false result does not block the commit;
                        // it only selects which confirmation text is shown.
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckCameraNameForProfinet(cameraNameNew, ref isValid));

                        // 仕様を満たしていない場合はフラグを立てておく
                        isInvalidCameraNameForProfinet = (isValid == false);
                    }
                    using (var ciAccessor = new ConnectionInfoAccessor())
                    {
                        ciAccessor.Load();
                        if (isProfinetProtocol)
                        {
                            // Every PROFINET commit needs a save, even with an unchanged name. A
                            // reboot is added only over a network connection with a changed name.
                            isCommitRequired = true; // NESWの変更はイメージャ保存が必要
                            if (ciAccessor.GetType() == teCONNECTION_TYPES.CONNECTION_TYPE_NETWORK)
                            {
                                // カメラ名が変更され、且つネットワーク接続なら再起動を促す
                                if (isCameraNameChanged)
                                {
                                    isRebootRequired = true;
                                }
                            }
                        }
                    }

                    // Reboot needed and name invalid gives the combined warning. Reboot only gives
                    // the reboot prompt. Invalid only gives the invalid-name prompt. Neither gives
                    // no prompt. Example: PROFINET over network with an unchanged but invalid name
                    // leaves isRebootRequired false, so only the invalid-name prompt appears.
                    if (isRebootRequired && isInvalidCameraNameForProfinet)
                    {
                        // カメラ名の仕様を満たしていない場合は再起動確認ダイアログで警告を伝える
                        var isCancel = (AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_CONFIRM_REBOOT_WITH_PROFINET_CAMERA_NAME_INVALID,
                                       StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel,
                                       MessageBoxIcon.Question) != DialogResult.OK);
                        if (isCancel)
                        {
                            // Cancelling leaves the dialog open. CommitRequired and RebootRequired
                            // are not written, but CameraName already holds the stored name.
                            return;
                        }
                    }
                    else if (isRebootRequired)
                    {
                        // 再起動を促す
                        var isCancel = (AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_CONFIRM_REBOOT_WITH_PROFINET_CAMERA_NAME,
                                       StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel,
                                       MessageBoxIcon.Question) != DialogResult.OK);
                        if (isCancel)
                        {
                            return;
                        }
                    }
                    else if (isInvalidCameraNameForProfinet)
                    {
                        var isCancel = (AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_CONFIRM_PROFINET_CAMERA_NAME_INVALID,
                                       StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel,
                                       MessageBoxIcon.Question) != DialogResult.OK);
                        if (isCancel)
                        {
                            return;
                        }
                    }

                    // プロパティに値を反映
                    this.CommitRequired = isCommitRequired;     // NESWの変更はイメージャ保存が必要
                    // These flags are written only after every shown prompt has been confirmed,
                    // just before the dialog closes with OK.
                    this.RebootRequired = isRebootRequired;     // カメラ名変更でイメージャ再起動が必要
                    this.CameraName = cameraNameNew;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            );
        }
    }
}
