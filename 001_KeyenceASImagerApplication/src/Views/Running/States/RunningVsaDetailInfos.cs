/*
 * Hosts the detail tabs for the active setting on the running screen. The constructor makes one
 * tab per entry in _infoName and reuses designer tab pages where they exist. It creates a detail
 * view for each entry through the factory and records both the page and the view under that
 * entry's state. Construct subscribes to the main window's user messages and constructs every
 * view, and Destruct reverses this. New-image and active-change messages call NewImage, which
 * checks the active index and sets Mode. OnModeChanged then selects a tab and shows the control,
 * or hides it. Track bar clicks from the histogram view are raised again as TrackBarMouseClick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    /// メインウィンドウ（実行画面）の工程詳細情報表示用クラス
    /// </summary>
    public class RunningVsaDetailInfos : RunningVsaDetailInfosBase
    {
        #region 定数

        /// <summary>
        /// 不正項目を示す値
        /// </summary>
        private const int INVALID_INDEX = -1;


        #endregion

        #region フィールド

        /// <summary>
        /// 工程No
        /// </summary>
        private Int16 _vsaNo = 255;

        /// <summary>
        /// 定義された工程詳細情報名
        /// </summary>
        private readonly RunningVsaDetailInfo[] _infoName = new[]
        {
            new RunningVsaDetailInfo(RunningVsaDetailInfoState.JudgementHistogram, "一致度"),
        };

        /// <summary>
        /// タブページのコントロールのディクショナリ
        /// </summary>
        private readonly Dictionary<RunningVsaDetailInfoState, AsTabPage> _tabPageDic =
            new Dictionary<RunningVsaDetailInfoState, AsTabPage>();

        /// <summary>
        /// 工程詳細情報のディクショナリ
        /// </summary>
        private readonly Dictionary<RunningVsaDetailInfoState, RunningVsaDetailBase> _vsaDetailDic =
            new Dictionary<RunningVsaDetailInfoState, RunningVsaDetailBase>();

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components;

        /// <summary>
        /// 工程詳細情報のタブコントロール
        /// </summary>
        private TabControl tabDetailInfo;

        /// <summary>
        /// 一致度のタブページ
        /// </summary>
        private AsTabPage tabPageJudgement;
        #endregion

        #region プロパティ
        #endregion

        #region イベント

        /// <summary>
        /// 一致度バーをマウスクリックしたときに発生します。
        /// </summary>
        [Browsable(true), Category("アクション"), System.ComponentModel.Description("一致度バーをマウスクリックしたときに発生します。")]
        public event MouseEventHandler TrackBarMouseClick;

        #endregion

        #region コンストラクタ

        /// <summary>工程詳細情報表示クラスが生成されたときの処理を記述します</summary>
        /// <param name="cameraVersion"></param>
        public RunningVsaDetailInfos(Keyence.AS.ImagerApplication.Factories.CameraVersion cameraVersion)
            : base(cameraVersion)
        {
            // Creates the designer tab page first, so the loop below finds it and reuses it.
            InitializeComponent();
            FontManager.SetCultureFont(this);

            // With the single entry defined now, TabCount is already 1 when i is 0. No page is
            // added, and tabPageJudgement becomes the histogram page.
            for (var i = 0; i < _infoName.Length; ++i)
            {
                // タブコントロールを表示
                if (tabDetailInfo.TabCount <= i)
                {
                    // A page is added only for entries beyond the pages the designer created, and
                    // its TabIndex matches the entry index.
                    var newTabPage = new AsTabPage { TabIndex = i };
                    tabDetailInfo.Controls.Add(newTabPage);
                }
                // Looks up the state by index, so each tab's position matches the entry's position
                // in _infoName.
                var infoState = GetInfoState(i);

                // Sets the name from _infoName. SetStringTable later replaces it with the
                // localized string resource.
                tabDetailInfo.TabPages[i].Text = GetInfoName(i);
                tabDetailInfo.TabPages[i].Dock = DockStyle.Fill;

                // Dictionary.Add throws on a duplicate key, so no two entries in _infoName may
                // share a state.
                _tabPageDic.Add(infoState, tabDetailInfo.TabPages[i] as AsTabPage);

                // ウィンドウ生成
                var vsaDetail = Factories.StateFactory.CreateRunningDetailInstance(cameraVersion, infoState);
                // Each view fills its tab page and is keyed by the same state as its page.
                vsaDetail.Dock = DockStyle.Fill;
                _vsaDetailDic.Add(infoState, vsaDetail);
                tabDetailInfo.TabPages[i].Controls.Add(vsaDetail);

                // Only the histogram view exposes a track bar click, so other view types are not
                // hooked.
                var f = vsaDetail as RunningVsaDetailJudgmentHistogram;
                if (f != null)
                {
                    // Relays the click through this control, so outside code subscribes to
                    // TrackBarMouseClick instead of reaching into the tab.
                    f.TrackBarMouseClick += judgmentHistogram_TrackBarMouseClick;
                }
            }
        }
        #endregion

        #region パブリックメソッド

        /// <summary>構築処理</summary>
        /// <param name="param">任意のパラメータ</param>
        /// <returns>処理の成否</returns>
        public override bool Construct(object param)
        {
            ((IUserMessage)Program.MainWindow).UserMessage += MainWindow_UserMessage;

            // &= always calls Construct on every view, so one failure does not stop the rest. The
            // method still returns false if any view fails.
            var result = true;
            foreach (var vsaDetail in _vsaDetailDic)
            {
                // Each view receives the same param object.
                result &= vsaDetail.Value.Construct(param);
            }

            // The result is true only when every view reported success, and also when there are no
            // views.
            return result;
        }

        /// <summary>破棄処理</summary>
        public override void Destruct()
        {
            // Tears down every view before the message handler is removed, which reverses the
            // order used in Construct.
            foreach (var vsaDetail in _vsaDetailDic)
            {
                vsaDetail.Value.Destruct();
            }

            ((IUserMessage)Program.MainWindow).UserMessage -= MainWindow_UserMessage;
        }

        /// <summary>言語表示の更新処理をします。</summary>
        public override void SetStringTable()
        {
            // Only the histogram page is relabelled, because it is the only page defined now.
            tabPageJudgement.Text = StringResources.SID_RUNNING_VSA_DETAIL_SETTING_INFO_JUDGEMENT;
        }

        /// <summary>新しい画像を設定する。</summary>
        public override void NewImage()
        {
            // Updates are ignored while Mode is still Init. OnLoad moves Mode to Invalid, so
            // updates start only after the control has loaded.
            if (Mode == RunningVsaDetailInfoState.Init)
            {
                // Returns early so Mode stays Init and no tab is selected.
                return;
            }

            // Active, Maxの両方を取得しないと、PF側にアクセスが集中する（負荷上昇）ため、両方を毎回取得することにしている
            _vsaNo = RunningView.VSA_SETTING_ACCESSOR.GetActiveVsaIndex();
            // Example: if the maximum count is 4 and the active index is 4, the second test fails.
            // Mode becomes Invalid and the control hides. A negative index or a setting that is
            // not valid does the same.
            if (_vsaNo < 0 || RunningView.VSA_SETTING_ACCESSOR.GetMaxVsaCount() <= _vsaNo ||
                RunningView.VSA_SETTING_ACCESSOR.GetValid(_vsaNo) == false)
            {
                // Invalid makes OnModeChanged hide the whole control.
                Mode = RunningVsaDetailInfoState.Invalid;
                return;
            }

            // When no tab is selected, SelectedIndex is -1 and GetInfoState returns Invalid, which
            // hides the control.
            Mode = GetInfoState(tabDetailInfo.SelectedIndex);
        }
        #endregion

        #region プロテクトメソッド

        /// <summary>ロード時の処理</summary>
        /// <param name="e">イベント引数</param>
        protected override void OnLoad(EventArgs e)
        {
            // Runs the base load handling first, then moves Mode out of Init so that NewImage
            // starts working.
            base.OnLoad(e);
            // Starts hidden until a valid active setting arrives.
            Mode = RunningVsaDetailInfoState.Invalid;
        }

        /// <summary>状態が変化したときの処理</summary>
        /// <param name="beforeMode">変化前の状態</param>
        /// <param name="afterMode">変化後の状態</param>
        protected override void OnModeChanged(RunningVsaDetailInfoState beforeMode, RunningVsaDetailInfoState afterMode)
        {
            // Init and any other state leave both visibility and the selected tab unchanged.
            switch (afterMode)
            {
                case RunningVsaDetailInfoState.JudgementHistogram:
                    // JudgementHistogram is in _infoName, so GetInfoIndex returns a real index (0
                    // now) rather than -1.
                    tabDetailInfo.SelectTab(GetInfoIndex(afterMode));
                    // The control is shown only after its tab is selected, so the correct page is
                    // visible when it appears.
                    Visible = true;
                    break;

                // A bad active index or a missing tab both reach this state through NewImage.
                case RunningVsaDetailInfoState.Invalid:
                    // Hiding leaves the selected tab as it was, so the same page returns when the
                    // control is shown again.
                    Visible = false;
                    break;

                // Init needs no action because the control has not loaded yet.
                default:
                    break;
            }
        }

        /// <summary>ユーザーメッセージ受信時の処理</summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">メッセージ引数</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // All three messages lead to the same refresh, because each one can change the active
            // index or the result shown.
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_NEW_IMAGE:
                case teUSER_MESSAGES.UM_ACTIVE_VSA_CHANGED:
                case teUSER_MESSAGES.UM_ACTIVE_SETTING_CHANGED:
                    // Re-checks the active setting and updates Mode, which shows or hides the
                    // control.
                    NewImage();
                    // Only these three messages are marked Done; any other message passes through
                    // untouched.
                    e.Done = true;
                    break;
            }
        }
        #endregion

        #region プライベートメソッド

        /// <summary>タブ選択変更時の処理</summary>
        private void tabDetailInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Wired in InitializeComponent, so choosing a tab re-runs OnModeChanged for that tab's
            // state.
            Mode = GetInfoState(tabDetailInfo.SelectedIndex);
        }

        /// <summary>一致度バーのマウスクリックを通知する。</summary>
        private void judgmentHistogram_TrackBarMouseClick(object sender, MouseEventArgs e)
        {
            // With no subscribers the click is dropped. Subscribers receive the histogram view's
            // sender rather than this control.
            if (TrackBarMouseClick != null)
            {
                TrackBarMouseClick(sender, e);
            }
        }

        /// <summary>状態から工程詳細情報のインデックスを取得する。</summary>
        /// <param name="state">工程詳細情報の状態</param>
        /// <returns>インデックス（見つからない場合は INVALID_INDEX）</returns>
        private int GetInfoIndex(RunningVsaDetailInfoState state)
        {
            // A linear scan that returns the first matching entry. This relies on states in
            // _infoName being unique.
            for (var i = 0; i < _infoName.Length; ++i)
            {
                if (state == _infoName[i].State)
                {
                    return i;
                }
            }
            // A state not defined in _infoName, such as Init or Invalid, returns -1.
            return INVALID_INDEX;
        }

        /// <summary>インデックスから工程詳細情報の名称を取得する。</summary>
        /// <param name="index">インデックス</param>
        /// <returns>名称</returns>
        private string GetInfoName(int index)
        {
            // Example: with one entry, index 1 or -1 returns an empty name instead of throwing.
            if (index < 0 || _infoName.Length <= index)
            {
                return string.Empty;
            }
            return _infoName[index].Name;
        }

        /// <summary>インデックスから工程詳細情報の状態を取得する。</summary>
        /// <param name="index">インデックス</param>
        /// <returns>状態</returns>
        private RunningVsaDetailInfoState GetInfoState(int index)
        {
            // An out-of-range index, including -1 for no selected tab, maps to Invalid.
            if (index < 0 || _infoName.Length <= index)
            {
                return RunningVsaDetailInfoState.Invalid;
            }
            return _infoName[index].State;
        }
        #endregion

        #region クリーンナップ
        /// <summary> 使用されているリソースに後処理を実行します。</summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Views and pages are disposed whatever the value of disposing is. The IsDisposed
            // checks skip any that were already disposed, for example by a parent.
            foreach (var vsaDetail in _vsaDetailDic)
            {
                if (!vsaDetail.Value.IsDisposed)
                {
                    vsaDetail.Value.Dispose();
                }
            }

            // The tab pages are handled the same way, after the views they contain.
            foreach (var tabPage in _tabPageDic)
            {
                if (!tabPage.Value.IsDisposed)
                {
                    tabPage.Value.Dispose();
                }
            }

            // Releases the designer container, if there is one, before the base class runs its own
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called last so the tab control and child controls are still present during the
            // cleanup above.
            base.Dispose(disposing);
        }
        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容をエディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabDetailInfo = new System.Windows.Forms.TabControl();
            this.tabPageJudgement = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTabPage();
            this.tabDetailInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabDetailInfo
            // 
            this.tabDetailInfo.Controls.Add(this.tabPageJudgement);
            this.tabDetailInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetailInfo.Location = new System.Drawing.Point(0, 0);
            this.tabDetailInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tabDetailInfo.Name = "tabDetailInfo";
            this.tabDetailInfo.SelectedIndex = 0;
            this.tabDetailInfo.Size = new System.Drawing.Size(378, 280);
            this.tabDetailInfo.TabIndex = 0;
            this.tabDetailInfo.SelectedIndexChanged += new System.EventHandler(this.tabDetailInfo_SelectedIndexChanged);
            // 
            // tabPageJudgement
            // 
            this.tabPageJudgement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageJudgement.Location = new System.Drawing.Point(4, 21);
            this.tabPageJudgement.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageJudgement.Name = "tabPageJudgement";
            this.tabPageJudgement.Size = new System.Drawing.Size(370, 255);
            this.tabPageJudgement.TabIndex = 0;
            this.tabPageJudgement.Text = "一致度";
            this.tabPageJudgement.UseVisualStyleBackColor = true;
            // 
            // RunningVsaDetailInfos
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabDetailInfo);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RunningVsaDetailInfos";
            this.Size = new System.Drawing.Size(378, 280);
            this.tabDetailInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
