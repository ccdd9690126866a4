/*
 * A three-button navigation bar that moves a step-by-step flow backward, forward or to its end.
 * The previous and next buttons hand their assigned commands to AsCommandExecutor together with
 * ChangeStateHandler, and follow each command's CanExecuteChanged to enable or disable themselves.
 * The next command also sets the next button's look: a ChangeStepCommand names the target step,
 * while any other value turns the button into a finish button that raises ClickedFinish. String
 * tables and the bold next-button font are applied in OnLoad, and that font is released in
 * Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Commands;
namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
	public class StepChanger : ControlBase
	{
		private const float NEXT_FONT_SIZE = 11.25f;
		private AsCommandCompleteEvent _changePrevStepCommand;
		private AsCommandCompleteEvent _changeNextStepCommand;
		private Font[] _customFonts;
		private IContainer components;
		private Button btnPrev;
		private Button btnNext;
		private Button btnFinish;
		/// <summary>
		/// Passed unchanged to every command execution these buttons request.
		/// </summary>
		public ChangeStateDelegate ChangeStateHandler
		{
			private get;
			set;
		}
		/// <summary>
		/// The old command is unsubscribed before the swap so it cannot keep toggling btnPrev. A
		/// non-null command does not set btnPrev.Enabled here; the button changes only when the
		/// command raises CanExecuteChanged.
		/// </summary>
		public AsCommandCompleteEvent ChangePrevStepCommand
		{
			set
			{
				if (this._changePrevStepCommand != null)
				{
					this._changePrevStepCommand.CanExecuteChanged -= new EventHandler(this.ChangePrevStepCommand_CanExecuteChanged);
				}
				this._changePrevStepCommand = value;
				if (this._changePrevStepCommand == null)
				{
					this.btnPrev.Enabled = false;
					return;
				}
				this._changePrevStepCommand.CanExecuteChanged += new EventHandler(this.ChangePrevStepCommand_CanExecuteChanged);
			}
		}
		public AsCommandCompleteEvent ChangeNextStepCommand
		{
			private get
			{
				return this._changeNextStepCommand;
			}
			// For a ChangeStepCommand, Step picks the label (Shoot gives the STEP2 text), and any
			// other step leaves the label unchanged. A null command forces btnNext on so it can
			// act as finish; a non-null non-step command keeps its enabled state until
			// CanExecuteChanged fires.
			set
			{
				if (this._changeNextStepCommand != null)
				{
					this._changeNextStepCommand.CanExecuteChanged -= new EventHandler(this.ChangeNextStepCommand_CanExecuteChanged);
				}
				this._changeNextStepCommand = value;
				if (this._changeNextStepCommand != null)
				{
					this._changeNextStepCommand.CanExecuteChanged += new EventHandler(this.ChangeNextStepCommand_CanExecuteChanged);
				}
				ChangeStepCommand changeStepCommand = this._changeNextStepCommand as ChangeStepCommand;
				if (changeStepCommand != null)
				{
					switch (changeStepCommand.Step)
					{
					case NaviState.Shoot:
						this.btnNext.Text = StringResources.SID_STEP_CHANGER_NEXT_STEP2;
						break;
					case NaviState.Vsa:
						this.btnNext.Text = StringResources.SID_STEP_CHANGER_NEXT_STEP3;
						break;
					case NaviState.Output:
						this.btnNext.Text = StringResources.SID_STEP_CHANGER_NEXT_STEP4;
						break;
					}
					this.btnNext.Image = Resources.NaviNext;
					this.btnNext.TextAlign = ContentAlignment.MiddleRight;
					this.btnFinish.Enabled = true;
					return;
				}
				this.btnNext.Text = StringResources.SID_STEP_CHANGER_NEXT_FINISH;
				if (this._changeNextStepCommand == null)
				{
					this.btnNext.Enabled = true;
				}
				this.btnNext.Image = null;
				this.btnNext.TextAlign = ContentAlignment.MiddleCenter;
				this.btnFinish.Enabled = false;
			}
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.SetStringTable();
			this.SetCustomFont();
		}
		private void btnPrev_Click(object sender, EventArgs e)
		{
			AsCommandExecutor.RequestExecution(this._changePrevStepCommand, null, this.ChangeStateHandler);
		}
		private void btnNext_Click(object sender, EventArgs e)
		{
			// A null next command makes this button behave like btnFinish.
			if (this._changeNextStepCommand == null)
			{
				this.btnFinish_Click(sender, e);
				return;
			}
			AsCommandExecutor.RequestExecution(this._changeNextStepCommand, null, this.ChangeStateHandler);
		}
		public event EventHandler ClickedFinish;
		/// <summary>
		/// Listeners receive the clicked button as sender, which may be btnNext.
		/// </summary>
		private void btnFinish_Click(object sender, EventArgs e)
		{
			if (this.ClickedFinish != null)
			{
				this.ClickedFinish(sender, e);
			}
		}
		private void ChangePrevStepCommand_CanExecuteChanged(object sender, EventArgs args)
		{
			// Runs only while subscribed, so the field is non-null here.
			this.btnPrev.Enabled = this._changePrevStepCommand.CanExecute(null);
		}
		private void ChangeNextStepCommand_CanExecuteChanged(object sender, EventArgs args)
		{
			this.btnNext.Enabled = this._changeNextStepCommand.CanExecute(null);
		}
		public StepChanger()
		{
			this.InitializeComponent();
			FontManager.SetCultureFont(this);
		}
		private void SetStringTable()
		{
			this.btnPrev.Text = StringResources.SID_STEP_CHANGER_PREV;
			this.btnFinish.Text = StringResources.SID_STEP_CHANGER_FINISH;
		}
		/// <summary>
		/// Runs at load after the constructor's culture font, so it reuses that family; the font is
		/// tracked for disposal.
		/// </summary>
		private void SetCustomFont()
		{
			this.btnNext.Font = new Font(this.Font.FontFamily, 11.25f, FontStyle.Bold);
			this._customFonts = new Font[]
			{
				this.btnNext.Font
			};
		}
		protected override void Dispose(bool disposing)
		{
			// Only fonts this control created are disposed, then the array is dropped so a second
			// call does nothing.
			if (disposing && this._customFonts != null && this._customFonts.Length > 0)
			{
				Font[] customFonts = this._customFonts;
				for (int i = 0; i < customFonts.Length; i++)
				{
					Font font = customFonts[i];
					font.Dispose();
				}
				this._customFonts = null;
			}
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The texts and font set here are overwritten at load and when ChangeNextStepCommand is
		/// assigned.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnPrev = new Button();
			this.btnNext = new Button();
			this.btnFinish = new Button();
			base.SuspendLayout();
			this.btnPrev.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnPrev.Image = Resources.NaviPrev;
			this.btnPrev.Location = new Point(3, 6);
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new Size(100, 25);
			this.btnPrev.TabIndex = 0;
			this.btnPrev.Text = "戻る";
			this.btnPrev.TextAlign = ContentAlignment.MiddleRight;
			this.btnPrev.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnPrev.UseVisualStyleBackColor = true;
			this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
			this.btnNext.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnNext.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 128);
			this.btnNext.Image = Resources.NaviNext;
			this.btnNext.Location = new Point(110, 3);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new Size(180, 30);
			this.btnNext.TabIndex = 1;
			this.btnNext.Text = "STEP2へ進む";
			this.btnNext.TextAlign = ContentAlignment.MiddleRight;
			this.btnNext.TextImageRelation = TextImageRelation.TextBeforeImage;
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new EventHandler(this.btnNext_Click);
			this.btnFinish.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnFinish.Location = new Point(297, 6);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Size = new Size(100, 25);
			this.btnFinish.TabIndex = 2;
			this.btnFinish.Text = "ナビ終了";
			this.btnFinish.UseVisualStyleBackColor = true;
			this.btnFinish.Click += new EventHandler(this.btnFinish_Click);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.None;
			base.Controls.Add(this.btnFinish);
			base.Controls.Add(this.btnNext);
			base.Controls.Add(this.btnPrev);
			base.DoubleBuffered = true;
			base.Name = "StepChanger";
			base.Size = new Size(406, 37);
			base.ResumeLayout(false);
		}
	}
}
