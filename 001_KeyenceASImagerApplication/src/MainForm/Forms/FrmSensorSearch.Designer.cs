namespace Keyence.AS.ImagerApplication.MainForm.Forms
{
    partial class FrmSensorSearch
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDescription = new System.Windows.Forms.Label();
            this.grdSearchResult = new System.Windows.Forms.DataGridView();
            this.cameraNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modelNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.macAddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ipAddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subnetMaskColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultGatewayColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchResult)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 9);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(184, 12);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "接続対象のセンサを選択してください。";
            // 
            // grdSearchResult
            // 
            this.grdSearchResult.AllowUserToAddRows = false;
            this.grdSearchResult.AllowUserToDeleteRows = false;
            this.grdSearchResult.AllowUserToResizeRows = false;
            this.grdSearchResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdSearchResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdSearchResult.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cameraNameColumn,
            this.modelNameColumn,
            this.macAddressColumn,
            this.ipAddressColumn,
            this.subnetMaskColumn,
            this.defaultGatewayColumn});
            this.grdSearchResult.Location = new System.Drawing.Point(14, 31);
            this.grdSearchResult.MultiSelect = false;
            this.grdSearchResult.Name = "grdSearchResult";
            this.grdSearchResult.ReadOnly = true;
            this.grdSearchResult.RowHeadersVisible = false;
            this.grdSearchResult.RowTemplate.Height = 21;
            this.grdSearchResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearchResult.Size = new System.Drawing.Size(745, 212);
            this.grdSearchResult.TabIndex = 2;
            this.grdSearchResult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSearchResult_CellDoubleClick);
            this.grdSearchResult.SelectionChanged += new System.EventHandler(this.grdSearchResult_SelectionChanged);
            // 
            // cameraNameColumn
            // 
            this.cameraNameColumn.HeaderText = "機器名";
            this.cameraNameColumn.Name = "cameraNameColumn";
            this.cameraNameColumn.ReadOnly = true;
            this.cameraNameColumn.Width = 66;
            // 
            // modelNameColumn
            // 
            this.modelNameColumn.HeaderText = "型式";
            this.modelNameColumn.Name = "modelNameColumn";
            this.modelNameColumn.ReadOnly = true;
            this.modelNameColumn.Width = 54;
            // 
            // macAddressColumn
            // 
            this.macAddressColumn.HeaderText = "MACアドレス";
            this.macAddressColumn.Name = "macAddressColumn";
            this.macAddressColumn.ReadOnly = true;
            this.macAddressColumn.Width = 91;
            // 
            // ipAddressColumn
            // 
            this.ipAddressColumn.HeaderText = "IPアドレス";
            this.ipAddressColumn.Name = "ipAddressColumn";
            this.ipAddressColumn.ReadOnly = true;
            this.ipAddressColumn.Width = 76;
            // 
            // subnetMaskColumn
            // 
            this.subnetMaskColumn.HeaderText = "サブネットマスク";
            this.subnetMaskColumn.Name = "subnetMaskColumn";
            this.subnetMaskColumn.ReadOnly = true;
            // 
            // defaultGatewayColumn
            // 
            this.defaultGatewayColumn.HeaderText = "デフォルトゲートウェイ";
            this.defaultGatewayColumn.Name = "defaultGatewayColumn";
            this.defaultGatewayColumn.ReadOnly = true;
            this.defaultGatewayColumn.Width = 127;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(510, 250);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(149, 23);
            this.btnConnect.TabIndex = 3;
            this.btnConnect.Text = "接続開始";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(665, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmSensorSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(771, 285);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.grdSearchResult);
            this.Controls.Add(this.lblDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSensorSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "センサ検索";
            this.Load += new System.EventHandler(this.FrmSensorSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.DataGridView grdSearchResult;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn cameraNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modelNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn macAddressColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ipAddressColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn subnetMaskColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn defaultGatewayColumn;
    }
}
