/*
 * Fills the thumbnail list from a file's bank list. It asks the native layer to read the file and
 * reports an incompatible model in a message box. It then adds one thumbnail per configured bank,
 * decoded as colour or mono according to the camera's sensor type, or labelled as having no master
 * image. BankCount is the number of thumbnails added, while GetCount sets ImgCount from
 * SelectBankAccessor's maximum bank count.
 */
using System;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Error;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Controls;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Controls {
  internal class FilePictureLoader : PictureLoader {
    public int BankCount { get { return ImageList.Count; } }
    private readonly string _filePath;
    public FilePictureLoader(string filePath) {
      _filePath = filePath;
    }
    public override bool Execute() {
      // A buffer of MAX_MODEL_STR_LENGTH + 1 null characters, sized to match the length passed to
      // the native call.
      var modelName = new String(new char[LogicCtrl.MAX_MODEL_STR_LENGTH + 1]);
      var err = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE;
      var succeeded = false;
      ErrorHandler.WithErrorHandler(()=>{
        ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetIvaBankList(_filePath, modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref err));
        // Set only when VerifyAvlc returns without throwing, so any error raised inside the
        // handler leaves it false.
        succeeded = true;
      });
      if(!succeeded || err!=teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE) {
        if(teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_COMPATIBLE == err) {
          // The model name is taken from the padded buffer with its null characters removed.
          var str = string.Format(ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE), modelName.Replace("\0", string.Empty));
          AppCtrl.ShowMessageBox(str, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        ImgCount = 0;
        return false;
      }
      var bankData = new IvaBankListAccessor();
      bankData.Load();
      // Iterates every bank slot up to the maximum; with slots 0 and 5 configured out of 32, only
      // two thumbnails are added and BankCount is 2.
      for(var i=(short)0; i<bankData.GetMaxBankCount(); i++) {
        if(!bankData.GetConfigured(i)) continue;
        var thumbPicture = new ThumbnailFilePicture {
          Valid = true,
          Index = i,
          Id    = string.Format(StringResources.SID_FILE_PICTURE_LOADR_PROG_NAME, i, bankData.GetBankName(i))
        };
        thumbPicture.BackgroundImageSelected = thumbPicture.BackgroundImageHover = thumbPicture.BackgroundImage;
        thumbPicture.BackgroundColorSelected = thumbPicture.BackgroundColor;
        if(bankData.GetThumbnailState(i)) {
          //Get image
          var shootingConditionAccessor = new ShootingConditionAccessor();
          shootingConditionAccessor.Load();
          // The sensor type decides the decoder: colour uses GetBytesOfPixel and mono uses
          // GetBytesOfPixelMono, and both read the same thumbnail pointer.
          if(teCMOS_TYPE.CMOS_COLOR == shootingConditionAccessor.GetColorType())
            thumbPicture.Image = VsaUtility.GetImageColor(
              bankData.GetThumbnailWidth(),   bankData.GetThumbnailHeight(), bankData.GetBytesOfPixel(),
              SWIGTYPE_p_unsigned_char.getCPtr(bankData.GetThumbnailImage(i)).Handle);
          else thumbPicture.Image = VsaUtility.GetImageMono(
              bankData.GetThumbnailWidth(),   bankData.GetThumbnailHeight(), bankData.GetBytesOfPixelMono(),
              SWIGTYPE_p_unsigned_char.getCPtr(bankData.GetThumbnailImage(i)).Handle);
        } else {
          thumbPicture.ImageString = StringResources.SID_STRING_IMAGE_TEXT_NO_MASTER;
        }
        ImageList.Add(thumbPicture);
      }
      return true;
    }
    protected override void GetCount() {
      var accessor = new SelectBankAccessor();
      accessor.Load();
      ImgCount = (ushort)accessor.GetMaxBankCount();
    }
  }
}
