/*
 * Switches into image-inspection mode. Execute raises CommandExecuting, then loads the shooting
 * condition. It passes the capture center and size to LogicCtrl and discards pending bank-setting
 * changes. It then marks Executed and finally raises completion. Handlers of CommandExecuting
 * therefore run before any LogicCtrl call, and Executed is set only once both verified calls have
 * returned.
 */
using System;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// 画像検査モードへ移行するコマンド
    /// </summary>
    public class SetNaviCommand : AsCommandCompleteEvent
    {
        /// <summary>
        /// 画像検査実行中イベント
        /// </summary>
        public event EventHandler CommandExecuting;

        /// <summary>
        /// 画像検査を実行しているかどうか
        /// </summary>
        public bool Executed { get; private set; }

        /// <summary>
        /// 画像検査実行中イベントの呼び出し
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected void NotifyCommandExecuting(EventArgs e)
        {
            // Handlers are invoked only when at least one is subscribed, so raising the event with
            // no listeners does nothing.
            if (CommandExecuting != null)
                CommandExecuting(this, e);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="canExecuteHandler">実行できるか判定する処理先</param>
        public SetNaviCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
            Executed = false;
        }

        /// <summary>
        /// 画像検査実行コマンド
        /// </summary>
        /// <param name="executeData">データ未使用</param>
        public override void Execute(object executeData)
        {
            //コマンド実行中イベントの呼び出し
            NotifyCommandExecuting(new EventArgs());
            //切り出しサイズ/中心座標のロード
            ShootingConditionAccessor cpShootingCondition = new ShootingConditionAccessor();
           
            // Load must come before the getters below, so that the center and size sent to
            // avlcSetPictureSize reflect the stored shooting condition.
            cpShootingCondition.Load();
			
            //画像検査(サイズ情報反映)
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetPictureSize(false, false,
                                    cpShootingCondition.GetCaptureCenter(),
                                    cpShootingCondition.GetCaptureSize()));

            //登録予定のマスター情報変更を破棄。
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcConfirmBankSetting(true));

            // This is reached only after both VerifyAvlc calls return, so Executed stays false if
            // either of them throws.
            Executed = true;

            //コマンド実行完了イベントの呼び出し
            NotifyCommandCompleted(null);
        }
    }
}
