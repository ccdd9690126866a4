using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Common.States;

namespace Keyence.AS.ImagerApplication.Views.Running.States
{
    /// <summary>運転 VSA情報パネルベースクラス</summary>
    public class RunningVsaInfoBase : StateObject<RunningVsaInfoBase.RunningVsaInfoState>, INewImage
    {
        #region プロパティ

        #region enum

        /// <summary>状態</summary>
        public enum RunningVsaInfoState
        {
            /// <summary>初期化前</summary>
            [SuppressMessage("Microsoft.Naming", "CA1720:識別子@には、型の名前が含まれています", Justification = "列挙型の型情報（C#の場合は利用不可）"), SuppressMessage("Microsoft.Naming", "CA1720:識別子@には、型の名前が含まれています", Justification = "候補の名称として使われているため"), SuppressMessage("Microsoft.Usage", "CA2241:属性エラー: 引き数がありません", Justification = "列挙型の値のコメントの為、冗長")]
            Init,

            /// <summary>無効</summary>
            Invalid,

            /// <summary>有効</summary>
            Valid,

            /// <summary>アクティブ</summary>
            Active,
        }

        #endregion
        #endregion

        #region 継承メソッド

        /// <summary>コンストラクタ</summary>
        private RunningVsaInfoBase()
            : this(CameraVersion.CameraVersion1)
        {
        }

        /// <summary>コンストラクタ(値を渡す専用)</summary>
        protected RunningVsaInfoBase(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
        }

        /// <summary>UIイベント処理</summary>
        /// <param name="e">メッセージ引数</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
        }
        /// <summary>新規画像取込時の処理</summary>
        public virtual void NewImage()
        {
        }

        #endregion
    }
}
