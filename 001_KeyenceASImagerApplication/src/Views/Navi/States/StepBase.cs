/*
 * Abstract base for navigation steps: each step reports the NaviState it represents through
 * StateType and can raise two events to its listeners. ValidChanged, raised through
 * NotifyValidChanged, reports when the step's validity flips. ExecuteImageWindowFit asks for an
 * immediate window fit outside a state transition. The UI-message handler and SetNaviExecuting are
 * empty here, so a step that ignores main-window messages or page switches needs no override.
 * Derived steps pass the camera version on to the StateObject base.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Common.States;
using Keyence.AS.ImagerApplication.Views.Navi.Interfaces;

namespace Keyence.AS.ImagerApplication.Views.Navi.States
{
    /// <summary>
    /// ナビゲーション要素の基本クラス
    /// </summary>
    public abstract class StepBase<T> : StateObject<T>, IStep, IValidChanged
    {
        #region プロパティ

        /// <summary>要素の状態</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:FxCopYellowFear", Justification = "プロパティ渡しをしている為")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:FxCopYellowFear", Justification = "プロパティ渡しをしている為")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2001:FxCopYellowFear", Justification = "プロパティ渡しをしている為")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1804:不要なローカル変数の削除", Justification = "宣言しているが、使用していない為")]
        public abstract NaviState StateType
        {
            // Each derived step returns the fixed NaviState it stands for; only a getter is
            // declared, so the value cannot be reassigned through this property.
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:FxCopYellowFear", Justification = "プロパティ渡しをしている為")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:FxCopYellowFear", Justification = "プロパティ渡しをしている為")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2001:FxCopYellowFear", Justification = "プロパティ渡しをしている為")]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1804:不要なローカル変数の削除", Justification = "宣言しているが、使用していない為")]
            get;
        }

        #endregion

        #region イベント処理

        /// <summary>状態有効変更の際のイベント</summary>
        public event ValidChangedEventHandler ValidChanged;

        /// <summary>状態有効変更の際のイベント通知メソッド</summary>
        /// <param name="valid">有効・無効状態</param>
        protected void NotifyValidChanged(bool valid)
        {
            // Raised with this step as sender; when nothing subscribes the call is skipped, so a
            // step may report validity before any listener attaches.
            if (null != ValidChanged) ValidChanged(this, new ValidChangedEventArgs(valid));
        }

        /// <summary>
        /// ウィンドウフィットの直接実行要望
        /// </summary>
        public event EventHandler ExecuteImageWindowFit = delegate { return; };

        /// <summary>
        /// ナビゲーション内完結の特殊処理後にウィンドウフィットを直接実行したい時は、実行後にこのメソッドをコールする
        /// 状態遷移を経ないとウィンドウフィット不可なケースがある為の特殊イベント
        /// </summary>
        public void InvokeExecuteImageWindowFit()
        {
            // Copying the delegate to a local first means the null check and the call see the same
            // handler list even if a subscriber detaches in between; the field starts with an
            // empty handler, so a step with no listener still completes.
            EventHandler el = ExecuteImageWindowFit;
            if (null != el)
            {
                el(this, EventArgs.Empty);
            }
        }

        #endregion

        #region 継承メソッド

        /// <summary>コンストラクタ</summary>
        protected StepBase(CameraVersion cameraVersion)
            : base(cameraVersion)
        {
        }

        /// <summary>UIイベント処理</summary>
        /// <param name="e">メッセージ引数</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
        }
        /// <summary>
        /// ナビゲーションページ切り替え時の処理
        /// </summary>
        public virtual void SetNaviExecuting(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
