/*
 * Defines event arguments for user messages and error notifications. A base type carries a message
 * code, two pointer-sized parameters and a Done flag, and a GUI variant carries its own message
 * kind. Separate types carry error results and the outcome of switching the frequent-transfer
 * mode. All values except Done are set only in the constructors; Done stays writable so that a
 * handler can mark the message as handled.
 */
using System;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Error;
using System.ComponentModel;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Common.Events
{
    /// <summary>
    /// IUserMessage用EventArgs
    /// </summary>
    public class MessageEventArgs : EventArgs
    {
        /// <summary>メッセージ</summary>
        public teUSER_MESSAGES Message { get; private set; }
        /// <summary>左パラメータ</summary>
        public IntPtr LhsParam { get; private set; }
        /// <summary>右パラメータ</summary>
        public IntPtr RhsParam { get; private set; }
        /// <summary>メッセージ処理済みかどうか</summary>
        public bool Done { get; set; }

        /// <summary>
        /// Private, so instances can be made only through the three-argument constructor, which
        /// chains to this one.
        /// </summary>
        private MessageEventArgs() { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="msgType">メッセージの種類</param>
        /// <param name="lhsParam">左パラメータ</param>
        /// <param name="rhsParam">右パラメータ</param>
        public MessageEventArgs(teUSER_MESSAGES msgType, IntPtr lhsParam, IntPtr rhsParam)
            : this()
        {
            Message = msgType;
            LhsParam = lhsParam;
            RhsParam = rhsParam;
            // Every message starts as not handled.
            Done = false;
        }
    }

    /// <summary>
    /// MessageGuiValueが渡しやすくなるよう、渡しやすい形にしたMessageEventArgsを
    /// MessageGuiValueから生成するクラスです
    /// </summary>
    public class MessageGuiEventArgs : MessageEventArgs
    {
        /// <summary>メッセージ</summary>
        public new GuiUserMessages Message { get; private set; }

        /// <summary>コンストラクタ</summary>
        public MessageGuiEventArgs(GuiUserMessages msgType, IntPtr lhsParam, IntPtr rhsParam)
            : base(teUSER_MESSAGES.UM_COMMON_DEFINED_MAX, lhsParam, rhsParam)
        {
            // The base receives UM_COMMON_DEFINED_MAX as its code, and this property hides the
            // base one with new, so which Message is read depends on the static type: through a
            // MessageEventArgs reference a handler sees UM_COMMON_DEFINED_MAX, and through a
            // MessageGuiEventArgs reference it sees the GUI message.
            Message = msgType;
        }
    }

    /// <summary>
    /// VSA:エラー発生時用のIUserMessageのMessageEventArgs拡張クラス
    /// </summary>
    public class MessageErriEventArgs : EventArgs
    {
        /// <summary>メッセージ</summary>
        public teERRI Message { get; private set; }
        /// <summary>エラー復帰処理種別</summary>
        public ErriError.ErrorProcessKind ErrorProcessKind{ get; private set; }
        /// <summary>ダイアログの結果</summary>
        public DialogResult DialogResult { get; private set; }
        /// <summary>エラー発生フィール</summary>
        public bool Happend { get; private set; }
        /// <summary>メッセージ処理済みかどうか</summary>
        [DefaultValue(false)]
        public bool Done { get; set; }
        /// <summary>
		/// コンストラクタ
		/// </summary>
		public MessageErriEventArgs(teERRI msgType, ErriError.ErrorProcessKind errorProcessKind, DialogResult dialogResult, bool happend)
            :base()
        {
            // The error code, recovery kind, dialog result and happened flag are fixed here. Done
            // keeps the bool default of false, because the DefaultValue attribute by itself
            // assigns nothing.
            Message = msgType;
            ErrorProcessKind = errorProcessKind;
			DialogResult = dialogResult;
            Happend = happend;
        }
    }

    /// <summary>
    /// 頻繁転送モードの変更要求を行うためのIUserMessageのMessageEventArgs拡張クラス
    /// </summary>
    public class MessageOftenChangedEventArgs : EventArgs
    {
        /// <summary>
        /// 頻繁転送モードが変更されたとき通知を受け取る
        /// </summary>
        /// <param name="happend">頻繁転送モードの切り替え結果</param>
        public MessageOftenChangedEventArgs(bool happend)
            :base()
        {
            // The switch result is fixed at construction, and handlers cannot change it.
            Happend = happend;
        }

        /// <summary>
        /// 切り替え結果を示す
        /// </summary>
        public bool Happend{ get; private set; }
    }
}
