/*
 * Simulator variant of the camera name dialog. It does nothing when the form is shown and replaces
 * the commit step. The typed name is checked against PROFINET naming rules only when the stored
 * field network protocol is PROFINET. A name that fails the check is still kept if the user
 * confirms with OK.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
	public class FrmCameraNameSettingSim : FrmCameraNameSettingV2
	{
		private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "FrmCameraNameSettingSim";
		}

		public static new FrmCameraNameSettingSim CreateInstance()
		{
			return new FrmCameraNameSettingSim();
		}

		protected FrmCameraNameSettingSim()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// Left empty, so whatever the base class does when the form is shown does not run in the
		/// simulator.
		/// </summary>
		protected override void DoOnShown(EventArgs e) { }

		protected override void CommitSetting()
		{
			ErrorHandler.WithErrorHandler(() =>
			{
				var cameraName = txtCameraName.Text;

				// For any other protocol, invalid stays false, so no check and no prompt happen.
				bool checkForProfinet = SettingData.FieldNetworkProtocol == teFIELD_NETWORK_PROTOCOL.FIELD_NETWORK_PROTOCOL_PROFINET;
				bool invalid = false;

				if (checkForProfinet)
				{
					bool valid = false;
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckCameraNameForProfinet(cameraName, ref valid));
					invalid = !valid;
				}

				// Cancel on the confirmation returns with the dialog still open and CameraName
				// unchanged.
				if (invalid && AppCtrl.ShowMessageBox(this, StringResources.SID_MSG_CONFIRM_PROFINET_CAMERA_NAME_INVALID,
					StringResources.SID_APPLICATION_NAME,
					MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
				{
					return;
				}

				// This point is reached only when the name passed the check or the user accepted
				// it. The dialog then closes with OK.
				CameraName = cameraName;

				DialogResult = DialogResult.OK;
				Close();
			});
		}
	}
}
