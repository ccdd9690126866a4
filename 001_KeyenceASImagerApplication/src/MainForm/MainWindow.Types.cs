/*
 * Declares nested types and default layout values for the main window. The default splitter
 * position, the initial form size and the minimum form size are each built from separate X and Y
 * values and shared by all instances as static readonly fields. It also holds a result record for
 * ending an online session and the two font sizes for the layout change button. Two enums complete
 * it: a two-state panel display mode, and a display permission whose numbers, 0 and 1, are the
 * same as those of the connection types.
 */
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Error;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Common.States;
using Keyence.AS.ImagerApplication.Views.Navi.Forms;
using Keyence.AS.ImagerApplication.Views.SystemSetting;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Forms;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

namespace Keyence.AS.ImagerApplication.MainForm
{
    /// <summary>
    /// メインウィンドウクラス
    /// </summary>
	public partial class MainWindow : KeyDownManualForm, IUserMessage
	{
        #region デフォルトサイズ。

        /// <summary>デフォルト用※セーブではない。</summary>
        public static readonly Point DEF_SPLITTER_POS = new System.Drawing.Point(DEF_SPLITTER_POS_X, DEF_SPLITTER_POS_Y);
        /// <summary>フォームサイズ デフォルト用※セーブではない。</summary>
        public static readonly System.Drawing.Size FORM_SIZE_INIT = new System.Drawing.Size(FORM_SIZE_INIT_X, FORM_SIZE_INIT_Y);
        /// <summary>フォームサイズ 最小値用※セーブではない。</summary>
        public static readonly System.Drawing.Size FORM_SIZE_MIN = new System.Drawing.Size(FORM_SIZE_MIN_X, FORM_SIZE_MIN_Y);

        #endregion

		#region メンバ変数

        /// <summary>
        /// オンライン終了時の処理結果情報。
        /// </summary>
        struct EndOnlineResult
        {
            /// <summary>
            /// In a default value of this struct both flags are false, so a result that is never
            /// filled in reads as neither canceled nor rebooting.
            /// </summary>
            public bool CloseCanceled { get; set; }
            public bool CameraRebooting { get; set; }
        }

        /// <summary>画像表示レイアウト変更ボタンの文字サイズ情報利用するのは、引いて横に長くなった場合にボタンの文字サイズを変更するため。</summary>
        public struct ViewChangeButtonStyleInfo
        {
            /// <summary>長い方の文字サイズ</summary>
            public float FontSizeL { get; set; }
            /// <summary>短い方の文字サイズ</summary>
            public float FontSizeS { get; set; }
        }

        #endregion

        #region 型

        /// <summary>
        /// 画面表示文字列モード
        /// </summary>
        public enum PanelMode
        {
            /// <summary>通常</summary>
            Normal,
            /// <summary>設定調整中</summary>
            ExecutingCapture,
        }

        /// <summary>
        /// 接続種別から見たIPアドレスの表示可否。値は接続種別(teCONNECTION_TYPES)と同じ。
        /// </summary>
        public enum eDispname
        {
            /// <summary>直接接続: アドレスは自動で割り当てられるので表示しない</summary>
            Prohibit = 0,
            /// <summary>ネットワーク接続</summary>
            Permit = 1,
        }

        #endregion
    }
}
