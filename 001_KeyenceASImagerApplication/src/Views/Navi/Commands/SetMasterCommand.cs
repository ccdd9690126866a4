/*
 * Sets the master image from the NaviShootData passed to Execute, taking a path chosen by its
 * PictureType. Live asks LogicCtrl to restore the master. The four log and file types register the
 * picture at PictureIndex as a buffer picture. After that, a fresh registration status is loaded
 * and its warnings are shown. Any other PictureType falls through the switch and does nothing.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// マスター画像を設定するコマンド
    /// </summary>
    public class SetMasterCommand : AsCommand
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="canExecuteHandler">実行可能判定デリゲート</param>
        public SetMasterCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        /// <summary>
        /// コマンド実際の実装処理
        /// </summary>
        /// <param name="executeData">実行時にコマンドから受け渡しされるデータ</param>
        public override void Execute(object executeData)
        {
            // executeData must be a NaviShootData, or the cast throws InvalidCastException.
            NaviShootData shootData = (NaviShootData)executeData;

            switch (shootData.PictureType)
            {
                case MasterSourceType.Live:
                    // The Live path uses no PictureIndex and shows no registration warnings.
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcRestoreMaster());
                    break;
                case MasterSourceType.PictureLog:
                case MasterSourceType.FilePicture:
                case MasterSourceType.FilePictureLog:
                case MasterSourceType.FileMaster:
                    // All four source types are sent as PICTURE_TYPE_BUFFER, and only PictureIndex
                    // tells the pictures apart.
                    tePICTURE_TYPES pictureType = tePICTURE_TYPES.PICTURE_TYPE_BUFFER;
                    bool bOverMemory = false;
                    teRET_CODE ret =  LogicCtrl.avlcSetMaster(ref bOverMemory, pictureType, shootData.PictureIndex);
                    if (ret == teRET_CODE.RET_CODE_FAILED)
                    {
                        if (bOverMemory)
                        {
                            // Unlike CopyVsaCommand, this does not return, so VerifyAvlc still
                            // receives the failed code after the memory message.
                            VsaUtility.ShowOverMemoryError();
                        }                     
                    }
                    ErrorHandler.VerifyAvlc(ret);

                    // The status is loaded only after avlcSetMaster succeeds, so the warnings
                    // reflect the newly set master.
                    RegistStatusAccessor accessor = new RegistStatusAccessor();
                    accessor.Load();
                    VsaUtility.ShowAllRegistStatusWarnings(accessor);

                    break;
            }
        }
    }
}
