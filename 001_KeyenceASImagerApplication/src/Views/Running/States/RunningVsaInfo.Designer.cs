namespace Keyence.AS.ImagerApplication.Views.Running.States {
    /// <summary>
    ///   検査判定のセンサの結果を表示するクラス
    /// </summary>
    public partial class RunningVsaInfo : RunningVsaInfoBase, Views.Common.Interfaces.IVsaInfoLayoutPanel {
        #region Designer

        #region Constants

        /// <summary>
        ///   VSAの最小番号
        /// </summary>
        private const int VSA_AREA_MIN = 0;

        #endregion

        #region Fields

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// コントローラー
        /// </summary>
        private Common.Controls.VsaOutlineControl vsaOutlineControl;

        #endregion

        #region Methods

        /// <summary>
        /// リソースを破棄し、アンマネージド リソースの解放、または既定のアンマネージド リソースの解放とマネージド リソースの解放をオプションで実行します。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は True を返します。</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        ///コード エディターで内容を変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.vsaOutlineControl = new Views.Common.Controls.VsaOutlineControl();
            this.SuspendLayout();
            // 
            // vsaOutlineControl
            // 
            this.vsaOutlineControl.Activate = false;
            this.vsaOutlineControl.BackColor = System.Drawing.Color.Transparent;
            this.vsaOutlineControl.BackgroundColorSelected = System.Drawing.Color.Transparent;
            this.vsaOutlineControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vsaOutlineControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vsaOutlineControl.IsSensorResult = true;
            this.vsaOutlineControl.JudgmentLowerValue = 0;
            this.vsaOutlineControl.JudgmentTextVisible = true;
            this.vsaOutlineControl.JudgmentUpperValue = 100;
            this.vsaOutlineControl.JudgmentValue = 50;
            this.vsaOutlineControl.Location = new System.Drawing.Point(0, 0);
            this.vsaOutlineControl.Margin = new System.Windows.Forms.Padding(0);
            this.vsaOutlineControl.MaxValue = 100;
            this.vsaOutlineControl.MinimumSize = new System.Drawing.Size(360, 54);
            this.vsaOutlineControl.MinValue = 0;
            this.vsaOutlineControl.Name = "vsaOutlineControl";
            this.vsaOutlineControl.Selectable = false;
            this.vsaOutlineControl.SensorJudgeResult = Keyence.AS.ImagerApplication.LogicCtrlWrapper.teSENSORJUDGERESULT.SENSORJUDGERESULT_MAX;
            this.vsaOutlineControl.Size = new System.Drawing.Size(360, 54);
            this.vsaOutlineControl.TabIndex = 0;
            this.vsaOutlineControl.TabStop = false;
            this.vsaOutlineControl.ToolKindImage = Keyence.AS.ImagerApplication.Properties.Resources.Tool_Unknown;
            this.vsaOutlineControl.ToolName = "ツール";
            this.vsaOutlineControl.UpperLimitShow = false;
            this.vsaOutlineControl.ValidActiveToggle = false;
            // 
            // RunningVsaInfo
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add( this.vsaOutlineControl );
            this.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.Name = "RunningVsaInfo";
            this.Size = new System.Drawing.Size( 360, 54 );
            this.ResumeLayout( false );
        }

        #endregion

        #endregion
    }
}
