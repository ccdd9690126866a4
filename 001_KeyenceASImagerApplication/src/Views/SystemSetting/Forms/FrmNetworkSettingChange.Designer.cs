using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Controls;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Forms
{
    partial class FrmNetworkSettingChange
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (this._connectionInfo != null) ) {
                this._connectionInfo.Dispose();
                this._connectionInfo = null;
            }
            if ( disposing && (this._cameraNetworkSetting != null) ) {
                this._cameraNetworkSetting.Dispose();
                this._cameraNetworkSetting = null;
            }
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnNetworkReset = new System.Windows.Forms.Button();
            this.lblPortNo = new System.Windows.Forms.Label();
            this.lblDefaultGateway = new System.Windows.Forms.Label();
            this.lblSubnetMask = new System.Windows.Forms.Label();
            this.lblIpAddress = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtUndefinedIpAddress = new System.Windows.Forms.TextBox();
            this.txtUndefinedSubnetMask = new System.Windows.Forms.TextBox();
            this.txtUndefinedDefaultGateway = new System.Windows.Forms.TextBox();
            this.txtDefaultGateway = new IpAddressTextBox();
            this.txtSubnetMask = new IpAddressTextBox();
            this.txtIpAddress = new IpAddressTextBox();
            this.txtPortNo = new AsNumberMaskedTextBox();
            this.SuspendLayout();
            // 
            // btnNetworkReset
            // 
            this.btnNetworkReset.Location = new System.Drawing.Point(12, 136);
            this.btnNetworkReset.Name = "btnNetworkReset";
            this.btnNetworkReset.Size = new System.Drawing.Size(131, 25);
            this.btnNetworkReset.TabIndex = 11;
            this.btnNetworkReset.Text = "リセット";
            this.btnNetworkReset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNetworkReset.UseVisualStyleBackColor = true;
            this.btnNetworkReset.Click += new System.EventHandler(this.btnNetworkReset_Click);
            // 
            // lblPortNo
            // 
            this.lblPortNo.AutoSize = true;
            this.lblPortNo.Location = new System.Drawing.Point(41, 98);
            this.lblPortNo.Name = "lblPortNo";
            this.lblPortNo.Size = new System.Drawing.Size(59, 12);
            this.lblPortNo.TabIndex = 9;
            this.lblPortNo.Text = "ポート番号:";
            this.lblPortNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefaultGateway
            // 
            this.lblDefaultGateway.AutoSize = true;
            this.lblDefaultGateway.Location = new System.Drawing.Point(41, 74);
            this.lblDefaultGateway.Name = "lblDefaultGateway";
            this.lblDefaultGateway.Size = new System.Drawing.Size(104, 12);
            this.lblDefaultGateway.TabIndex = 6;
            this.lblDefaultGateway.Text = "デフォルトゲートウェイ:";
            this.lblDefaultGateway.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubnetMask
            // 
            this.lblSubnetMask.AutoSize = true;
            this.lblSubnetMask.Location = new System.Drawing.Point(41, 47);
            this.lblSubnetMask.Name = "lblSubnetMask";
            this.lblSubnetMask.Size = new System.Drawing.Size(77, 12);
            this.lblSubnetMask.TabIndex = 3;
            this.lblSubnetMask.Text = "サブネットマスク:";
            this.lblSubnetMask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIpAddress
            // 
            this.lblIpAddress.AutoSize = true;
            this.lblIpAddress.Location = new System.Drawing.Point(41, 23);
            this.lblIpAddress.Name = "lblIpAddress";
            this.lblIpAddress.Size = new System.Drawing.Size(53, 12);
            this.lblIpAddress.TabIndex = 0;
            this.lblIpAddress.Text = "IPアドレス:";
            this.lblIpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(163, 136);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 25);
            this.btnOk.TabIndex = 12;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(249, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtUndefinedIpAddress
            // 
            this.txtUndefinedIpAddress.Enabled = false;
            this.txtUndefinedIpAddress.Location = new System.Drawing.Point(294, 22);
            this.txtUndefinedIpAddress.Name = "txtUndefinedIpAddress";
            this.txtUndefinedIpAddress.Size = new System.Drawing.Size(31, 19);
            this.txtUndefinedIpAddress.TabIndex = 2;
            this.txtUndefinedIpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUndefinedIpAddress.Visible = false;
            // 
            // txtUndefinedSubnetMask
            // 
            this.txtUndefinedSubnetMask.Enabled = false;
            this.txtUndefinedSubnetMask.Location = new System.Drawing.Point(294, 47);
            this.txtUndefinedSubnetMask.Name = "txtUndefinedSubnetMask";
            this.txtUndefinedSubnetMask.Size = new System.Drawing.Size(31, 19);
            this.txtUndefinedSubnetMask.TabIndex = 5;
            this.txtUndefinedSubnetMask.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUndefinedSubnetMask.Visible = false;
            // 
            // txtUndefinedDefaultGateway
            // 
            this.txtUndefinedDefaultGateway.Enabled = false;
            this.txtUndefinedDefaultGateway.Location = new System.Drawing.Point(294, 71);
            this.txtUndefinedDefaultGateway.Name = "txtUndefinedDefaultGateway";
            this.txtUndefinedDefaultGateway.Size = new System.Drawing.Size(31, 19);
            this.txtUndefinedDefaultGateway.TabIndex = 8;
            this.txtUndefinedDefaultGateway.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUndefinedDefaultGateway.Visible = false;
            // 
            // txtDefaultGateway
            // 
            this.txtDefaultGateway.BackColor = System.Drawing.Color.White;
            this.txtDefaultGateway.Location = new System.Drawing.Point(188, 71);
            this.txtDefaultGateway.Name = "txtDefaultGateway";
            this.txtDefaultGateway.Size = new System.Drawing.Size(102, 19);
            this.txtDefaultGateway.TabIndex = 7;
            this.txtDefaultGateway.TabStop = false;
            this.txtDefaultGateway.ValueChanged += new System.EventHandler(this.txtDefaultGateway_ValueChanged);
            // 
            // txtSubnetMask
            // 
            this.txtSubnetMask.BackColor = System.Drawing.Color.White;
            this.txtSubnetMask.Location = new System.Drawing.Point(188, 47);
            this.txtSubnetMask.Name = "txtSubnetMask";
            this.txtSubnetMask.Size = new System.Drawing.Size(102, 19);
            this.txtSubnetMask.TabIndex = 4;
            this.txtSubnetMask.TabStop = false;
            this.txtSubnetMask.ValueChanged += new System.EventHandler(this.txtSubnetMask_ValueChanged);
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.BackColor = System.Drawing.Color.White;
            this.txtIpAddress.Location = new System.Drawing.Point(188, 22);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Size = new System.Drawing.Size(102, 19);
            this.txtIpAddress.TabIndex = 1;
            this.txtIpAddress.TabStop = false;
            this.txtIpAddress.ValueChanged += new System.EventHandler(this.txtIpAddress_ValueChanged);
            // 
            // txtPortNo
            // 
            this.txtPortNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtPortNo.Location = new System.Drawing.Point(188, 95);
            this.txtPortNo.MaxLength = 5;
            this.txtPortNo.Name = "txtPortNo";
            this.txtPortNo.Size = new System.Drawing.Size(102, 19);
            this.txtPortNo.TabIndex = 10;
            this.txtPortNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPortNo.TextChanged += new System.EventHandler(this.txtPortNo_TextChanged);
            this.txtPortNo.Validated += new System.EventHandler(this.txtPortNo_Validated);
            this.txtPortNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPortNo_KeyPress);
            // 
            // FrmNetworkSettingChange
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(341, 173);
            this.Controls.Add(this.txtUndefinedDefaultGateway);
            this.Controls.Add(this.txtUndefinedSubnetMask);
            this.Controls.Add(this.txtUndefinedIpAddress);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtDefaultGateway);
            this.Controls.Add(this.txtSubnetMask);
            this.Controls.Add(this.txtIpAddress);
            this.Controls.Add(this.txtPortNo);
            this.Controls.Add(this.btnNetworkReset);
            this.Controls.Add(this.lblPortNo);
            this.Controls.Add(this.lblDefaultGateway);
            this.Controls.Add(this.lblSubnetMask);
            this.Controls.Add(this.lblIpAddress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNetworkSettingChange";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ネットワーク設定";
            this.Load += new System.EventHandler(this.FrmNetworkSettingChange_Load);
            this.Shown += new System.EventHandler(this.FrmNetworkSettingChange_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected System.Windows.Forms.Button btnNetworkReset;
        protected System.Windows.Forms.Label lblPortNo;
        protected System.Windows.Forms.Label lblDefaultGateway;
        protected System.Windows.Forms.Label lblSubnetMask;
        protected System.Windows.Forms.Label lblIpAddress;
        protected System.Windows.Forms.Button btnOk;
        protected System.Windows.Forms.Button btnCancel;
        protected AsNumberMaskedTextBox txtPortNo;
        protected IpAddressTextBox txtIpAddress;
        protected IpAddressTextBox txtSubnetMask;
        protected IpAddressTextBox txtDefaultGateway;
        protected System.Windows.Forms.TextBox txtUndefinedIpAddress;
        protected System.Windows.Forms.TextBox txtUndefinedSubnetMask;
        protected System.Windows.Forms.TextBox txtUndefinedDefaultGateway;

    }
}
