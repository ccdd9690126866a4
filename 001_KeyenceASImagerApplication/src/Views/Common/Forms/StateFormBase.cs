/*
 * Abstract generic base for forms that keeps a fixed camera version and an editing mode of type T,
 * which derived forms change through the protected Mode setter. A mode change goes through two
 * hooks: OnModeChanging can refuse it, and OnModeChanged runs after the new value is stored.
 * Construct and Destruct work as a pair, subscribing to the main window's UserMessage event and
 * showing the form, then unsubscribing and hiding it. OnLoad calls the string-table and font hooks
 * after the base load handling.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;

namespace Keyence.AS.ImagerApplication.Views.Common.Forms
{
    /// <summary>
    /// ベースとなるフォーム
    /// </summary>
    public abstract class StateFormBase<T> : Form, IFactory
    {
        #region コンストラクタ＆デストラクタ

        /// <summary>
        /// デフォルトコンストラクタ禁止
        /// </summary>
        private StateFormBase() : this(CameraVersion.CameraVersion1)
        {
        }

        /// <summary>
        /// 構築
        /// </summary>
        protected StateFormBase(CameraVersion cameraVersion)
        {
            // Fixed for the form's lifetime and exposed to IFactory through CameraVersion.
            _cameraVersion = cameraVersion;

            ShowInTaskbar = false;
            DoubleBuffered = true;
            // ResizeRedraw repaints the whole client area on each resize, and painting is done
            // only in WM_PAINT into a back buffer to limit flicker.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Scaling is off, so controls keep their designed sizes and are not adjusted to the
            // system font or DPI.
            AutoScaleMode = AutoScaleMode.None;
        }

        #endregion

        #region 公開プロパティ
        /// <summary>
        /// 編集モード
        /// </summary>
        public T Mode
        {
            get
            {
                return _mode;
            }
            protected set
            {
                // Assigning the current mode does nothing, and neither hook runs.
                if (!_mode.Equals(value))
                {
                    var beforeMode = _mode;
                    // The old mode is captured first so both hooks receive the old and new modes;
                    // if OnModeChanging returns false, the mode stays as it was and OnModeChanged
                    // is not called.
                    if (OnModeChanging(beforeMode, value))
                    {
                        _mode = value;
                        OnModeChanged(beforeMode, value);
                    }
                }
            }
        }

        /// <summary>
        /// カメラバージョン
        /// </summary>
        public CameraVersion CameraVersion
        {
            get
            {
                return _cameraVersion;
            }
        }

        /// <summary>
        /// フォームが読み込まれているため、このフォームを表示する準備ができています。
        /// </summary>
        /// <param name="e">EventArgs型</param>
        protected override void OnLoad(EventArgs e)
        {
            // Base OnLoad raises the Load event first, so Load handlers run before the string
            // table and custom font are applied.
            base.OnLoad(e);
            SetStringTable();
            SetCustomFont();
        }
        #endregion

        #region 公開メソッド

        /// <summary>
        /// フォームを処理するために必要になるイベントを登録し、表示する
        /// </summary>
        /// <returns></returns>
        public virtual bool Construct(object param)
        {
            // A disposed form cannot be shown, so the method reports false without subscribing.
            if (IsDisposed)
            {
                return false;
            }
            ((IUserMessage)Program.MainWindow).UserMessage += MainWindow_UserMessage;
            // Each Construct call adds another handler, so it must be paired with Destruct, or
            // MainWindow_UserMessage runs once per subscription.
            Visible = true;
            return true;
        }

        /// <summary>
        /// フォームを処理するために必要なイベントを解除し、非表示にする
        /// </summary>
        public virtual void Destruct()
        {
            ((IUserMessage)Program.MainWindow).UserMessage -= MainWindow_UserMessage;
            Visible = false;
        }

        /// <summary>
        /// モードの変更リクエストを受けた際の処理
        /// </summary>
        /// <param name="beforeMode">現在のモード</param>
        /// <param name="afterMode">変更後のモード</param>
        /// <returns>変更してよいか</returns>
        protected virtual bool OnModeChanging(T beforeMode, T afterMode)
        {
            // The default allows every change; overrides return false to refuse one.
            return true;
        }

        /// <summary>
        /// モードが変更された際の処理
        /// </summary>
        /// <param name="beforeMode">変更前のモード</param>
        /// <param name="afterMode">変更後のモード</param>
        protected virtual void OnModeChanged(T beforeMode, T afterMode)
        {
        }

        /// <summary>
        /// 表示パネルを左クリックで押した処理
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">MouseEventArgs型</param>
        protected virtual void ImageDisplayPanel_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// マウスを移動した処理
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">MouseEventArgs型</param>
        protected virtual void ImageDisplayPanel_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 左クリックしたマウスを離した処理
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">MouseEventArgs型</param>
        protected virtual void ImageDisplayPanel_MouseUp(object sender, MouseEventArgs e)
        {
        }

        #endregion

        #region 非公開メソッド

        /// <summary>
        /// 文字列テーブルデータを設定する
        /// </summary>
        protected virtual void SetStringTable()
        {
        }

        /// <summary>
        /// フォーム内のコントロールにカスタムフォントを設定する
        /// </summary>
        protected virtual void SetCustomFont()
        {
        }
        #endregion

        #region イベントハンドラ

        /// <summary>
        /// メインウィンドウからのユーザーメッセージ処理
        /// </summary>
        /// <param name="sender">object型</param>
        /// <param name="e">MessageEventArgs型</param>
        protected virtual void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
        }

        #endregion

        #region メンバ変数
        private readonly CameraVersion _cameraVersion;
        /// <summary>
        /// Starts as default(T) until a derived form sets Mode.
        /// </summary>
        private T _mode;
        #endregion

    }
}
