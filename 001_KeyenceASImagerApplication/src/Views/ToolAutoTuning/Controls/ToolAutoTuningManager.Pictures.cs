/*
 * Registers images for auto tuning from image files and shows the dialogs that browse, test-run
 * and confirm those images. FileToRegistPicture accepts only .ivp or .iva files and checks them
 * through LogicCtrl. An .ivp file is loaded directly. An .iva file is read for its log and master
 * counts, and the user picks images in a selection form. In both cases the first chosen picture is
 * copied by SimPictureResisted into SelectPicture and its regression is started. The fields
 * SelectPicture, _addImageType and the cached selection forms outlive each call, which lets a
 * later .iva call reuse the previous form. After ShowPictureDisplay and ShowTestRun close their
 * dialogs, they return the camera to the stopped state and the sensor-selecting draw mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Error;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.States;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Forms;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.DataSource;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.States;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls
{
    /// <summary>
    /// The ToolAutoTuningData enhancement.
    /// </summary>
    public partial class ToolAutoTuningManager : StateList<ToolAutoTuningManager.State>
    {
        #region メソッド

        /// <summary>
        /// ファイルから画像を登録します。
        /// </summary>
        /// <param name="fileName">画像ファイル名。</param>
        /// <param name="isReload">Load情報を再取得する場合はtrue。</param>
        /// <param name="isSelectImageKind">画像種別選択ダイアログを表示する場合はtrue。</param>
        /// <returns>画像を登録した場合はtrue、登録しなかった場合はfalse。</returns>
        private DialogResult FileToRegistPicture(string fileName, bool isReload, bool isSelectImageKind)
        {
            // A null or empty name cancels at once, before any field such as _addImageType is
            // touched.
            if( string.IsNullOrEmpty(fileName) )
            {
                return DialogResult.Cancel;
            }

            // Only one of these two names is set, chosen by the extension, so only one of the two
            // blocks below does any work.
            var ivpFileName = (string)null;
            var ivaFileName = (string)null;
            // Path.GetExtension keeps the leading dot, and each comparison lowercases it, so
            // "a.IVP" and "a.ivp" take the same path.
            var fileExt = Path.GetExtension(fileName);
            if( string.IsNullOrEmpty(fileExt) ||
                    (fileExt.ToLower().Equals(FILE_EXT_IVA) == false &&
                    fileExt.ToLower().Equals(FILE_EXT_IVP) == false) )
            {
                // 拡張子が".iva"か".ivp"ではないので抜ける。
                return DialogResult.Cancel;
            }
            // The check above has already rejected every other extension, so anything that is not
            // .iva here is .ivp.
            if( fileExt.ToLower().Equals(FILE_EXT_IVA) )
            {
                // 拡張子が".iva"
                ivaFileName = fileName;
            }
            else
            {
                // 拡張子が".ivp"
                ivpFileName = fileName;
            }

            // Used only to build the compatibility warning in the .ivp branch.
            string strTempMessage; 
            if( !string.IsNullOrEmpty(ivpFileName) )
            {
                // A later .iva call reads this value, and seeing Ivp here makes it show the kind
                // dialog instead of reusing a cached selection form.
                _addImageType = AddImageType.Ivp;
                // A string of MAX_MODEL_STR_LENGTH + 1 NUL characters serves as a buffer for the
                // model name, and its length goes to the native call as a short. The Replace("\0")
                // below strips the unused padding before the name is shown.
                var modelName = new string(new char[LogicCtrl.MAX_MODEL_STR_LENGTH +1]);
                var eIV_FILE_LOAD_ERROR_CODE = teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE;
                var isSuccess = false;
                // isSuccess stays false unless the lambda runs to its end with the load code still
                // NONE.
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckImageFile(ivpFileName, modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref eIV_FILE_LOAD_ERROR_CODE));
                    if (eIV_FILE_LOAD_ERROR_CODE == teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE)
                    {
                        isSuccess = true;
                    }
                });

                // Only a compatibility error shows a warning, with the model name from the file.
                // Every other failure cancels silently.
                if (!isSuccess || eIV_FILE_LOAD_ERROR_CODE != teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE)
                {
                    if (teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_COMPATIBLE == eIV_FILE_LOAD_ERROR_CODE)
                    {
                        strTempMessage = string.Format(ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE), modelName.Replace("\0", string.Empty));
                        AppCtrl.ShowMessageBox(strTempMessage, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return DialogResult.Cancel;
                }

                // ディレクトリ保存
                RegistryOperation.FileFileDlgDir_IvaIvp.StringValue = Path.GetDirectoryName(ivpFileName);

                // The loader is given this single file. After Execute, its Images are copied into
                // a typed list, because SimPictureResisted takes a List<T>.
                var regPictureLoad = new RegressionIvpPictureLoader(new List<string> { ivpFileName });
                regPictureLoad.Execute();

                var pictureList = new List<RegressionPicture>();
                foreach ( RegressionPicture picture in regPictureLoad.Images )
                {
                    pictureList.Add(picture);
                }

                // Only the first loaded picture is copied into SelectPicture. If the loader found
                // none, SelectPicture becomes null, no regression starts, and the method still
                // returns OK.
                SelectPicture = SimPictureResisted(pictureList, RegressionType.FileIvp);
                if ( SelectPicture != null )
                {
                    // The finish handler is attached before RegressionExecute so that the
                    // completion reaches RegressionFinishHandler.
                    SelectPicture.RegressionFinishHandler = new MessageEventDelegate(RegressionFinishHandler);
                    SelectPicture.RegressionExecute();
                }
            }

            if ( !string.IsNullOrEmpty(ivaFileName) )
            {
                // These counts are filled by the native calls below and decide which image kinds
                // the dialog offers.
                var intLogImageNum =(ushort)0;
                var intMasterImageNum = (short)0;
                var intMasterBankFlag = (uint)0;
                // Gives RegressionType.None when no picture is selected, which forces the full
                // path below.
                var type = SelectPicture == null ? RegressionType.None : SelectPicture.RegressionType;
                FrmSelectFilePicture.ImageKind kind;
                // The file re-read and the kind dialog are skipped only when no forced reselect
                // was asked for and the last add was an .iva log or master. The current
                // SelectPicture must also have come from .iva, and a cached form must exist for
                // its kind. Example: after a log selection, _addImageType is IvaLogs, the type is
                // FileIvaLog, _frmSelectIvaLogPicture is set and isReload is false, so the else
                // branch reshows the cached log form.
                if( ( isReload && isSelectImageKind ) ||
                    !( ( _addImageType == AddImageType.IvaLogs || _addImageType == AddImageType.IvaMaster ) 
                    && ( type == RegressionType.FileIvaLog || type == RegressionType.FileIvaMaster )
                    && ( ( type == RegressionType.FileIvaLog && _frmSelectIvaLogPicture != null ) || ( type == RegressionType.FileIvaMaster && _frmSelectIvaMasterPicture != null ) ) ) )
                {
                    // IVAファイルの場合は炉情報を再読み込みしてから、残数表示処理を行う。
                    if( CheckIvaCompatible(ivaFileName) == false )
                    {
                        // An incompatible file cancels before any count is read.
                        return DialogResult.Cancel;
                    }
                    var isSuccess = false;
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        // Both counts are read inside one handler, so isSuccess is true only if
                        // both calls complete.
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetPictureLogCountFromFile(ivaFileName, ref intLogImageNum));
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetMasterCountFromFile(ivaFileName, ref intMasterImageNum, ref intMasterBankFlag));
                        isSuccess = true;
                    });

                    if( isSuccess == false )
                    {
                        return DialogResult.Cancel;
                    }

                    RegistryOperation.FileFileDlgDir_IvaIvp.StringValue = Path.GetDirectoryName(ivaFileName);
                    // A file with neither log nor master images shows a warning and cancels.
                    if( intLogImageNum == 0 && intMasterImageNum == 0 )
                    {
                        AppCtrl.ShowMessageBox( StringResources.SID_TAT_PANEL_NO_IMAGE, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning );
                        return DialogResult.Cancel;
                    }

                    // Preselects the kind from the last add: IvaLogs gives Logs, and anything
                    // else, including Ivp, gives Master.
                    switch( _addImageType )
                    {
                        case AddImageType.IvaLogs:
                            kind = FrmSelectFilePicture.ImageKind.Logs;
                            break;
                        default:
                            kind = FrmSelectFilePicture.ImageKind.Master;
                            break;
                    }
                    // Each image kind is offered only when its count is above zero, and the dialog
                    // is disposed by the using block.
                    using (var dlg = new FrmSelectFilePicture()
                        {
                            ExistLogImage = ( 0 < intLogImageNum ),
                            ExistMasterImage = ( 0 < intMasterImageNum ),
                            SelectedImageKind = kind,
                        }
                    )
                    {
                        // Cancel stops here. Any other result takes the kind the user chose in the
                        // dialog.
                        if ( AppCtrl.ShowDialog( dlg, _frmToolAutoTuning ) == DialogResult.Cancel )
                        {
                            return DialogResult.Cancel;
                        }
                        kind = dlg.SelectedImageKind;
                    }
                    // The file is checked a second time after the dialog closes, and a failure
                    // still cancels.
                    if( CheckIvaCompatible(ivaFileName) == false )
                    {
                        return DialogResult.Cancel;
                    }
                    // Setting isReload makes the switch below rebuild the selection form for this
                    // file instead of reusing the cached one.
                    isReload = true;
                }
                else
                {
                    // This branch runs only when the condition above held, so the type here is
                    // FileIvaLog or FileIvaMaster and the default case is not reached.
                    switch( type )
                    {
                        case RegressionType.FileIvaLog:
                            kind = FrmSelectFilePicture.ImageKind.Logs;
                            break;
                        case RegressionType.FileIvaMaster:
                            kind = FrmSelectFilePicture.ImageKind.Master;
                            break;
                        default:
                            return DialogResult.Cancel;
                    }
                }

                // Both kinds update _addImageType first, so the next call sees which kind was used
                // last.
                switch( kind )
                {
                    case FrmSelectFilePicture.ImageKind.Logs:
                        _addImageType = AddImageType.IvaLogs;
                        // The old form is disposed before it is replaced. The new form gets the
                        // free slots as its limit, e.g. a limit of 20 with 5 images on the panel
                        // gives 15.
                        if( isReload || _frmSelectIvaLogPicture == null )
                        {
                            if( _frmSelectIvaLogPicture != null )
                            {
                                _frmSelectIvaLogPicture.Dispose();
                            }
                            _frmSelectIvaLogPicture = new FrmSelectIvaLogPicture(ivaFileName, MAX_REGIST_NUM - _pnlToolAutoTuning.ImageCount);
                        }
                        
                        // LoadFormInfo and SaveFormInfo bracket each modal show, so the form's
                        // stored settings are restored before it opens and saved after it closes.
                        LoadFormInfo(_frmSelectIvaLogPicture);
                        var ret = AppCtrl.ShowDialog(_frmSelectIvaLogPicture, _frmToolAutoTuning);
                        SaveFormInfo(_frmSelectIvaLogPicture);
                        
                        // On OK, the previous SelectPicture is disposed only if it is still alive,
                        // not on the panel and not held by any tool data. It is then replaced by a
                        // copy of the first selected picture.
                        if( DialogResult.OK == ret )
                        {
                            if( SelectPicture != null && SelectPicture.IsDisposed == false && _pnlToolAutoTuning.IsPictureAdded(SelectPicture) == false ) {
                                if (IsPictureRegistered(SelectPicture) == false) {
                                SelectPicture.Dispose();
                                }
                            }
                            SelectPicture = SimPictureResisted(_frmSelectIvaLogPicture.RegressionPictureList, RegressionType.FileIvaLog);
                            if ( SelectPicture != null )
                            {
                                SelectPicture.RegressionFinishHandler = new MessageEventDelegate(RegressionFinishHandler);
                                SelectPicture.RegressionExecute();
                            }
                        }
                        else
                        {
                            // A non-OK close returns Retry rather than Cancel, and the cached form
                            // is kept for reuse.
                            return DialogResult.Retry;
                        }
                        break;

                    case FrmSelectFilePicture.ImageKind.Master:
                        _addImageType = AddImageType.IvaMaster;
                        if( isReload || _frmSelectIvaMasterPicture == null )
                        {
                            if( _frmSelectIvaMasterPicture != null )
                            {
                                _frmSelectIvaMasterPicture.Dispose();
                            }
                            _frmSelectIvaMasterPicture = new FrmSelectIvaMasterPicture(ivaFileName, MAX_REGIST_NUM - _pnlToolAutoTuning.ImageCount);
                        }
                        // The master form reports construction errors through IsError, and an
                        // error cancels before the form is shown.
                        if( _frmSelectIvaMasterPicture.IsError )
                        {
                            return DialogResult.Cancel;
                        }
                        LoadFormInfo(_frmSelectIvaMasterPicture);
                        // ret is the variable declared in the Logs case, which C# allows because
                        // all switch sections share one scope.
                        ret = AppCtrl.ShowDialog(_frmSelectIvaMasterPicture, _frmToolAutoTuning);
                        SaveFormInfo(_frmSelectIvaMasterPicture);
                        if ( DialogResult.OK == ret )
                        {
                            if( SelectPicture != null && SelectPicture.IsDisposed == false && _pnlToolAutoTuning.IsPictureAdded(SelectPicture) == false )
                            {
                                if (IsPictureRegistered(SelectPicture) == false) {
                                SelectPicture.Dispose();
                                }
                            }
                            SelectPicture = SimPictureResisted(_frmSelectIvaMasterPicture.RegressionPictureList, RegressionType.FileIvaMaster);
                            if ( SelectPicture != null )
                            {
                                SelectPicture.RegressionFinishHandler = new MessageEventDelegate(RegressionFinishHandler);
                                SelectPicture.RegressionExecute();
                            }
                        }
                        else
                        {
                            return DialogResult.Retry;
                        }
                        break;

                    default:
                        // Any other kind returns OK without showing a form.
                        return DialogResult.OK;
                }

                //これ以上処理するものはなし
                return DialogResult.OK;
            }

            // Reached after the .ivp path, which returns OK even when no picture was loaded.
            return DialogResult.OK;
        }

        /// <summary>
        /// The is Picture Registered.
        /// </summary>
        /// <param name="picture">
        /// The picture.
        /// </param>
        /// <returns>
        /// The<see cref="bool"/>.
        /// </returns>
        public bool IsPictureRegistered( RegressionPicture picture )
        {
            // A null ToolDatas or a null entry counts as not registered. The first tool data that
            // reports the picture ends the search with true, and FileToRegistPicture uses this to
            // avoid disposing a picture that a tool still holds.
            if( ToolDatas != null )
            {
                foreach( var data in ToolDatas )
                {
                    if( data != null && data.IsPictureRegistered(picture) )
                    {
                        //登録されているので、回帰元に未登録状態に戻さないようにする。
                        return true;
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// The check iva compatible.
        /// </summary>
        /// <param name="filePath">
        /// The file path.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool CheckIvaCompatible(string filePath)
        {
            // Same NUL-filled buffer pattern as in FileToRegistPicture: the native call writes the
            // model name, and the padding is stripped before display.
            var modelName = new string(new char[LogicCtrl.MAX_MODEL_STR_LENGTH + 1]);
            var eIV_FILE_LOAD_ERROR_CODE = teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE;
            var isSuccess = false;
            ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckIvaFile(filePath, true, modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref eIV_FILE_LOAD_ERROR_CODE));
                    if( eIV_FILE_LOAD_ERROR_CODE == teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE )
                    {
                        isSuccess = true;
                    }
                }
            );

            // isSuccess is set only together with a NONE code, so this block is entered only when
            // isSuccess is false. Whatever the message box returns, the method then returns false.
            if( isSuccess == false || eIV_FILE_LOAD_ERROR_CODE != teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE )
            {
                if( teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_COMPATIBLE == eIV_FILE_LOAD_ERROR_CODE )
                {
                    var errorMessage = String.Format(ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE), modelName.Replace("\0", string.Empty));
                    if( DialogResult.OK != AppCtrl.ShowMessageBox( errorMessage, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning) )
                    {
                        return false;
                    }
                }
            }

            return isSuccess;
        }

        /// <summary>
        /// シミュレーション済みの情報を登録します。
        /// </summary>
        /// <typeparam name="T">
        /// The type derived from RegressionPicture
        /// </typeparam>
        /// <param name="regressionPictureList">
        /// The regression picture list.
        /// </param>
        /// <param name="type">
        /// The regression type.
        /// </param>
        /// <returns>
        /// The regression picutre.
        /// </returns>
        private RegressionPicture SimPictureResisted<T>( List<T> regressionPictureList, RegressionType type ) where T : RegressionPicture
        {
            // A null or empty list gives null, so callers skip starting a regression.
            if ( regressionPictureList == null || regressionPictureList.Count <= 0 )
            {
                return null;
            }
            // The loop returns on its first pass, so only the first element is copied. Its
            // RegressionType is replaced by the given type, and TabStop is cleared.
            foreach ( var picture in regressionPictureList )
            {
                // A new picture is built from the copied fields, so disposing it leaves the source
                // list's picture untouched.
                return new RegressionPicture
                {
                    RegressionType = type,
                    Index = picture.Index,
                    Image = picture.Image,
                    Valid = picture.Valid,
                    Result = picture.Result,
                    RegressionImage = picture.RegressionImage,
                    RegressionResult = picture.RegressionResult,
                    IsDiffSetting = picture.IsDiffSetting,
                    TabStop = false
                };
            }

            return null;
        }

        /// <summary>
        /// 指定のピクチャの検査結果画面を表示する。
        /// </summary>
        /// <param name="activePicture">
        /// 表示させる検査結果画像。
        /// </param>
        private void ShowPictureDisplay(RegressionPicture activePicture)
        {
            // A null picture shows nothing and leaves the camera state untouched.
            if( activePicture == null )
            {
                return;
            }
            // A browse-only view with judgment text and the result image visible, not a test run.
            var info = new ToolAutoTuningVsaInfo(ActiveToolData, false)
            {
                vsaOutlineControl = { JudgmentTextVisible = true },
                ResultImageVisible = true,              // 結果画像
                IsTestRun = false,
            };
            // The judgment overlay shows the picture's Tolerance as an int and marks the judgment
            // invalid when the picture is unregistered.
            info.vsaOutlineControl.JudgmentValue = (int)activePicture.Tolerance;
            info.vsaOutlineControl.InvalidJudgment = activePicture.UnRegistered;

            using( var frmDispTestRun = FormFactory.CreateFrmTestRunInstance(CameraVersion, FrmTestRun.Type.RegistDisp, info, _tatImagePanel) )
            {
                frmDispTestRun.TabStop = false;
                frmDispTestRun.Text = StringResources.SID_JUDGEMENT_ADJUST_VSA_AUTO_TUNNING_BTN_BROWSE;
                var isSuccess = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    // The picture number is set by TuningIndex before SetMode switches to the
                    // stopped state with the registered-work draw mode. A failure returns straight
                    // away, skipping the restore of state and draw mode below.
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetRegressionImagePictureNumber(activePicture.TuningIndex));
                    if( frmDispTestRun.SetMode(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED, teDRAW_MODE.DRAW_MODE_REGISTERED_WORK) )
                    {
                        isSuccess = true;
                    }
                });
                if( isSuccess == false )
                {
                    return;
                }

                // The panel shows the unregistration message only while an unregistered picture is
                // on display.
                _tatImagePanel.ShowMessageRegressionUnregistration = activePicture.UnRegistered;

                LoadFormInfo(frmDispTestRun);
                AppCtrl.ShowDialog(frmDispTestRun);
                SaveFormInfo(frmDispTestRun);
            }

            // Once the dialog is closed and disposed, the flag is cleared on OwnerImagePanel.
            OwnerImagePanel.ShowMessageRegressionUnregistration = false;

            // Returns the camera to the stopped state and the sensor-selecting draw mode used by
            // the rest of the view.
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING));
            });
        }

        /// <summary>
        /// The show test run.
        /// </summary>
        private void ShowTestRun()
        {
            //テストラン用のinfoをラップ。
            var info = new ToolAutoTuningVsaInfo(ActiveToolData, false);
            // Construct(true) prepares the tuning info before the form uses it, and Destruct below
            // releases it after the dialog closes.
            info.Construct(true);
            info.IsTestRun = true;
            using (var frm = FormFactory.CreateFrmTestRunInstance(CameraVersion, FrmTestRun.Type.TestRun, info, _tatImagePanel))
            {
                frm.TabStop = false;
                frm.Text = StringResources.SID_AUTO_TUNE_BTN_TESTRUN;
                // If SetMode cannot enter the tuning state, the method returns inside the using
                // block, which also skips Destruct, the state restore and ClearFormInfo.
                if (!frm.SetMode(teCAMERA_STATES.CAMERA_STATE_SETTING_TUNING, teDRAW_MODE.DRAW_MODE_TEST_RUNNING_VSA))
                {
                    return;
                }

                LoadFormInfo(frm);
                AppCtrl.ShowDialog(frm);
                SaveFormInfo(frm);
            }

            // シェープ自動ツール調整結果破棄
            info.Destruct();

            // Restores the stopped state and the sensor-selecting draw mode, in that order, after
            // the test run.
            ErrorHandler.WithErrorHandler(
                () =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED));
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode(teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING));
                }
            );
                   
            // Clears the stored form settings once the test-run dialog is finished.
            ClearFormInfo();
        }
        
        /// <summary>
        /// The regist picture.
        /// </summary>
        /// <param name="picture">
        /// The picture.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>. 
        /// </returns>
        private bool RegistPicture( RegressionPicture picture)
        {
            // A null picture returns false and leaves the panel and buttons unchanged.
            if( picture == null )
            {
                return false;
            }
            _pnlToolAutoTuning.RegistPicture(picture);
            _frmToolAutoTuning.ButtonEnabled(true);
            // Marks the image set as changed. DeletePicture does not set this flag.
            IsImageChanged = true;
            return true;
        }

        /// <summary>
        /// The delete.
        /// </summary>
        /// <param name="picture">
        /// The picture.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool DeletePicture(RegressionPicture picture)
        {
            // A null picture returns false. Otherwise the panel entry is removed by its
            // TuningIndex, not by object.
            if( picture == null )
            {
                return false;
            }
            _pnlToolAutoTuning.DeletePicture(picture.TuningIndex);
            _frmToolAutoTuning.ButtonEnabled(true);
            return true;
        }

        /// <summary>
        /// The show confirm regression image.
        /// </summary>
        /// <param name="picture">
        /// The picture.
        /// </param>
        /// <returns>
        /// The <see cref="DialogResult"/>.
        /// </returns>
        private DialogResult ShowConfirmRegressionImage(RegressionPicture picture)
        {
            // Only one confirmation form is kept. The previous one is disposed here, and the new
            // one stays in the field after it closes.
            if( _frmPictureLog != null )
            {
                _frmPictureLog.Dispose();
            }

            _frmPictureLog = new FrmPictureLogForTat(CameraVersion, teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING, picture, _tatImagePanel, _selectFileName);
            // The check runs on Shown so that the message box opens over the visible confirmation
            // form.
            _frmPictureLog.Shown += ( sender, e ) =>
            {
                // 差分設定情報メッセージのダイアログが表示されていない場合。
                if( IsShownDiffSettingMessage == false )
                {
                    // Only log pictures, from an .iva file or the monitor, can carry the
                    // diff-setting notice. While IsShownDiffSettingMessage stays true, later forms
                    // skip it.
                    if( picture.RegressionType == RegressionType.FileIvaLog || picture.RegressionType == RegressionType.MonitorLog )
                    {
                        //取得したImageが差分設定であるとき。
                        if( picture.IsDiffSetting )
                        {
                            AppCtrl.ShowMessageBox(_frmPictureLog, StringResources.SID_MSG_TOOL_INFORMATION_NOT_SHOWN, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            IsShownDiffSettingMessage = true;
                        }
                    }
                }
            };

            AppCtrl.AddChildFormEvent(_frmPictureLog);
            // The regression type name is passed as a key, so form settings are loaded and saved
            // per picture type.
            LoadFormInfo(_frmPictureLog, picture.RegressionType.ToString());
            var result = AppCtrl.ShowDialog(_frmPictureLog, _frmToolAutoTuning);
            // Repaints the owner form right after the modal dialog closes.
            _frmToolAutoTuning.Update();
            SaveFormInfo(_frmPictureLog, picture.RegressionType.ToString());

            // Note: Failsafe
            ErrorHandler.WithErrorHandler(()
                => ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetDrawMode((DialogResult.OK == result) ?
                    teDRAW_MODE.DRAW_MODE_SENSOR_SELECTING : teDRAW_MODE.DRAW_MODE_REGISTERED_WORK)));

            // The draw mode set just above depends on the result: OK gives sensor-selecting and
            // anything else gives registered-work. The dialog result is then passed back
            // unchanged.
            return result;
        }
        
        /// <summary>
        /// The init auto tuning info.
        /// </summary>
        private void InitAutoTuningInfo()
        {
            // Every shape-table cell for each VSA index is disposed and refilled with a fresh
            // table, so no slot is null after this call.
            for( short i = 0; i < MAX_VSA_NUM; i++ )
            {
                for( short j = 0; j < 24; j++ )
                {
                    if( ShapeTuningTable[i, j] != null )
                    {
                        ShapeTuningTable[i, j].Dispose();
                        ShapeTuningTable[i, j] = null;
                    }
                    ShapeTuningTable[i, j] = new tsSHAPE_AUTOTUNING_TABLE();
                }

                // The area table holds one entry per VSA index and is reset the same way: the old
                // entry is disposed and a new one created.
                if( this.ArerTuningTable[i] != null )
                {
                    this.ArerTuningTable[i].Dispose();
                    this.ArerTuningTable[i] = null;
                }

                this.ArerTuningTable[i] = new tsREGRESSION_AREA_SENSOR_TAT_SET();
            }
        }
        #endregion
    }
}
