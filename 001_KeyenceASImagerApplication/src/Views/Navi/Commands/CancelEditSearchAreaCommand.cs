/*
 * Puts the active VSA back to the settings captured before editing began, then clears the edit
 * drawing tool. Execute reads the active index from a freshly loaded VsaSettingAccessor, writes
 * the captured data back through LogicCtrl, and passes each return code to
 * ErrorHandler.VerifyAvlc.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Views.Common.Controls;


namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// サーチ領域の編集をキャンセルするコマンド
    /// </summary>
    public class CancelEditSearchAreaCommand : AsCommandCompleteEvent
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CancelEditSearchAreaCommand"/> class.
        /// </summary>
        /// <param name="canExecuteHandler">execute allowed checking method</param>
        public CancelEditSearchAreaCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// コマンドを実行する
        /// </summary>
        /// <param name="executeData">編集開始前のVSA設定（VsaSettingHelperBase）</param>
        public override void Execute(object executeData)
        {
            VsaSettingAccessor vsaSetting = new VsaSettingAccessor();
            // The accessor is loaded before the active index is read from it.
            vsaSetting.Load();
            short vsaIndex = vsaSetting.GetActiveVsaIndex();

            // 編集開始前の状態に戻す
            bool isOverMemoryError = false;
            // executeData must be a VsaSettingHelperBase, or the cast throws InvalidCastException.
            // All setting parts are written, with commit type NONE.
            teRET_CODE ret = LogicCtrl.avlcSetVsaSetting(vsaIndex, ((VsaSettingHelperBase)executeData).GetData(),
                teVSA_SETTING_MODE.VSA_SETTING_ALL, teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_NONE, ref isOverMemoryError);

            #region エラー処理

            if (ret == teRET_CODE.RET_CODE_FAILED)
            {
                // The over-memory dialog appears only when the call failed and also set the memory
                // flag. VerifyAvlc still receives the return code in every case.
                if (isOverMemoryError)
                {
                    VsaUtility.ShowOverMemoryError();
                }
            }
            ErrorHandler.VerifyAvlc(ret);

            // The edit tool is reset to NONE only after the settings have been restored.
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetEditVsaTool(teDRAW_TOOL.DRAW_TOOL_NONE));

            #endregion
        }

        #endregion
    }
}
