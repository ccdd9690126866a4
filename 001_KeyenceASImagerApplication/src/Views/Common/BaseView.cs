/*
 * Serves as the base for application screens, each built for one camera version that is fixed at
 * construction. A screen's life runs through Construct, which subscribes to the main window's user
 * messages and shows the control, and Destruct, which unsubscribes and hides it, so the two calls
 * must be paired. Loading calls the overridable SetStringTable hook so subclasses fill in their
 * text. Subclasses ask for a screen switch through ChangeView, which raises ChangingView with this
 * view as sender.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;

namespace Keyence.AS.ImagerApplication.Views.Common
{
    /// <summary>
    /// 元になる画面のクラスを提供します。
    /// </summary>
    public class BaseView : ControlBase, IFactory
    {
        /// <summary>
        /// Readonly, so the version chosen by the subclass constructor cannot change for the view's
        /// lifetime.
        /// </summary>
        private readonly CameraVersion _cameraVersion;

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// このViewを生成したカメラバージョン。
        /// </summary>
        public CameraVersion CameraVersion
        {
            get { return _cameraVersion; }
        }

        /// <summary>
        /// 状態を保持します。
        /// </summary>
        public virtual object CurrentState { get; protected set; }

        /// <summary>
        /// MainStripの表示の可否を示す値を取得します。
        /// </summary>
        public bool ShowMainStrip { get; protected set; }

        /// <summary>
        /// OnLoadイベントを発生させます。
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs after the base load handling, so subclass text is applied once the control has
            // loaded.
            SetStringTable();
        }

        /// <summary>
        /// ChangingViewイベントの可変参照を管理するメンバです。
        /// </summary>
        private EventHandler<ChangingViewEventArgs> _changingView;

        /// <summary>
        /// 画面の切り替えを要求するときに発生するイベントです。
        /// </summary>
        public event EventHandler<ChangingViewEventArgs> ChangingView
        {
            // Synchronized on an instance method locks on this view, so concurrent adds and
            // removes cannot lose a handler from the combined delegate.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { _changingView += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { _changingView -= value; }
        }

        /// <summary>
        /// ChangingViewイベントを発生させます。
        /// </summary>
        protected void ChangeView(object sender, ChangingViewEventArgs e)
        {
            // With no subscribers the delegate field is null, and invoking it would throw
            // NullReferenceException.
            if (_changingView != null)
            {
                // The sender argument is ignored; handlers always receive this view as sender.
                _changingView(this, e);
            }
        }
 
        /// <summary>
        /// 画像表示パネルでマウスが押下されたときに発生するイベントです。
        /// </summary>
        protected virtual void ImageDisplayPanel_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 画像表示パネルでマウスが移動したときに発生するイベントです。
        /// </summary>
        protected virtual void ImageDisplayPanel_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 画像表示パネルでマウスが離されたときに発生するイベントです。
        /// </summary>
        protected virtual void ImageDisplayPanel_MouseUp(object sender, MouseEventArgs e)
        {
        }

        #region コンストラクタ / デストラクタ

        /// <summary>
        /// カメラバージョン１向けのViewを生成します。
        /// </summary>
        private BaseView() : this(CameraVersion.CameraVersion1)
        {
        }

        #endregion

        /// <summary>
        /// 指定されたカメラバージョン向けのViewを生成します。
        /// </summary>
        protected BaseView(CameraVersion cameraVersion)
        {
            // Stored before InitializeComponent so the version is already set when designer setup
            // runs.
            _cameraVersion = cameraVersion;

            InitializeComponent();
        }
        /// <summary>
        /// 指定されたオブジェクトを使用してこのオブジェクトを再構築します。
        /// </summary>
        public virtual bool Construct(object param)
        {
            // A disposed view refuses reconstruction and reports false without subscribing or
            // becoming visible.
            if (IsDisposed)
            {
                return false;
            }

            ((IUserMessage)(Program.MainWindow)).UserMessage += MainWindow_UserMessage;
            // Calling Construct again without Destruct adds the handler a second time, so each
            // message would reach MainWindow_UserMessage twice.
            Visible = true;

            return true;
        }
        /// <summary>
        /// このオブジェクトを破棄します。
        /// </summary>
        public virtual void Destruct()
        {
            ((IUserMessage)(Program.MainWindow)).UserMessage -= MainWindow_UserMessage;
            // Removing the handler stops main-window messages from reaching a hidden view; the
            // view itself is not disposed and can be constructed again.
            Visible = false;
        }
        /// <summary>
        /// 文言を設定する部分のオーバーライド専用のメソッドです。
        /// </summary>
        protected virtual void SetStringTable()
        {
        }
        /// <summary>
        /// AppMain側の流し込みメッセージのイベントです。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
        }

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on the explicit dispose path, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called last so the base control releases its own resources even when
            // components is null.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // BaseView
            // 
            DoubleBuffered = true;
            Name = "BaseView";
            Size = new System.Drawing.Size(640, 480);
            ResumeLayout(false);
        }

        #endregion
    }
}
