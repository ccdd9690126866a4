namespace Keyence.AS.ImagerApplication.ASCommand
{
    /// <summary>
    /// コマンド実行完了イベント引数
    /// </summary>
    public class CommandCompletedEventArgs
    {
        /// <summary>
        /// 処理の結果が返却される
        /// </summary>
        public object Result { get; private set; }

        /// <summary>
        /// 拡張部分
        /// </summary>
        public object ResultExt { get; private set; }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private CommandCompletedEventArgs()
        {

        }
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="result">処理の結果</param>
        public CommandCompletedEventArgs(object result)
            : this()
        {
            // ResultExt stays null when this constructor is used.
            Result = result;
        }
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="result">処理の結果</param>
        /// <param name="resultExt">処理の結果(拡張)</param>
        public CommandCompletedEventArgs(object result, object resultExt)
            : this()
        {
            // Both values are stored as given; a null is kept as null.
            Result = result;
            ResultExt = resultExt;
        }
    }
}
