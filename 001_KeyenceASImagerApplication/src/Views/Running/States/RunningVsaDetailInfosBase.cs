/*
 * Holds the state machine shared by the running-screen detail views. It defines the states a view
 * can be in, and a small struct that pairs each state with a display name. It also provides
 * NewImage and MainWindow_UserMessage as empty members that subclasses override. The camera
 * version is handed to StateObject unchanged. The private parameterless constructor fixes the
 * version to CameraVersion1.
 */
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;

using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.States;

using Factories = Keyence.AS.ImagerApplication.Factories;
using StringResources = Keyence.AS.ImagerApplication.Properties.StringResources;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Running.States
{
    /// <summary>
    /// メインウィンドウ（実行画面）の工程詳細情報表示用クラスの基底クラス
    /// </summary>
    public class RunningVsaDetailInfosBase : StateObject<RunningVsaDetailInfosBase.RunningVsaDetailInfoState>, INewImage
    {
        #region 列挙型

        /// <summary>
        /// 工程詳細情報の状態
        /// </summary>
        public enum RunningVsaDetailInfoState
        {
            /// <summary>
            /// 初期化
            /// </summary>
            Init,

            /// <summary>
            /// 情報なし
            /// </summary>
            Invalid,

            /// <summary>
            /// 一致度
            /// </summary>
            JudgementHistogram,
        }
        #endregion

        #region 構造体

        /// <summary>
        /// 工程詳細情報の状態と名称を定義
        /// </summary>
        public struct RunningVsaDetailInfo
        {
            /// <summary>
            /// 工程詳細情報の状態（表示画面は重複不可）
            /// </summary>
            public readonly RunningVsaDetailInfoState State;

            /// <summary>
            /// 工程詳細情報の名称
            /// </summary>
            public readonly string Name;

            /// <summary>
            /// 工程詳細情報の状態と名称を定義
            /// </summary>
            /// <param name="state">工程詳細情報の状態（表示画面は重複不可）</param>
            /// <param name="name">工程詳細情報の名称</param>
            public RunningVsaDetailInfo(RunningVsaDetailInfoState state, string name)
            {
                // Both fields are readonly, so an entry's state and name are fixed once it is
                // constructed.
                State = state;
                Name = name;
            }
        }
        #endregion

        #region パブリックメソッド

        /// <summary>既定コンストラクタ</summary>
        private RunningVsaDetailInfosBase()
            : this(Keyence.AS.ImagerApplication.Factories.CameraVersion.CameraVersion1)
        {
        }

        /// <summary>コンストラクタ</summary>
        /// <param name="cameraVersion"></param>
        protected RunningVsaDetailInfosBase(Keyence.AS.ImagerApplication.Factories.CameraVersion cameraVersion)
            : base(cameraVersion)
        {
        }

        /// <summary>新しい画像を設定する。</summary>
        public virtual void NewImage()
        {
        }
        #endregion

        /// <summary>
        /// Does nothing here. Subclasses that react to main window messages override it, as
        /// RunningVsaDetailInfos does for new-image and active-change messages.
        /// </summary>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
        }
    }
}
