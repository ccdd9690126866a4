using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.IoSetting
{
    public class FrmIoSettingV2 : FrmIoSetting
    {
        /// <summary>
        /// Shows a notice each time the form opens if any field network protocol is in use; nothing
        /// happens when it is unused.
        /// </summary>
        protected override void DoOnShown(EventArgs e)
        {
            // The accessor is disposed after the check even if the message box throws.
            using (var fieldNetwork = new LogicCtrlWrapper.FieldNetworkAccessor())
            {
                // Load must come before GetProtocol so the protocol is read from current settings.
                fieldNetwork.Load();

                if (fieldNetwork.GetProtocol() != LogicCtrlWrapper.teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_DISABLE)
                {
                    Controllers.AppCtrl.ShowMessageBox(Properties.StringResources.SID_MSG_IO_SETTING_FIELDNET_CAUTION,
                        Properties.StringResources.SID_APPLICATION_NAME,
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }

        public FrmIoSettingV2(bool readOnly)
            : base(readOnly)
        {
            // Runs after the base constructor, so the base form's controls are built first.
            InitializeComponent();
        }

        #region コード自動生成
        /// <summary>
        /// 必   要   な   デザイナ   変数  で  す。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使   用   中   の   リソー  ス  を  す  べ  て  ク  リ   ー   ン   ア  ッ   プ  し  ま  す。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true。破棄されない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム   デ  ザ   イ ナ  で生  成さ  れ た コ ード

        /// <summary>
        /// デ   ザ   イ  ナ  ー  サ  ポ   ー   ト   に 必 要   な メ  ソ  ッ   ド   で   す  。この メソ  ッ   ド  の内  容を
        /// コ ー ド    エデ   ィ ター   で変   更   し な   い   で  く  だ   さ   い。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Text = "FrmIoSettingV2";
        }

        #endregion

        #endregion
    }
}
