using System;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// Event arguments carrying one or more parameters.
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        #region Fields

        /// <summary>
        /// Holds the caller's array directly, so later changes to that array show up here.
        /// </summary>
        private readonly object[] _params;

        #endregion

        #region Properties

        /// <summary>
        /// パラメータ
        /// </summary>
        public object Param
        { get { return _params[0]; } }

        /// <summary>
        /// パラメータ配列
        /// </summary>
        public object[] Params
        { get { return _params; } }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomEventArgs"/> class.
        /// </summary>
        /// <param name="parameter">イベントパラメータ</param>
        public CustomEventArgs(object parameter)
        {
            // Wraps one value so Param and Params[0] always agree.
            this._params = new object[1] { parameter };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomEventArgs"/> class.
        /// </summary>
        /// <param name="parameters">パラメータ配列</param>
        public CustomEventArgs(object[] parameters)
        {
            // No copy or null check is made: a null array makes Param and Params fail, and an
            // empty array makes Param fail.
            this._params = parameters;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomEventArgs"/> class with the parameter 0.
        /// </summary>
        public CustomEventArgs()
            :
            this((object)0)
        {
        }

        #endregion
    }
}
