/*
 * Extends the settings-restore form with checks driven by _recoverExtendInfo. A restore is refused
 * when the data flags a field network and FTP conflict. The user must confirm an FTP enable
 * change, shown with a maximum count from PictureLogConditionAccessor, and a field network change
 * that needs a reboot. For send-all, a restore from PROFINET to PROFINET also asks for and marks a
 * reboot. When either reboot flag applies, OnCompleted shows the reboot notice, reboots the camera
 * through LogicCtrl, marks the program as reconnecting and force-closes the application instead of
 * running the base completion.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Forms
{
    public class FrmSettingSendV2 : FrmSettingSend
    {
        #region メソッド
        /// <summary>
        /// 復元データ情報を確認します。
        /// </summary>
        protected override bool CheckRecoverDataInfo()
        {
            // The base checks run first, and a failure there skips every extended check.
            if (!base.CheckRecoverDataInfo())
            {
                return false;
            }

            // This flag is a hard stop: the warning offers only OK and the restore is refused.
            if( _recoverExtendInfo.bError_Change_FieldNW_FTP )
            {
                AppCtrl.ShowMessageBox(StringResources.SID_MSG_CAMERA_RESTORE_SETTING_DIRECT_WARNING,
                    StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);

                return false;
            }

            // The count shown matches the FTP state being restored; for example, a bFtpEnabled of
            // true shows GetMaxCountFtpEnabled(). The accessor is disposed before the prompt, and
            // Cancel is the default button, so Enter declines.
            if (_recoverExtendInfo.bChange_FtpEnabled)
            {
                ushort nMaxCountFtp;
                using (PictureLogConditionAccessor pictureLogConditionAccessor = new PictureLogConditionAccessor())
                {
                    pictureLogConditionAccessor.Load();
                    nMaxCountFtp = _recoverExtendInfo.bFtpEnabled
                                       ? pictureLogConditionAccessor.GetMaxCountFtpEnabled()
                                       : pictureLogConditionAccessor.GetMaxCountFtpDisabled();
                }

                DialogResult ret = AppCtrl.ShowMessageBox(
                    string.Format(StringResources.SID_MSG_CAMERA_FTP_CHANGE_CONFIRM, nMaxCountFtp),
                    StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);

                if (ret != DialogResult.OK)
                {
                    return false;
                }
            }

            if (_recoverExtendInfo.bReboot_Change_FieldNW)
            {
                // Set as soon as the flag is seen, before the answer; OnCompleted reads it to
                // choose the reboot path.
                _rebootRequired = true;
                DialogResult ret = AppCtrl.ShowMessageBox(StringResources.SID_MSG_CAMERA_RESTORE_SETTING_FIELDNET_REBOOT,
                    StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);

                if (ret != DialogResult.OK)
                {
                    return false;
                }
            }

            return true;
        }

        protected override bool ConfirmForSendAll()
        {
            // The extra PROFINET check runs only after the base send-all confirmation succeeds.
            if (!base.ConfirmForSendAll())
            {
                return false;
            }

            // Reset on every call so that an earlier send-all decision does not carry over.
            _rebootRequiredIfSendAll = false;

            using (FieldNetworkAccessor fieldNetworkAccessor = new FieldNetworkAccessor())
            {
                fieldNetworkAccessor.Load();

                teFIELD_NETWORK_PROTOCOL protocol = fieldNetworkAccessor.GetProtocol();

                // Applies only when the camera's current protocol and the restored one are both
                // PROFINET. Example: with a current EtherNet/IP and a restored PROFINET, no prompt
                // appears here and the flag stays false.
                if (protocol == _recoverExtendInfo.eFieldNwProtocol
                    && protocol == teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET)
                {
                    if (AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_CAMERA_RESTORE_SETTING_PROFINET_REBOOT,
                                                             StringResources.SID_APPLICATION_NAME,
                                                             MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                        != DialogResult.OK)
                    {
                        return false;
                    }

                    _rebootRequiredIfSendAll = true;
                }
            }
            return true;
        }

        /// <summary>
        /// 復元完了時の処理を行います。
        /// </summary>
        protected override bool OnCompleted()
        {
            // Example: _rebootRequired false, SendAllSelected true and _rebootRequiredIfSendAll
            // true selects the reboot path. With both reboot flags false, the base completion
            // runs.
            bool autoReconnectorClearFlag = false;
            if (_rebootRequired)
            {
                autoReconnectorClearFlag = true;
            }
            else if (SendAllSelected && _rebootRequiredIfSendAll)
            {
                autoReconnectorClearFlag = true;
            }

            if (!autoReconnectorClearFlag)
            {
                return base.OnCompleted();
            }

            ErrorHandler.WithErrorHandler(
                delegate
                    {
                        // _rebootRequired can also lead here while SendAllSelected is true, and
                        // then this send-all branch is taken.
                        if (SendAllSelected)
                        {
                            FrmCameraRebootMessageBox.ShowMessageBox(this,
                                                        StringResources.SID_CAMERA_REBOOT_MESSAGE_BOX_RESTORE_ALL_COMPLETED);
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcRebootSensor());
                            // Runs only in the send-all branch, after the reboot request.
                            UpdateDefaultConnectTarget();
                        }
                        else
                        {
                            FrmCameraRebootMessageBox.ShowMessageBox(this,
                                                            StringResources.SID_CAMERA_REBOOT_MESSAGE_BOX_MESSAGE);
                            bool result = false;
                            // Only for a restored protocol other than PROFINET is the camera
                            // network memory compared. If anotherPc comes back true,
                            // auto-reconnection is armed after the reboot request.
                            if (_recoverExtendInfo.eFieldNwProtocol !=
                                teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET)
                            {
                                bool anotherPc = false;
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCompareCameraNetworkMemory(ref anotherPc));
                                if (anotherPc)
                                {
                                    result = true;
                                }
                            }
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcRebootSensor());

                            if (result)
                            {
                                Program.SetAutoReconnectorAfterCameraReboot();
                            }
                        }
                        // Both branches end by marking the program as reconnecting and
                        // force-closing the application.
                        Program.Reconnecting = true;
                        AppCtrl.ForceClose();
                    });
            // On the reboot path the method returns false, rather than the base result, whatever
            // happened inside the delegate.
            return false;
        }

        protected override void ShowOptionSettingNetwork()
        {
            // If the restored camera network is disabled, the address labels show the undefined
            // text while the port number is still displayed; otherwise the base display is used.
            tsCAMERA_NETWORK_SETTING sCameraNetwork = _recoverExtendInfo.sCameraNetwork;
            if (sCameraNetwork.bEnable)
            {
                base.ShowOptionSettingNetwork();
            }
            else
            {
                lblIPAddressValue.Text = StringResources.SID_NETWORK_SETTING_CHANGE_IP_ADDRESS_UNDEFINED_VALUE;
                lblSubnetMaskValue.Text = StringResources.SID_NETWORK_SETTING_CHANGE_IP_ADDRESS_UNDEFINED_VALUE;
                lblDefaultGatewayValue.Text = StringResources.SID_NETWORK_SETTING_CHANGE_IP_ADDRESS_UNDEFINED_VALUE;
                lblPortNoValue.Text = sCameraNetwork.wPortNo.ToString();
            }
        }    
        #endregion


        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private IContainer components = null;

        #region メソッド

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.None;
            this.Text = "FrmSettingSendV2";
        }
        #endregion

        /// <summary>
        /// 再起動が必要かを保持します。
        /// </summary>
        protected Boolean _rebootRequired;
        /// <summary>
        /// 全て選択時、再起動が必要かを保持します。
        /// </summary>
        protected Boolean _rebootRequiredIfSendAll;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="readOnly">読み取り専用を表すフラグ</param>
        /// <param name="imageDisplayPanel">受け渡し現状確認再送信に使用する画像表示パネル</param>
        /// <param name="owerForm">呼び出し元のフォーム</param>
        public FrmSettingSendV2(bool readOnly, ImageDisplayPanel imageDisplayPanel, Form owerForm)
            : base(readOnly, imageDisplayPanel, owerForm)
        {
            // Runs after the base constructor has received the read-only flag, the image panel and
            // the owner form.
            InitializeComponent();
        }
    }
}
