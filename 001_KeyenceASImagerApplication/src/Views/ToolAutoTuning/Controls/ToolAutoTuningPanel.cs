using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls
{
	/// <summary>
	/// Class ToolAutoTuningPanel.
	/// </summary>
	/// <seealso cref="Keyence.AS.ImagerApplication.Views.Common.Controls.ControlBase" />
	public class ToolAutoTuningPanel : ControlBase
	{
		#region // *** NON-PUBLIC MEMBERS VARIABLE *** //

		/// <summary>RegisteredImageAccessor</summary>
		private RegisteredImageAccessor _registeredImageAccessor = new RegisteredImageAccessor();
		/// <summary>ToolAutoTuningData</summary>
		private readonly ToolAutoTuningData _toolData = null;
		/// <summary>ActivePicture</summary>
		private RegressionPicture _activePicture = null;
		/// <summary>CustomFont</summary>
		private Font[] _customFonts = null;

		#endregion	// *** NON-PUBLIC MEMBERS VARIABLE *** //

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			// The accessor is released even when disposing is false, and it is set to null so that
			// the null checks in UpdateRegisteredImageInfo and SetRegisterdImage skip work after
			// disposal.
			if (this._registeredImageAccessor != null)
			{
				this._registeredImageAccessor.Dispose();
				this._registeredImageAccessor = null;
			}
			if (disposing && (components != null))
			{
				components.Dispose( );
			}
			// The tool strips go first: while they are disposed they still measure their text in
			// these fonts.
			base.Dispose( disposing );
			// These fonts are created in SetCustomFont and owned by this control, so they are
			// disposed here.
			if (disposing && this._customFonts != null && this._customFonts.Length > 0)
			{
				foreach (var disposable in _customFonts)
				{
					disposable?.Dispose();   
				}

				this._customFonts = null;
			}
		}

		private void InitializeComponent()
		{
			this.flpOK = new Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls.RegressionPictureLayoutPanel();
			this.flpNG = new Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls.RegressionPictureLayoutPanel();
			this.asSplitContainer = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer();
			this.tlpnlOK = new System.Windows.Forms.TableLayoutPanel();
			this.tsOK = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsToolStrip();
			this.tsOkList = new System.Windows.Forms.ToolStripLabel();
			this.tlpnlNG = new System.Windows.Forms.TableLayoutPanel();
			this.tsNG = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsToolStrip();
			this.tsNgList = new System.Windows.Forms.ToolStripLabel();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.asSplitContainer.Panel1.SuspendLayout();
			this.asSplitContainer.Panel2.SuspendLayout();
			this.asSplitContainer.SuspendLayout();
			this.tlpnlOK.SuspendLayout();
			this.tsOK.SuspendLayout();
			this.tlpnlNG.SuspendLayout();
			this.tsNG.SuspendLayout();
			this.SuspendLayout();
			// 
			// flpOK
			// 
			this.flpOK.AllowDrop = true;
			this.flpOK.AutoScroll = true;
			this.flpOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.flpOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpOK.Location = new System.Drawing.Point(3, 23);
			this.flpOK.Name = "flpOK";
			this.flpOK.Size = new System.Drawing.Size(502, 740);
			this.flpOK.TabIndex = 0;
			this.flpOK.Paint += new System.Windows.Forms.PaintEventHandler(this.flpOK_Paint);
			this.flpOK.ChildMouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.flpOK_ChildMouseDoubleClick);
			// 
			// flpNG
			// 
			this.flpNG.AllowDrop = true;
			this.flpNG.AutoScroll = true;
			this.flpNG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.flpNG.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.flpNG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpNG.Location = new System.Drawing.Point(3, 23);
			this.flpNG.Name = "flpNG";
			this.flpNG.Size = new System.Drawing.Size(502, 740);
			this.flpNG.TabIndex = 1;
			this.flpNG.Paint += new System.Windows.Forms.PaintEventHandler(this.flpNG_Paint);
			this.flpNG.ChildMouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.flpOK_ChildMouseDoubleClick);
			// 
			// asSplitContainer
			// 
			this.asSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.asSplitContainer.IsSplitterFixed = true;
			this.asSplitContainer.Location = new System.Drawing.Point(0, 0);
			this.asSplitContainer.Name = "asSplitContainer";
			// 
			// asSplitContainer.Panel1
			// 
			this.asSplitContainer.Panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.asSplitContainer.Panel1.Controls.Add(this.tlpnlOK);
			this.asSplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(1);
			// 
			// asSplitContainer.Panel2
			// 
			this.asSplitContainer.Panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.asSplitContainer.Panel2.Controls.Add(this.tlpnlNG);
			this.asSplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(1);
			this.asSplitContainer.Size = new System.Drawing.Size(1024, 768);
			this.asSplitContainer.SplitterDistance = 510;
			this.asSplitContainer.TabIndex = 2;
			this.asSplitContainer.TabStop = false;
			this.asSplitContainer.ThumbImage = null;
			// 
			// tlpnlOK
			// 
			this.tlpnlOK.BackColor = System.Drawing.Color.White;
			this.tlpnlOK.ColumnCount = 1;
			this.tlpnlOK.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpnlOK.Controls.Add(this.flpOK, 0, 1);
			this.tlpnlOK.Controls.Add(this.tsOK, 0, 0);
			this.tlpnlOK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpnlOK.Location = new System.Drawing.Point(1, 1);
			this.tlpnlOK.Name = "tlpnlOK";
			this.tlpnlOK.RowCount = 2;
			this.tlpnlOK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpnlOK.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpnlOK.Size = new System.Drawing.Size(508, 766);
			this.tlpnlOK.TabIndex = 1;
			// 
			// tsOK
			// 
			this.tsOK.AutoSize = false;
			this.tsOK.BackgroundImage = Keyence.AS.ImagerApplication.Properties.Resources.Tat_OkBkgrd;
			this.tsOK.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsOK.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsOkList});
			this.tsOK.Location = new System.Drawing.Point(0, 0);
			this.tsOK.Name = "tsOK";
			this.tsOK.Size = new System.Drawing.Size(508, 20);
			this.tsOK.TabIndex = 1;
			this.tsOK.Text = "toolStrip1";
			// 
			// tsOkList
			// 
			this.tsOkList.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
			this.tsOkList.ForeColor = System.Drawing.Color.White;
			this.tsOkList.Name = "tsOkList";
			this.tsOkList.Size = new System.Drawing.Size(74, 17);
			this.tsOkList.Text = "OK画像一覧";
			// 
			// tlpnlNG
			// 
			this.tlpnlNG.BackColor = System.Drawing.Color.White;
			this.tlpnlNG.ColumnCount = 1;
			this.tlpnlNG.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpnlNG.Controls.Add(this.flpNG, 0, 1);
			this.tlpnlNG.Controls.Add(this.tsNG, 0, 0);
			this.tlpnlNG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpnlNG.Location = new System.Drawing.Point(1, 1);
			this.tlpnlNG.Name = "tlpnlNG";
			this.tlpnlNG.RowCount = 2;
			this.tlpnlNG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlpnlNG.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpnlNG.Size = new System.Drawing.Size(508, 766);
			this.tlpnlNG.TabIndex = 2;
			// 
			// tsNG
			// 
			this.tsNG.AutoSize = false;
			this.tsNG.BackgroundImage = Keyence.AS.ImagerApplication.Properties.Resources.Tat_NgBkgrd;
			this.tsNG.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsNG.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNgList});
			this.tsNG.Location = new System.Drawing.Point(0, 0);
			this.tsNG.Name = "tsNG";
			this.tsNG.Size = new System.Drawing.Size(508, 20);
			this.tsNG.TabIndex = 2;
			this.tsNG.Text = "toolStrip2";
			// 
			// tsNgList
			// 
			this.tsNgList.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
			this.tsNgList.ForeColor = System.Drawing.Color.White;
			this.tsNgList.Name = "tsNgList";
			this.tsNgList.Size = new System.Drawing.Size(75, 17);
			this.tsNgList.Text = "NG画面一覧";
			// 
			// button2
			// 
			this.button2.ForeColor = System.Drawing.Color.Gray;
			this.button2.Location = new System.Drawing.Point(432, 2);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(68, 23);
			this.button2.TabIndex = 4;
			this.button2.Text = "GuiData";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Visible = false;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.ForeColor = System.Drawing.Color.Gray;
			this.button1.Location = new System.Drawing.Point(369, 2);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(57, 23);
			this.button1.TabIndex = 3;
			this.button1.Text = "GuiDoc";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// ToolAutoTuningPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.asSplitContainer);
			this.Name = "ToolAutoTuningPanel";
			this.Size = new System.Drawing.Size(1024, 768);
			this.asSplitContainer.Panel1.ResumeLayout(false);
			this.asSplitContainer.Panel2.ResumeLayout(false);
			this.asSplitContainer.ResumeLayout(false);
			this.tlpnlOK.ResumeLayout(false);
			this.tsOK.ResumeLayout(false);
			this.tsOK.PerformLayout();
			this.tlpnlNG.ResumeLayout(false);
			this.tsNG.ResumeLayout(false);
			this.tsNG.PerformLayout();
			this.ResumeLayout(false);

		}

		public Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls.RegressionPictureLayoutPanel flpOK;
		public Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls.RegressionPictureLayoutPanel flpNG;
		private Keyence.AS.ImagerApplication.Views.Common.Controls.AsSplitContainer asSplitContainer;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TableLayoutPanel tlpnlOK;
		private Keyence.AS.ImagerApplication.Views.Common.Controls.AsToolStrip tsOK;
		private System.Windows.Forms.TableLayoutPanel tlpnlNG;
		private Keyence.AS.ImagerApplication.Views.Common.Controls.AsToolStrip tsNG;
		private System.Windows.Forms.ToolStripLabel tsOkList;
		private System.Windows.Forms.ToolStripLabel tsNgList;
		private System.Windows.Forms.Button button1;

		#region // *** PUBLIC PROPERTIES *** //

		/// <summary>
		/// Gets a value indicating whether an image exists already.
		/// </summary>
		public bool IsExistImage => 0 < this.flpOK.Controls.Count + this.flpNG.Controls.Count;

		/// <summary>
		/// Gets the number of exist images.
		/// </summary>
		public int ImageCount => this.flpOK.Controls.Count + this.flpNG.Controls.Count;

		/// <summary>
		/// Gets a value indicating whether an unregistered image exists.
		/// </summary>
		public bool IsExistUnregisteredImage
		{
			get
			{
				var hasUnRegisteredImage = false;

				foreach (var ctrl in flpOK.Controls)
				{
					var regressionPicture = ctrl as RegressionPicture;
					// Every picture is visited even after a match is found; the result is true if
					// any picture on either panel is unregistered.
					if (regressionPicture != null && regressionPicture.UnRegistered)
					{
						hasUnRegisteredImage = true;
					}
				}

				foreach (var ctrl in flpNG.Controls)
				{
					var regressionPicture = ctrl as RegressionPicture;
					if (regressionPicture != null && regressionPicture.UnRegistered)
					{
						hasUnRegisteredImage = true;
					}
				}

				return hasUnRegisteredImage;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the maximum number of images is exceeded.
		/// </summary>
		public bool IsMaxImage => 24 <= this.flpOK.Controls.Count + this.flpNG.Controls.Count;

		#endregion // *** PUBLIC PROPERTIES *** //

		#region // *** OVERRIDE METHODS *** //

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.UserControl.Load" /> event.
		/// </summary>
		/// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Set string table.
			this.SetStringTable();
   
			// Set custom font.
			this.SetCustomFont();
		}

		#endregion // *** OVERRIDE METHODS *** //

		#region // *** PUBLIC METHODS *** //

		#region // *** PUBLIC EVENTS *** //
		/// <summary>
		/// Occurs when regression process is finished.
		/// </summary>
		public event EventHandler RegressionFinished;

		/// <summary>
		/// When regression process is finised, a notice is sent to the host slip.
		/// </summary>
		/// <param name="sender">Event transmitting source.</param>
		/// <param name="args">MessageEventArgs class that contains event information.</param>
		private void NotifyRegressionFinished(object sender, MessageEventArgs args)
		{
			if (this.RegressionFinished != null)
			{
				this.RegressionFinished(sender, args);
			}
		}

		/// <summary>
		/// Occurs when a picture is removed from active state.
		/// </summary>
		public event EventHandler ActivePictureRemove;

		/// <summary>
		/// Occurs when the picture in active state is changed.
		/// </summary>
		public event EventHandler ActivePictureChanged;

		/// <summary>
		/// Processing when the activated thumbnail is changed.
		/// </summary>
		/// <param name="sender">RegressionPicture .</param>
		/// <param name="e">AsSelectablePanelEventArgs.</param>
		private void flpOK_ActiveChanged(object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
		{
			// ActiveChanged fires on deactivation too; only the picture that became active is
			// handled, otherwise resetting the other panel would recurse through these handlers.
			if (!((RegressionPicture)sender).Activate)
			{
				return;
			}

			// NGPanel whether the effective state of the panel will be released.
			this.ThumbnailActivateResetNgPanel();

			// Saving player thumbnails.
			this._activePicture = ((RegressionPicture)sender);

			if (this.ActivePictureChanged != null)
			{
				this.ActivePictureChanged(sender, e);
			}
		}

		/// <summary>
		/// Processing when the activated thumbnail is changed.
		/// </summary>
		/// <param name="sender">RegressionPicture .</param>
		/// <param name="e">AsSelectablePanelEventArgs.</param>
		private void flpNG_ActiveChanged(object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
		{
			if (!((RegressionPicture)sender).Activate)
			{
				return;
			}

			// OkPanel whether the valid state of the panel information will be released.
			this.ThumbnailActivateResetOkPanel();

			// Saving Player thumbnails.
			this._activePicture = ((RegressionPicture)sender);
			if (this.ActivePictureChanged != null)
			{
				this.ActivePictureChanged(sender, e);
			}
		}

		/// <summary>
		/// OK panel Paint event processing.
		/// </summary>
		/// <param name="sender">Event transmitting source.</param>
		/// <param name="e">PaintEventArgs class that contains event information.</param>
		private void flpOK_Paint(object sender, PaintEventArgs e)
		{
			RegressionPictureLayoutPanel pnlOk = sender as RegressionPictureLayoutPanel;
			if (pnlOk == null)
			{
				return;
			}

			// The hint text is drawn only when the panel is empty; with thumbnails present the
			// panel paints as usual.
			if (0 < pnlOk.Controls.Count)
			{
				return;
			}

			string msg = StringResources.SID_TAT_PNL_MSG_NO_IMAGE;
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			e.Graphics.DrawString(
				msg,
				this.Font,
				Brushes.Gray,
				((pnlOk.Width) - e.Graphics.MeasureString(msg, this.Font).Width) / 2,
				((pnlOk.Height) - e.Graphics.MeasureString(msg, this.Font).Height) / 2);
		}

		/// <summary>
		/// NG panel Paint event processing.
		/// </summary>
		/// <param name="sender">Event transmitting source.</param>
		/// <param name="e">PaintEventArgs class that contains event information.</param>
		private void flpNG_Paint(object sender, PaintEventArgs e)
		{
			RegressionPictureLayoutPanel pnlNg = sender as RegressionPictureLayoutPanel;
			if (pnlNg == null)
			{
				return;
			}

			if (0 < pnlNg.Controls.Count)
			{
				return;
			}

			string msg = StringResources.SID_TAT_PNL_MSG_NO_IMAGE;
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			e.Graphics.DrawString(
				msg,
				this.Font,
				Brushes.Gray,
				((pnlNg.Width) - e.Graphics.MeasureString(msg, this.Font).Width) / 2,
				((pnlNg.Height) - e.Graphics.MeasureString(msg, this.Font).Height) / 2);
		}

		/// <summary>
		/// A public delegate field, not an event, so outside code can also replace or invoke it
		/// directly.
		/// </summary>
		public EventHandler ChildMouseDoubleClick;

		/// <summary>
		/// Processing when mouse was clicked on RegressionPictureLayoutPanel.
		/// </summary>
		/// <param name="sender">Event transmitting source.</param>
		/// <param name="e">MouseEventArgs class that contains event information.</param>
		private void flpOK_ChildMouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (this.ChildMouseDoubleClick != null)
			{
				ChildMouseDoubleClick(sender, e);
				return;
			}
		}
		#endregion // *** PUBLIC EVENTS *** //

		/// <summary>
		/// It initializes with the data of the instance.
		/// </summary>
		/// <param name="toolData">The tool data.</param>
		public ToolAutoTuningPanel(ToolAutoTuningData toolData)
		{
			// FontManager runs after InitializeComponent so it applies to the controls that method
			// just created.
			this.InitializeComponent();
			FontManager.SetCultureFont(this);

			// Initialization of the picture loader
			this.flpOK.PictureLoader = new LogPictureLoader<RegressionPicture>();
			this.flpNG.PictureLoader = new LogPictureLoader<RegressionPicture>();

			// Tool Setting of judgment value adjustment function
			this.tsOK.Renderer = new ToolStripProfessionalRenderer(new ImagingToolProfessionalRenderer())
			{
				RoundedEdges = false,
			};

			// Tool Setting of judgment value adjustment function.
			this.tsNG.Renderer = new ToolStripProfessionalRenderer(new ImagingToolProfessionalRenderer())
			{
				RoundedEdges = false,
			};

			// _toolData is readonly and only set here; ConfigPictureFromGuiData and button2_Click
			// use it without a null check.
			this._toolData = toolData;
		}

		/// <summary>
		/// Remove a picture.
		/// </summary>
		public void RemoveAllPicture()
		{
			// Handlers are detached before Clear so the removed pictures no longer call back into
			// this panel; the pictures themselves are not disposed here.
			foreach (var ctrl in this.flpOK.Controls)
			{
				// Unsubscribe event
				RegressionPicture regressionPicture = ctrl as RegressionPicture;
				if (regressionPicture != null)
					regressionPicture.ActiveChanged -= this.flpOK_ActiveChanged;
			}
			this.flpOK.Controls.Clear();

			foreach (var ctrl in this.flpNG.Controls)
			{
				// Unsubscribe event
				RegressionPicture regressionPicture = ctrl as RegressionPicture;
				if (regressionPicture != null)
					regressionPicture.ActiveChanged -= this.flpNG_ActiveChanged;
			}
			this.flpNG.Controls.Clear();
		}

		/// <summary>
		/// Gets a picture in the active state.
		/// </summary>
		/// <returns>RegressionPicture, or null when no picture is active.</returns>
		public RegressionPicture GetActivePicture()
		{
			return this._activePicture;
		}

		/// <summary>
		/// OK Panel whether it releases the active state of the thumbnails.
		/// </summary>
		/// <returns>
		/// True. Success to reset the OK panel.
		/// False. Failure to reset the OK panel.
		/// </returns>
		public bool ThumbnailActivateResetOkPanel()
		{
			// Whether to due Registration process (cancel) is currently.
			if (this.IsRegressionning())
			{
				// UI lock state.
				return false;
			}

			// Releases the active state for each thumbnail.
			foreach (RegressionPicture pic in this.flpOK.Controls)
			{
				if (true == pic.Activate)
				{
					pic.Activate = false;
				}
			}

			// Ignored if an appropriate result.
			return true;
		}

		/// <summary>
		/// NG panel, and releases the active state of the thumbnail.
		/// </summary>
		/// <returns>
		/// True.Success to reset the NG panel.
		/// False.Failure to reset the NG panel.
		/// </returns>
		public bool ThumbnailActivateResetNgPanel()
		{
			// Whether to due Regression process (cancel) is currently.
			if (this.IsRegressionning())
			{
				// UI lock state.
				return false;
			}

			// Releases the effective stateu for each thumbnail.
			foreach (RegressionPicture pic in this.flpNG.Controls)
			{
				// Every NG thumbnail is deactivated whether or not it was active.
				pic.Activate = false;

				if (true == pic.Activate)
				{
					pic.Activate = false;
				}
			}

			// Ignored if an appropriate result.
			return true;
		}

		/// <summary>
		/// Whether to due regression process is currently.
		/// </summary>
		/// <returns>
		/// True : Regression processing.
		/// False : Not Regression processing.
		/// </returns>
		protected bool IsRegressionning()
		{
			// With no active picture there is nothing to wait for, so the UI counts as unlocked.
			if (this._activePicture == null)
			{
				return false;
			}

			return this._activePicture.IsRegressionning;
		}

		/// <summary>
		/// Registration process of a image.
		/// </summary>
		/// <param name="regressionPicture">RegressionPicture class.</param>
		public void RegistPicture(RegressionPicture regressionPicture)
		{
			// Every existing picture is shifted up by one before the new one is read, because the
			// new image always takes record 0; reading first would give two pictures the same Id
			// and break the dictionary in UpdateRegisteredImageInfo.
			this.RegstrationNumberIncrease();

			// Tolerance of the acquired image.
			if (!this.SetRegisterdImage(regressionPicture, 0))
			{
				return;
			}

			// OK Determine the result of it is a panel OK image.
			if (teTUNING_STATES.TUNING_STATE_OK == regressionPicture.TuningState)
			{
				// It releases the valid state of thumbnails of the NG panel.
				this.ThumbnailActivateResetNgPanel();

				regressionPicture.ActiveChanged += new EventHandler<AsSelectablePanel.AsSelectablePanelEventArgs>(this.flpOK_ActiveChanged);
				this.flpOK.Controls.Add(regressionPicture);
				// Child index 0 puts the newest image first, in the same order as its record index
				// 0.
				this.flpOK.Controls.SetChildIndex(regressionPicture, 0);
			}
			else
			{
				// It releases the valid state of thumbnails of the OK panel.
				this.ThumbnailActivateResetOkPanel();

				regressionPicture.ActiveChanged += new EventHandler<AsSelectablePanel.AsSelectablePanelEventArgs>(this.flpNG_ActiveChanged);
				this.flpNG.Controls.Add(regressionPicture);
				this.flpNG.Controls.SetChildIndex(regressionPicture, 0);
			}

			// Validity.
			regressionPicture.Activate = true;
			this.UpdateRegisteredImageInfo();
		}

		/// <summary>
		/// The number of panel that is added increases.
		/// registered thumbnails during concurrency processing.
		/// </summary>
		private void RegstrationNumberIncrease()
		{
			// Deployment processing of the comparison index value by increasing the number of 
			// all existing thumbnails.
			foreach (RegressionPicture pic in this.flpOK.Controls)
			{
				pic.TuningIndex++;

				// Panel number of ID Control.
				pic.Id = pic.TuningIndex.ToString();
			}

			// Deployment processing of the comparison index value by increasing the number of all existing thumbnails.
			foreach (RegressionPicture pic in this.flpNG.Controls)
			{
				pic.TuningIndex++;

				// Panel number of ID Control.
				pic.Id = pic.TuningIndex.ToString();
			}
		}

		/// <summary>
		/// Number of panel decreases.
		/// Registered thumbnails during concurrency processing.
		/// </summary>
		/// <param name="startIndex">RegressionPicture class of insertion position.</param>
		private void RegstrationNumberDecrease(int startIndex)
		{
			// Deployment processing of the comparison index value by decreasing the number of 
			// all existing thumbnails.
			foreach (RegressionPicture pic in this.flpOK.Controls)
			{
				if (startIndex < pic.TuningIndex)
				{
					pic.TuningIndex--;

					// Panel number of ID Control.
					pic.Id = pic.TuningIndex.ToString();
				}
			}

			// Deployment processing of the comparison index value by decreasing the number of 
			// all existing thumbnails.
			foreach (RegressionPicture pic in this.flpNG.Controls)
			{
				if (startIndex < pic.TuningIndex)
				{
					pic.TuningIndex--;

					// Panel number of ID Control.
					pic.Id = pic.TuningIndex.ToString();
				}
			}
		}

		/// <summary>
		/// Processing to delete from Ok panel.
		/// </summary>
		private void DeleteFromOkPanel()
		{
			// (Query) Years effective thumbnail Search.
			int index = 0;
			int findIndex = -1;
			foreach (RegressionPicture pic in this.flpOK.Controls)
			{
				if (pic.Activate)
				{
					findIndex = index;
					break;
				}

				index++;
			}

			if (findIndex < 0)
			{
				return;    // No updating data
			}

			// Delete of thumbnail (from thumbnail list).
			this.flpOK.Controls.RemoveAt(findIndex);

			// Thumbnail of release.
			this._activePicture.Dispose();
			this._activePicture = null;

			// Ignored if thumbnails remain non-.
			if (this.flpOK.Controls.Count == 0)
			{
				return;
			}

			// Activity on subsequent thumbnail.
			if (this.flpOK.Controls.Count <= findIndex)
			{
				((RegressionPicture)this.flpOK.Controls[findIndex - 1]).Activate = true;

				// Activity on subsequent thumbnail
				this._activePicture = ((RegressionPicture)this.flpOK.Controls[findIndex - 1]);
			}
			else
			{
				((RegressionPicture)this.flpOK.Controls[findIndex]).Activate = true;

				// Activity on subsequent thumbnail
				this._activePicture = ((RegressionPicture)this.flpOK.Controls[findIndex]);
			}
		}

		/// <summary>
		/// Processing to delete from NG panel.
		/// </summary>
		private void DeleteFromNgPanel()
		{
			// (Query) Years effective thumbnail Search.
			int index = 0;
			int findIndex = -1;
			foreach (RegressionPicture pic in this.flpNG.Controls)
			{
				if (pic.Activate)
				{
					findIndex = index;
					break;
				}

				index++;
			}

			if (findIndex < 0)
			{
				return;    // No updating data
			}

			// Delete of thumbnail (from thumbnail list).
			this.flpNG.Controls.RemoveAt(findIndex);

			// Thumbnail of release.
			this._activePicture.Dispose();
			this._activePicture = null;

			// Ignored if thumbnails remain non.
			if (this.flpNG.Controls.Count == 0)
			{
				return;
			}

			// Activity on subsequent thumbnail
			if (this.flpNG.Controls.Count <= findIndex)
			{
				((RegressionPicture)this.flpNG.Controls[findIndex - 1]).Activate = true;

				// Thumbnail of disabled state.
				this._activePicture = ((RegressionPicture)this.flpNG.Controls[findIndex - 1]);
			}
			else
			{
				((RegressionPicture)this.flpNG.Controls[findIndex]).Activate = true;

				// Valid state of thumbnails.
				this._activePicture = ((RegressionPicture)this.flpNG.Controls[findIndex]);
			}
		}

		/// <summary>
		/// Tunig data is configured from the thumbnail list from GUI (Panel).
		/// </summary>
		public void ConfigPictureFromGuiData()
		{
			// Get a thumbnail from the list.
			foreach (RegressionPicture regressionPicture in this._toolData.Picture)
			{
				// Pictures with unknown state are skipped and never placed on either panel.
				if (regressionPicture != null && regressionPicture.TuningState != teTUNING_STATES.TUNING_STATE_UNKNOWN)
				{
					// ID label non-display.
					regressionPicture.LblIdVisible = false;

					// Threshold of target tools.
					switch (this._toolData.VsaKind)
					{
						// A shape tool uses only a lower bound taken from the score; area tools
						// carry both bounds and the upper-limit switch. Other kinds keep the
						// thresholds they already had.
						case teVSA_KIND.VSA_KIND_SHAPE:
							regressionPicture.LowThreshold = this._toolData.Score;
							break;
						case teVSA_KIND.VSA_KIND_COLOR_AREA:
						case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
							regressionPicture.EnableUpperThresholdLimit = this._toolData.EnableUpperThresholdLimit;
							regressionPicture.LowThreshold = this._toolData.LowThreshold;
							regressionPicture.HiThreshold = this._toolData.HiThreshold;
							break;
					}

					if (regressionPicture.TuningState == teTUNING_STATES.TUNING_STATE_OK)
					{
						// It releases the valid state of thumbnails of the NG panel.
						this.ThumbnailActivateResetNgPanel();

						regressionPicture.ActiveChanged += new EventHandler<AsSelectablePanel.AsSelectablePanelEventArgs>(this.flpOK_ActiveChanged);
						this.flpOK.Controls.Add(regressionPicture);
						// Restores each picture at its saved TuningIndex; SetChildIndex clamps an
						// index past the end to the last position, so gaps in the indexes still
						// leave a valid order.
						this.flpOK.Controls.SetChildIndex(regressionPicture, regressionPicture.TuningIndex);
					}
					else
					{
						// It releases the valid state of thumbnails of the OK panel.
						this.ThumbnailActivateResetOkPanel();

						regressionPicture.ActiveChanged += new EventHandler<AsSelectablePanel.AsSelectablePanelEventArgs>(this.flpNG_ActiveChanged);
						this.flpNG.Controls.Add(regressionPicture);
						this.flpNG.Controls.SetChildIndex(regressionPicture, regressionPicture.TuningIndex);
					}

					// Validity.
					regressionPicture.Activate = true;
				}
			}

			// Updating of the thumbnail display who registered for the time being.
			this.UpdateRegisteredImageInfo();

			// beginning of the selection string in the first place.
			this.SelectFirstControls();
		}

		/// <summary>
		/// Updating of the thumbnail display who registered for the time being.
		/// </summary>
		public void UpdateRegisteredImageInfo()
		{
			if (this._registeredImageAccessor == null)
			{
				return;
			}

			// Thumbnails to be updated
			Dictionary<int, RegressionPicture> activePictures = new Dictionary<int, RegressionPicture>();

			foreach (Control ctrl in this.flpOK.Controls)
			{
				RegressionPicture regressionPicture = ctrl as RegressionPicture;
				if (regressionPicture != null)
				{
					// Ids must be unique across both panels: Dictionary.Add throws on a duplicate
					// key, and int.Parse throws if an Id is not numeric, so every picture needs an
					// Id set from its TuningIndex before this runs.
					activePictures.Add(int.Parse(regressionPicture.Id), regressionPicture);
				}
			}

			foreach (Control ctrl in this.flpNG.Controls)
			{
				RegressionPicture regressionPicture = ctrl as RegressionPicture;
				if (regressionPicture != null)
				{
					activePictures.Add(int.Parse(regressionPicture.Id), regressionPicture);
				}
			}

			// Registration status loads during the concurrency processing.
			this._registeredImageAccessor.Load();

			// Tolerance reflected in the display.
			for (short index = (short)(this._registeredImageAccessor.GetMaxCount() - 1); 0 <= index; index--)
			{
				// This If the picture is already registered pictures of the screen control. (Which means valid)
				if (this._registeredImageAccessor.IsValidIndex(index) &&
					activePictures.ContainsKey(index))
				{
					RegressionPicture targetPicture = activePictures[index];

					// Registration state to thumbnail.
					targetPicture.TuningState = this._registeredImageAccessor.GetState(index);

					// Raw VSA type.
					targetPicture.VsaType = this._registeredImageAccessor.GetActiveVsaType();

					// Raw VSA number.
					targetPicture.VsaNum = this._registeredImageAccessor.GetVsaIndex();

					// Tolerance & processing value threshold of thumbnail display.
					targetPicture.Tolerance = this._registeredImageAccessor.GetActiveVsaScore(index);

					// Non-registered state of thumbnail screen control.
					targetPicture.UnRegistered = this._registeredImageAccessor.GetUnregistered(index);

					// Use of threshold.
					targetPicture.EnableUpperThresholdLimit = this._registeredImageAccessor.GetActiveVsaThreshold2State();

					// Threshold of target tools.
					targetPicture.LowThreshold = this._registeredImageAccessor.GetActiveVsaThreshold1();
					targetPicture.HiThreshold = this._registeredImageAccessor.GetActiveVsaThreshold2();

					// Thumbnail and panel of the valid state.
					targetPicture.Valid = true;

					// ID non-display.
					targetPicture.LblIdVisible = false;

					// Tolerance is forced to 0 after the sensor score was written, so an
					// unregistered picture never shows a stale score; this check must stay after
					// the score assignment.
					if (targetPicture.UnRegistered)
					{
						// "**" display in the case of non-registration.
						targetPicture.Tolerance = 0;
					}
				}
			}

			// Tolerance of the target tool will be changed, and does not affect the value already registered.
			if (this.GetActivePicture() != null &&
				this.ActivePictureChanged != null)
			{
				// Raised only when a picture is active, so listeners can redraw it with the scores
				// and thresholds just reloaded.
				this.ActivePictureChanged(this, new EventArgs());
			}

			// Because the display state is updated, it is the state that the control was deleted.
			this.flpOK.Refresh();
			this.flpNG.Refresh();
		}

		/// <summary>
		/// Set a registered image.
		/// </summary>
		/// <param name="regressionPicture">RegressionPicture class.</param>
		/// <param name="index">Comparison image record number.</param>
		/// <returns>
		/// True. The image was set. 
		/// False. The image was not set.
		/// </returns>
		public bool SetRegisterdImage(RegressionPicture regressionPicture, short index)
		{
			if ((null == regressionPicture) || (null == this._registeredImageAccessor))
			{
				Debug.Assert(false, "regressionPicture or registeredImageAccessor were null");
				return false;
			}

			// Registration status that will be loaded during the concurrency processing.
			this._registeredImageAccessor.Load();

			// Stop the processing if it is a specified record number is invalid.
			if (!this._registeredImageAccessor.IsValidIndex(index))
			{
				return false;
			}

			// Registration status to thumbnail.
			regressionPicture.TuningState = this._registeredImageAccessor.GetState(index);

			// The record number of settings to the thumbnail.
			regressionPicture.TuningIndex = index;

			// Raw VSA type.
			regressionPicture.VsaType = this._registeredImageAccessor.GetActiveVsaType();

			// Raw VSA number.
			regressionPicture.VsaNum = this._registeredImageAccessor.GetVsaIndex();

			// Tolerance & processing result display of thumbnails.
			regressionPicture.PnlResultVisible = true;
			regressionPicture.LblToleranceVisible = true;
			// The signed score is cast to uint, so a negative score would wrap to a large value.
			regressionPicture.Tolerance = this._registeredImageAccessor.GetActiveVsaScore(index);

			// Use of threshold.
			regressionPicture.EnableUpperThresholdLimit = this._registeredImageAccessor.GetActiveVsaThreshold2State();

			// Threshold of target tools.
			uint nThreshold1 = this._registeredImageAccessor.GetActiveVsaThreshold1();
			uint nThreshold2 = this._registeredImageAccessor.GetActiveVsaThreshold2();

			regressionPicture.LowThreshold = nThreshold1;
			regressionPicture.HiThreshold = nThreshold2;

			// Comparison image record number.
			regressionPicture.TuningIndex = index;

			// Panel number.
			regressionPicture.Id = index.ToString();

			// Cmos acquisition of image types.
			using (ShootingConditionAccessor mgr = new ShootingConditionAccessor())
			{
				mgr.Load();
				// The colour type is read from the shooting conditions on every call, so the image
				// format follows the current camera, not a cached setting.
				if (teCMOS_TYPE.CMOS_COLOR == mgr.GetColorType())
				{
					// Color acquisition.
					regressionPicture.SetImageColor(
						this._registeredImageAccessor.GetAdjustWidth(),
						this._registeredImageAccessor.GetAdjustHeight(),
						this._registeredImageAccessor.GetBytesOfPixel(),
						this._registeredImageAccessor.GetBytesOfPixelMono(),
						this._registeredImageAccessor.GetAdjustImage(index),
						SWIGTYPE_p_unsigned_char.getCPtr(this._registeredImageAccessor.GetAdjustImageMono(index)).Handle,
						this._registeredImageAccessor.GetRegisteredWidth(index),
						this._registeredImageAccessor.GetRegisteredHeight(index),
						this._registeredImageAccessor.GetRegisteredArea(index),
						this._registeredImageAccessor.GetRegisteredImage(index),
						SWIGTYPE_p_unsigned_char.getCPtr(this._registeredImageAccessor.GetRegisteredImageMono(index)).Handle);
				}
				else
				{
					// Monochrome image acquisition.
					regressionPicture.SetImageMono(
						this._registeredImageAccessor.GetAdjustWidth(),
						this._registeredImageAccessor.GetAdjustHeight(),
						this._registeredImageAccessor.GetBytesOfPixel(),
						SWIGTYPE_p_unsigned_char.getCPtr(this._registeredImageAccessor.GetAdjustImageMono(index)).Handle,
						this._registeredImageAccessor.GetRegisteredWidth(index),
						this._registeredImageAccessor.GetRegisteredHeight(index),
						this._registeredImageAccessor.GetRegisteredArea(index),
						SWIGTYPE_p_unsigned_char.getCPtr(this._registeredImageAccessor.GetRegisteredImageMono(index)).Handle);
				}
			}

			// ID label non-display.
			regressionPicture.LblIdVisible = false;
			// The Id is set from index above, so this picture's key in UpdateRegisteredImageInfo
			// equals its record number.
			return true;
		}

		/// <summary>
		/// Delete a picture.
		/// </summary>
		/// <param name="idnex">The idnex.</param>
		public void DeletePicture(short idnex)
		{
			// When you delete the currently active screen, and the non-selected state other images screens.
			if (this.ActivePictureRemove != null)
			{
				this.ActivePictureRemove(null, EventArgs.Empty);
			}

			// It decreases the count of thumbnails that have been registered from instead of concurrency processing.
			this.RegstrationNumberDecrease(idnex);
			// Both panels are tried; each returns at once when it holds no active picture, so only
			// the panel that owns the selection removes a thumbnail.
			this.DeleteFromOkPanel();
			this.DeleteFromNgPanel();

			// Updating of the thumbnail display who registered for the time being.
			this.UpdateRegisteredImageInfo();
		}

		/// <summary>
		/// Whether the picture was added.
		/// </summary>
		/// <param name="picture">RegressionPicture class.</param>
		/// <returns>
		/// True : added.
		/// False : not added.
		/// </returns>
		public bool IsPictureAdded(RegressionPicture picture)
		{
			foreach (Control ctrl in this.flpOK.Controls)
			{
				// Compares by reference through Control.Equals, so only this exact instance
				// counts, not an equal image.
				if (ctrl is RegressionPicture && ctrl.Equals(picture))
				{
					return true;
				}
			}

			foreach (Control ctrl in this.flpNG.Controls)
			{
				if (ctrl is RegressionPicture && ctrl.Equals(picture))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Select the first control.
		/// </summary>
		private void SelectFirstControls()
		{
			// OK panel of the oldest (first index) image will be selected.

			// OK Determine whether the image exists in the panel first. 
			if (0 < flpOK.Controls.Count)
			{
				// Now there is an OK image in the panel, so you the selection.
				flpOK.Controls[0].Select();
			}

			// OK Panel displays messages when an image does not exist in the. when to select 
			// the NG panel.
			else if (0 < flpNG.Controls.Count)
			{
				// Now there is an NG image In the panel, so the selection.
				flpNG.Controls[0].Select();
			}
		}

		#endregion // *** PUBLIC METHODS *** //

		#region // *** DEVELOP MEASURES MENU (INTRODUCTION OF C HARACTERS DISPLAY SETTINGS) *** //

		/// <summary>
		/// Set string table.
		/// </summary>
		private void SetStringTable()
		{
			// Set tool strip label string.
			this.tsOkList.Text = StringResources.SID_TAT_PNL_OK_LIST;
			this.tsNgList.Text = StringResources.SID_TAT_PNL_NG_LIST;
		}

		/// <summary>
		/// Set custom font.
		/// </summary>
		private void SetCustomFont()
		{
			// Set tool strip label font.
			this.tsOkList.Font = new Font(this.Font, FontStyle.Bold);
			this.tsNgList.Font = new Font(this.Font, FontStyle.Bold);

			// Save custom fonts.
			this._customFonts = new Font[] {this.tsOkList.Font, this.tsNgList.Font};
		}

		#endregion // *** DEVELOP MEASURES MENU (INTRODUCTION OF C HA RACTERS DISPLAY SETTINGS) *** //

		#region // *** DEBUG MENU *** //

		/// <summary>
		/// Processing at the time of clicking the button1 (Guidoc) button.
		/// </summary>
		/// <param name="sender">Event transmitting source.</param>
		/// <param name="e">EventArgs class that contains event information.</param>
		private void button1_Click(object sender, EventArgs e)
		{
			 this._registeredImageAccessor.Load();

			string tolerance = string.Empty;
			// The limit of 24 matches IsMaxImage, so this lists at most as many records as the
			// panel can hold.
			for (short index = 0; index < 24; index++)
			{
				if (this._registeredImageAccessor.IsValidIndex(index))
				{
					tolerance += this._registeredImageAccessor.GetActiveVsaScore(index) + "#";
				}
			}

			string unregistered = string.Empty;
			for (short index = 0; index < 24; index++)
			{
				if (this._registeredImageAccessor.IsValidIndex(index))
				{
					unregistered += ((this._registeredImageAccessor.GetUnregistered(index)) ? "Y" : "N") + "#";
				}
			}

			AppCtrl.ShowMessageBox(
				"センサーインデックス:" + this._registeredImageAccessor.GetVsaIndex() + Environment.NewLine +
				"最大枚数:" + this._registeredImageAccessor.GetMaxCount() + Environment.NewLine +
				"対象ツール閾値下限:" + this._registeredImageAccessor.GetActiveVsaLowerThreshold() + Environment.NewLine +
				"対象ツール閾値1:" + this._registeredImageAccessor.GetActiveVsaThreshold1() + Environment.NewLine +
				"OK登録枚数:" + this._registeredImageAccessor.GetCountOK() + Environment.NewLine +
				"NG登録枚数:" + this._registeredImageAccessor.GetCountNG() + Environment.NewLine +
				"未登録:" + unregistered + Environment.NewLine +
				"判定値:" + tolerance + Environment.NewLine,
				StringResources.SID_APPLICATION_NAME);
		}

		/// <summary>
		/// Processing at the time of clicking the button2 (GuiData) button.
		/// </summary>
		/// <param name="sender">Event transmitting source.</param>
		/// <param name="e">EventArgs class that contains event information.</param>
		private void button2_Click(object sender, EventArgs e)
		{
			string tolerance = string.Empty;
			for (short index = 0; index < 24; index++)
			{
				// Appends the same tool score 24 times whenever a picture list exists; the values
				// are not per picture.
				if (this._toolData.Picture != null)
				{
					tolerance += this._toolData.Score + "#";
				}
			}

			AppCtrl.ShowMessageBox(
				"センサーインデックス:" + this._toolData.VsaNo + Environment.NewLine +
				"最大枚数:" + "***" + Environment.NewLine +
				"対象ツール閾値下限:" + "***"+ Environment.NewLine +
				"対象ツール閾値1:" + "***" + Environment.NewLine +
				"OK登録枚数:" + "***" + Environment.NewLine +
				"NG登録枚数:" + "***" + Environment.NewLine +
				"判定値:" + tolerance + Environment.NewLine,
				StringResources.SID_APPLICATION_NAME);
		}

		#endregion // *** DEBUG MENU *** //
	}
}
