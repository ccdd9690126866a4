/*
 * Shows the pictures of a picture log or an IVA file as selectable thumbnails in one panel and
 * hands back those chosen with OK. The loader is started the first time the form becomes visible,
 * or earlier through LoadPictures. A later showing resumes a log load that was stopped partway.
 * When the form receives messages itself, it hooks the main window's user messages while shown and
 * passes the three picture-log messages to the panel. OK is enabled only while the number of
 * selected valid pictures is between 1 and the maximum. Every close cancels a log loader and
 * unhooks the message handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

namespace Keyence.AS.ImagerApplication.Views.Navi.Forms
{
    /// <summary>
    /// 画像ログ(またはIVAファイル)の画像を一覧表示し、画像を選択するフォーム
    /// The pictures are loaded through a PictureLoader into one RegressionPictureLayoutPanel. The
    /// picture-log load messages reach the panel either from this form itself or, when the owner
    /// routes them (tool auto tuning), through the panel's three handlers.
    /// </summary>
    public class FrmSelectPicture : Form
    {
        /// <summary>ユーザーメッセージを自分で受け取るかどうか</summary>
        private readonly bool _receiveMessages;

        /// <summary>選択できる画像の最大数</summary>
        private readonly int _maxSelectCount;

        /// <summary>画像の読み込みを開始したかどうか</summary>
        private bool _loadStarted;

        private RegressionPictureLayoutPanel pnlPictures;
        private Panel pnlBottom;
        private Label lblDescription;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// インスタンスの取得 (シミュレーター中はシミュレーター版)
        /// </summary>
        public static FrmSelectPicture CreateInstance()
        {
            // While simulating, the simulator's selection form is returned in place of this one.
            if (Program.OperationState.IsSimurating)
            {
                return FrmSelectPictureImageHistorySim.CreateInstance();
            }
            return new FrmSelectPicture();
        }

        /// <summary>
        /// コンストラクタ (画像ログから1枚選択)
        /// </summary>
        protected FrmSelectPicture()
            : this(new LogPictureLoader<RegressionPicture>(), 1, true)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="loader">画像ローダ</param>
        /// <param name="maxSelectCount">選択できる画像の最大数</param>
        /// <param name="receiveMessages">画像ログ読み込みのメッセージを自分で受け取る場合はtrue</param>
        protected FrmSelectPicture(PictureLoader loader, int maxSelectCount, bool receiveMessages)
        {
            // Name is overwritten after InitializeComponent, so a derived form is keyed by its own
            // class name rather than "FrmSelectPicture".
            InitializeComponent();
            FontManager.SetCultureFont(this);
            // Each selection form keeps its own saved size and place (the key is the name).
            Name = GetType().Name;

            _maxSelectCount = maxSelectCount;
            _receiveMessages = receiveMessages;
            // Only the loader is handed over here. Loading waits until the first showing or a call
            // to LoadPictures.
            pnlPictures.PictureLoader = loader;
            // Both lists start empty, so SelectedIndex is -1 until the dialog closes with OK.
            RegressionPictureList = new List<RegressionPicture>();
            SelectedPictureIndexList = new List<short>();

            // SetStringTable is virtual and runs from this constructor. An override runs before
            // the derived constructor's body, so it must not rely on fields that body sets.
            SetStringTable();
        }

        /// <summary>画像を並べるパネル</summary>
        [Browsable(false)]
        public RegressionPictureLayoutPanel ThumbnailSimLogPictureLayoutPanel
        {
            get { return pnlPictures; }
        }

        /// <summary>OKで選択された画像</summary>
        [Browsable(false)]
        public List<RegressionPicture> RegressionPictureList { get; private set; }

        /// <summary>OKで選択された画像のインデックス</summary>
        [Browsable(false)]
        public List<short> SelectedPictureIndexList { get; private set; }

        /// <summary>OKで選択された(先頭の)画像のインデックス</summary>
        [Browsable(false)]
        public short SelectedIndex
        {
            get { return SelectedPictureIndexList.Count > 0 ? SelectedPictureIndexList[0] : (short)-1; }
        }

        /// <summary>画像の読み込みに失敗したかどうか</summary>
        [Browsable(false)]
        public bool IsError { get; private set; }

        /// <summary>説明文 (空なら表示しない)</summary>
        protected string DescriptionMessage
        {
            set
            {
                lblDescription.Text = value;
                // A null or empty text hides the label.
                lblDescription.Visible = !string.IsNullOrEmpty(value);
            }
        }

        /// <summary>
        /// 画像を今すぐ読み込む (読み込みの成否をすぐに知りたい場合)
        /// </summary>
        protected void LoadPictures()
        {
            // The flag is set first so that OnVisibleChanged will not start the load a second
            // time. A derived constructor can call this to learn IsError at once.
            _loadStarted = true;
            // IsError is simply the negation of the panel's load result.
            IsError = !pnlPictures.LoadThumbnailPicture();
            UpdateButtons();
        }

        /// <summary>
        /// 表示コントロールの文字列設定
        /// </summary>
        protected virtual void SetStringTable()
        {
            Text = StringResources.SID_SELECT_PICTURE_TITLE;
            btnOK.Text = StringResources.SID_BTN_OK;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;
        }

        /// <summary>選択中の画像</summary>
        private List<RegressionPicture> GetSelectedPictures()
        {
            // Only direct RegressionPicture children that are both active and valid count. A
            // placeholder with Valid false is never returned.
            return pnlPictures.Controls.OfType<RegressionPicture>().Where(p => p.Activate && p.Valid).ToList();
        }

        private void UpdateButtons()
        {
            var count = GetSelectedPictures().Count;
            // Example: with a maximum of 1, selecting 0 or 2 pictures leaves OK disabled, and
            // selecting exactly 1 enables it.
            btnOK.Enabled = 0 < count && count <= _maxSelectCount;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Hiding the form changes nothing. The message handler stays hooked until the form
            // closes.
            if (!Visible)
            {
                return;
            }
            if (_receiveMessages)
            {
                // The handler is removed before it is added, so showing the form again never hooks
                // it twice.
                Program.MainWindow.UserMessage -= MainWindow_UserMessage;
                Program.MainWindow.UserMessage += MainWindow_UserMessage;
            }
            // Example for a later showing: a log loader that holds 100 images, has loaded 40 and
            // is no longer loading resumes from there. IvaLogPictureLoader derives from
            // LogPictureLoader, so it matches this test too.
            if (!_loadStarted)
            {
                LoadPictures();
            }
            else if (pnlPictures.PictureLoader is LogPictureLoader<RegressionPicture> loader
                     && !loader.IsLoading && loader.LoadedCount < loader.Images.Count)
            {
                // A load cancelled by closing the form goes on from where it stopped.
                pnlPictures.ContinueLoadThumbnailPicture();
            }
            // The buttons are refreshed on both paths because the selection may differ after
            // loading or resuming.
            UpdateButtons();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Results are taken only on OK; a cancelled dialog leaves the previous lists.
            if (DialogResult == DialogResult.OK)
            {
                RegressionPictureList = GetSelectedPictures();
                // The indexes follow the same order as the pictures in RegressionPictureList.
                SelectedPictureIndexList = RegressionPictureList.Select(p => p.Index).ToList();
            }
            (pnlPictures.PictureLoader as LogPictureLoader<RegressionPicture>)?.Cancel();
            // The unhook is done only while a main window exists.
            if (_receiveMessages && Program.MainWindow != null)
            {
                Program.MainWindow.UserMessage -= MainWindow_UserMessage;
            }
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _receiveMessages && Program.MainWindow != null)
            {
                // Removing a handler that is not hooked is harmless, so this can run after
                // OnFormClosed has already unhooked it.
                Program.MainWindow.UserMessage -= MainWindow_UserMessage;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 画像ログ読み込みのメッセージをパネルへ渡す
        /// </summary>
        private void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Only the three picture-log messages are handled here. Any other message returns with
            // Done left unset.
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_GET_PICTURE_LOG_PROGRESS:
                    pnlPictures.ProgressThumbnailPicture(sender, e);
                    break;
                case teUSER_MESSAGES.UM_GET_PICTURE_LOG_FINISHED:
                    pnlPictures.FinishedThumbnailPicture(sender, e);
                    break;
                case teUSER_MESSAGES.UM_GET_PICTURE_LOG_CANCELED:
                    pnlPictures.CanceledThumbnailPicture(sender, e);
                    break;
                default:
                    return;
            }
            e.Done = true;
            // A message can turn thumbnails valid or invalid, so OK is recomputed after each one.
            UpdateButtons();
        }

        private void pnlPictures_ActiveChanged(object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
        {
            UpdateButtons();
        }

        /// <summary>
        /// A double-click closes with OK only when the selection is within the limit. For example,
        /// with a maximum of 1 and two pictures selected, the form stays open.
        /// </summary>
        private void pnlPictures_ChildMouseDoubleClick(object sender, MouseEventArgs e)
        {
            UpdateButtons();
            if (btnOK.Enabled)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// IVAファイルのログ画像を画像バッファへ読み込むローダを作る
        /// </summary>
        protected static PictureLoader CreateIvaLogLoader(string ivaFileName)
        {
            // Lets derived forms build an IVA loader without seeing the private loader class.
            return new IvaLogPictureLoader(ivaFileName);
        }

        /// <summary>
        /// IVAファイルのログ画像のローダ。件数と読み込み要求だけがファイル版で、
        /// 読み込み中のメッセージ処理は画像ログと同じ。
        /// </summary>
        private class IvaLogPictureLoader : LogPictureLoader<RegressionPicture>
        {
            private readonly string _filePath;

            public IvaLogPictureLoader(string filePath)
            {
                _filePath = filePath;
                UseRealImage = true;
            }

            /// <summary>
            /// A not-yet-valid placeholder is made for every picture first, with the now-loading
            /// text and its buffer index. An empty file returns true with an empty list. If the
            /// load request fails, the placeholders are cleared and ImgCount is reset before false
            /// is returned, so no slot waits for an image that will not come.
            /// </summary>
            public override bool Execute()
            {
                ImageList.Clear();
                GetCount();
                for (short i = 0; i < ImgCount; i++)
                {
                    ImageList.Add(new RegressionPicture
                    {
                        ImageString = StringResources.SID_STRING_IMAGE_TEXT_NOWLOADING,
                        Id = string.Empty,
                        Index = i,
                        MultiSelect = MultiSelect,
                        Valid = false
                    });
                }
                if (ImgCount == 0)
                {
                    return true;
                }
                var requested = false;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetPictureLogImageFromFile(_filePath, 0, ImgCount, 0));
                    requested = true;
                });
                if (!requested)
                {
                    ImageList.Clear();
                    ImgCount = 0;
                }
                return requested;
            }

            protected override void GetCount()
            {
                ushort count = 0;
                // ImgCount is reset first, so a failed count read leaves 0. Execute then treats
                // the file as empty.
                ImgCount = 0;
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetPictureLogCountFromFile(_filePath, ref count));
                    ImgCount = count;
                });
            }
        }

        /// <summary>
        /// The panel's ActiveChanged and ChildMouseDoubleClick events are hooked here, and both
        /// refresh the OK button.
        /// </summary>
        private void InitializeComponent()
        {
            pnlPictures = new RegressionPictureLayoutPanel
            {
                AutoScroll = true,
                BackColor = Color.White,
                Dock = DockStyle.Fill,
                Name = "pnlPictures",
                TabIndex = 0
            };
            pnlPictures.ActiveChanged += pnlPictures_ActiveChanged;
            pnlPictures.ChildMouseDoubleClick += pnlPictures_ChildMouseDoubleClick;
            lblDescription = new Label { Location = new Point(8, 12), Size = new Size(400, 16), Name = "lblDescription", Visible = false };
            btnOK = new Button
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                DialogResult = DialogResult.OK,
                Location = new Point(432, 8),
                Name = "btnOK",
                Size = new Size(75, 23),
                TabIndex = 1
            };
            btnCancel = new Button
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                DialogResult = DialogResult.Cancel,
                Location = new Point(513, 8),
                Name = "btnCancel",
                Size = new Size(75, 23),
                TabIndex = 2
            };
            pnlBottom = new Panel { Dock = DockStyle.Bottom, Size = new Size(600, 40), Name = "pnlBottom" };
            pnlBottom.Controls.Add(lblDescription);
            pnlBottom.Controls.Add(btnOK);
            pnlBottom.Controls.Add(btnCancel);

            SuspendLayout();
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(600, 440);
            Controls.Add(pnlPictures);
            Controls.Add(pnlBottom);
            MinimizeBox = false;
            Name = "FrmSelectPicture";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
