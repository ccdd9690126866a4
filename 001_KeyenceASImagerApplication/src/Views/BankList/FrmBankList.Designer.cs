namespace Keyence.AS.ImagerApplication.Views.BankList
{
    partial class FrmBankList
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBankList));
            this.splitVertical = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer();
            this.pnlCameraImage = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.pnlBankName = new System.Windows.Forms.Panel();
            this.picboxSeparator = new System.Windows.Forms.PictureBox();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.btnEditBankName = new System.Windows.Forms.Button();
            this.flwpVsa = new Keyence.AS.ImagerApplication.Views.Common.Controls.VsaInfoLayoutPanel();
            this.tsMenu = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsToolStrip();
            this.tsBtnCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnImport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnInit = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnBankChange = new System.Windows.Forms.Button();
            this.flpThumbnail = new Keyence.AS.ImagerApplication.Views.Common.Controls.ThumbnailPictureLayoutPanel();
            this.lblReadOnly = new System.Windows.Forms.Label();
            this.splitVertical.Panel1.SuspendLayout();
            this.splitVertical.Panel2.SuspendLayout();
            this.splitVertical.SuspendLayout();
            this.pnlBankName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxSeparator)).BeginInit();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitVertical
            // 
            this.splitVertical.AccessibleDescription = null;
            this.splitVertical.AccessibleName = null;
            resources.ApplyResources(this.splitVertical, "splitVertical");
            this.splitVertical.BackColor = System.Drawing.Color.Transparent;
            this.splitVertical.BackgroundImage = global::Keyence.AS.ImagerApplication.Properties.Resources.SplitterVert;
            this.splitVertical.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitVertical.Font = null;
            this.splitVertical.Name = "splitVertical";
            // 
            // splitVertical.Panel1
            // 
            this.splitVertical.Panel1.AccessibleDescription = null;
            this.splitVertical.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitVertical.Panel1, "splitVertical.Panel1");
            this.splitVertical.Panel1.BackColor = System.Drawing.Color.FromArgb(115, 115, 115);
            this.splitVertical.Panel1.BackgroundImage = null;
            this.splitVertical.Panel1.Controls.Add(this.pnlCameraImage);
            this.splitVertical.Panel1.Controls.Add(this.pnlBankName);
            this.splitVertical.Panel1.Font = null;
            // 
            // splitVertical.Panel2
            // 
            this.splitVertical.Panel2.AccessibleDescription = null;
            this.splitVertical.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitVertical.Panel2, "splitVertical.Panel2");
            this.splitVertical.Panel2.BackgroundImage = null;
            this.splitVertical.Panel2.Controls.Add(this.flwpVsa);
            this.splitVertical.Panel2.Font = null;
            this.splitVertical.ThumbImage = null;
            // 
            // pnlCameraImage
            // 
            this.pnlCameraImage.AccessibleDescription = null;
            this.pnlCameraImage.AccessibleName = null;
            resources.ApplyResources(this.pnlCameraImage, "pnlCameraImage");
            this.pnlCameraImage.BackColor = System.Drawing.Color.FromArgb(115, 115, 115);
            this.pnlCameraImage.BackgroundImage = null;
            this.pnlCameraImage.Font = null;
            this.pnlCameraImage.Name = "pnlCameraImage";
            // 
            // pnlBankName
            // 
            this.pnlBankName.AccessibleDescription = null;
            this.pnlBankName.AccessibleName = null;
            resources.ApplyResources(this.pnlBankName, "pnlBankName");
            this.pnlBankName.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.pnlBankName.BackgroundImage = null;
            this.pnlBankName.Controls.Add(this.picboxSeparator);
            this.pnlBankName.Controls.Add(this.txtBankName);
            this.pnlBankName.Controls.Add(this.btnEditBankName);
            this.pnlBankName.Font = null;
            this.pnlBankName.Name = "pnlBankName";
            // 
            // picboxSeparator
            // 
            this.picboxSeparator.AccessibleDescription = null;
            this.picboxSeparator.AccessibleName = null;
            resources.ApplyResources(this.picboxSeparator, "picboxSeparator");
            this.picboxSeparator.BackgroundImage = global::Keyence.AS.ImagerApplication.Properties.Resources.Running_Separator;
            this.picboxSeparator.Font = null;
            this.picboxSeparator.ImageLocation = null;
            this.picboxSeparator.Name = "picboxSeparator";
            this.picboxSeparator.TabStop = false;
            // 
            // txtBankName
            // 
            this.txtBankName.AccessibleDescription = null;
            this.txtBankName.AccessibleName = null;
            resources.ApplyResources(this.txtBankName, "txtBankName");
            this.txtBankName.BackgroundImage = null;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.ReadOnly = true;
            // 
            // btnEditBankName
            // 
            this.btnEditBankName.AccessibleDescription = null;
            this.btnEditBankName.AccessibleName = null;
            resources.ApplyResources(this.btnEditBankName, "btnEditBankName");
            this.btnEditBankName.BackgroundImage = null;
            this.btnEditBankName.Font = null;
            this.btnEditBankName.Name = "btnEditBankName";
            this.btnEditBankName.UseVisualStyleBackColor = true;
            this.btnEditBankName.Click += new System.EventHandler(this.btnEditBankName_Click);
            // 
            // flwpVsa
            // 
            this.flwpVsa.AccessibleDescription = null;
            this.flwpVsa.AccessibleName = null;
            resources.ApplyResources(this.flwpVsa, "flwpVsa");
            this.flwpVsa.BackColor = System.Drawing.Color.LightGray;
            this.flwpVsa.BackgroundImage = null;
            this.flwpVsa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flwpVsa.Font = null;
            this.flwpVsa.Name = "flwpVsa";
            // 
            // tsMenu
            // 
            this.tsMenu.AccessibleDescription = null;
            this.tsMenu.AccessibleName = null;
            resources.ApplyResources(this.tsMenu, "tsMenu");
            this.tsMenu.BackgroundImage = null;
            this.tsMenu.Font = null;
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnCopy,
            this.toolStripSeparator2,
            this.tsBtnImport,
            this.toolStripSeparator1,
            this.tsBtnInit});
            this.tsMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // tsBtnCopy
            // 
            this.tsBtnCopy.AccessibleDescription = null;
            this.tsBtnCopy.AccessibleName = null;
            resources.ApplyResources(this.tsBtnCopy, "tsBtnCopy");
            this.tsBtnCopy.BackgroundImage = null;
            this.tsBtnCopy.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.BankListMenuCopy;
            this.tsBtnCopy.Name = "tsBtnCopy";
            this.tsBtnCopy.Click += new System.EventHandler(this.tsBtnCopy_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsBtnImport
            // 
            this.tsBtnImport.AccessibleDescription = null;
            this.tsBtnImport.AccessibleName = null;
            resources.ApplyResources(this.tsBtnImport, "tsBtnImport");
            this.tsBtnImport.BackgroundImage = null;
            this.tsBtnImport.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.BankListMenuImport;
            this.tsBtnImport.Name = "tsBtnImport";
            this.tsBtnImport.Click += new System.EventHandler(this.tsBtnImport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsBtnInit
            // 
            this.tsBtnInit.AccessibleDescription = null;
            this.tsBtnInit.AccessibleName = null;
            resources.ApplyResources(this.tsBtnInit, "tsBtnInit");
            this.tsBtnInit.BackgroundImage = null;
            this.tsBtnInit.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.BankListMenuClear;
            this.tsBtnInit.Name = "tsBtnInit";
            this.tsBtnInit.Click += new System.EventHandler(this.tsBtnInit_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = null;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // btnBankChange
            // 
            this.btnBankChange.AccessibleDescription = null;
            this.btnBankChange.AccessibleName = null;
            resources.ApplyResources(this.btnBankChange, "btnBankChange");
            this.btnBankChange.BackgroundImage = null;
            this.btnBankChange.Font = null;
            this.btnBankChange.Name = "btnBankChange";
            this.btnBankChange.UseVisualStyleBackColor = true;
            this.btnBankChange.Click += new System.EventHandler(this.btnBankChange_Click);
            // 
            // flpThumbnail
            // 
            this.flpThumbnail.AccessibleDescription = null;
            this.flpThumbnail.AccessibleName = null;
            resources.ApplyResources(this.flpThumbnail, "flpThumbnail");
            this.flpThumbnail.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.flpThumbnail.BackgroundImage = null;
            this.flpThumbnail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flpThumbnail.Font = null;
            this.flpThumbnail.Name = "flpThumbnail";
            this.flpThumbnail.TabStop = true;
            this.flpThumbnail.ActiveChanged += new System.EventHandler<Keyence.AS.ImagerApplication.Views.Common.Controls.AsSelectablePanel.AsSelectablePanelEventArgs>(this.flpThumbnail_ActiveChanged);
            // 
            // lblReadOnly
            // 
            this.lblReadOnly.AccessibleDescription = null;
            this.lblReadOnly.AccessibleName = null;
            resources.ApplyResources(this.lblReadOnly, "lblReadOnly");
            this.lblReadOnly.ForeColor = System.Drawing.Color.Red;
            this.lblReadOnly.Name = "lblReadOnly";
            // 
            // FrmBankList
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.lblReadOnly);
            this.Controls.Add(this.btnBankChange);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tsMenu);
            this.Controls.Add(this.splitVertical);
            this.Controls.Add(this.flpThumbnail);
            this.DoubleBuffered = true;
            this.Font = null;
            this.Icon = null;
            this.Name = "FrmBankList";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FrmBankList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBankList_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBankList_FormClosing);
            this.splitVertical.Panel1.ResumeLayout(false);
            this.splitVertical.Panel2.ResumeLayout(false);
            this.splitVertical.ResumeLayout(false);
            this.pnlBankName.ResumeLayout(false);
            this.pnlBankName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxSeparator)).EndInit();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Keyence.AS.ImagerApplication.Views.Common.Controls.ThumbnailPictureLayoutPanel flpThumbnail;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer splitVertical;
        private System.Windows.Forms.Button btnEditBankName;
        private System.Windows.Forms.TextBox txtBankName;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.VsaInfoLayoutPanel flwpVsa;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel pnlCameraImage;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tsBtnInit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsBtnImport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsBtnCopy;
        private System.Windows.Forms.PictureBox picboxSeparator;
        private System.Windows.Forms.Panel pnlBankName;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnBankChange;
        private System.Windows.Forms.Label lblReadOnly;
    }
}
