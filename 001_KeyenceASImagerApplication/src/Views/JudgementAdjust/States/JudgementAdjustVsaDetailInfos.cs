/*
 * Hosts a tab control with one tab per entry of `_infoName`, each tab holding a detail control
 * that `StateFactory` creates for that entry's state. The constructor builds the tabs and detail
 * controls and records them in two dictionaries keyed by state. `Construct` and `Destruct` forward
 * to every detail control and subscribe or unsubscribe to main window user messages. `NewImage`
 * runs on load and on new-image or active-VSA-changed messages; it reads the active VSA from the
 * settings accessor and sets `Mode` to `Invalid` or to the selected tab's state. `OnModeChanged`
 * turns `Mode` into tab selection and visibility.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Controls;


using StringResources = Keyence.AS.ImagerApplication.Properties.StringResources;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.States
{
    /// <summary>
    /// 判定調整時のVSA詳細情報表示画面
    /// </summary>
    public class JudgementAdjustVsaDetailInfos : JudgementAdjustVsaDetailInfosBase
    {
        #region 定数

        /// <summary>
        /// 無効の配列インデックス
        /// </summary>
        private const int INVALID_INDEX = -1;

        #endregion

        #region メンバ変数

        /// <summary>
        /// Holds the active VSA index read by the last `NewImage` call, and starts at 255 before
        /// any read. Only `NewImage` uses it, to check range and validity.
        /// </summary>
        private short _vsaNo = 255;

        /// <summary>
        /// 名前リスト
        /// </summary>
        private readonly JudgementAdjustVsaDetailInfo[] _infoName = new JudgementAdjustVsaDetailInfo[]
        {
            new JudgementAdjustVsaDetailInfo(JudgementAdjustVsaDetailInfoState.JudgementHistogram, StringResources.SID_JUDGEMENT_ADJUST_VSA_DETAIL_INFO_HISTGRAM)
        };

        /// <summary>
        /// TabPageDic
        /// </summary>
        private readonly Dictionary<JudgementAdjustVsaDetailInfoState, AsTabPage> _tabPageDic =
            new Dictionary<JudgementAdjustVsaDetailInfoState, AsTabPage>();

        /// <summary>
        /// JudgementAdjustVsaDetailDic
        /// </summary>
        private readonly Dictionary<JudgementAdjustVsaDetailInfoState, JudgementAdjustVsaDetailBase> _vsaDetailDic =
            new Dictionary<JudgementAdjustVsaDetailInfoState, JudgementAdjustVsaDetailBase>();

        /// <summary>
        /// Loaded once in the constructor. `NewImage` reads the active index, the maximum count and
        /// validity from it without calling `Load` again.
        /// </summary>
        private readonly VsaSettingAccessor _vsaSettingAc = new VsaSettingAccessor();

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Its `SelectedIndexChanged` handler maps the selected tab index to `Mode`.
        /// </summary>
        private TabControl tabDetailInfo;

        /// <summary>
        /// Designer page at index 0; the constructor loop reuses it for the first name entry
        /// instead of adding a new page.
        /// </summary>
        private AsTabPage tabPageJudgement;

        #endregion

        #region クラスのデストラクタ

        /// <summary>
        /// クラスのデストラクタです。
        /// </summary>
        /// <param name="disposing"> マネージとアンマネージ両方のリソースを解放する場合は true、
        /// アンマネージ リソースだけを解放する場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed accessors are released only on the disposing path, not from a finalizer.
            if (disposing && _vsaSettingAc != null)
            {
                _vsaSettingAc.Dispose();
            }

            // ファイナライザでも呼び出されるので毎回NULLチェック
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// コンポーネントの初期化を行うメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabDetailInfo = new System.Windows.Forms.TabControl();
            this.tabPageJudgement = new AsTabPage();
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
            this.tabDetailInfo.Size = new System.Drawing.Size(412, 445);
            this.tabDetailInfo.TabIndex = 1;
            this.tabDetailInfo.SelectedIndexChanged += new System.EventHandler(this.tabDetailInfo_SelectedIndexChanged);
            //
            // tabPageJudgement
            //
            this.tabPageJudgement.AutoScroll = true;
            this.tabPageJudgement.Location = new System.Drawing.Point(4, 21);
            this.tabPageJudgement.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageJudgement.Name = "tabPageJudgement";
            this.tabPageJudgement.Size = new System.Drawing.Size(404, 420);
            this.tabPageJudgement.TabIndex = 0;
            this.tabPageJudgement.Text = "一致度";
            this.tabPageJudgement.UseVisualStyleBackColor = true;
            //
            // JudgementAdjustVsaDetailInfos
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabDetailInfo);
            this.Name = "JudgementAdjustVsaDetailInfos";
            this.Size = new System.Drawing.Size(412, 445);
            this.tabDetailInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region クラスのコンストラクタ

        /// <summary>
        /// クラスのコンストラクタ
        /// </summary>
        public JudgementAdjustVsaDetailInfos(CameraVersion cameraVersion, SimulationPanel simulationPanel, JudgementAdjustView judgementAdjustView) : base(cameraVersion)
        {
            // Must run before the loop so that `tabDetailInfo` and its designer page exist when
            // `TabPages[i]` is indexed.
            InitializeComponent();

            FontManager.SetCultureFont(this);

            // Loads VSA settings here so that `NewImage` can query them later.
            _vsaSettingAc.Load();

            //判定調整VSA詳細情報タブを作成
            for (var i = 0; i < _infoName.Length; i++)
            {
                // A page is added only when the designer pages run out; with one name entry and
                // one designer page, i = 0 reuses `tabPageJudgement` and nothing is added.
                if (tabDetailInfo.TabCount <= i)
                {
                    var tabPage = new AsTabPage { TabIndex = i };
                    tabDetailInfo.Controls.Add(tabPage);
                }

                // The state is the key for both dictionaries, so two name entries with the same
                // state would make `Add` throw.
                var type = GetInfoState(i);
                // Overwrites the designer text with the name from the list.
                tabDetailInfo.TabPages[i].Text = GetInfoName(i);
                tabDetailInfo.TabPages[i].Dock = DockStyle.Fill;
                // The `as` cast stores null if the page is not an `AsTabPage`.
                _tabPageDic.Add(type, tabDetailInfo.TabPages[i] as AsTabPage);

                //判定調整VSA詳細情報画面を作成
                var vsaDetailControl = StateFactory.CreateJudgementAdjustDetailInstance(cameraVersion, type, simulationPanel, judgementAdjustView);
                // Fill docking sizes the detail control to its tab page.
                vsaDetailControl.Dock = DockStyle.Fill;
                _vsaDetailDic.Add(type, vsaDetailControl);

                // The detail control becomes a child of the tab page it belongs to.
                tabDetailInfo.TabPages[i].Controls.Add(vsaDetailControl);
            }
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// 表示画面をロードしたときのイベントです。
        /// </summary>
        /// <param name="e">（コントロールが発生させた）イベント引数です。</param>
        protected override void OnLoad(EventArgs e)
        {
            // Base load runs first so that base state is ready before `Mode` is set.
            base.OnLoad(e);

            // Moving `Mode` off `Init` lets the following `NewImage` call pass its `Init` guard
            // and evaluate the active VSA.
            Mode = JudgementAdjustVsaDetailInfoState.Invalid;

            NewImage();
        }

        private void tabDetailInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index outside the name list, such as -1 when no tab is selected, maps to
            // `Invalid` and hides the control.
            Mode = GetInfoState(tabDetailInfo.SelectedIndex);
        }

        /// <summary>
        /// 列挙値の OnModeChanged イベントをオーバー ライドする。
        /// </summary>
        /// <param name="beforeMode">変更前の列挙値</param>
        /// <param name="afterMode">変更後の列挙値</param>
        protected override void OnModeChanged(JudgementAdjustVsaDetailInfoState beforeMode,
                                              JudgementAdjustVsaDetailInfoState afterMode)
        {
            // `Init` and any other state fall through without changing visibility.
            switch (afterMode)
            {
                case JudgementAdjustVsaDetailInfoState.JudgementHistogram:
                    // `GetInfoIndex` finds `JudgementHistogram` at index 0 of the name list, so
                    // tab 0 is selected.
                    tabDetailInfo.SelectTab(GetInfoIndex(afterMode));
                    Visible = true;
                    break;
                case JudgementAdjustVsaDetailInfoState.Invalid:
                    Visible = false;
                    break;
            }
        }

        #endregion

        #region パブリック メソッド

        /// <summary>
        /// コンストラクト処理
        /// </summary>
        /// <param name="param">パラメータ(指定無)</param>
        /// <returns>成否</returns>
        public override bool Construct(object param)
        {
            ((IUserMessage)Program.MainWindow).UserMessage += MainWindow_UserMessage;

            // `&=` still constructs every detail control after one fails, and the result is false
            // if any of them returned false.
            var rtn = true;
            foreach (var vsaDetail in _vsaDetailDic)
            {
                // The same parameter is passed to every detail control.
                rtn &= vsaDetail.Value.Construct(param);
            }

            return rtn;
        }

        /// <summary>
        /// デストラクト処理
        /// </summary>
        public override void Destruct()
        {
            // Detail controls are destructed before the message subscription added in `Construct`
            // is removed.
            foreach (var vsaDetail in _vsaDetailDic)
            {
                vsaDetail.Value.Destruct();
            }

            ((IUserMessage)Program.MainWindow).UserMessage -= MainWindow_UserMessage;
        }

        /// <summary>
        /// 文字列表示の設定
        /// </summary>
        public override void SetStringTable()
        {
            // Only the designer page's text is refreshed here.
            tabPageJudgement.Text = StringResources.SID_JUDGEMENT_ADJUST_VSA_DETAIL_INFO_HISTGRAM;
        }

        /// <summary>
        /// 新規撮像時の処理
        /// </summary>
        public override void NewImage()
        {
            // 初期化はなにもしない
            if (Mode == JudgementAdjustVsaDetailInfoState.Init)
            {
                // While `Mode` is still `Init`, nothing is read and `Mode` stays unchanged.
                return;
            }

            // The result is stored as a short, and then checked before use.
            _vsaNo = _vsaSettingAc.GetActiveVsaIndex();
            // Short-circuit evaluation means `GetValid` is called only for an index inside [0,
            // max). For example, with a maximum of 8, index -1 or 8 sets `Invalid` without
            // querying validity.
            if (_vsaNo < 0 ||
                _vsaSettingAc.GetMaxVsaCount() <= _vsaNo ||
                !_vsaSettingAc.GetValid(_vsaNo))
            {
                //VSA番号が不正・VSA情報取得失敗・無効なVSAの場合、 非表示にする。
                Mode = JudgementAdjustVsaDetailInfoState.Invalid;
            }
            else
            {
                //選んでいるタブに状態を合わせる
                Mode = GetInfoState(tabDetailInfo.SelectedIndex);
            }
        }

        /// <summary>
        /// ユーザメッセージ
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">メッセージイベントデータ</param>
        protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Only these two messages are handled; all others are left untouched.
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_NEW_IMAGE:
                case teUSER_MESSAGES.UM_ACTIVE_VSA_CHANGED:
                    //撮像を更新
                    NewImage();
                    // Marks the message as handled by this control.
                    e.Done = true;
                    break;
            }
        }

        #endregion

        #region 内部処理用メソッド

        /// <summary>
        /// 情報モードを元に表示インデックスを取得する
        /// </summary>
        /// <param name="state">状態</param>
        /// <returns>値</returns>
        private int GetInfoIndex(JudgementAdjustVsaDetailInfoState state)
        {
            // Linear search that returns the first entry whose state matches.
            for (var i = 0; i < _infoName.Length; i++)
            {
                if (state == _infoName[i].State)
                {
                    return i;
                }
            }

            // Returned when the state is not in the name list, for example `Invalid` or `Init`.
            return INVALID_INDEX;
        }

        /// <summary>
        /// Maps a tab index to its display name, or to an empty string outside the list.
        /// </summary>
        private string GetInfoName(int index)
        {
            if (index < 0 || _infoName.Length <= index)
            {
                return "";
            }
            return _infoName[index].Name;
        }

        /// <summary>
        /// インデックスを元に情報モードを取得する
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>情報モード</returns>
        private JudgementAdjustVsaDetailInfoState GetInfoState(int index)
        {
            // Out-of-range indexes, including -1 from a tab control with no selection, give
            // `Invalid`.
            if (index < 0 || _infoName.Length <= index)
            {
                return JudgementAdjustVsaDetailInfoState.Invalid;
            }
            return _infoName[index].State;
        }
        #endregion
    }
}
