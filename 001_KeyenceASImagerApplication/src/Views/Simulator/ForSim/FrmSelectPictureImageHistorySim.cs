/*
 * Simulator form for choosing a picture from image history. It reuses FrmSelectPicture and changes
 * only the window title. Instances are created through the static CreateInstance.
 */
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Navi.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
	public class FrmSelectPictureImageHistorySim : FrmSelectPicture
	{
		private System.ComponentModel.IContainer components;
		public static new FrmSelectPictureImageHistorySim CreateInstance()
		{
			return new FrmSelectPictureImageHistorySim();
		}

		protected FrmSelectPictureImageHistorySim()
		{
			InitializeComponent();
		}

		protected override void SetStringTable()
		{
			base.SetStringTable();
			// Assigned after base.SetStringTable, so this simulator title replaces any title the
			// base set.
			Text = StringResources.SID_SELECT_PICTURE_TITLE_SIM;
		}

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
		}
	}
}
