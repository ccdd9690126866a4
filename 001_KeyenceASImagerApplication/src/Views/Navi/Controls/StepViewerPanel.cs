/*
 * A radio-style picture button for one navigation step, drawing a step name below a step number
 * over the step button images. The constructor runs InitializeComponent, which adds two text
 * items, and StepIndex and StepName write into those items, so they rely on that setup. The hidden
 * property redeclarations pass straight through to the base.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
	[DesignTimeVisible(false)]
	public class StepViewerPanel : AsPictureRadioButton
	{
		int _stepIndex;
		string _stepName;
		IContainer components;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			AsPictureRadioButton.AsButtonText asButtonText = new AsPictureRadioButton.AsButtonText();
			AsPictureRadioButton.AsButtonText asButtonText1 = new AsPictureRadioButton.AsButtonText();

			this.SuspendLayout();

			// config base                        
			base.ImageDisabled = global::Keyence.AS.ImagerApplication.Properties.Resources.StepButton_ng;
			base.ImageHover = global::Keyence.AS.ImagerApplication.Properties.Resources.StepButton_h;
			base.ImageNormal = global::Keyence.AS.ImagerApplication.Properties.Resources.StepButton_n;
			base.ImageSelected = global::Keyence.AS.ImagerApplication.Properties.Resources.StepButton_s;
			base.ItemNum = 2;


			// Item[0]
			asButtonText.Align = ContentAlignment.BottomCenter;
			asButtonText.Color = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
			asButtonText.Control = this;
			asButtonText.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
			asButtonText.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			asButtonText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
			asButtonText.String = null;

			// Item[1]
			asButtonText1.Align = ContentAlignment.TopCenter;
			asButtonText1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
			asButtonText1.Control = this;
			asButtonText1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
			asButtonText1.Font = new System.Drawing.Font("Century Gothic", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			asButtonText1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
			asButtonText1.String = null;
			Items.AddRange(new AsButtonText[] { asButtonText, asButtonText1 });

			// StepViewerPanel
			this.Size = new System.Drawing.Size(112, 74);

			this.ResumeLayout(false);

		}

		[Browsable(false), ReadOnly(true)]
		public int StepIndex
		{
			get
			{
				return this._stepIndex;
			}
			set
			{
				this._stepIndex = value;
				// The display is the plain decimal text, so setting 3 shows "3".
				this.Items[1].String = this._stepIndex.ToString();
			}
		}

		[Browsable(false), ReadOnly(true)]
		public string StepName
		{
			get
			{
				// Returns the displayed text rather than _stepName, so it reflects whatever
				// Items[0] currently holds.
				return this.Items[0].String;
			}
			set
			{
				this._stepName = value;
				this.Items[0].String = this._stepName;
			}
		}

		#region RadioButton

		[Browsable(false), ReadOnly(true)]
		public new int ItemNum
		{
			get
			{
				return base.ItemNum;
			}
			set
			{
				base.ItemNum = value;
			}
		}

		[Browsable(false), ReadOnly(true)]
		public new System.Drawing.Bitmap ImageNormal
		{
			get
			{
				return base.ImageNormal;
			}
			set
			{
				base.ImageNormal = value;
			}
		}
		[Browsable(false), ReadOnly(true)]
		public new System.Drawing.Bitmap ImageHover
		{
			get
			{
				return base.ImageHover;
			}
			set
			{
				base.ImageHover = value;
			}
		}

		[Browsable(false), ReadOnly(true)]
		public new System.Drawing.Bitmap ImageSelected
		{
			get
			{
				return base.ImageSelected;
			}
			set
			{
				base.ImageSelected = value;
			}
		}

		[Browsable(false), ReadOnly(true)]
		public new System.Drawing.Bitmap ImageDisabled
		{
			get
			{
				return base.ImageDisabled;
			}
			set
			{
				base.ImageDisabled = value;
			}
		}

		#endregion

		public StepViewerPanel()
		{
			InitializeComponent();
		}
	}
}
