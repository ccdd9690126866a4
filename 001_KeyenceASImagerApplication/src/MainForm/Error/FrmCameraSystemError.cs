/*
 * Error dialog for a camera system error. The constructor fills the inherited message, button
 * captions and title from string resources. The execute button first switches the camera to
 * CAMERA_STATE_SETTING_STOPPED and then opens the FrmBackUp dialog.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Common = Keyence.AS.ImagerApplication.Views.Common;

namespace Keyence.AS.ImagerApplication.MainForm.Error
{
  public partial class FrmCameraSystemError : FrmSpecialError
  {
    public FrmCameraSystemError(teERRI teErri)
      : base(teErri)
    {
      InitializeComponent();

      FontManager.SetCultureFont(this);

      MessageText = string.Format(StringResources.SID_ERROR_MSG_CAMERA_SYSTEM_ERROR, StringResources.SID_SYSTEM_SETTING_BTN_SAVE_SETTINGS);
      ExecuteName = StringResources.SID_SYSTEM_SETTING_BTN_SAVE_SETTINGS;
      CloseName = StringResources.SID_BTN_CLOSE;
      // Erri is cast to int, so the title format receives the error as a number, not as its enum
      // name.
      Text = string.Format(StringResources.SID_ERROR_MSG_CAMERA_SYSTEM_TITLE_FORMAT, (int)Erri);
    }

    /// <summary>
    /// This parameterless constructor passes ERRI_NONE to the main constructor. It is private, so
    /// only code inside this class can call it.
    /// </summary>
    private FrmCameraSystemError()
      : this(teERRI.ERRI_NONE)
    {
    }

    protected override void NotifyExecute(object sender, EventArgs e)
    {
      // VerifyAvlc checks the code returned by avlcChangeState, and the whole call runs inside
      // ErrorHandler.WithErrorHandler.
      ErrorHandler.WithErrorHandler(() =>
      {
        ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
      });

      using (var f = FrmBackUp.CreateInstance(null, false, true))
      {
        // The dialog is shown only if Construct returns true. The using block disposes the form in
        // either case.
        if (f.Construct())
        {
          AppCtrl.ShowDialog(f);
        }
      }
    }
  }
}
