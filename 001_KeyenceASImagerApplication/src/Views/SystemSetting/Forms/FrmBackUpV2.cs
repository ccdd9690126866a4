/*
 * Runs a backup or restore detail dialog that adds a confirmation step in front of the inherited
 * FrmBackUp execution. The constructors without arguments or with one argument chain to the
 * two-argument constructor, which passes its flags to the base form and then builds the component
 * container. Execute first calls ConfirmToExecute, which loads field network and camera system
 * settings. When the protocol is PROFINET and the camera name length equals
 * LogicCtrl.MAX_MN_STR_LENGTH, the user must press OK, or the base Execute is skipped.
 */
namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Forms
{
    using System.Windows.Forms;

    using Keyence.AS.ImagerApplication.Controllers;
    using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
    using Keyence.AS.ImagerApplication.Properties;

    /// <summary>
    /// バックアップ・リストアの詳細画面（V2）
    /// </summary>
    public class FrmBackUpV2 : FrmBackUp
    {
        #region Fields

        /// <summary>
        /// コンポーネント
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region Public Methods

        /// <summary>
        /// クリーンアップを行います。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。破棄しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only for managed disposal.
            if (disposing && (null != this.components))
            {
                this.components.Dispose();
            }

            // Base disposal runs in both cases so the inherited form's resources are freed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初期化を行います。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = @"FrmBackUpV2";
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="isForceSaveImageLog">画像ログを無理やり保存するかどうか(true:必ず保存 false:保存しない)</param>
        /// <param name="isShowCancel">キャンセルボタンの表示・非表示</param>
        public FrmBackUpV2(bool? isForceSaveImageLog, bool isShowCancel)
            : base(isForceSaveImageLog, isShowCancel)
        {
            // Runs after the base constructor, so the caption set here replaces any Text the base
            // form assigned.
            this.InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="isForceSaveImageLog">画像ログを無理やり保存するかどうか(true:必ず保存 false:保存しない)</param>
        public FrmBackUpV2(bool? isForceSaveImageLog)
            : this(isForceSaveImageLog, true)
        {
            // NOP
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmBackUpV2()
            : this(null, true)
        {
            // NOP
        }

        /// <summary>
        /// バックアップまたはリストアを実行します。
        /// </summary>
        protected override void Execute()
        {
            // Returning here means base.Execute never starts, so neither backup nor restore
            // happens.
            if (!this.ConfirmToExecute())
            {
                return;
            }

            base.Execute();
        }

        /// <summary>
        /// バックアップ・リストアされる前の確認処理
        /// </summary>
        /// <returns>true:続行 false:中止</returns>
        protected virtual bool ConfirmToExecute()
        {
            // Both accessors are disposed when this block ends, including on the early return
            // false.
            using (FieldNetworkAccessor fieldNetworkAcc = new FieldNetworkAccessor())
            using (CameraSystemInfoAccessor csInfoAcc = new CameraSystemInfoAccessor())
            {
                // Settings are loaded before the protocol and camera name getters below read them.
                fieldNetworkAcc.Load();
                csInfoAcc.Load();

                // PROFINETの場合、カメラ名が最大文字数のときは確認する
                if (fieldNetworkAcc.GetProtocol() == teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET
                    && csInfoAcc.GetCameraName().Length == LogicCtrl.MAX_MN_STR_LENGTH)
                {
                    // Only OK continues; Cancel or closing the box returns false.
                    if (AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_CONFIRM_BACKUP_CAMERA_NAME, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    {
                        return false;
                    }
                }
            }

            // Any other protocol, or a camera name shorter or longer than the maximum, proceeds
            // without a prompt.
            return true;
        }

        #endregion
    }
}
