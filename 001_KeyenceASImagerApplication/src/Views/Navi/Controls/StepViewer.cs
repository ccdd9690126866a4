/*
 * A WinForms strip that shows the active bank number and name above four step buttons joined by
 * three arrow images. The Commands setter stores four command objects and subscribes to their
 * events. Each command's CanExecuteChanged handler restyles its button or arrow and, for two
 * steps, enables or disables the button. When a button becomes checked, its command is queued
 * through AsCommandExecutor together with ChangeStateHandler, and completion calls Select on the
 * matching button. Construct must be called after creation to fill in bank data, fonts and
 * localized padding, and the fonts it creates are kept for Dispose.
 */
namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    using Keyence.AS.ImagerApplication.ASCommand;
    using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
    using Keyence.AS.ImagerApplication.Properties;
    using Keyence.AS.ImagerApplication.Views.Common.Controls;
    using AsButtonText = Keyence.AS.ImagerApplication.Views.Common.Controls.AsPictureRadioButton.AsButtonText;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class StepViewer : ControlBase
    {
        /// <summary>
        /// The four command fields are filled only by the Commands setter, in list order condition,
        /// shoot, vsa, output; until then they are null.
        /// </summary>
        private Keyence.AS.ImagerApplication.ASCommand.AsCommandCompleteEvent _changeStepConditionCommand;
        private Keyence.AS.ImagerApplication.ASCommand.AsCommandCompleteEvent _changeStepShootCommand;
        private Keyence.AS.ImagerApplication.ASCommand.AsCommandCompleteEvent _changeStepVsaCommand;
        private Keyence.AS.ImagerApplication.ASCommand.AsCommandCompleteEvent _changeStepOutputCommand;
        /// <summary>
        /// Point sizes for the step-name text: 13 by default and 12.75 for the three cultures that
        /// SetCustomFont switches on, which uses the same values as literals.
        /// </summary>
        private const float STEP_NAME_FONT_SIZE = 13f;
        private const float STEP_NAME_FONT_SIZE_FOR_EN = 12.75f;
        private const float STEP_NAME_FONT_SIZE_FOR_DE = 12.75f;
        private const float STEP_NAME_FONT_SIZE_FOR_IT = 12.75f;
        private const float STEP_NUMBER_FONT_SIZE = 18f;
        private const float PROGRAM_INFO_FONT_SIZE = 11f;
        /// <summary>
        /// Holds the ten fonts created by SetCustomFont so Dispose can release them; it stays null
        /// until Construct runs.
        /// </summary>
        private Font[] _customFonts;
        private IContainer components;
        private TableLayoutPanel pnlStepViewer;
        private AsDoubleBufferedPanel pnlProgramName;
        private Label lblProgramName;
        private Label lblProgramSep;
        private Label lblProgramNo;
        private AsDoubleBufferedPanel pnlStep;
        private PictureBox picNext3;
        private PictureBox picNext2;
        private PictureBox picNext1;
        private StepViewerPanel btnCondition;
        private StepViewerPanel btnVsa;
        private StepViewerPanel btnShoot;
        private StepViewerPanel btnOutput;

        public StepViewer()
        {
            this.InitializeComponent();
            FontManager.SetCultureFont(this);
        }

        /// <summary>
        /// InitializeComponent sets btnCondition.Checked before attaching this handler, so the
        /// initial checked state sends no command.
        /// </summary>
        private void btnCondition_CheckedChanged(object sender, EventArgs e)
        {
            if (this.btnCondition.Checked)
            {
                // The request is sent only on the transition to checked, so the button that loses
                // its check sends nothing; the command gets a null parameter.
                AsCommandExecutor.RequestExecution(this._changeStepConditionCommand, null, this.ChangeStateHandler);
            }
        }

        private void btnOutput_CheckedChanged(object sender, EventArgs e)
        {
            if (this.btnOutput.Checked)
            {
                AsCommandExecutor.RequestExecution(this._changeStepOutputCommand, null, this.ChangeStateHandler);
            }
        }

        private void btnShoot_CheckedChanged(object sender, EventArgs e)
        {
            if (this.btnShoot.Checked)
            {
                AsCommandExecutor.RequestExecution(this._changeStepShootCommand, null, this.ChangeStateHandler);
            }
        }

        private void btnVsa_CheckedChanged(object sender, EventArgs e)
        {
            if (this.btnVsa.Checked)
            {
                AsCommandExecutor.RequestExecution(this._changeStepVsaCommand, null, this.ChangeStateHandler);
            }
        }

        private void ChangeStepConditionCommand_CanExecuteChanged(object sender, EventArgs args)
        {
            // For the condition step, availability changes only the background image; the button
            // stays enabled and has no arrow in front of it.
            this.btnCondition.BackgroundImage = this._changeStepConditionCommand.CanExecute(null) ? Resources.StepButton_n : Resources.StepButton_ng;
        }

        private void ChangeStepOutputCommand_CanExecuteChanged(object sender, EventArgs args)
        {
            // For the output step, availability both enables btnOutput and recolors picNext3,
            // which OnSizeChanged places just before btnOutput.
            bool flag = this._changeStepOutputCommand.CanExecute(null);
            this.btnOutput.Enabled = flag;
            this.picNext3.Image = flag ? Resources.StepTransitionArrow_n : Resources.StepTransitionArrow_ng;
        }

        private void ChangeStepShootCommand_CanExecuteChanged(object sender, EventArgs args)
        {
            // The shoot step recolors only picNext1, the arrow in front of btnShoot; btnShoot
            // itself is never disabled here.
            this.picNext1.Image = this._changeStepShootCommand.CanExecute(null) ? Resources.StepTransitionArrow_n : Resources.StepTransitionArrow_ng;
        }

        private void ChangeStepVsaCommand_CanExecuteChanged(object sender, EventArgs args)
        {
            bool flag = this._changeStepVsaCommand.CanExecute(null);
            this.btnVsa.Enabled = flag;
            this.picNext2.Image = flag ? Resources.StepTransitionArrow_n : Resources.StepTransitionArrow_ng;
        }

        public void Construct()
        {
            SelectBankAccessor accessor = new SelectBankAccessor();
            accessor.Load();
            short activeBankNumber = accessor.GetActiveBankNumber();
            // The "00" format pads the bank number to two digits, so bank 7 shows as "07" and bank
            // 12 as "12".
            this.lblProgramNo.Text = string.Format(StringResources.SID_STEP_VIEWER_PROG_NO, activeBankNumber.ToString("00"));
            this.lblProgramName.Text = accessor.GetBankName(activeBankNumber);
            // Fonts come before padding, and both run after the bank labels are filled.
            this.SetCustomFont();
            this.SetLayoutForLocalize();
        }

        protected override void Dispose(bool disposing)
        {
            // The custom fonts are released only on the disposing path; clearing the array
            // prevents a second Dispose from disposing them again.
            if (disposing && ((this._customFonts != null) && (this._customFonts.Length > 0)))
            {
                foreach (Font font in this._customFonts)
                {
                    font.Dispose();
                }
                this._customFonts = null;
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StepViewer));
            AsButtonText text = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsPictureRadioButton.AsButtonText();
            AsButtonText text2 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsPictureRadioButton.AsButtonText();
            AsButtonText text3 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsPictureRadioButton.AsButtonText();
            AsButtonText text4 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsPictureRadioButton.AsButtonText();
            AsButtonText text5 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsPictureRadioButton.AsButtonText();
            AsButtonText text6 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsPictureRadioButton.AsButtonText();
            AsButtonText text7 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsPictureRadioButton.AsButtonText();
            AsButtonText text8 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsPictureRadioButton.AsButtonText();
            this.btnCondition = new StepViewerPanel();
            this.btnVsa = new StepViewerPanel();
            this.btnShoot = new StepViewerPanel();
            this.btnOutput = new StepViewerPanel();
            this.pnlStepViewer = new TableLayoutPanel();
            this.pnlProgramName = new AsDoubleBufferedPanel();
            this.lblProgramName = new Label();
            this.lblProgramSep = new Label();
            this.lblProgramNo = new Label();
            this.pnlStep = new AsDoubleBufferedPanel();
            this.picNext3 = new PictureBox();
            this.picNext2 = new PictureBox();
            this.picNext1 = new PictureBox();
            this.pnlStepViewer.SuspendLayout();
            this.pnlProgramName.SuspendLayout();
            this.pnlStep.SuspendLayout();
            ((ISupportInitialize)this.picNext3).BeginInit();
            ((ISupportInitialize)this.picNext2).BeginInit();
            ((ISupportInitialize)this.picNext1).BeginInit();
            base.SuspendLayout();
            this.btnCondition.AccessibleDescription = null;
            this.btnCondition.AccessibleName = null;
            resources.ApplyResources(this.btnCondition, "btnCondition");
            this.btnCondition.BackColor = Color.FromArgb(210, 210, 210);
            this.btnCondition.BackgroundImage = null;
            this.btnCondition.Checked = true;
            this.btnCondition.Font = null;
            text.Align = ContentAlignment.BottomCenter;
            text.Color = Color.FromArgb(60, 60, 60);
            text.Control = this.btnCondition;
            text.DisabledColor = Color.FromArgb(0x7e, 0x7e, 0x7e);
            text.Font = new Font("MS UI Gothic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            text.Padding = new Padding(0, 0, 0, 8);
            text.String = null;
            text2.Align = ContentAlignment.TopCenter;
            text2.Color = Color.FromArgb(60, 60, 60);
            text2.Control = this.btnCondition;
            text2.DisabledColor = Color.FromArgb(0x7e, 0x7e, 0x7e);
            text2.Font = new Font("Arial Black", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            text2.Padding = new Padding(0, 4, 0, 0);
            text2.String = null;
            this.btnCondition.Items.AddRange(new AsButtonText[] { text, text2 });
            this.btnCondition.Name = "btnCondition";
            this.btnCondition.TabStop = true;
            this.btnCondition.TextHoverColor = Color.Empty;
            this.btnCondition.UseVisualStyleBackColor = false;
            this.btnCondition.CheckedChanged += new EventHandler(this.btnCondition_CheckedChanged);
            this.btnVsa.AccessibleDescription = null;
            this.btnVsa.AccessibleName = null;
            resources.ApplyResources(this.btnVsa, "btnVsa");
            this.btnVsa.BackColor = Color.FromArgb(210, 210, 210);
            this.btnVsa.BackgroundImage = null;
            this.btnVsa.Font = null;
            text3.Align = ContentAlignment.BottomCenter;
            text3.Color = Color.FromArgb(60, 60, 60);
            text3.Control = this.btnVsa;
            text3.DisabledColor = Color.FromArgb(0x7e, 0x7e, 0x7e);
            text3.Font = new Font("MS UI Gothic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            text3.Padding = new Padding(0, 0, 0, 8);
            text3.String = null;
            text4.Align = ContentAlignment.TopCenter;
            text4.Color = Color.FromArgb(60, 60, 60);
            text4.Control = this.btnVsa;
            text4.DisabledColor = Color.FromArgb(0x7e, 0x7e, 0x7e);
            text4.Font = new Font("Arial Black", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            text4.Padding = new Padding(0, 4, 0, 0);
            text4.String = null;
            this.btnVsa.Items.AddRange(new AsButtonText[] { text3, text4 });
            this.btnVsa.Name = "btnVsa";
            this.btnVsa.TextHoverColor = Color.Empty;
            this.btnVsa.UseVisualStyleBackColor = false;
            this.btnVsa.CheckedChanged += new EventHandler(this.btnVsa_CheckedChanged);
            this.btnShoot.AccessibleDescription = null;
            this.btnShoot.AccessibleName = null;
            resources.ApplyResources(this.btnShoot, "btnShoot");
            this.btnShoot.BackColor = Color.FromArgb(210, 210, 210);
            this.btnShoot.BackgroundImage = null;
            this.btnShoot.Font = null;
            text5.Align = ContentAlignment.BottomCenter;
            text5.Color = Color.FromArgb(60, 60, 60);
            text5.Control = this.btnShoot;
            text5.DisabledColor = Color.FromArgb(0x7e, 0x7e, 0x7e);
            text5.Font = new Font("MS UI Gothic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            text5.Padding = new Padding(0, 0, 0, 8);
            text5.String = null;
            text6.Align = ContentAlignment.TopCenter;
            text6.Color = Color.FromArgb(60, 60, 60);
            text6.Control = this.btnShoot;
            text6.DisabledColor = Color.FromArgb(0x7e, 0x7e, 0x7e);
            text6.Font = new Font("Arial Black", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            text6.Padding = new Padding(0, 4, 0, 0);
            text6.String = null;
            this.btnShoot.Items.AddRange(new AsButtonText[] { text5, text6 });
            this.btnShoot.Name = "btnShoot";
            this.btnShoot.TextHoverColor = Color.Empty;
            this.btnShoot.UseVisualStyleBackColor = false;
            this.btnShoot.CheckedChanged += new EventHandler(this.btnShoot_CheckedChanged);
            this.btnOutput.AccessibleDescription = null;
            this.btnOutput.AccessibleName = null;
            resources.ApplyResources(this.btnOutput, "btnOutput");
            this.btnOutput.BackColor = Color.FromArgb(210, 210, 210);
            this.btnOutput.BackgroundImage = null;
            this.btnOutput.Font = null;
            text7.Align = ContentAlignment.BottomCenter;
            text7.Color = Color.FromArgb(60, 60, 60);
            text7.Control = this.btnOutput;
            text7.DisabledColor = Color.FromArgb(0x7e, 0x7e, 0x7e);
            text7.Font = new Font("MS UI Gothic", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x80);
            text7.Padding = new Padding(0, 0, 0, 8);
            text7.String = null;
            text8.Align = ContentAlignment.TopCenter;
            text8.Color = Color.FromArgb(60, 60, 60);
            text8.Control = this.btnOutput;
            text8.DisabledColor = Color.FromArgb(0x7e, 0x7e, 0x7e);
            text8.Font = new Font("Arial Black", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            text8.Padding = new Padding(0, 4, 0, 0);
            text8.String = null;
            this.btnOutput.Items.AddRange(new AsButtonText[] { text7, text8 });
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.TextHoverColor = Color.Empty;
            this.btnOutput.UseVisualStyleBackColor = false;
            this.btnOutput.CheckedChanged += new EventHandler(this.btnOutput_CheckedChanged);
            this.pnlStepViewer.AccessibleDescription = null;
            this.pnlStepViewer.AccessibleName = null;
            resources.ApplyResources(this.pnlStepViewer, "pnlStepViewer");
            this.pnlStepViewer.BackgroundImage = null;
            this.pnlStepViewer.Controls.Add(this.pnlProgramName, 0, 0);
            this.pnlStepViewer.Controls.Add(this.pnlStep, 0, 1);
            this.pnlStepViewer.Font = null;
            this.pnlStepViewer.Name = "pnlStepViewer";
            this.pnlProgramName.AccessibleDescription = null;
            this.pnlProgramName.AccessibleName = null;
            resources.ApplyResources(this.pnlProgramName, "pnlProgramName");
            this.pnlProgramName.BackgroundImage = Resources.BankNamePanel;
            this.pnlProgramName.Controls.Add(this.lblProgramName);
            this.pnlProgramName.Controls.Add(this.lblProgramSep);
            this.pnlProgramName.Controls.Add(this.lblProgramNo);
            this.pnlProgramName.Font = null;
            this.pnlProgramName.Name = "pnlProgramName";
            this.lblProgramName.AccessibleDescription = null;
            this.lblProgramName.AccessibleName = null;
            resources.ApplyResources(this.lblProgramName, "lblProgramName");
            this.lblProgramName.BackColor = Color.Transparent;
            this.lblProgramName.ForeColor = Color.White;
            this.lblProgramName.Name = "lblProgramName";
            this.lblProgramName.UseMnemonic = false;
            this.lblProgramSep.AccessibleDescription = null;
            this.lblProgramSep.AccessibleName = null;
            resources.ApplyResources(this.lblProgramSep, "lblProgramSep");
            this.lblProgramSep.BackColor = Color.Transparent;
            this.lblProgramSep.ForeColor = Color.White;
            this.lblProgramSep.Name = "lblProgramSep";
            this.lblProgramNo.AccessibleDescription = null;
            this.lblProgramNo.AccessibleName = null;
            resources.ApplyResources(this.lblProgramNo, "lblProgramNo");
            this.lblProgramNo.BackColor = Color.Transparent;
            this.lblProgramNo.ForeColor = Color.White;
            this.lblProgramNo.Name = "lblProgramNo";
            this.pnlStep.AccessibleDescription = null;
            this.pnlStep.AccessibleName = null;
            resources.ApplyResources(this.pnlStep, "pnlStep");
            this.pnlStep.BackgroundImage = null;
            this.pnlStep.Controls.Add(this.picNext3);
            this.pnlStep.Controls.Add(this.picNext2);
            this.pnlStep.Controls.Add(this.picNext1);
            this.pnlStep.Controls.Add(this.btnCondition);
            this.pnlStep.Controls.Add(this.btnVsa);
            this.pnlStep.Controls.Add(this.btnShoot);
            this.pnlStep.Controls.Add(this.btnOutput);
            this.pnlStep.Font = null;
            this.pnlStep.Name = "pnlStep";
            this.picNext3.AccessibleDescription = null;
            this.picNext3.AccessibleName = null;
            resources.ApplyResources(this.picNext3, "picNext3");
            this.picNext3.BackgroundImage = null;
            this.picNext3.Font = null;
            this.picNext3.Image = Resources.StepTransitionArrow_n;
            this.picNext3.ImageLocation = null;
            this.picNext3.Name = "picNext3";
            this.picNext3.TabStop = false;
            this.picNext2.AccessibleDescription = null;
            this.picNext2.AccessibleName = null;
            resources.ApplyResources(this.picNext2, "picNext2");
            this.picNext2.BackgroundImage = null;
            this.picNext2.Font = null;
            this.picNext2.Image = Resources.StepTransitionArrow_n;
            this.picNext2.ImageLocation = null;
            this.picNext2.Name = "picNext2";
            this.picNext2.TabStop = false;
            this.picNext1.AccessibleDescription = null;
            this.picNext1.AccessibleName = null;
            resources.ApplyResources(this.picNext1, "picNext1");
            this.picNext1.BackgroundImage = null;
            this.picNext1.Font = null;
            this.picNext1.Image = Resources.StepTransitionArrow_n;
            this.picNext1.ImageLocation = null;
            this.picNext1.Name = "picNext1";
            this.picNext1.TabStop = false;
            base.AccessibleDescription = null;
            base.AccessibleName = null;
            base.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = Color.FromArgb(210, 210, 210);
            this.BackgroundImage = null;
            base.Controls.Add(this.pnlStepViewer);
            this.Font = null;
            base.Name = "StepViewer";
            this.pnlStepViewer.ResumeLayout(false);
            this.pnlProgramName.ResumeLayout(false);
            this.pnlProgramName.PerformLayout();
            this.pnlStep.ResumeLayout(false);
            ((ISupportInitialize)this.picNext3).EndInit();
            ((ISupportInitialize)this.picNext2).EndInit();
            ((ISupportInitialize)this.picNext1).EndInit();
            base.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.SetStringTable();
            // Step indices follow the workflow order condition, shoot, vsa, output, not the order
            // the controls were added to pnlStep.
            this.btnCondition.StepIndex = 1;
            this.btnShoot.StepIndex = 2;
            this.btnVsa.StepIndex = 3;
            this.btnOutput.StepIndex = 4;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Widths of the four buttons and the first two arrows; picNext3 is added separately in
            // the next line.
            int num = ((((this.btnCondition.Width + this.btnShoot.Width) + this.btnVsa.Width) + this.btnOutput.Width) + this.picNext1.Width) + this.picNext2.Width;
            // Integer division spreads the free width into a gap. Example: client width 800,
            // buttons 150 each and arrows 20 each leave 800 − 660 = 140, and 140 / 8 = 17. If the
            // controls are wider than the client area, the gap is negative and the elements
            // overlap.
            int num2 = (this.ClientRectangle.Width - (this.picNext3.Width + num)) / 8;
            // Layout runs left to right: a gap at the left edge, then each element starts at the
            // previous Right plus the gap minus one pixel. With the 17-pixel gap, btnCondition
            // spans 17–167 and picNext1 starts at 183. Seven gaps are used against a divisor of
            // eight, so the rest of the width stays at the right edge.
            this.btnCondition.Left = num2;
            this.picNext1.Left = (this.btnCondition.Right + num2) - 1;
            this.btnShoot.Left = (this.picNext1.Right + num2) - 1;
            this.picNext2.Left = (this.btnShoot.Right + num2) - 1;
            this.btnVsa.Left = (this.picNext2.Right + num2) - 1;
            this.picNext3.Left = (this.btnVsa.Right + num2) - 1;
            this.btnOutput.Left = (this.picNext3.Right + num2) - 1;
        }

        private void SetCustomFont()
        {
            // Items[1] is the top-centred step number and Items[0] the bottom-centred step name,
            // as added in InitializeComponent.
            this.btnCondition.Items[1].Font = new Font("Arial Black", 18f, FontStyle.Bold);
            this.btnShoot.Items[1].Font = new Font("Arial Black", 18f, FontStyle.Bold);
            this.btnVsa.Items[1].Font = new Font("Arial Black", 18f, FontStyle.Bold);
            this.btnOutput.Items[1].Font = new Font("Arial Black", 18f, FontStyle.Bold);
            // A default of 13 points for the name text, reduced to 12.75 for US English, German
            // and Italian.
            float num = 13f;
            switch (CultureManager.GetCurrentCulture())
            {
                case CultureManager.Lcid.EnglishUnitedStates:
                    num = 12.75f;
                    break;

                case CultureManager.Lcid.GermanGermany:
                    num = 12.75f;
                    break;

                case CultureManager.Lcid.Italy:
                    num = 12.75f;
                    break;
            }
            // Name and program labels use the control's current font family, so they follow
            // whatever font is set on the control at this point.
            this.btnCondition.Items[0].Font = new Font(this.Font.FontFamily, num, FontStyle.Bold);
            this.btnShoot.Items[0].Font = new Font(this.Font.FontFamily, num, FontStyle.Bold);
            this.btnVsa.Items[0].Font = new Font(this.Font.FontFamily, num, FontStyle.Bold);
            this.btnOutput.Items[0].Font = new Font(this.Font.FontFamily, num, FontStyle.Bold);
            this.lblProgramName.Font = new Font(this.Font.FontFamily, 11f, FontStyle.Bold);
            this.lblProgramNo.Font = new Font(this.Font.FontFamily, 11f, FontStyle.Bold);
            // All ten fonts created above are collected here for Dispose to release.
            this._customFonts = new Font[] { this.btnCondition.Items[1].Font, this.btnShoot.Items[1].Font, this.btnVsa.Items[1].Font, this.btnOutput.Items[1].Font, this.btnCondition.Items[0].Font, this.btnShoot.Items[0].Font, this.btnVsa.Items[0].Font, this.btnOutput.Items[0].Font, this.lblProgramName.Font, this.lblProgramNo.Font };
        }

        /// <summary>
        /// Only the listed cultures change padding; every other culture keeps the designer values,
        /// bottom 8 for names and top 4 for numbers.
        /// </summary>
        private void SetLayoutForLocalize()
        {
            Padding padding;
            Padding padding2;
            switch (CultureManager.GetCurrentCulture())
            {
                // For US English, every item except btnShoot's name text gets the tighter padding:
                // bottom 3 and top 2.
                case CultureManager.Lcid.EnglishUnitedStates:
                    padding = new Padding(0, 0, 0, 3);
                    padding2 = new Padding(0, 2, 0, 0);
                    this.btnCondition.Items[0].Padding = padding;
                    this.btnCondition.Items[1].Padding = padding2;
                    this.btnShoot.Items[1].Padding = padding2;
                    this.btnVsa.Items[0].Padding = padding;
                    this.btnVsa.Items[1].Padding = padding2;
                    this.btnOutput.Items[0].Padding = padding;
                    this.btnOutput.Items[1].Padding = padding2;
                    break;

                // These European cultures apply the tighter padding to all eight items.
                case CultureManager.Lcid.GermanGermany:
                case CultureManager.Lcid.France:
                case CultureManager.Lcid.Italy:
                case CultureManager.Lcid.Portugal:
                case CultureManager.Lcid.Espanol:
                    padding = new Padding(0, 0, 0, 3);
                    padding2 = new Padding(0, 2, 0, 0);
                    this.btnCondition.Items[0].Padding = padding;
                    this.btnCondition.Items[1].Padding = padding2;
                    this.btnShoot.Items[0].Padding = padding;
                    this.btnShoot.Items[1].Padding = padding2;
                    this.btnVsa.Items[0].Padding = padding;
                    this.btnVsa.Items[1].Padding = padding2;
                    this.btnOutput.Items[0].Padding = padding;
                    this.btnOutput.Items[1].Padding = padding2;
                    break;
            }
        }

        private void SetStringTable()
        {
            // Step names are assigned from string resources in OnLoad, so they reflect the
            // resources at load time.
            this.btnCondition.StepName = StringResources.SID_STEP_BUTTON_1_NAME;
            this.btnShoot.StepName = StringResources.SID_STEP_BUTTON_2_NAME;
            this.btnVsa.StepName = StringResources.SID_STEP_BUTTON_3_NAME;
            this.btnOutput.StepName = StringResources.SID_STEP_BUTTON_4_NAME;
        }

        /// <summary>
        /// Each completion handler calls Select on the button whose command just finished.
        /// </summary>
        private void UpdateStepCondition(object sender, CommandCompletedEventArgs e)
        {
            this.btnCondition.Select();
        }

        private void UpdateStepOutput(object sender, CommandCompletedEventArgs e)
        {
            this.btnOutput.Select();
        }

        private void UpdateStepShoot(object sender, CommandCompletedEventArgs e)
        {
            this.btnShoot.Select();
        }

        private void UpdateStepVsa(object sender, CommandCompletedEventArgs e)
        {
            this.btnVsa.Select();
        }

        /// <summary>
        /// The setter is public and the getter private. The value is passed with every request, so
        /// it should be set before the user can check a button.
        /// </summary>
        public ChangeStateDelegate ChangeStateHandler { private get; set; }

        /// <summary>
        /// The list needs at least four entries in the order condition, shoot, vsa, output; with
        /// fewer, indexing throws, and extra entries are ignored. Handlers are added each time the
        /// setter runs. Button and arrow images change only when a command raises
        /// CanExecuteChanged.
        /// </summary>
        public List<AsCommandCompleteEvent> Commands
        {
            set
            {
                this._changeStepConditionCommand = value[0];
                this._changeStepShootCommand = value[1];
                this._changeStepVsaCommand = value[2];
                this._changeStepOutputCommand = value[3];
                this._changeStepConditionCommand.CanExecuteChanged += new EventHandler(this.ChangeStepConditionCommand_CanExecuteChanged);
                this._changeStepConditionCommand.CommandCompleted += new CommandCompletedEventHandler(this.UpdateStepCondition);
                this._changeStepShootCommand.CanExecuteChanged += new EventHandler(this.ChangeStepShootCommand_CanExecuteChanged);
                this._changeStepShootCommand.CommandCompleted += new CommandCompletedEventHandler(this.UpdateStepShoot);
                this._changeStepVsaCommand.CanExecuteChanged += new EventHandler(this.ChangeStepVsaCommand_CanExecuteChanged);
                this._changeStepVsaCommand.CommandCompleted += new CommandCompletedEventHandler(this.UpdateStepVsa);
                this._changeStepOutputCommand.CanExecuteChanged += new EventHandler(this.ChangeStepOutputCommand_CanExecuteChanged);
                this._changeStepOutputCommand.CommandCompleted += new CommandCompletedEventHandler(this.UpdateStepOutput);
            }
        }
    }
}
