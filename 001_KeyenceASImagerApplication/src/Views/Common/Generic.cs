/*
 * Finds the window handle of the outermost ancestor of a control by walking its Parent chain by
 * hand. It returns IntPtr.Zero for a null control, a zero handle, or a control that has no parent.
 */
using System;
using System.Windows.Forms;

namespace Keyence.AS.ImagerApplication.Views.Common {
    /// <summary>
    /// ジェネリックメソッド
    /// </summary>
    public static class Generic {
        /// <summary>
        /// フォームのトップレベルコントロールのハンドルを返します
        /// </summary>
        /// <param name="control">フォームの子コントロール</param>
        /// <returns>ハンドル</returns>
        public static IntPtr TopLevelControlHandle(Control control) {

            // Reading Control.Handle creates the window handle if it does not exist yet, so this
            // check can have that side effect.
            if (control == null ||
                control.Handle == IntPtr.Zero) {

                    return IntPtr.Zero;
            }
            //Control.TopLevelControl != Form なケースがあるため手動探査する
            Control ctrlTop=control.Parent;

            // The loop climbs until Parent is null; for a button inside a panel inside a form it
            // stops at the form.
            if (ctrlTop != null) {

                while (ctrlTop.Parent != null) {

                    ctrlTop = ctrlTop.Parent;
                }
            }

            // A control with no parent gives zero here, not its own handle, because the search
            // starts from the parent.
            if (ctrlTop==null) {
                return IntPtr.Zero;
            }

            return ctrlTop.Handle;
        }
    }
}
