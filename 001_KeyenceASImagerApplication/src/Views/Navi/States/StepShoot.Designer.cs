namespace Keyence.AS.ImagerApplication.Views.Navi.States
{
    partial class StepShoot
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StepShoot));
            this.splitHolz = new System.Windows.Forms.SplitContainer();
            this.pnlHeader = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.tppnlBrightness = new Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel();
            this.asRoundPanel = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel();
            this.grpTestRun = new System.Windows.Forms.GroupBox();
            this.rdbAfterLight = new System.Windows.Forms.RadioButton();
            this.rdbBeforeLight = new System.Windows.Forms.RadioButton();
            this.btnBrightnessCancel = new System.Windows.Forms.Button();
            this.btnBrightnessOk = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblBrightnessDescription = new System.Windows.Forms.Label();
            this.tppnlLiveAdd = new Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel();
            this.pnlAddLive = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel();
            this.btnCancelAddLive = new System.Windows.Forms.Button();
            this.lblLineAddLive = new System.Windows.Forms.Label();
            this.lblInfoAddLive = new System.Windows.Forms.Label();
            this.btnShoot = new System.Windows.Forms.Button();
            this.tabSetMaster = new System.Windows.Forms.TabControl();
            this.tabpMaster = new System.Windows.Forms.TabPage();
            this.btnFromLog = new System.Windows.Forms.Button();
            this.lblProcedureMaster = new System.Windows.Forms.Label();
            this.btnFromFile = new System.Windows.Forms.Button();
            this.btnFromLive = new System.Windows.Forms.Button();
            this.tabpLight = new System.Windows.Forms.TabPage();
            this.grpLight = new System.Windows.Forms.GroupBox();
            this.pbLightAjustHelp = new System.Windows.Forms.PictureBox();
            this.btnBrightnessTest = new System.Windows.Forms.Button();
            this.lblProcedureLight = new System.Windows.Forms.Label();
            this.btnBrightnessDel = new System.Windows.Forms.Button();
            this.btnBrightnessEdit = new System.Windows.Forms.Button();
            this.splitHolz.Panel1.SuspendLayout();
            this.splitHolz.Panel2.SuspendLayout();
            this.splitHolz.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.tppnlBrightness.SuspendLayout();
            this.asRoundPanel.SuspendLayout();
            this.grpTestRun.SuspendLayout();
            this.tppnlLiveAdd.SuspendLayout();
            this.pnlAddLive.SuspendLayout();
            this.tabSetMaster.SuspendLayout();
            this.tabpMaster.SuspendLayout();
            this.tabpLight.SuspendLayout();
            this.grpLight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLightAjustHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // splitHolz
            // 
            this.splitHolz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            resources.ApplyResources(this.splitHolz, "splitHolz");
            this.splitHolz.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitHolz.Name = "splitHolz";
            // 
            // splitHolz.Panel1
            // 
            this.splitHolz.Panel1.Controls.Add(this.pnlHeader);
            this.splitHolz.Panel1.Controls.Add(this.lblInfo);
            // 
            // splitHolz.Panel2
            // 
            this.splitHolz.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitHolz.Panel2.Controls.Add(this.tppnlBrightness);
            this.splitHolz.Panel2.Controls.Add(this.tppnlLiveAdd);
            this.splitHolz.Panel2.Controls.Add(this.tabSetMaster);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeader.BackgroundImage = global::Keyence.AS.ImagerApplication.Properties.Resources.StepTitlePanel;
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Name = "pnlHeader";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Name = "lblTitle";
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            // 
            // tppnlBrightness
            // 
            this.tppnlBrightness.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.tppnlBrightness.Controls.Add(this.asRoundPanel);
            resources.ApplyResources(this.tppnlBrightness, "tppnlBrightness");
            this.tppnlBrightness.Name = "tppnlBrightness";
            this.tppnlBrightness.Opacity = 74.5D;
            // 
            // asRoundPanel
            // 
            this.asRoundPanel.BackColor = System.Drawing.Color.White;
            this.asRoundPanel.BorderColor = System.Drawing.Color.Transparent;
            this.asRoundPanel.Controls.Add(this.grpTestRun);
            this.asRoundPanel.Controls.Add(this.btnBrightnessCancel);
            this.asRoundPanel.Controls.Add(this.btnBrightnessOk);
            this.asRoundPanel.Controls.Add(this.label3);
            this.asRoundPanel.Controls.Add(this.lblBrightnessDescription);
            resources.ApplyResources(this.asRoundPanel, "asRoundPanel");
            this.asRoundPanel.Name = "asRoundPanel";
            // 
            // grpTestRun
            // 
            this.grpTestRun.Controls.Add(this.rdbAfterLight);
            this.grpTestRun.Controls.Add(this.rdbBeforeLight);
            resources.ApplyResources(this.grpTestRun, "grpTestRun");
            this.grpTestRun.Name = "grpTestRun";
            this.grpTestRun.TabStop = false;
            // 
            // rdbAfterLight
            // 
            this.rdbAfterLight.Checked = true;
            resources.ApplyResources(this.rdbAfterLight, "rdbAfterLight");
            this.rdbAfterLight.Name = "rdbAfterLight";
            this.rdbAfterLight.TabStop = true;
            this.rdbAfterLight.UseVisualStyleBackColor = true;
            this.rdbAfterLight.CheckedChanged += new System.EventHandler(this.rdbAfterLight_CheckedChanged);
            // 
            // rdbBeforeLight
            // 
            resources.ApplyResources(this.rdbBeforeLight, "rdbBeforeLight");
            this.rdbBeforeLight.Name = "rdbBeforeLight";
            this.rdbBeforeLight.UseVisualStyleBackColor = true;
            this.rdbBeforeLight.CheckedChanged += new System.EventHandler(this.rdbBeforeLight_CheckedChanged);
            // 
            // btnBrightnessCancel
            // 
            resources.ApplyResources(this.btnBrightnessCancel, "btnBrightnessCancel");
            this.btnBrightnessCancel.Name = "btnBrightnessCancel";
            this.btnBrightnessCancel.UseVisualStyleBackColor = true;
            this.btnBrightnessCancel.Click += new System.EventHandler(this.btnBrightnessCancel_Click);
            // 
            // btnBrightnessOk
            // 
            resources.ApplyResources(this.btnBrightnessOk, "btnBrightnessOk");
            this.btnBrightnessOk.Name = "btnBrightnessOk";
            this.btnBrightnessOk.UseVisualStyleBackColor = true;
            this.btnBrightnessOk.Click += new System.EventHandler(this.btnBrightnessOk_Click);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblBrightnessDescription
            // 
            resources.ApplyResources(this.lblBrightnessDescription, "lblBrightnessDescription");
            this.lblBrightnessDescription.Name = "lblBrightnessDescription";
            // 
            // tppnlLiveAdd
            // 
            this.tppnlLiveAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.tppnlLiveAdd.Controls.Add(this.pnlAddLive);
            resources.ApplyResources(this.tppnlLiveAdd, "tppnlLiveAdd");
            this.tppnlLiveAdd.Name = "tppnlLiveAdd";
            this.tppnlLiveAdd.Opacity = 74.5D;
            // 
            // pnlAddLive
            // 
            this.pnlAddLive.BackColor = System.Drawing.Color.White;
            this.pnlAddLive.BorderColor = System.Drawing.Color.Transparent;
            this.pnlAddLive.Controls.Add(this.btnCancelAddLive);
            this.pnlAddLive.Controls.Add(this.lblLineAddLive);
            this.pnlAddLive.Controls.Add(this.lblInfoAddLive);
            this.pnlAddLive.Controls.Add(this.btnShoot);
            resources.ApplyResources(this.pnlAddLive, "pnlAddLive");
            this.pnlAddLive.Name = "pnlAddLive";
            // 
            // btnCancelAddLive
            // 
            resources.ApplyResources(this.btnCancelAddLive, "btnCancelAddLive");
            this.btnCancelAddLive.Name = "btnCancelAddLive";
            this.btnCancelAddLive.UseVisualStyleBackColor = true;
            this.btnCancelAddLive.Click += new System.EventHandler(this.btnCancelAddLive_Click);
            // 
            // lblLineAddLive
            // 
            this.lblLineAddLive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblLineAddLive, "lblLineAddLive");
            this.lblLineAddLive.Name = "lblLineAddLive";
            // 
            // lblInfoAddLive
            // 
            resources.ApplyResources(this.lblInfoAddLive, "lblInfoAddLive");
            this.lblInfoAddLive.Name = "lblInfoAddLive";
            // 
            // btnShoot
            // 
            resources.ApplyResources(this.btnShoot, "btnShoot");
            this.btnShoot.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Shoot32;
            this.btnShoot.Name = "btnShoot";
            this.btnShoot.UseVisualStyleBackColor = true;
            this.btnShoot.Click += new System.EventHandler(this.btnShoot_Click);
            // 
            // tabSetMaster
            // 
            this.tabSetMaster.Controls.Add(this.tabpMaster);
            this.tabSetMaster.Controls.Add(this.tabpLight);
            resources.ApplyResources(this.tabSetMaster, "tabSetMaster");
            this.tabSetMaster.Name = "tabSetMaster";
            this.tabSetMaster.SelectedIndex = 0;
            this.tabSetMaster.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabSetMaster_Selecting);
            this.tabSetMaster.SelectedIndexChanged += new System.EventHandler(this.tabSetMaster_SelectedIndexChanged);
            // 
            // tabpMaster
            // 
            this.tabpMaster.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpMaster.Controls.Add(this.btnFromLog);
            this.tabpMaster.Controls.Add(this.lblProcedureMaster);
            this.tabpMaster.Controls.Add(this.btnFromFile);
            this.tabpMaster.Controls.Add(this.btnFromLive);
            resources.ApplyResources(this.tabpMaster, "tabpMaster");
            this.tabpMaster.Name = "tabpMaster";
            this.tabpMaster.UseVisualStyleBackColor = true;
            // 
            // btnFromLog
            // 
            resources.ApplyResources(this.btnFromLog, "btnFromLog");
            this.btnFromLog.Name = "btnFromLog";
            this.btnFromLog.UseVisualStyleBackColor = true;
            this.btnFromLog.Click += new System.EventHandler(this.btnFromLog_Click);
            // 
            // lblProcedureMaster
            // 
            resources.ApplyResources(this.lblProcedureMaster, "lblProcedureMaster");
            this.lblProcedureMaster.Name = "lblProcedureMaster";
            // 
            // btnFromFile
            // 
            resources.ApplyResources(this.btnFromFile, "btnFromFile");
            this.btnFromFile.Name = "btnFromFile";
            this.btnFromFile.UseVisualStyleBackColor = true;
            this.btnFromFile.Click += new System.EventHandler(this.btnFromFile_Click);
            // 
            // btnFromLive
            // 
            resources.ApplyResources(this.btnFromLive, "btnFromLive");
            this.btnFromLive.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Shoot32;
            this.btnFromLive.Name = "btnFromLive";
            this.btnFromLive.UseVisualStyleBackColor = true;
            this.btnFromLive.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabpLight
            // 
            this.tabpLight.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpLight.Controls.Add(this.grpLight);
            resources.ApplyResources(this.tabpLight, "tabpLight");
            this.tabpLight.Name = "tabpLight";
            this.tabpLight.UseVisualStyleBackColor = true;
            // 
            // grpLight
            // 
            this.grpLight.Controls.Add(this.pbLightAjustHelp);
            this.grpLight.Controls.Add(this.btnBrightnessTest);
            this.grpLight.Controls.Add(this.lblProcedureLight);
            this.grpLight.Controls.Add(this.btnBrightnessDel);
            this.grpLight.Controls.Add(this.btnBrightnessEdit);
            resources.ApplyResources(this.grpLight, "grpLight");
            this.grpLight.Name = "grpLight";
            this.grpLight.TabStop = false;
            // 
            // pbLightAjustHelp
            // 
            this.pbLightAjustHelp.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.RightAdjustHelp;
            resources.ApplyResources(this.pbLightAjustHelp, "pbLightAjustHelp");
            this.pbLightAjustHelp.Name = "pbLightAjustHelp";
            this.pbLightAjustHelp.TabStop = false;
            this.pbLightAjustHelp.Paint += new System.Windows.Forms.PaintEventHandler(this.pbLightAjustHelp_Paint);
            // 
            // btnBrightnessTest
            // 
            resources.ApplyResources(this.btnBrightnessTest, "btnBrightnessTest");
            this.btnBrightnessTest.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Play;
            this.btnBrightnessTest.Name = "btnBrightnessTest";
            this.btnBrightnessTest.UseVisualStyleBackColor = true;
            this.btnBrightnessTest.Click += new System.EventHandler(this.btnBrightnessTest_Click);
            // 
            // lblProcedureLight
            // 
            resources.ApplyResources(this.lblProcedureLight, "lblProcedureLight");
            this.lblProcedureLight.Name = "lblProcedureLight";
            // 
            // btnBrightnessDel
            // 
            resources.ApplyResources(this.btnBrightnessDel, "btnBrightnessDel");
            this.btnBrightnessDel.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Delete;
            this.btnBrightnessDel.Name = "btnBrightnessDel";
            this.btnBrightnessDel.UseVisualStyleBackColor = true;
            this.btnBrightnessDel.Click += new System.EventHandler(this.btnBrightnessDel_Click);
            // 
            // btnBrightnessEdit
            // 
            resources.ApplyResources(this.btnBrightnessEdit, "btnBrightnessEdit");
            this.btnBrightnessEdit.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.EditStart;
            this.btnBrightnessEdit.Name = "btnBrightnessEdit";
            this.btnBrightnessEdit.UseVisualStyleBackColor = true;
            this.btnBrightnessEdit.Click += new System.EventHandler(this.btnBrightnessEdit_Click);
            // 
            // StepShoot
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.splitHolz);
            this.Name = "StepShoot";
            resources.ApplyResources(this, "$this");
            this.splitHolz.Panel1.ResumeLayout(false);
            this.splitHolz.Panel2.ResumeLayout(false);
            this.splitHolz.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.tppnlBrightness.ResumeLayout(false);
            this.asRoundPanel.ResumeLayout(false);
            this.grpTestRun.ResumeLayout(false);
            this.tppnlLiveAdd.ResumeLayout(false);
            this.pnlAddLive.ResumeLayout(false);
            this.pnlAddLive.PerformLayout();
            this.tabSetMaster.ResumeLayout(false);
            this.tabpMaster.ResumeLayout(false);
            this.tabpLight.ResumeLayout(false);
            this.grpLight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLightAjustHelp)).EndInit();
            this.ResumeLayout(false);

        }

        protected Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel pnlHeader;
        protected System.Windows.Forms.Label lblTitle;
        protected System.Windows.Forms.Label lblProcedureMaster;
        protected System.Windows.Forms.Button btnFromLive;
        protected System.Windows.Forms.Button btnShoot;
        protected System.Windows.Forms.Button btnFromFile;
        protected System.Windows.Forms.Button btnFromLog;
        protected System.Windows.Forms.TabControl tabSetMaster;
        protected System.Windows.Forms.TabPage tabpMaster;
        protected System.Windows.Forms.TabPage tabpLight;
        protected System.Windows.Forms.Label lblProcedureLight;
        protected System.Windows.Forms.Label lblInfo;
        protected System.Windows.Forms.SplitContainer splitHolz;
        protected Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel tppnlLiveAdd;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel pnlAddLive;
        protected System.Windows.Forms.Label lblLineAddLive;
        protected System.Windows.Forms.Label lblInfoAddLive;
        protected System.Windows.Forms.Button btnCancelAddLive;
        protected System.Windows.Forms.GroupBox grpLight;
        protected Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel tppnlBrightness;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel asRoundPanel;
        protected System.Windows.Forms.Button btnBrightnessOk;
        protected System.Windows.Forms.Label label3;
        protected System.Windows.Forms.Label lblBrightnessDescription;
        protected System.Windows.Forms.Button btnBrightnessCancel;
        protected System.Windows.Forms.Button btnBrightnessTest;
        protected System.Windows.Forms.Button btnBrightnessDel;
        protected System.Windows.Forms.Button btnBrightnessEdit;
        protected System.Windows.Forms.GroupBox grpTestRun;
        protected System.Windows.Forms.RadioButton rdbAfterLight;
        protected System.Windows.Forms.RadioButton rdbBeforeLight;
        protected System.Windows.Forms.PictureBox pbLightAjustHelp;
    }
}
