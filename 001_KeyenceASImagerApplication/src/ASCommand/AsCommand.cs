using System;

namespace Keyence.AS.ImagerApplication.ASCommand
{
    /// <summary>
    /// ASコマンド基本
    /// </summary>
    public abstract class AsCommand : IAsCommand
    {
        /// <summary>
        /// 実行可能判定処理保持用
        /// </summary>
        protected CanExecuteDelegate CanexecuteHandler;

        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="executeData"> 実行時に利用する値 </param>
        public abstract void Execute(object executeData);

        /// <summary>
        /// Raised only through NotifyCanExecuteChanged, which passes null as the event args, so
        /// handlers must not read them.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// CanExecuteChanged_イベントの発行
        /// </summary>
        public void NotifyCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, null);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="canExecuteHandler"> 実行可不可を判定するためのメソッド </param>
        protected AsCommand(CanExecuteDelegate canExecuteHandler)
        {
            // A null handler leaves CanexecuteHandler unset, which makes CanExecute always return
            // false.
            if (canExecuteHandler != null)
            {
                CanexecuteHandler = canExecuteHandler;
            }
        }

        /// <summary>
        /// コマンド実行可否処理
        /// </summary>
        /// <param name="canExecuteData"> 実行可否判定時に利用する値 </param>
        /// <returns>コマンド実行可否</returns>
        public virtual Boolean CanExecute(object canExecuteData)
        {
            if (CanexecuteHandler != null)
            {
                return CanexecuteHandler(canExecuteData);
            }
            // With no handler supplied the command reports that it can never run.
            return false;
        }
    }
}
