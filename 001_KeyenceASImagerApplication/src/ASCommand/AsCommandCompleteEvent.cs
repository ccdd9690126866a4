namespace Keyence.AS.ImagerApplication.ASCommand
{
    /// <summary>
    /// コマンド処理完了後の通知をサポートした実装
    /// </summary>
    public abstract class AsCommandCompleteEvent : AsCommand
    {
        /// <summary>
        /// CommandCompletedイベント
        /// </summary>
        public event CommandCompletedEventHandler CommandCompleted;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="canExecuteHandler"> 実行可不可を判定するためのメソッド </param>
        protected AsCommandCompleteEvent(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
        {
        }

        /// <summary>
        /// CommandCompletedイベントを発行する
        /// </summary>
        /// <param name="e"> コマンド処理完了情報 </param>
        protected void NotifyCommandCompleted(CommandCompletedEventArgs e)
        {
            // Does nothing when no listener is subscribed; handlers run synchronously on the
            // caller's thread.
            if (CommandCompleted != null)
            {
                CommandCompleted(this, e);
            }
        }
    }
}
