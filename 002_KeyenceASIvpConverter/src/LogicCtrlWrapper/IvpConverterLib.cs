namespace Keyence.AS.IvpConverter.LogicCtrlWrapper {
using System;

/// <summary>
/// Static entry point to the native .ivp converter library. Each method passes its arguments to
/// IvpConverterLibPINVOKE as they are; the int result comes back as teERRI.
/// </summary>
public class IvpConverterLib {
  /// <summary>
  /// Loads the .ivp file at pwcPath into pInfo, replacing what it held.
  /// </summary>
  public static teERRI ivplLoadIvpFile(string pwcPath, tsIvpFileInfo pInfo) {
    teERRI ret = (teERRI)IvpConverterLibPINVOKE.ivplLoadIvpFile(pwcPath, tsIvpFileInfo.getCPtr(pInfo));
    return ret;
  }

  /// <summary>
  /// Writes the picture loaded in pInfo as a Windows bitmap to pwcPath, overwriting a file there.
  /// </summary>
  public static teERRI ivplSaveIvpToWindowsBitmap(tsIvpFileInfo pInfo, string pwcPath) {
    teERRI ret = (teERRI)IvpConverterLibPINVOKE.ivplSaveIvpToWindowsBitmap(tsIvpFileInfo.getCPtr(pInfo), pwcPath);
    return ret;
  }
}

}
