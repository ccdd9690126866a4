/*
 * Shows a progress dialog with a message, a progress image and an optional Cancel button. MaxValue
 * picks the image: above zero, a bounded bar whose filled width follows Value and is drawn in the
 * picture box's Paint handler; zero or less, an endless image with nothing drawn over it.
 * ShowCancel and MessageLabelHeight both resize the window through AdjustHeight. Loading swaps the
 * main window's cursor for a wait cursor, and closing restores it. Closing can also hold the form
 * until a minimum display time has passed, then hides it.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Common.Forms
{
    public partial class FrmProgressBar : Form
    {
        /// <summary>
        /// Also used by the designer code for the label height, so a fresh form without Cancel is
        /// 35 + 87 = 122 px tall.
        /// </summary>
        private const int DEFAULT_MESSAGE_LABEL_HEIGHT = 35;                
        private const int WND_HEADER_AND_FOOTER_HEIGHT_NOT_CANCEL = 87;         // NOT ShowCancelの場合、ウインドウの枠や上下マージンの高さ
        /// <summary>
        /// With Cancel shown, the default label gives 35 + 121 = 156 px, leaving room for the
        /// button row.
        /// </summary>
        private const int WND_HEADER_AND_FOOTER_HEIGHT_WITH_CANCEL = 121;        // ShowCancelがTrueの場合、ウインドウの枠や上下マージンの高さ
        
        private const int BAR_TOP_POS_Y = 28;
        private const int BAR_LEFT_POS_X = 12;                                  // プログレスバー画像の先頭位置
        private const int BAR_RIGHT_POS_X = 164;                                // プログレスバー画像の右側位置
        private const int BAR_CENTER_POS_X = 15;                                // プログレスバー画像の白い部分開始の位置
        /// <summary>
        /// 164 - 15 = 149 px, the full width of a completed bar.
        /// </summary>
        private const int BAR_CENTER_WIDTH = BAR_RIGHT_POS_X - BAR_CENTER_POS_X; // プログレスバー画像の白い部分開始の幅
        private const int BAR_HEIGHT = 12;                                      //プログレスバー画像の高さ
        /// <summary>
        /// Milliseconds the dialog stays up when MinimumTimeShow is set.
        /// </summary>
        private const int MINIMUN_TIME = 1000;

        private bool _showCancel;                                               //キャンセルボタン表示フラグ
        private int _maxValue;                                                  //プログレスバーの最大値
        private int _value;                                                     //プログレスバーの値
        private Cursor _defaultCursor;                                          //親ウィンドウのカレントカーソル
        /// <summary>
        /// Written only in OnLoad when MinimumTimeShow is true, and read only under the same flag
        /// when closing.
        /// </summary>
        private DateTime _shownTime;

        #region プロパティ
        /// <summary>
        /// 表示メッセージ
        /// </summary>
        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        /// <summary>
        /// プログレスバーの最大値
        /// </summary>
        public int MaxValue
        {
            get { return _maxValue; }
            set
            {
                _maxValue = value;

                // A null OperationState falls through to the normal images.
                if (Program.OperationState != null && Program.OperationState.IsSimurating)
                {
                    // The Sim images follow the same rule: above zero gives the bounded
                    // background, otherwise the endless one.
                    picBackImage.Image = (_maxValue > 0 ? Resources.LimitedProgressImageSim : Resources.InfinityProgressImageSim);
                }
                else
                {
                    picBackImage.Image = (_maxValue > 0 ? Resources.LimitedProgressImage : Resources.InfinityProgressImage);
                }

            }
        }

        /// <summary>
        /// プログレスバーの値
        /// </summary>
        public int Value
        {
            get { return _value; }
            set
            {
                _value = value;
                // Invalidate queues a repaint, so picBackImage_Paint redraws the bar with the new
                // value.
                picBackImage.Invalidate();
            }
        }

        /// <summary>
        /// キャンセルボタン表示フラグ
        /// </summary>
        public bool ShowCancel
        {
            get { return _showCancel; }
            set
            {
                _showCancel = value;

                btnCancel.Visible = _showCancel;

                // The height is recomputed from the label's current height plus the margin for the
                // new button state.
                AdjustHeight();
            }
        }

        public int MessageLabelHeight
        {
            get { return lblMessage.Height; }
            // The window is resized after the label, so a taller message grows the dialog by the
            // same amount.
            set { lblMessage.Height = value; AdjustHeight(); }
        }

        /// <summary>
        /// キャンセルボタンの操作可否設定
        /// </summary>
        public bool EnableCancel
        {
            // Write-only. The click handler disables the button, so only this setter can enable it
            // again.
            set { btnCancel.Enabled = value; }
        }
        #endregion

        #region 画面イベントハンドラ
        protected override CreateParams CreateParams
        {
            [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                // 閉じるボタン無しで初期化
                CreateParams cp = base.CreateParams;
                // 0x200 is the Win32 CS_NOCLOSE class style, applied when the window is created.
                cp.ClassStyle |= 0x200;
                return cp;
            }
        }

        public bool MinimumTimeShow { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            // Process カーソルを待機カーソルに変更
            if (Program.MainWindow != null && !Program.MainWindow.IsDisposed && Program.MainWindow.Visible && Program.MainWindow.Opacity != 0)
            {
                // The cursor is saved only when the main window is visible and not fully
                // transparent. Otherwise _defaultCursor stays null and closing leaves the cursor
                // alone.
                _defaultCursor = Program.MainWindow.Cursor;
                Program.MainWindow.Cursor = Cursors.WaitCursor;
            }

            if (MinimumTimeShow)
            {
                _shownTime = DateTime.Now;
            }

            base.OnLoad(e);
        }

        private void AdjustHeight()
        {
            int wndHeaderAndFooterHeight = (_showCancel ? WND_HEADER_AND_FOOTER_HEIGHT_WITH_CANCEL : WND_HEADER_AND_FOOTER_HEIGHT_NOT_CANCEL);
            Height = lblMessage.Height + wndHeaderAndFooterHeight;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base call runs the FormClosing handlers first, so e.Cancel reflects their
            // decision before anything below runs.
            base.OnFormClosing(e);

            if (IsDisposed)
            {
                return;
            }

            if (!e.Cancel)
            {
                // ウィンドウ表示時間の調整("BackgroundWorker"の場合のみ利用)
                if (MinimumTimeShow)
                {
                    var progressShownTime = DateTime.Now.Subtract(_shownTime);

                    if (progressShownTime < new TimeSpan(0, 0, 0, 0, MINIMUN_TIME))
                    {
                        // Blocks the UI thread for the rest of the minimum time. For example, 300
                        // ms shown gives a 700 ms sleep.
                        Thread.Sleep(MINIMUN_TIME - progressShownTime.Milliseconds);
                    }
                }

                // Process カーソルを待機カーソルからデフォルトカーソルに変更
                if (Program.MainWindow != null && !Program.MainWindow.IsDisposed && Program.MainWindow.Visible && Program.MainWindow.Opacity != 0 && _defaultCursor != null)
                {
                    Program.MainWindow.Cursor = _defaultCursor;
                }

                // Hide is posted rather than called directly, so it runs after this closing pass
                // returns. The check inside covers a form disposed in between.
                BeginInvoke(new MethodInvoker(() =>
                {
                    if (!IsDisposed)
                    {
                        Hide();
                    }
                }));
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Paints immediately instead of waiting for a queued paint message, so the message and
            // image appear at once.
            Refresh();
        }

        /// <summary>
        /// プログレスバーのキャンセルボタンが押下された時発生するイベント
        /// </summary>
        public event EventHandler Canceled;

        /// <summary>
        /// プログレスバーのキャンセルボタンが押下されたイベントの発生を通知する
        /// </summary>
        private void NotifyCanceled()
        {
            if (Canceled != null)
            {
                // The form itself is passed as the sender.
                Canceled(this, new EventArgs());
            }
        }

        //キャンセルボタンクリック
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Disabled before notifying, so further clicks raise no new Canceled event until
            // EnableCancel turns the button back on.
            btnCancel.Enabled = false;
            NotifyCanceled();
        }

        private void picBackImage_Paint(object sender, PaintEventArgs e)
        {
            // Only a bounded bar is drawn; with MaxValue 0 or less the endless image shows alone,
            // and the width division never sees a zero. Width is multiplied before dividing: Value
            // 1 of MaxValue 3 gives 149 * 1 / 3 = 49 px.
            if (_maxValue > 0)
            {
                // 白色背景でバーの全長を描画
                e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                e.Graphics.DrawImage(Resources.LimitedProgressCenter, BAR_CENTER_POS_X, BAR_TOP_POS_Y, BAR_CENTER_WIDTH, BAR_HEIGHT);
                // プログレスバー設定値（値が増加するとバーも青くなる部分）を描画
                e.Graphics.DrawImage(Resources.LimitedProgressDone, BAR_CENTER_POS_X, BAR_TOP_POS_Y, BAR_CENTER_WIDTH * _value / _maxValue, BAR_HEIGHT);
                // プログレスバー画像の丸みを帯びたデザインの部分を上から被せて描画
                e.Graphics.DrawImage(Resources.LimitedProgressLeft, BAR_LEFT_POS_X, BAR_TOP_POS_Y);
                e.Graphics.DrawImage(Resources.LimitedProgressRight, BAR_RIGHT_POS_X, BAR_TOP_POS_Y);
            }
        }
#endregion

        /// <summary>
        /// 進捗表示用FormのConstructor
        /// </summary>
        public FrmProgressBar()
        {
            // Must come first, because the property setters below reach into the controls it
            // creates.
            InitializeComponent();
            FontManager.SetCultureFont(this);

            // The title comes from the application string resources.
            Text = StringResources.SID_APPLICATION_NAME;

            // プログレスバーメッセージの初期化
            lblMessage.Text = string.Empty;

            // キャンセルボタン表示フラグの初期化
            ShowCancel = false;

            // プログレスバーの最大値の初期化
            MaxValue = 0;

            // プログレスバーの値の初期化
            Value = 0;

            // ウィンドウ表示時間の調整("BackgroundWorker"の場合のみ利用)
            MinimumTimeShow = false;

            // 文字列テーブル
            SetStringTable();
        }

        /// <summary>
        /// 文字列テーブル設定
        /// </summary>
        private void SetStringTable()
        {
            btnCancel.Text = StringResources.SID_BTN_CANCEL;
        }
    }
}
