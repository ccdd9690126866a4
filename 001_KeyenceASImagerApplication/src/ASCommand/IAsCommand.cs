using System;

namespace Keyence.AS.ImagerApplication.ASCommand
{
    /// <summary>
    /// パラメータの変更があったかどうかを読み出す
    /// </summary>
    /// <param name="canExecuteData">帰り値の条件</param>
    /// <returns>true or false</returns>
    public delegate bool CanExecuteDelegate(object canExecuteData);

    /// <summary>
    /// 完了通知のイベントハンドラ
    /// </summary>
    public delegate void CommandCompletedEventHandler(object sender, CommandCompletedEventArgs e);

    /// <summary>
    /// コマンドのInterface定義
    /// </summary>
    public interface IAsCommand
    {
        /// <summary>
        /// CanExecuteChanged
        /// </summary>
        event EventHandler CanExecuteChanged;

        /// <summary>
        /// コマンド実行が可能か?
        /// </summary>
        /// <param name="canExecuteData">コマンドに設定される情報</param>
        /// <returns>true/false</returns>
        bool CanExecute(object canExecuteData);

        /// <summary>
        /// コマンド実行を行う
        /// </summary>
        /// <param name="executeData">コマンドに設定される情報</param>
        void Execute(object executeData);
    }
}
