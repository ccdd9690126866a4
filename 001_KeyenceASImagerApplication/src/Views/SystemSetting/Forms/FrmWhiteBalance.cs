/*
 * A modal dialog that runs automatic white balance on the camera and lets the user adjust shooting
 * conditions, with a live image panel on the left. The constructor saves a snapshot of the install
 * settings before anything can change. Closing with any result but OK cancels the
 * shooting-condition edits and writes the saved white balance back to the camera. Execute moves
 * the camera to the install-adjust state, starts auto white balance, pauses image updates and
 * blocks on a progress dialog. The finished or failed user message closes that dialog, returns the
 * camera to install-start and resumes image updates. The user-message handler is added in OnLoad
 * and removed in OnFormClosed.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Controls;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Forms
{
	public class FrmWhiteBalance : KeyDownManualForm
	{
		private IContainer components;

		private AsSplitContainer splitHolizon;

		private TabControl tabWhiteBalance;

		private AsTabPage tabpWhiteBalance;

		private Label lblVertical;

		private Button btnExecWhiteBalance;

		private TabPage tabpShootingCondition;

		private Button btnCancel;

		private Button btnOK;

		private AsDoubleBufferedPanel asDoubleBufferedPanel;

		private readonly InstallSettingShootingCondition _shootingCondition;

		private readonly ImageDisplayPanel _imageDisplayPanel;

		private FrmProgressBar _frmProgressBar;

		/// <summary>
		/// Snapshot loaded in the constructor; its RGB values are restored on cancel, and it is
		/// disposed with the form.
		/// </summary>
		private readonly InstallSettingAccessor _setttingMemento;

		/// <summary>
		/// Set once the progress dialog returns, and cleared by a failed start or by restoring the
		/// snapshot.
		/// </summary>
		private bool _isWhiteBalanceUpdated;

		public bool IsWhiteBalanceUpdated
		{
			get
			{
				return this._isWhiteBalanceUpdated;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this._shootingCondition.Construct(null);
			this._imageDisplayPanel.Construct(null);
			Program.MainWindow.UserMessage += new EventHandler<MessageEventArgs>(this.MainWindow_UserMessage);
			this.SetStringTable();
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (base.IsDisposed)
			{
				base.OnFormClosing(e);
				return;
			}
			// The Cancel button, Esc and the window close box all leave a result other than OK, so
			// each of them restores the saved settings.
			if (DialogResult.OK != this.DialogResult)
			{
				this._shootingCondition.Cancel();
				this.UpdateWhiteBalance(this._setttingMemento);
			}
			base.OnFormClosing(e);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			if (base.IsDisposed)
			{
				return;
			}
			// Undoes the constructor's and OnLoad's registrations, so no handler outlives the
			// form.
			NaviSettingOnImageManager.Instance.RemoveImageDispHandler();
			this._shootingCondition.Destruct();
			this._imageDisplayPanel.Destruct();
			Program.MainWindow.UserMessage -= new EventHandler<MessageEventArgs>(this.MainWindow_UserMessage);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this._setttingMemento != null)
			{
				this._setttingMemento.Dispose();
			}
			if (disposing && this._imageDisplayPanel != null)
			{
				this._imageDisplayPanel.Dispose();
			}
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmWhiteBalance));
			this.asDoubleBufferedPanel = new AsDoubleBufferedPanel();
			this.splitHolizon = new AsSplitContainer();
			this.tabWhiteBalance = new TabControl();
			this.tabpWhiteBalance = new AsTabPage();
			this.btnExecWhiteBalance = new Button();
			this.lblVertical = new Label();
			this.tabpShootingCondition = new TabPage();
			this.btnCancel = new Button();
			this.btnOK = new Button();
			this.splitHolizon.Panel1.SuspendLayout();
			this.splitHolizon.Panel2.SuspendLayout();
			this.splitHolizon.SuspendLayout();
			this.tabWhiteBalance.SuspendLayout();
			this.tabpWhiteBalance.SuspendLayout();
			base.SuspendLayout();
			this.asDoubleBufferedPanel.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
			this.asDoubleBufferedPanel.Location = new global::System.Drawing.Point(0, 0);
			this.asDoubleBufferedPanel.Name = "asDoubleBufferedPanel";
			this.asDoubleBufferedPanel.Size = new global::System.Drawing.Size(541, 566);
			this.asDoubleBufferedPanel.TabIndex = 0;
			this.splitHolizon.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right);
			this.splitHolizon.IsSplitterFixed = true;
			this.splitHolizon.Location = new global::System.Drawing.Point(543, 0);
			this.splitHolizon.Name = "splitHolizon";
			this.splitHolizon.Orientation = Orientation.Horizontal;
			this.splitHolizon.Panel1.Controls.Add(this.tabWhiteBalance);
			this.splitHolizon.Panel2.Controls.Add(this.btnCancel);
			this.splitHolizon.Panel2.Controls.Add(this.btnOK);
			this.splitHolizon.Size = new global::System.Drawing.Size(370, 566);
			this.splitHolizon.SplitterDistance = 530;
			this.splitHolizon.SplitterWidth = 1;
			this.splitHolizon.TabIndex = 0;
			this.splitHolizon.ThumbImage = null;
			this.tabWhiteBalance.Controls.Add(this.tabpWhiteBalance);
			this.tabWhiteBalance.Controls.Add(this.tabpShootingCondition);
			this.tabWhiteBalance.Dock = DockStyle.Fill;
			this.tabWhiteBalance.Location = new global::System.Drawing.Point(0, 0);
			this.tabWhiteBalance.Name = "tabWhiteBalance";
			this.tabWhiteBalance.SelectedIndex = 0;
			this.tabWhiteBalance.Size = new global::System.Drawing.Size(370, 530);
			this.tabWhiteBalance.TabIndex = 0;
			this.tabWhiteBalance.SelectedIndexChanged += new EventHandler(this.tabWhiteBalance_SelectedIndexChanged);
			this.tabpWhiteBalance.Controls.Add(this.btnExecWhiteBalance);
			this.tabpWhiteBalance.Controls.Add(this.lblVertical);
			this.tabpWhiteBalance.Location = new global::System.Drawing.Point(4, 21);
			this.tabpWhiteBalance.Name = "tabpWhiteBalance";
			this.tabpWhiteBalance.Padding = new Padding(3);
			this.tabpWhiteBalance.Size = new global::System.Drawing.Size(362, 505);
			this.tabpWhiteBalance.TabIndex = 0;
			this.tabpWhiteBalance.Text = "ホワイトバランス設定";
			this.tabpWhiteBalance.UseVisualStyleBackColor = true;
			this.btnExecWhiteBalance.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnExecWhiteBalance.Location = new global::System.Drawing.Point(258, 66);
			this.btnExecWhiteBalance.Name = "btnExecWhiteBalance";
			this.btnExecWhiteBalance.Size = new global::System.Drawing.Size(80, 25);
			this.btnExecWhiteBalance.TabIndex = 1;
			this.btnExecWhiteBalance.Text = "実行";
			this.btnExecWhiteBalance.UseVisualStyleBackColor = true;
			this.btnExecWhiteBalance.Click += new EventHandler(this.btnExecWhiteBalance_Click);
			this.lblVertical.Location = new global::System.Drawing.Point(20, 20);
			this.lblVertical.Name = "lblVertical";
			this.lblVertical.Size = new global::System.Drawing.Size(318, 43);
			this.lblVertical.TabIndex = 0;
			this.lblVertical.Text = "白いものを映して実行してください。";
			this.tabpShootingCondition.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
			this.tabpShootingCondition.Location = new global::System.Drawing.Point(4, 21);
			this.tabpShootingCondition.Name = "tabpShootingCondition";
			this.tabpShootingCondition.Padding = new Padding(3);
			this.tabpShootingCondition.Size = new global::System.Drawing.Size(362, 505);
			this.tabpShootingCondition.TabIndex = 1;
			this.tabpShootingCondition.Text = "撮像調整";
			this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new global::System.Drawing.Point(278, 5);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new global::System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new global::System.Drawing.Point(192, 5);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new global::System.Drawing.Size(80, 25);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.AcceptButton = this.btnOK;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			base.ClientSize = new global::System.Drawing.Size(912, 566);
			base.Controls.Add(this.asDoubleBufferedPanel);
			base.Controls.Add(this.splitHolizon);
			this.DoubleBuffered = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.MinimumSize = new global::System.Drawing.Size(920, 600);
			base.Name = "FrmWhiteBalance";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "ホワイトバランス";
			this.splitHolizon.Panel1.ResumeLayout(false);
			this.splitHolizon.Panel2.ResumeLayout(false);
			this.splitHolizon.ResumeLayout(false);
			this.tabWhiteBalance.ResumeLayout(false);
			this.tabpWhiteBalance.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Chains to the private constructor first, so the tab pages and panel exist before child
		/// controls are added to them.
		/// </summary>
		public FrmWhiteBalance(CameraVersion cameraVersion) : this()
		{
			base.SuspendLayout();
			this._shootingCondition = new InstallSettingShootingCondition(cameraVersion, this)
			{
				BackColor = global::System.Drawing.Color.Transparent,
				Dock = DockStyle.Fill
			};
			this.tabpShootingCondition.Controls.Add(this._shootingCondition);
			// Loaded before OnLoad calls Construct on the shooting condition, so the snapshot
			// holds the values from before the dialog opened.
			this._setttingMemento = new InstallSettingAccessor();
			this._setttingMemento.Load();
			this.asDoubleBufferedPanel.SuspendLayout();
			this._imageDisplayPanel = new ImageDisplayPanel(cameraVersion)
			{
				Dock = DockStyle.Fill
			};
			this.asDoubleBufferedPanel.Controls.Add(this._imageDisplayPanel);
			// Registers the new panel with the manager and sets the shooting draw mode and
			// white-balance display mode for it.
			NaviSettingOnImageManager.SetImagePanel(this._imageDisplayPanel);
			NaviSettingOnImageManager.Instance.SetImageDispHandler();
			NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_SHOOTING);
			NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.WhiteBalance);
			this.asDoubleBufferedPanel.ResumeLayout();
			base.ResumeLayout();
			this._isWhiteBalanceUpdated = false;
		}

		private FrmWhiteBalance()
		{
			this.InitializeComponent();
			FontManager.SetCultureFont(this);
			base.Icon = Resources.App;
		}

		/// <summary>
		/// Sends the stored R, G and B values (indexes 0, 1, 2). succeeded and the flag reset
		/// happen only if the delegate runs to its end after VerifyAvlc.
		/// </summary>
		private bool UpdateWhiteBalance(InstallSettingAccessor ac)
		{
			bool succeeded = false;
			ErrorHandler.WithErrorHandler(delegate
			{
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetWhiteBalance(true, ac.GetWhiteBalanceRGB(0), ac.GetWhiteBalanceRGB(1), ac.GetWhiteBalanceRGB(2)));
				succeeded = true;
				this._isWhiteBalanceUpdated = false;
			});
			return succeeded;
		}

		private void SetStringTable()
		{
			this.tabpWhiteBalance.Text = StringResources.SID_WHITE_BALANCE_WHITE_BALANCE;
			this.btnExecWhiteBalance.Text = StringResources.SID_WHITE_BALANCE_EXEC;
			this.lblVertical.Text = StringResources.SID_WHITE_BALANCE_MSG_VERTICAL;
			this.btnCancel.Text = StringResources.SID_BTN_CANCEL;
			this.btnOK.Text = StringResources.SID_BTN_OK;
			this.Text = StringResources.SID_WHITE_BALANCE_TITLE;
			this.tabpShootingCondition.Text = StringResources.SID_INSTALL_SHOOTING_CONDITION;
		}

		private void btnExecWhiteBalance_Click(object sender, EventArgs e)
		{
			// Runs three guarded steps in order: the state change, then auto white balance, then
			// either the progress dialog or a fallback to install-start. Each step runs only if
			// the one before it set succeeded.
			bool succeeded = false;
			ErrorHandler.WithErrorHandler(delegate
			{
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_INSTALL_ADJUST));
				succeeded = true;
			});
			if (!succeeded)
			{
				return;
			}
			succeeded = false;
			ErrorHandler.WithErrorHandler(delegate
			{
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcAutoWhiteBalance());
				succeeded = true;
			});
			if (succeeded)
			{
				// Image updates stay paused while the progress dialog is modal; the finished or
				// failed message handler resumes them.
				NaviSettingOnImageManager.EndImageUpdate();
				using (this._frmProgressBar = new FrmProgressBar
				{
					Message = StringResources.SID_WHITE_BALANCE_DOING
				})
				{
					// Blocks until the message handler closes the progress dialog. The field lets
					// the handler find this dialog.
					AppCtrl.ShowDialog(this._frmProgressBar, this);
				}
				// Reached whether the finished or the failed message closed the dialog.
				this._isWhiteBalanceUpdated = true;
				return;
			}
			// On a failed start the camera goes back to the install-start state; a failure here
			// is reported by the error handler like the other camera errors.
			ErrorHandler.WithErrorHandler(delegate
			{
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_INSTALL_START));
			});
			this._isWhiteBalanceUpdated = false;
		}

		private void MainWindow_UserMessage(object sender, MessageEventArgs e)
		{
			switch (e.Message)
			{
			// Repaints the form so the new frame appears at once; Done marks the message as
			// handled.
			case teUSER_MESSAGES.UM_NEW_IMAGE:
				this.Update();
				e.Done = true;
				return;
			case teUSER_MESSAGES.UM_AUTO_WHITE_BALANCE_FINISHED:
			case teUSER_MESSAGES.UM_AUTO_WHITE_BALANCE_FAILED:
				// The progress dialog is null before the first run and hidden once it has closed,
				// so Close is called only while it is showing.
				if (this._frmProgressBar != null && this._frmProgressBar.Visible)
				{
					this._frmProgressBar.Close();
				}
				ErrorHandler.WithErrorHandler(delegate
				{
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_INSTALL_START));
				});
				NaviSettingOnImageManager.BeginImageUpdate();
				// Only the finished message shows a notice; a failure still restores the state and
				// resumes updates.
				if (teUSER_MESSAGES.UM_AUTO_WHITE_BALANCE_FINISHED == e.Message)
				{
					AppCtrl.ShowMessageBox(this.FindForm(), StringResources.SID_WHITE_BALANCE_FINISHED, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				// Brightness is refreshed after either outcome, since white balance may have
				// changed it.
				this._shootingCondition.UpdateBrightness();
				e.Done = true;
				return;
			default:
				return;
			}
		}

		private void tabWhiteBalance_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Returning to the white-balance tab puts the camera back in the install-start state;
			// selecting the shooting tab activates that panel instead.
			if (this.tabWhiteBalance.SelectedTab == this.tabpWhiteBalance)
			{
				ErrorHandler.WithErrorHandler(delegate
				{
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_INSTALL_START));
				});
			}
			if (this.tabWhiteBalance.SelectedTab == this.tabpShootingCondition)
			{
				this._shootingCondition.Active();
			}
		}
	}
}
