using System;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Common.States;

namespace Keyence.AS.ImagerApplication.Views.PictureLog.States
{
    /// <summary>
    /// PictureLogVsaInfo画面ベースクラス
    /// </summary>
    public class PictureLogVsaInfoBase : StateObject<PictureLogVsaInfoBase.PictureLogVsaInfoState>, INewImage
    {
        /// <summary>
        /// PictureLogVsaInfo画面Stateクラス
        /// </summary>
        public enum PictureLogVsaInfoState
        {
            /// <summary>非表示・無効状態</summary>
            Init,
            /// <summary>表示・無効状態</summary>
            Invalid,
            /// <summary>表示・有効状態</summary>
            Valid,
            /// <summary>表示・有効・フォーカス状態</summary>
            Active
        }

        #region コンストラクタ・デストラクタ

        /// <summary>コンストラクタ</summary>
        private PictureLogVsaInfoBase() : this(CameraVersion.CameraVersion1) { }

        /// <summary>コンストラクタ</summary>
        /// <param name="cameraVersion">カメラバージョン</param>
        protected PictureLogVsaInfoBase(CameraVersion cameraVersion) : base(cameraVersion) { }
        #endregion

        #region <</ メッセージイベントハンドラ

        /// <summary>
        /// メインウィンドウ－ユーザーメッセージイベントを通知したときに発生します。
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベント データを格納している EventArgs オブジェクト</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
		}
        #endregion

        #region パネルパブリック処理

        /// <summary>
        /// 新規画像イベント
        /// </summary>
        public virtual void NewImage()
        {
		}

        #endregion
    }
}
