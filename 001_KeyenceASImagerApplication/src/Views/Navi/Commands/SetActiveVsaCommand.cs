/*
 * Four navigation commands for search areas, each built with a can-execute delegate and run
 * through Execute. SetActiveVsaCommand switches the active area to the number passed in.
 * StartEditSearchAreaCommand reads the active area, builds a settings helper for it and hands that
 * helper to listeners through the completed event. EndEditSearchAreaCommand leaves edit mode by
 * setting the draw tool to none. CancelEditEraserCommand undoes the eraser edit, writes the passed
 * helper's data back to the active area and then leaves edit mode.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// サーチエリア切り替えコマンド
    /// </summary>
    public class SetActiveVsaCommand : AsCommandCompleteEvent
    {
        /// <summary>
        /// 指定した条件関数でコマンドを初期化します。
        /// </summary>
        /// <param name="canExecuteHandler"></param>
        public SetActiveVsaCommand(CanExecuteDelegate canExecuteHandler) : base(canExecuteHandler)
        {
        }

        /// <summary>
        /// 対象のサーチエリアに切替えます。
        /// </summary>
        /// <param name="executeData">切り替えサーチエリア番号</param>
        public override void Execute(object executeData)
        {
            //アクティブサーチエリア切替
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetActiveVsaNumber((short)executeData));
        }
    }

    ///<summary>
    /// サーチエリア設定開始コマンド
    ///</summary>
    public class StartEditSearchAreaCommand : AsCommandCompleteEvent
    {
        /// <summary>
        /// 指定した条件関数でコマンドを初期化します。
        /// </summary>
        /// <param name="canExecuteHandler"></param>
        public StartEditSearchAreaCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        /// <summary>
        /// サーチエリア設定開始を行います。
        /// </summary>
        public override void Execute(object executeData)
        {
            // A fresh accessor is created on each call, so no settings are kept between runs.
            var vsaAccessor = new VsaSettingAccessor();
            vsaAccessor.Load();
            // The index is read only after Load has filled the accessor.
            short activeVsaIndex = vsaAccessor.GetActiveVsaIndex();

            // The helper for the active area is the only payload of the completed event, so
            // listeners receive it rather than an area number.
            VsaSettingHelperBase vsa = Views.Navi.Controls.CreateVsaHelper.Create(activeVsaIndex);   
            //イベントを発火させる
            NotifyCommandCompleted(new CommandCompletedEventArgs(vsa));
        }
    }

    ///<summary>
    /// サーチエリア設定終了コマンド
    ///</summary>
    public class EndEditSearchAreaCommand : AsCommandCompleteEvent
    {
        /// <summary>
        /// 指定した条件関数でコマンドを初期化します。
        /// </summary>
        /// <param name="canExecuteHandler"></param>
        public EndEditSearchAreaCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        /// <summary>
        /// サーチエリア設定終了を行います。
        /// </summary>
        public override void Execute(object executeData)
        {
            //ドローツール設定（設定モードを抜ける）
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetEditVsaTool(teDRAW_TOOL.DRAW_TOOL_NONE));
        }
    }

    /// <summary>
    /// 消しゴム編集キャンセルコマンド
    /// </summary>
    public class CancelEditEraserCommand : AsCommandCompleteEvent
    {
        /// <summary>
        /// 指定した条件関数でコマンドを初期化します。
        /// </summary>
        /// <param name="canExecuteHandler"></param>
        public CancelEditEraserCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        /// <summary>
        /// 消しゴム編集キャンセルを行います。
        /// </summary>
        public override void Execute(object executeData)
        {
            //直前の設定に戻す
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcConfirmEraser(false));

            // The active index is read again here rather than taken from executeData, which
            // carries only the helper.
            var vsaAccessor = new VsaSettingAccessor();
            vsaAccessor.Load();
            short activeVsaIndex = vsaAccessor.GetActiveVsaIndex();

            // The call below sets this flag through ref.
            bool overMemory = false;

            // All of the helper's settings are written to the active area, using commit type none.
            teRET_CODE retCode = LogicCtrl.avlcSetVsaSetting(activeVsaIndex,
                                    ((VsaSettingHelperBase)executeData).GetData(),
                                    teVSA_SETTING_MODE.VSA_SETTING_ALL,
                                    teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_NONE, ref overMemory);
            // The memory message appears only when the call failed and the flag is set; any other
            // failure skips the dialog.
            if (retCode == teRET_CODE.RET_CODE_FAILED)
            {
                if (overMemory)
                {
                    Views.Common.Controls.VsaUtility.ShowOverMemoryError();
                }
            }
            // The return code is still verified after the dialog, so the failure still reaches
            // ErrorHandler.
            ErrorHandler.VerifyAvlc(retCode);

            //ドローツール設定（設定モードを抜ける）
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetEditVsaTool(teDRAW_TOOL.DRAW_TOOL_NONE));
        }
    }


}
