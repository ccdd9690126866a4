using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.Common.Events
{
    /// <summary>
    /// Arguments of a ParamEventDelegate: the parameters of CustomEventArgs, and a Result that
    /// the handler sets for the caller to read back.
    /// </summary>
    public class ParamEventArgs : CustomEventArgs
    {
        /// <summary>
        /// ハンドラが返す結果
        /// </summary>
        public object Result { get; set; }

        /// <summary>
        /// コンストラクタ (パラメータ 0)
        /// </summary>
        public ParamEventArgs()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameter">イベントパラメータ</param>
        public ParamEventArgs(object parameter)
            : base(parameter)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameters">パラメータ配列</param>
        public ParamEventArgs(object[] parameters)
            : base(parameters)
        {
        }
    }
}
