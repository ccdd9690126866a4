namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
  partial class OutputLogicAssignItem
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.lblEvent = new System.Windows.Forms.Label();
      this.rdbOFF = new System.Windows.Forms.RadioButton();
      this.rdbPositive = new System.Windows.Forms.RadioButton();
      this.rdbNegative = new System.Windows.Forms.RadioButton();
      this.SuspendLayout();
      // 
      // lblEvent
      // 
      this.lblEvent.AutoSize = true;
      this.lblEvent.Location = new System.Drawing.Point(9, 9);
      this.lblEvent.Name = "lblEvent";
      this.lblEvent.Size = new System.Drawing.Size(40, 12);
      this.lblEvent.TabIndex = 0;
      this.lblEvent.Text = "Events";
      // 
      // rdbOFF
      // 
      this.rdbOFF.AutoSize = true;
      this.rdbOFF.Location = new System.Drawing.Point(182, 9);
      this.rdbOFF.Name = "rdbOFF";
      this.rdbOFF.Size = new System.Drawing.Size(14, 13);
      this.rdbOFF.TabIndex = 2;
      this.rdbOFF.UseVisualStyleBackColor = true;
      // 
      // rdbPositive
      // 
      this.rdbPositive.AutoSize = true;
      this.rdbPositive.Location = new System.Drawing.Point(252, 9);
      this.rdbPositive.Name = "rdbPositive";
      this.rdbPositive.Size = new System.Drawing.Size(14, 13);
      this.rdbPositive.TabIndex = 4;
      this.rdbPositive.UseVisualStyleBackColor = true;
      // 
      // rdbNegative
      // 
      this.rdbNegative.AutoSize = true;
      this.rdbNegative.Location = new System.Drawing.Point(322, 9);
      this.rdbNegative.Name = "rdbNegative";
      this.rdbNegative.Size = new System.Drawing.Size(14, 13);
      this.rdbNegative.TabIndex = 6;
      this.rdbNegative.UseVisualStyleBackColor = true;
      // 
      // OutputLogicAssignItem
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.rdbNegative);
      this.Controls.Add(this.rdbPositive);
      this.Controls.Add(this.rdbOFF);
      this.Controls.Add(this.lblEvent);
      this.Name = "OutputLogicAssignItem";
      this.Size = new System.Drawing.Size(350, 30);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label lblEvent;
    private System.Windows.Forms.RadioButton rdbOFF;
    private System.Windows.Forms.RadioButton rdbPositive;
    private System.Windows.Forms.RadioButton rdbNegative;
  }
}
