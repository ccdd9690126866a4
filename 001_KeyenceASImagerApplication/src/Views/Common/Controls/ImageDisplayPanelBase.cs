using System;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Common.States;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>CogDisplay表示用パネルベースクラス</summary>
    public class ImageDisplayPanelBase : StateObject<ImageDisplayPanelBase.ImageDisplayPanelState>, IUpdatedData
    {
        /// <summary>CogDisplay表示用パネル Stateクラス</summary>
        public enum ImageDisplayPanelState
        {
            /// <summary>初期化完了</summary>
            Init,
            /// <summary>Load完了（画像表示状態）</summary>
            Loaded
        }

        #region コンストラクタ・デストラクタ

        /// <summary>コンストラクタ</summary>
        private ImageDisplayPanelBase() : this(CameraVersion.CameraVersion1) { }

        /// <summary>コンストラクタ</summary>
        /// <param name="cameraVersion">カメラバージョン</param>
        protected ImageDisplayPanelBase(CameraVersion cameraVersion) : base(cameraVersion) { }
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
        /// データ更新通知のイベントハンドラ
        /// </summary>
        public virtual void UpdatedData()
        {
        }
        #endregion
    }
}
