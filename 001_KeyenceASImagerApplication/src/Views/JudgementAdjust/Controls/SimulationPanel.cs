/*
 * Hosts the row of logged pictures and ties picture activation to regression runs. Loading starts
 * the first time the panel becomes visible: the panel subscribes to the main window's user
 * messages and forwards the picture-log progress, finish and cancel messages to pnlPictures.
 * Activating a picture records it, stamps it with the active tool index and type, and starts its
 * regression; Picture_RegressionFinished then pushes the data to the sensor. Only the current
 * active picture keeps a RegressionFinishHandler, so results from a picture that was replaced or
 * deactivated in the meantime are dropped.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls
{
    /// <summary>
    /// しきい値調整画面のシミュレーションパネル
    /// The logged pictures are listed in one row. Choosing a picture runs the current setting over
    /// it (regression); when the run ends, its image and result become the regression image of
    /// the sensor and RegressionFinished is raised. Deactivating the picture raises
    /// ActivePictureRemove.
    /// </summary>
    public class SimulationPanel : ControlBase
    {
        private readonly RegressionPictureLayoutPanel pnlPictures;
        /// <summary>
        /// The one picture whose regression results are acted on; null when no picture is active.
        /// </summary>
        private RegressionPicture _activePicture;
        /// <summary>
        /// Guards the one-time subscription and load; it is cleared again in Dispose after
        /// unsubscribing.
        /// </summary>
        private bool _loadStarted;

        /// <summary>アクティブ画像の回帰分析が終わった</summary>
        public event EventHandler RegressionFinished;

        /// <summary>アクティブ画像が無くなった</summary>
        public event EventHandler ActivePictureRemove;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SimulationPanel()
        {
            pnlPictures = new RegressionPictureLayoutPanel
            {
                AutoScroll = true,
                BackColor = Color.White,
                Dock = DockStyle.Fill,
                Name = "pnlPictures",
                WrapContents = false,
                PictureLoader = new LogPictureLoader<RegressionPicture> { UseRealImage = true }
            };
            pnlPictures.ActiveChanged += pnlPictures_ActiveChanged;
            Controls.Add(pnlPictures);
        }

        /// <summary>
        /// アクティブ画像を切り替え中(回帰分析の結果待ち)かどうか
        /// </summary>
        public bool IsImageChanged { get; private set; }

        /// <summary>
        /// 回帰分析中の画像があるかどうか
        /// </summary>
        public bool IsRegressionning()
        {
            // True if any listed picture, active or not, still has a regression under way.
            return pnlPictures.Controls.OfType<RegressionPicture>().Any(p => p.IsRegressionning);
        }

        /// <summary>
        /// アクティブ画像を取得します。無ければnull。
        /// </summary>
        public RegressionPicture GetActivePicture()
        {
            return _activePicture;
        }

        /// <summary>
        /// アクティブ画像の回帰分析結果をクリアします。実行中なら終了後に今の設定でやり直します。
        /// </summary>
        public void ClearRegressionResult()
        {
            _activePicture?.RegressionClearResult();
        }

        /// <summary>
        /// 画像の読み込みを止め、回帰分析の結果を通知しないようにします。
        /// </summary>
        public void SimulationStop()
        {
            (pnlPictures.PictureLoader as LogPictureLoader<RegressionPicture>)?.Cancel();
            // Clearing the handler means a run still under way ends without raising
            // RegressionFinished.
            IsImageChanged = false;
            if (_activePicture != null)
            {
                _activePicture.RegressionFinishHandler = null;
            }
        }

        /// <summary>
        /// アクティブ画像を解除します。
        /// </summary>
        public void ThumbnailActivateReset()
        {
            _activePicture = null;
            IsImageChanged = false;
            // _activePicture is cleared before ActiveId is set. If this change raises
            // ActiveChanged for the old picture, that picture no longer matches, and
            // ActivePictureRemove is not raised.
            pnlPictures.ActiveId = -1;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // With no main window, nothing is loaded, and a later visibility change tries again.
            if (Visible && !_loadStarted && Program.MainWindow != null)
            {
                _loadStarted = true;
                Program.MainWindow.UserMessage += MainWindow_UserMessage;
                pnlPictures.LoadThumbnailPicture();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The handler is removed only if OnVisibleChanged added it.
            if (disposing && _loadStarted && Program.MainWindow != null)
            {
                Program.MainWindow.UserMessage -= MainWindow_UserMessage;
                _loadStarted = false;
            }
            base.Dispose(disposing);
        }

        private void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Other messages are left untouched with Done unchanged, so other listeners, such as
            // the regression command waiting for processing results, still receive them.
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_GET_PICTURE_LOG_PROGRESS:
                    pnlPictures.ProgressThumbnailPicture(sender, e);
                    e.Done = true;
                    break;
                case teUSER_MESSAGES.UM_GET_PICTURE_LOG_FINISHED:
                    pnlPictures.FinishedThumbnailPicture(sender, e);
                    e.Done = true;
                    break;
                case teUSER_MESSAGES.UM_GET_PICTURE_LOG_CANCELED:
                    pnlPictures.CanceledThumbnailPicture(sender, e);
                    e.Done = true;
                    break;
            }
        }

        private void pnlPictures_ActiveChanged(object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
        {
            var picture = sender as RegressionPicture;
            if (picture == null)
            {
                return;
            }
            // Deactivating a picture other than the active one is ignored.
            if (!e.IsActivate)
            {
                if (picture == _activePicture)
                {
                    picture.RegressionFinishHandler = null;
                    _activePicture = null;
                    IsImageChanged = false;
                    ActivePictureRemove?.Invoke(this, EventArgs.Empty);
                }
                return;
            }
            // Activating the same picture again does not start a second run.
            if (picture == _activePicture)
            {
                return;
            }
            if (_activePicture != null)
            {
                // The old picture's handler is detached before switching, so its pending result
                // cannot reach Picture_RegressionFinished.
                _activePicture.RegressionFinishHandler = null;
            }
            _activePicture = picture;
            using (var vsaSettingAccessor = new VsaSettingAccessor())
            {
                // The regression info names the tool being adjusted.
                vsaSettingAccessor.Load();
                picture.VsaNum = vsaSettingAccessor.GetActiveVsaIndex();
                picture.VsaType = vsaSettingAccessor.GetType(picture.VsaNum);
            }
            picture.RegressionFinishHandler = Picture_RegressionFinished;
            // Holds RegressionExecute's return value. Picture_RegressionFinished, SimulationStop,
            // ThumbnailActivateReset or a deactivation clears it again.
            IsImageChanged = picture.RegressionExecute();
        }

        /// <summary>
        /// 回帰分析終了: 結果をセンサーの回帰画像に設定して通知する
        /// </summary>
        private void Picture_RegressionFinished(object sender, MessageEventArgs e)
        {
            // This is cleared first, so even a result that is then dropped ends the waiting state.
            IsImageChanged = false;
            var picture = sender as RegressionPicture;
            // A zero LhsParam counts as no result, as does a sender that is no longer the active
            // picture.
            if (picture == null || picture != _activePicture || IntPtr.Zero == e.LhsParam)
            {
                return;
            }
            // RegressionFinished is raised only when RegressionSetData reports success.
            if (picture.RegressionSetData())
            {
                RegressionFinished?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
