/*
 * Adds a VSA of the kind fixed at construction through the logic controller, and reports the index
 * it was given through the command-completed event. The public constructor stores the kind and
 * chains to the private one, which only hands the can-execute delegate to the base.
 */
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// [ A80017 ] VSA追加コマンドクラス
    /// </summary>
    public class AddVsaCommand : AsCommandCompleteEvent
    {
        #region Fields

        /// <summary>
        /// VSAの種別
        /// </summary>
        private readonly teVSA_KIND _type;

        #endregion

        #region Constructor

        /// <summary>
        /// 内部使用コンストラクタ
        /// <para>外部からインスタンスを生成する場合はCreateInstanceを使用して下さい</para>
        /// </summary>
        private AddVsaCommand(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">VSAの種別</param>
        /// <param name="canExecuteHandler">コマンド実行可能状態を決定するデリゲート</param>
        public AddVsaCommand(teVSA_KIND type, CanExecuteDelegate canExecuteHandler)
            : this(canExecuteHandler)
        {
            _type = type;
        }

        #endregion

        #region Method of IAsCommand
        public override void Execute(object executeData)
        {
            // Filled in by avlcAddVsaSetting through ref; 0 is only the starting value.
            short vsaIndex = 0; 
            // The return code is checked here before listeners are notified.
            ErrorHandler.VerifyAvlc(
                LogicCtrl.avlcAddVsaSetting(_type, ref vsaIndex));
            
            // Subscribers read the new VSA index from the event args.
            NotifyCommandCompleted(new CommandCompletedEventArgs(vsaIndex));
        }

        #endregion
    }
}
