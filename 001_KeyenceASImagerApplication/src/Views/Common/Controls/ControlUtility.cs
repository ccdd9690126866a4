/*
 * Static layout helpers for WinForms containers: one moves child controls vertically, the other
 * disables children except those listed. Both touch only the container's direct Controls
 * collection, never nested children.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// 画面コントロールユーティリティクラス
    /// </summary>
    class ControlUtility
    {
        /// <summary>
        /// 指定されたトップ位置以下にある要素を調整する
        /// </summary>
        /// <param name="container">要素を保持するコンテナ</param>
        /// <param name="currentTop">トップ位置</param>
        /// <param name="targetTop">調整位置</param>
        public static void AdjustLocationTop(Control container, int currentTop, int targetTop)
        {
            // Positive when moving up; e.g. currentTop 100 and targetTop 60 move every control
            // whose Top is 100 or more up by 40, while a larger targetTop moves them down.
            int diffTop = currentTop - targetTop;

            foreach (Control item in container.Controls)
            {
                if (currentTop <= item.Top)
                {
                    item.Location = new Point(item.Location.X, item.Location.Y - diffTop);
                }
            }
        }

        /// <summary>
        /// 指定されたコンテナ上の要素を無効化する
        /// </summary>
        /// <param name="container">コンテナ</param>
        /// <param name="exclusion">無効化しない要素</param>
        public static void DisableContros(Control container, List<Control> exclusion)
        {
            foreach (Control ctrl in container.Controls)
            {
                // A null exclusion list disables every direct child.
                if (null == exclusion || !exclusion.Contains(ctrl))
                {
                    ctrl.Enabled = false;
                }
            }
        }
    }
}
