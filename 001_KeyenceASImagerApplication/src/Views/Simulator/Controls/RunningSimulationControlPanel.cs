/*
 * Manages a thumbnail strip of stored run images and the tool strip that plays, steps through,
 * searches, adds, deletes, restores and reorders them. The add, delete, undo and move paths first
 * send a LogicCtrl command, mirror the change in pictureLayoutPanel only when that command
 * completes, and then call SetControlsDisplay, which re-reads SimulatorLogInfoAccessor counts to
 * decide which buttons are enabled. Selecting a thumbnail runs a regression on its buffer index in
 * pictureLayoutPanel_ActiveChanged, except while _isDelayRegression holds regression back during a
 * burst of single deletes. User messages from the main window update the OK/NG counters and the
 * progress dialog, and raise ActiveVsaChanged. Construct must be paired with Destruct so the
 * main-window subscription is removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Simulator.Forms;

namespace Keyence.AS.ImagerApplication.Views.Simulator.Controls
{
	/// <summary>
	/// 実行画像シミュレータの表示パネル
	/// </summary>
	public class RunningSimulationControlPanel : ControlBase
	{
		/// <summary>判定結果OK件数を表記する背景色</summary>
		protected static readonly Color OK_NG_COUNT_BACKGRAND_COLOR = Color.FromArgb(80, 80, 80);
		/// <summary>判定結果OK件数を表記する背景色の枠線の色</summary>
		protected static readonly Color OK_NG_COUNT_BORDER_COLOR = Color.FromArgb(50, 50, 50);

		/// <summary>繰り返し指定ボタン背景色</summary>
		protected static readonly Color REPEAT_CHECKED_BACKGRAND_COLOR = Color.FromArgb(196, 225, 255);

		/// <summary>回帰指示の遅延実行を設定するタイマー値</summary>
		private const int DELAY_REGRESSION_INTERVAL = 300;
		/// <summary>画像追加実行を設定するタイマー値</summary>
		private const int ADD_IMAGE_INTERVAL = 10;
		/// <summary>ToolTipの表示時間</summary>
		protected const int TOOLTIP_SHOWTIME = 3000;
		/// <summary>判定結果OK/NG件数を表記する背景の高さ</summary>
		private const int OK_NG_COUNT_BACKGROUND_HEIGHT = 20;
		/// <summary>判定結果OK/NG件数を表記する背景の上位置調整値</summary>
		private const int OK_NG_COUNT_BACKGROUND_TOP_ADJUST = 1;

		/// <summary>
		/// 表示順序移動の方向
		/// </summary>
		private enum Direction
		{
			/// <summary>
			/// 左方向
			/// </summary>
			Left = 0,
			/// <summary>
			/// 右方向
			/// </summary>
			Right
		}

		/// <summary>
		/// 再生インターバル
		/// </summary>
		public enum PlayInterval
		{
			/// <summary>
			/// 無効値
			/// </summary>
			IntervalInvalid = -1,
			/// <summary>
			/// インターバル250ms
			/// </summary>
			Interval250Ms = 250,
			/// <summary>
			/// インターバル500ms
			/// </summary>
			Interval500Ms = 500,
			/// <summary>
			/// インターバル1000ms
			/// </summary>
			Interval1000Ms = 1000,
		}

		/// <summary>
		/// Container that owns the three timers and toolTipDisablePanel, so Dispose releases them
		/// together; _toolTip is created outside it and is released separately.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private AsToolStrip toolStrip;
		private System.Windows.Forms.ToolStripDropDownButton tsMenuAdd;
		/// <summary>
		/// Thumbnail strip whose order mirrors the stored run-image list; its Delete, Left and
		/// Right key events and its drag moves go to the same handlers as the tool strip buttons.
		/// </summary>
		private ThumbnailPictureLayoutPanelSim pictureLayoutPanel;
		private System.Windows.Forms.ToolStripMenuItem tsMenuAddIVAFileImage;
		private System.Windows.Forms.ToolStripSplitButton tsMenuPlay;
		private System.Windows.Forms.ToolStripMenuItem tsMenuInterval250ms;
		private System.Windows.Forms.ToolStripMenuItem tsMenuInterval500ms;
		private System.Windows.Forms.ToolStripMenuItem tsMenuInterval1000ms;
		private System.Windows.Forms.ToolStripButton tsMenuStop;
		private System.Windows.Forms.ToolStripButton tsMenuRepeat;
		/// <summary>
		/// Advances to the next thumbnail on each tick while playing; its Interval is set only by
		/// UpdateInterval, and SetControlsDisplay treats its Enabled state as "playing".
		/// </summary>
		private System.Windows.Forms.Timer timerPlayInterval;
		private System.Windows.Forms.ToolStripButton tsMenuNext;
		private System.Windows.Forms.ToolStripButton tsMenuUndoDelete;
		private System.Windows.Forms.ToolStripSplitButton tsMenuDelete;
		private System.Windows.Forms.ToolStripMenuItem tsMenuDeleteAll;
		private System.Windows.Forms.ToolStripMenuItem tsMenuDeleteAllOnlyOK;
		private System.Windows.Forms.ToolStripMenuItem tsMenuDeleteAllOnlyNG;
		private System.Windows.Forms.ToolStripMenuItem tsMenuDeleteAllLeft;
		private System.Windows.Forms.ToolStripMenuItem tsMenuDeleteAllRight;
		/// <summary>
		/// Ordinary Buttons hosted in pnlToolButton rather than tool strip items, despite the ts
		/// prefix.
		/// </summary>
		private System.Windows.Forms.Button tsMenuReTest;
		private System.Windows.Forms.Button tsMenuReSet;
		private System.Windows.Forms.ToolStripButton tsMenuPrev;
		private System.Windows.Forms.ToolStripMenuItem tsMenuAddIVPFileImage;
		/// <summary>
		/// Shows the active position and the total count, rewritten by DisplayActivePictureIndex.
		/// </summary>
		private System.Windows.Forms.ToolStripLabel tsMenuIndex;
		private System.Windows.Forms.Panel pnlToolButton;
		/// <summary>
		/// Fires once, DELAY_REGRESSION_INTERVAL after the last single delete, to end the
		/// delayed-regression period.
		/// </summary>
		private System.Windows.Forms.Timer timerDelayRegression;
		private System.Windows.Forms.ToolStripLabel tsLabelSpace;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripLabel tsLabelNgCountText;
		private System.Windows.Forms.ToolStripButton tsMenuJumpOk;
		private System.Windows.Forms.ToolStripButton tsMenuJumpNg;
		/// <summary>
		/// 10 ms guard: the guarded click handlers return at once while it runs, so a second hit
		/// within about 10 ms of the previous operation finishing is dropped.
		/// </summary>
		private System.Windows.Forms.Timer timerAntiBusyHit;
		private AsDoubleBufferedPanel pnlToolStripAdjustTop;
		private System.Windows.Forms.ToolStripLabel tsLabelOkCountText;
		private System.Windows.Forms.ToolStripLabel tsLabelNgCountIndex;
		private System.Windows.Forms.ToolStripLabel tsLabelOkCountIndex;
		private System.Windows.Forms.ToolStripLabel tsLabelOkNgCountSpace;
		/// <summary>
		/// Holds the resource tooltips for the panel and its children; it is separate from
		/// _toolTip, which shows short-lived per-thumbnail messages.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTipDisablePanel;

		/// <summary>進捗ダイアログ</summary>
		private FrmProgressBar _frmProgressBar;
		/// <summary>判定結果OK数</summary>
		private int _numOk;
		/// <summary>判定結果NG数</summary>
		private int _numNg;
		/// <summary>回帰指示の遅延実行中かどうか</summary>
		private bool _isDelayRegression;

		/// <summary>
		/// 遅延実行中かどうか。
		/// </summary>
		public bool IsDelayRegression { get { return this._isDelayRegression; } }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public RunningSimulationControlPanel()
		{
			// Designer setup must run first, because the font calls and the renderer below work on
			// the controls it creates.
			InitializeComponent();
			FontManager.SetCultureFont(this);
			FontManager.SetCultureFont(this.toolStrip);
			// Lets the thumbnail panel check the same anti-double-hit timer that the tool strip
			// handlers use.
			this.pictureLayoutPanel.IsAntiBusyHit = new ThumbnailPictureLayoutPanelSim.AntiBusyHit(IsAntiBusyHit);
			// Uses a custom renderer with square corners for the gray tool strip.
			this.toolStrip.Renderer = new ToolStripProfessionalRendererSim(new ImagingToolProfessionalRenderer())
				{ RoundedEdges = false };

			// 内部ツールチップを表示したい。
			this._toolTip.InitialDelay = 0;
			// リソース文字列切り替え
			SetStringTable();

		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// _toolTip is created in a field initializer and is not registered with components, so
			// it is deactivated and disposed here explicitly.
			if (disposing && this._toolTip != null)
			{
				this._toolTip.Active = false;
				this._toolTip.Dispose();
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunningSimulationControlPanel));
			this.timerPlayInterval = new System.Windows.Forms.Timer(this.components);
			this.toolStrip = new AsToolStrip();
			this.tsLabelSpace = new System.Windows.Forms.ToolStripLabel();
			this.tsMenuPlay = new System.Windows.Forms.ToolStripSplitButton();
			this.tsMenuInterval250ms = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenuInterval500ms = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenuInterval1000ms = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenuStop = new System.Windows.Forms.ToolStripButton();
			this.tsMenuPrev = new System.Windows.Forms.ToolStripButton();
			this.tsMenuNext = new System.Windows.Forms.ToolStripButton();
			this.tsMenuRepeat = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsMenuJumpOk = new System.Windows.Forms.ToolStripButton();
			this.tsMenuJumpNg = new System.Windows.Forms.ToolStripButton();
			this.tsMenuIndex = new System.Windows.Forms.ToolStripLabel();
			this.tsLabelNgCountIndex = new System.Windows.Forms.ToolStripLabel();
			this.tsLabelNgCountText = new System.Windows.Forms.ToolStripLabel();
			this.tsLabelOkNgCountSpace = new System.Windows.Forms.ToolStripLabel();
			this.tsLabelOkCountIndex = new System.Windows.Forms.ToolStripLabel();
			this.tsLabelOkCountText = new System.Windows.Forms.ToolStripLabel();
			this.tsMenuUndoDelete = new System.Windows.Forms.ToolStripButton();
			this.tsMenuDelete = new System.Windows.Forms.ToolStripSplitButton();
			this.tsMenuDeleteAll = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenuDeleteAllOnlyOK = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenuDeleteAllOnlyNG = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenuDeleteAllLeft = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenuDeleteAllRight = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenuAdd = new System.Windows.Forms.ToolStripDropDownButton();
			this.tsMenuAddIVAFileImage = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMenuAddIVPFileImage = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureLayoutPanel = new ThumbnailPictureLayoutPanelSim();
			this.tsMenuReTest = new System.Windows.Forms.Button();
			this.tsMenuReSet = new System.Windows.Forms.Button();
			this.pnlToolButton = new System.Windows.Forms.Panel();
			this.timerDelayRegression = new System.Windows.Forms.Timer(this.components);
			this.timerAntiBusyHit = new System.Windows.Forms.Timer(this.components);
			this.pnlToolStripAdjustTop = new AsDoubleBufferedPanel();
			this.toolTipDisablePanel = new System.Windows.Forms.ToolTip(this.components);
			this.toolStrip.SuspendLayout();
			this.pnlToolButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// timerPlayInterval
			// 
			this.timerPlayInterval.Tick += new System.EventHandler(this.timerPlayInterval_Tick);
			// 
			// toolStrip
			// 
			this.toolStrip.AccessibleDescription = null;
			this.toolStrip.AccessibleName = null;
			this.toolStrip.AllowMerge = false;
			resources.ApplyResources(this.toolStrip, "toolStrip");
			this.toolStrip.BackColor = System.Drawing.Color.Gray;
			this.toolStrip.BackgroundImage = null;
			this.toolStrip.Font = null;
			this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsLabelSpace,
			this.tsMenuPlay,
			this.tsMenuStop,
			this.tsMenuPrev,
			this.tsMenuNext,
			this.tsMenuRepeat,
			this.toolStripSeparator3,
			this.tsMenuJumpOk,
			this.tsMenuJumpNg,
			this.tsMenuIndex,
			this.tsLabelNgCountIndex,
			this.tsLabelNgCountText,
			this.tsLabelOkNgCountSpace,
			this.tsLabelOkCountIndex,
			this.tsLabelOkCountText,
			this.tsMenuUndoDelete,
			this.tsMenuDelete,
			this.tsMenuAdd});
			this.toolStrip.Name = "toolStrip";
			this.toolTipDisablePanel.SetToolTip(this.toolStrip, resources.GetString("toolStrip.ToolTip"));
			this.toolStrip.Paint += new System.Windows.Forms.PaintEventHandler(this.lblOkNgCount_Paint);
			// 
			// tsLabelSpace
			// 
			this.tsLabelSpace.AccessibleDescription = null;
			this.tsLabelSpace.AccessibleName = null;
			resources.ApplyResources(this.tsLabelSpace, "tsLabelSpace");
			this.tsLabelSpace.BackgroundImage = null;
			this.tsLabelSpace.Name = "tsLabelSpace";
			// 
			// tsMenuPlay
			// 
			this.tsMenuPlay.AccessibleDescription = null;
			this.tsMenuPlay.AccessibleName = null;
			resources.ApplyResources(this.tsMenuPlay, "tsMenuPlay");
			this.tsMenuPlay.BackgroundImage = null;
			this.tsMenuPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsMenuPlay.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsMenuInterval250ms,
			this.tsMenuInterval500ms,
			this.tsMenuInterval1000ms});
			this.tsMenuPlay.ForeColor = System.Drawing.Color.White;
			this.tsMenuPlay.Image = Resources.PlaySim;
			this.tsMenuPlay.Name = "tsMenuPlay";
			this.tsMenuPlay.ButtonClick += new System.EventHandler(this.tsMenuPlay_ButtonClick);
			// 
			// tsMenuInterval250ms
			// 
			this.tsMenuInterval250ms.AccessibleDescription = null;
			this.tsMenuInterval250ms.AccessibleName = null;
			resources.ApplyResources(this.tsMenuInterval250ms, "tsMenuInterval250ms");
			this.tsMenuInterval250ms.BackgroundImage = null;
			this.tsMenuInterval250ms.Name = "tsMenuInterval250ms";
			this.tsMenuInterval250ms.ShortcutKeyDisplayString = null;
			this.tsMenuInterval250ms.Click += new System.EventHandler(this.tsMenuInterval250_Click);
			// 
			// tsMenuInterval500ms
			// 
			this.tsMenuInterval500ms.AccessibleDescription = null;
			this.tsMenuInterval500ms.AccessibleName = null;
			resources.ApplyResources(this.tsMenuInterval500ms, "tsMenuInterval500ms");
			this.tsMenuInterval500ms.BackgroundImage = null;
			this.tsMenuInterval500ms.Name = "tsMenuInterval500ms";
			this.tsMenuInterval500ms.ShortcutKeyDisplayString = null;
			this.tsMenuInterval500ms.Click += new System.EventHandler(this.tsMenuInterval500_Click);
			// 
			// tsMenuInterval1000ms
			// 
			this.tsMenuInterval1000ms.AccessibleDescription = null;
			this.tsMenuInterval1000ms.AccessibleName = null;
			resources.ApplyResources(this.tsMenuInterval1000ms, "tsMenuInterval1000ms");
			this.tsMenuInterval1000ms.BackgroundImage = null;
			this.tsMenuInterval1000ms.Name = "tsMenuInterval1000ms";
			this.tsMenuInterval1000ms.ShortcutKeyDisplayString = null;
			this.tsMenuInterval1000ms.Click += new System.EventHandler(this.tsMenuInterval1000_Click);
			// 
			// tsMenuStop
			// 
			this.tsMenuStop.AccessibleDescription = null;
			this.tsMenuStop.AccessibleName = null;
			resources.ApplyResources(this.tsMenuStop, "tsMenuStop");
			this.tsMenuStop.BackgroundImage = null;
			this.tsMenuStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsMenuStop.ForeColor = System.Drawing.Color.White;
			this.tsMenuStop.Image = Resources.StopSim;
			this.tsMenuStop.Name = "tsMenuStop";
			this.tsMenuStop.Click += new System.EventHandler(this.tsMenuStop_Click);
			// 
			// tsMenuPrev
			// 
			this.tsMenuPrev.AccessibleDescription = null;
			this.tsMenuPrev.AccessibleName = null;
			resources.ApplyResources(this.tsMenuPrev, "tsMenuPrev");
			this.tsMenuPrev.BackgroundImage = null;
			this.tsMenuPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsMenuPrev.Image = Resources.PrevImageSim;
			this.tsMenuPrev.Name = "tsMenuPrev";
			this.tsMenuPrev.Click += new System.EventHandler(this.tsMenuPrev_Click);
			// 
			// tsMenuNext
			// 
			this.tsMenuNext.AccessibleDescription = null;
			this.tsMenuNext.AccessibleName = null;
			resources.ApplyResources(this.tsMenuNext, "tsMenuNext");
			this.tsMenuNext.BackgroundImage = null;
			this.tsMenuNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsMenuNext.Image = Resources.NextImageSim;
			this.tsMenuNext.Name = "tsMenuNext";
			this.tsMenuNext.Click += new System.EventHandler(this.tsMenuNext_Click);
			// 
			// tsMenuRepeat
			// 
			this.tsMenuRepeat.AccessibleDescription = null;
			this.tsMenuRepeat.AccessibleName = null;
			resources.ApplyResources(this.tsMenuRepeat, "tsMenuRepeat");
			this.tsMenuRepeat.BackgroundImage = null;
			this.tsMenuRepeat.CheckOnClick = true;
			this.tsMenuRepeat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsMenuRepeat.ForeColor = System.Drawing.Color.White;
			this.tsMenuRepeat.Image = Resources.RepeatSim;
			this.tsMenuRepeat.Name = "tsMenuRepeat";
			this.tsMenuRepeat.Click += new System.EventHandler(this.tsMenuRepeat_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.AccessibleDescription = null;
			this.toolStripSeparator3.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// tsMenuJumpOk
			// 
			this.tsMenuJumpOk.AccessibleDescription = null;
			this.tsMenuJumpOk.AccessibleName = null;
			resources.ApplyResources(this.tsMenuJumpOk, "tsMenuJumpOk");
			this.tsMenuJumpOk.BackgroundImage = null;
			this.tsMenuJumpOk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsMenuJumpOk.Image = Resources.JumpOk;
			this.tsMenuJumpOk.Name = "tsMenuJumpOk";
			this.tsMenuJumpOk.Click += new System.EventHandler(this.tsMenuJumpOk_Click);
			// 
			// tsMenuJumpNg
			// 
			this.tsMenuJumpNg.AccessibleDescription = null;
			this.tsMenuJumpNg.AccessibleName = null;
			resources.ApplyResources(this.tsMenuJumpNg, "tsMenuJumpNg");
			this.tsMenuJumpNg.BackgroundImage = null;
			this.tsMenuJumpNg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsMenuJumpNg.Image = Resources.JumpNg;
			this.tsMenuJumpNg.Name = "tsMenuJumpNg";
			this.tsMenuJumpNg.Click += new System.EventHandler(this.tsMenuJumpNg_Click);
			// 
			// tsMenuIndex
			// 
			this.tsMenuIndex.AccessibleDescription = null;
			this.tsMenuIndex.AccessibleName = null;
			this.tsMenuIndex.ActiveLinkColor = System.Drawing.Color.Red;
			this.tsMenuIndex.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.tsMenuIndex, "tsMenuIndex");
			this.tsMenuIndex.BackgroundImage = null;
			this.tsMenuIndex.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsMenuIndex.ForeColor = System.Drawing.Color.White;
			this.tsMenuIndex.Margin = new System.Windows.Forms.Padding(0, 2, 0, 1);
			this.tsMenuIndex.Name = "tsMenuIndex";
			// 
			// tsLabelNgCountIndex
			// 
			this.tsLabelNgCountIndex.AccessibleDescription = null;
			this.tsLabelNgCountIndex.AccessibleName = null;
			this.tsLabelNgCountIndex.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.tsLabelNgCountIndex, "tsLabelNgCountIndex");
			this.tsLabelNgCountIndex.BackgroundImage = null;
			this.tsLabelNgCountIndex.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsLabelNgCountIndex.ForeColor = System.Drawing.Color.White;
			this.tsLabelNgCountIndex.Name = "tsLabelNgCountIndex";
			// 
			// tsLabelNgCountText
			// 
			this.tsLabelNgCountText.AccessibleDescription = null;
			this.tsLabelNgCountText.AccessibleName = null;
			this.tsLabelNgCountText.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.tsLabelNgCountText, "tsLabelNgCountText");
			this.tsLabelNgCountText.BackgroundImage = null;
			this.tsLabelNgCountText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsLabelNgCountText.ForeColor = System.Drawing.Color.White;
			this.tsLabelNgCountText.Name = "tsLabelNgCountText";
			// 
			// tsLabelOkNgCountSpace
			// 
			this.tsLabelOkNgCountSpace.AccessibleDescription = null;
			this.tsLabelOkNgCountSpace.AccessibleName = null;
			this.tsLabelOkNgCountSpace.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.tsLabelOkNgCountSpace, "tsLabelOkNgCountSpace");
			this.tsLabelOkNgCountSpace.BackgroundImage = null;
			this.tsLabelOkNgCountSpace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsLabelOkNgCountSpace.ForeColor = System.Drawing.Color.White;
			this.tsLabelOkNgCountSpace.Name = "tsLabelOkNgCountSpace";
			// 
			// tsLabelOkCountIndex
			// 
			this.tsLabelOkCountIndex.AccessibleDescription = null;
			this.tsLabelOkCountIndex.AccessibleName = null;
			this.tsLabelOkCountIndex.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.tsLabelOkCountIndex, "tsLabelOkCountIndex");
			this.tsLabelOkCountIndex.BackColor = System.Drawing.Color.Transparent;
			this.tsLabelOkCountIndex.BackgroundImage = null;
			this.tsLabelOkCountIndex.ForeColor = System.Drawing.Color.White;
			this.tsLabelOkCountIndex.Name = "tsLabelOkCountIndex";
			// 
			// tsLabelOkCountText
			// 
			this.tsLabelOkCountText.AccessibleDescription = null;
			this.tsLabelOkCountText.AccessibleName = null;
			this.tsLabelOkCountText.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.tsLabelOkCountText, "tsLabelOkCountText");
			this.tsLabelOkCountText.BackColor = System.Drawing.Color.Transparent;
			this.tsLabelOkCountText.BackgroundImage = null;
			this.tsLabelOkCountText.ForeColor = System.Drawing.Color.White;
			this.tsLabelOkCountText.Name = "tsLabelOkCountText";
			// 
			// tsMenuUndoDelete
			// 
			this.tsMenuUndoDelete.AccessibleDescription = null;
			this.tsMenuUndoDelete.AccessibleName = null;
			this.tsMenuUndoDelete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.tsMenuUndoDelete, "tsMenuUndoDelete");
			this.tsMenuUndoDelete.BackgroundImage = null;
			this.tsMenuUndoDelete.ForeColor = System.Drawing.Color.White;
			this.tsMenuUndoDelete.Image = Resources.DeleteUndo;
			this.tsMenuUndoDelete.Name = "tsMenuUndoDelete";
			this.tsMenuUndoDelete.Click += new System.EventHandler(this.tsMenuUndoDelete_Click);
			// 
			// tsMenuDelete
			// 
			this.tsMenuDelete.AccessibleDescription = null;
			this.tsMenuDelete.AccessibleName = null;
			this.tsMenuDelete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.tsMenuDelete, "tsMenuDelete");
			this.tsMenuDelete.BackgroundImage = null;
			this.tsMenuDelete.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsMenuDeleteAll,
			this.tsMenuDeleteAllOnlyOK,
			this.tsMenuDeleteAllOnlyNG,
			this.tsMenuDeleteAllLeft,
			this.tsMenuDeleteAllRight});
			this.tsMenuDelete.ForeColor = System.Drawing.Color.White;
			this.tsMenuDelete.Image = Resources.Delete;
			this.tsMenuDelete.Name = "tsMenuDelete";
			this.tsMenuDelete.ButtonClick += new System.EventHandler(this.tsMenuDelete_Click);
			// 
			// tsMenuDeleteAll
			// 
			this.tsMenuDeleteAll.AccessibleDescription = null;
			this.tsMenuDeleteAll.AccessibleName = null;
			resources.ApplyResources(this.tsMenuDeleteAll, "tsMenuDeleteAll");
			this.tsMenuDeleteAll.BackgroundImage = null;
			this.tsMenuDeleteAll.Name = "tsMenuDeleteAll";
			this.tsMenuDeleteAll.ShortcutKeyDisplayString = null;
			this.tsMenuDeleteAll.Click += new System.EventHandler(this.tsMenuDeleteAll_Click);
			// 
			// tsMenuDeleteAllOnlyOK
			// 
			this.tsMenuDeleteAllOnlyOK.AccessibleDescription = null;
			this.tsMenuDeleteAllOnlyOK.AccessibleName = null;
			resources.ApplyResources(this.tsMenuDeleteAllOnlyOK, "tsMenuDeleteAllOnlyOK");
			this.tsMenuDeleteAllOnlyOK.BackgroundImage = null;
			this.tsMenuDeleteAllOnlyOK.Name = "tsMenuDeleteAllOnlyOK";
			this.tsMenuDeleteAllOnlyOK.ShortcutKeyDisplayString = null;
			this.tsMenuDeleteAllOnlyOK.Click += new System.EventHandler(this.tsMenuDeleteAllOnlyOK_Click);
			// 
			// tsMenuDeleteAllOnlyNG
			// 
			this.tsMenuDeleteAllOnlyNG.AccessibleDescription = null;
			this.tsMenuDeleteAllOnlyNG.AccessibleName = null;
			resources.ApplyResources(this.tsMenuDeleteAllOnlyNG, "tsMenuDeleteAllOnlyNG");
			this.tsMenuDeleteAllOnlyNG.BackgroundImage = null;
			this.tsMenuDeleteAllOnlyNG.Name = "tsMenuDeleteAllOnlyNG";
			this.tsMenuDeleteAllOnlyNG.ShortcutKeyDisplayString = null;
			this.tsMenuDeleteAllOnlyNG.Click += new System.EventHandler(this.tsMenuDeleteAllOnlyNG_Click);
			// 
			// tsMenuDeleteAllLeft
			// 
			this.tsMenuDeleteAllLeft.AccessibleDescription = null;
			this.tsMenuDeleteAllLeft.AccessibleName = null;
			resources.ApplyResources(this.tsMenuDeleteAllLeft, "tsMenuDeleteAllLeft");
			this.tsMenuDeleteAllLeft.BackgroundImage = null;
			this.tsMenuDeleteAllLeft.Name = "tsMenuDeleteAllLeft";
			this.tsMenuDeleteAllLeft.ShortcutKeyDisplayString = null;
			this.tsMenuDeleteAllLeft.Click += new System.EventHandler(this.tsMenuDeleteAllLeft_Click);
			// 
			// tsMenuDeleteAllRight
			// 
			this.tsMenuDeleteAllRight.AccessibleDescription = null;
			this.tsMenuDeleteAllRight.AccessibleName = null;
			resources.ApplyResources(this.tsMenuDeleteAllRight, "tsMenuDeleteAllRight");
			this.tsMenuDeleteAllRight.BackgroundImage = null;
			this.tsMenuDeleteAllRight.Name = "tsMenuDeleteAllRight";
			this.tsMenuDeleteAllRight.ShortcutKeyDisplayString = null;
			this.tsMenuDeleteAllRight.Click += new System.EventHandler(this.tsMenuDeleteAllRight_Click);
			// 
			// tsMenuAdd
			// 
			this.tsMenuAdd.AccessibleDescription = null;
			this.tsMenuAdd.AccessibleName = null;
			this.tsMenuAdd.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.tsMenuAdd, "tsMenuAdd");
			this.tsMenuAdd.BackgroundImage = null;
			this.tsMenuAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsMenuAddIVAFileImage,
			this.tsMenuAddIVPFileImage});
			this.tsMenuAdd.ForeColor = System.Drawing.Color.White;
			this.tsMenuAdd.Image = Resources.AddImage;
			this.tsMenuAdd.Name = "tsMenuAdd";
			this.tsMenuAdd.Click += new System.EventHandler(this.tsMenuAdd_Click);
			// 
			// tsMenuAddIVAFileImage
			// 
			this.tsMenuAddIVAFileImage.AccessibleDescription = null;
			this.tsMenuAddIVAFileImage.AccessibleName = null;
			resources.ApplyResources(this.tsMenuAddIVAFileImage, "tsMenuAddIVAFileImage");
			this.tsMenuAddIVAFileImage.BackgroundImage = null;
			this.tsMenuAddIVAFileImage.Name = "tsMenuAddIVAFileImage";
			this.tsMenuAddIVAFileImage.ShortcutKeyDisplayString = null;
			this.tsMenuAddIVAFileImage.Click += new System.EventHandler(this.tsMenuAddIVAFileImage_Click);
			// 
			// tsMenuAddIVPFileImage
			// 
			this.tsMenuAddIVPFileImage.AccessibleDescription = null;
			this.tsMenuAddIVPFileImage.AccessibleName = null;
			resources.ApplyResources(this.tsMenuAddIVPFileImage, "tsMenuAddIVPFileImage");
			this.tsMenuAddIVPFileImage.BackgroundImage = null;
			this.tsMenuAddIVPFileImage.Name = "tsMenuAddIVPFileImage";
			this.tsMenuAddIVPFileImage.ShortcutKeyDisplayString = null;
			this.tsMenuAddIVPFileImage.Click += new System.EventHandler(this.tsMenuAddIVPFileImage_Click);
			// 
			// pictureLayoutPanel
			// 
			this.pictureLayoutPanel.AccessibleDescription = null;
			this.pictureLayoutPanel.AccessibleName = null;
			this.pictureLayoutPanel.AllowDrop = true;
			resources.ApplyResources(this.pictureLayoutPanel, "pictureLayoutPanel");
			this.pictureLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.pictureLayoutPanel.BackgroundImage = null;
			this.pictureLayoutPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureLayoutPanel.Font = null;
			this.pictureLayoutPanel.Name = "pictureLayoutPanel";
			this.toolTipDisablePanel.SetToolTip(this.pictureLayoutPanel, resources.GetString("pictureLayoutPanel.ToolTip"));
			this.pictureLayoutPanel.ActiveChanged += new System.EventHandler<AsSelectablePanel.AsSelectablePanelEventArgs>(this.pictureLayoutPanel_ActiveChanged);
			this.pictureLayoutPanel.DelKeyPress += new System.EventHandler(this.tsMenuDelete_Click);
			this.pictureLayoutPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureLayoutPanel_Paint);
			this.pictureLayoutPanel.RightKeyPress += new System.EventHandler(this.tsMenuNext_Click);
			this.pictureLayoutPanel.LeftKeyPress += new System.EventHandler(this.tsMenuPrev_Click);
			this.pictureLayoutPanel.ImageMove += new System.EventHandler<ImageMoveEventArgs>(this.pictureLayoutPanel_ImageMove);
			// 
			// tsMenuReTest
			// 
			this.tsMenuReTest.AccessibleDescription = null;
			this.tsMenuReTest.AccessibleName = null;
			resources.ApplyResources(this.tsMenuReTest, "tsMenuReTest");
			this.tsMenuReTest.BackgroundImage = null;
			this.tsMenuReTest.Font = null;
			this.tsMenuReTest.Image = Resources.ReTestSim;
			this.tsMenuReTest.Name = "tsMenuReTest";
			this.toolTipDisablePanel.SetToolTip(this.tsMenuReTest, resources.GetString("tsMenuReTest.ToolTip"));
			this.tsMenuReTest.UseVisualStyleBackColor = true;
			this.tsMenuReTest.Click += new System.EventHandler(this.tsMenuReTest_Click);
			// 
			// tsMenuReSet
			// 
			this.tsMenuReSet.AccessibleDescription = null;
			this.tsMenuReSet.AccessibleName = null;
			resources.ApplyResources(this.tsMenuReSet, "tsMenuReSet");
			this.tsMenuReSet.BackgroundImage = null;
			this.tsMenuReSet.Font = null;
			this.tsMenuReSet.Image = Resources.StatisticsReset;
			this.tsMenuReSet.Name = "tsMenuReSet";
			this.toolTipDisablePanel.SetToolTip(this.tsMenuReSet, resources.GetString("tsMenuReSet.ToolTip"));
			this.tsMenuReSet.UseVisualStyleBackColor = true;
			this.tsMenuReSet.Click += new System.EventHandler(this.tsMenuReSet_Click);
			// 
			// pnlToolButton
			// 
			this.pnlToolButton.AccessibleDescription = null;
			this.pnlToolButton.AccessibleName = null;
			resources.ApplyResources(this.pnlToolButton, "pnlToolButton");
			this.pnlToolButton.BackColor = System.Drawing.Color.Gray;
			this.pnlToolButton.BackgroundImage = null;
			this.pnlToolButton.Controls.Add(this.tsMenuReSet);
			this.pnlToolButton.Controls.Add(this.tsMenuReTest);
			this.pnlToolButton.Font = null;
			this.pnlToolButton.Name = "pnlToolButton";
			this.toolTipDisablePanel.SetToolTip(this.pnlToolButton, resources.GetString("pnlToolButton.ToolTip"));
			// 
			// timerDelayRegression
			// 
			this.timerDelayRegression.Tick += new System.EventHandler(this.timerDelayRegression_Tick);
			// 
			// timerAntiBusyHit
			// 
			this.timerAntiBusyHit.Interval = 10;
			this.timerAntiBusyHit.Tick += new System.EventHandler(this.timerAntiBusyHit_Tick);
			// 
			// pnlToolStripAdjustTop
			// 
			this.pnlToolStripAdjustTop.AccessibleDescription = null;
			this.pnlToolStripAdjustTop.AccessibleName = null;
			resources.ApplyResources(this.pnlToolStripAdjustTop, "pnlToolStripAdjustTop");
			this.pnlToolStripAdjustTop.BackColor = System.Drawing.Color.Gray;
			this.pnlToolStripAdjustTop.BackgroundImage = null;
			this.pnlToolStripAdjustTop.Font = null;
			this.pnlToolStripAdjustTop.Name = "pnlToolStripAdjustTop";
			this.toolTipDisablePanel.SetToolTip(this.pnlToolStripAdjustTop, resources.GetString("pnlToolStripAdjustTop.ToolTip"));
			// 
			// RunningSimulationControlPanel
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.Controls.Add(this.pnlToolButton);
			this.Controls.Add(this.pictureLayoutPanel);
			this.Controls.Add(this.toolStrip);
			this.Controls.Add(this.pnlToolStripAdjustTop);
			this.Font = null;
			this.Name = "RunningSimulationControlPanel";
			this.toolTipDisablePanel.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.pnlToolButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>コントロール初期化時に呼ばれる処理</summary>
		public bool Construct(object param)
		{
			((IUserMessage)Program.MainWindow).UserMessage += new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
			// Always reports success. The handler added above stays in the main window's list
			// until Destruct removes it. Removing it with a newly created delegate works because
			// delegates compare equal by target and method.
			return true;
		}

		/// <summary>
		/// コントロール終了時に呼ばれる処理
		/// </summary>
		public void Destruct()
		{
			((IUserMessage)Program.MainWindow).UserMessage -= new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
		}

		/// <summary>
		/// 新規画像カウンタ数更新
		/// </summary>
		public void NewImage()
		{
			// The index label is refreshed even when nothing is selected; only the active
			// thumbnail's info is reloaded.
			this.DisplayActivePictureIndex();

			ThumbnailPictureSim thumbnail = this.pictureLayoutPanel.ActiveControl as ThumbnailPictureSim;
			if (thumbnail == null)
			{
				return;
			}
			thumbnail.UpdateInfo();
		}

		/// <summary>回帰開始を発生させます</summary>
		[Browsable(true), Category("アクション"), Description("回帰処理が開始する場合は発生します")]
		public event EventHandler RegressionStart;

		/// <summary>回帰終了を発生させます</summary>
		[Browsable(true), Category("アクション"), Description("回帰処理が終了する場合は発生します")]
		public event EventHandler RegressionEnd;

		/// <summary>ツールの選択を発生させます</summary>
		[Browsable(true), Category("アクション"), Description("アクティブツール選択変更時に発生します")]
		public event EventHandler ActiveVsaChanged;

		/// <summary>
		/// ロードされた時に発生します
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// The order matters. The interval and its menu check are set and the thumbnails are
			// loaded from the simulator log. Each thumbnail then gets its tooltip hook, and only
			// after that are the active tool checked and the buttons and counters computed.
			base.OnLoad(e);
			this.UpdateInterval(PlayInterval.Interval500Ms);
			this.pictureLayoutPanel.SetSimLogPictureLoader();
			this.pictureLayoutPanel.LoadThumbnailPicture();
			// Hooks every loaded thumbnail. Thumbnails added later get the same hook in
			// AddThumbnailPicture and lose it in DeleteThumbnailPicture.
			for (int i = 0; i < this.pictureLayoutPanel.GetThumbnailPictureCount(); i++)
			{
				ThumbnailPictureSim tempThumbnailPictureSim = this.pictureLayoutPanel.GetThumbnailPicture(i);
				if(tempThumbnailPictureSim != null)
				{
					tempThumbnailPictureSim.ActiveChanged += this.thumbnailPicture_ActiveChanged;
				}
			}
			// SetActiveVsaIndex may change the active tool through LogicCtrl, so it runs before
			// the first SetControlsDisplay.
			this.SetActiveVsaIndex();
			this.SetControlsDisplay();
			// UpdateOkNgCount ends with another SetControlsDisplay, so the jump buttons reflect
			// the counts just computed.
			this.UpdateOkNgCount();

			// Gives both count text labels the same dark fill that lblOkNgCount_Paint draws behind
			// them.
			this.tsLabelOkCountText.BackColor = this.tsLabelNgCountText.BackColor = OK_NG_COUNT_BACKGRAND_COLOR;

			// pictureLayoutPanelのActiveChangedイベントの付け替えがあるので
			// 遅延させる。
			BeginInvoke(new MethodInvoker(
				()=>ShowLackOfPicSizeWarning(0, 0)));
		}

		/// <summary>
		/// 「リセット」が押下された時に発生します。
		/// 表示および合格統計をリセットが動作します
		/// </summary>
		private void tsMenuReSet_Click(object sender, EventArgs e)
		{
			// SetControlsDisplay runs whether or not the reset command succeeded.
			this.ResetSimulatorLog();
			this.SetControlsDisplay();
		}

		/// <summary>
		/// 「最初から判定」が押下された時に発生します。
		/// 合格統計をリセットしてから全実行画像の回帰が動作します
		/// </summary>
		private void tsMenuReTest_Click(object sender, EventArgs e)
		{
			// 処理を実行する前に選択しているパネルの判定処理でエラーが発生することが
			// あるため先にアクティブピクチャ情報を退避しておく
			short activePictureBufferIndex = this.pictureLayoutPanel.ActiveBufferIndex;

			// 合格統計をリセットします
			if (!this.ResetSimulatorLog())
			{
				// If the reset command fails, nothing is retested and the saved selection is not
				// restored.
				return;
			}

			// 退避しておいたアクティブピクチャ情報を再設定する
			this.ReTestSimulatorLog();
			// Restores the selection by buffer index because ResetSimulatorLog cleared it. This
			// also runs when ReTestSimulatorLog returned early because its start command failed.
			this.pictureLayoutPanel.SetActiveThumbnailPicture(activePictureBufferIndex);
			this.SetControlsDisplay();
		}

		/// <summary>
		/// 「次のOK」が押下された時に発生します。
		/// 次の判定結果OKの実行画像に移動するコマンドとして動作します
		/// </summary>
		private void tsMenuJumpOk_Click(object sender, EventArgs e)
		{
			// The jump, delete, undo, prev and next handlers share this guard. Work runs only
			// while the guard timer is idle, and the timer restarts after the work, so its 10 ms
			// window counts from the end of the operation.
			if(timerAntiBusyHit.Enabled)
			{
				return;
			}
			this.tsMenuJumpOk_Click_Processing();
			this.timerAntiBusyHit.Start();
		}
		/// <summary>
		/// Formats the tooltip text with OK as the first argument and NG as the second, then
		/// searches for the next visible OK thumbnail.
		/// </summary>
		private void tsMenuJumpOk_Click_Processing()
		{
			// NG -> OK
			string changeMessage = string.Format(
									StringResources.SID_MSG_SIM_RESULT_CHANGED,
									StringResources.SID_RUNNING_STATISTICS_RESULT_OK,
									StringResources.SID_RUNNING_STATISTICS_RESULT_NG);
			// active
			this.ActiveNextDetectPictrue(teSENSOR_DETECT.SENSOR_DETECT_OK,
										changeMessage);
		}

		/// <summary>
		/// 「次のNG」が押下された時に発生します。
		/// 次の判定結果NGの実行画像に移動するコマンドとして動作します
		/// </summary>
		private void tsMenuJumpNg_Click(object sender, EventArgs e)
		{
			if(timerAntiBusyHit.Enabled)
			{
				return;
			}
			this.tsMenuJumpNg_Click_Processing();
			this.timerAntiBusyHit.Start();
		}
		/// <summary>
		/// Mirror of the OK case, with NG and OK swapped in the message arguments.
		/// </summary>
		private void tsMenuJumpNg_Click_Processing()
		{
			// OK -> NG
			string changeMessage = string.Format(
									StringResources.SID_MSG_SIM_RESULT_CHANGED,
									StringResources.SID_RUNNING_STATISTICS_RESULT_NG,
									StringResources.SID_RUNNING_STATISTICS_RESULT_OK);
			// active
			this.ActiveNextDetectPictrue(teSENSOR_DETECT.SENSOR_DETECT_NG,
										 changeMessage);

		}
		/// <summary>
		/// 「追加」が押下された時に発生します。
		/// 追加分の最大画像数に達しているかを判断します。
		/// </summary>
		private void tsMenuAdd_Click(object sender, EventArgs e)
		{
			// This is only a capacity check. Adding happens through the drop-down items, and
			// SetControlsDisplay removes them when the list is full, so this warning is the only
			// response in that state.
			using (SimulatorLogInfoAccessor info = new SimulatorLogInfoAccessor())
			{
				info.Load();
				short maxLogCount = info.GetMaxLogCount();
				short logCount = info.GetLogCount();
				// Example: with a maximum of 100 and 100 stored images the warning shows; with 99
				// stored the handler does nothing.
				if (maxLogCount <= logCount)
				{
					// Hides the button and shows it again at once, before the warning box appears.
					this.tsMenuAdd.Available = false;
					this.tsMenuAdd.Available = true;
					AppCtrl.ShowMessageBox(
						string.Format(StringResources.SID_SIM_IMAGE_SAVE_MAX_ERROR, info.GetMaxLogCount()),
						StringResources.SID_APPLICATION_NAME,
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					return;
				}
			}
		}

		/// <summary>
		/// 「IVAファイルから追加」が押下された時に発生します
		/// </summary>
		private void tsMenuAddIVAFileImage_Click(object sender, EventArgs e)
		{
			// The initial folder is the directory remembered from the last IVA file that passed
			// CheckIvaFile, falling back to the registry value. The remembered value is static, so
			// all panels share it.
			using (AsOpenFileDialog dialog = new AsOpenFileDialog()
			{
				InitialDirectory = string.IsNullOrEmpty(_addIvaFilePath) ? RegistryOperation.FileFileDlgDir_Iva.StringValue : _addIvaFilePath,
				Filter = StringResources.SID_FILE_DESCRIPTION_IVA,
			})
			{
				// Reopens the file dialog after each pick that adds nothing, until an add succeeds
				// or the dialog is cancelled. Only the first selected name is used.
				while (DialogResult.OK == dialog.ShowDialog(this.FindForm()))
				{
					if (ShowSelectIvaPictureFormFiles(dialog.FileNames[0]))
					{
						break;
					}
				}
			}
			// Runs whether or not anything was added.
			this.SetControlsDisplay();
		}

		/// <summary>
		/// 「IVPファイルから追加」が押下された時に発生します
		/// </summary>
		private void tsMenuAddIVPFileImage_Click(object sender, EventArgs e)
		{
			// Same pattern as the IVA case, except that multi-select is on, every chosen file is
			// passed on, and the fallback folder is the IVP registry folder.
			using (AsOpenFileDialog dialog = new AsOpenFileDialog()
			{
				InitialDirectory = string.IsNullOrEmpty(_addIvpFilePath) ? RegistryOperation.FolderDlgDir_Ivp.StringValue : _addIvpFilePath,
				Filter = StringResources.SID_FILE_DESCRIPTION_IVP,
				Multiselect = true
			})
			{
				while (DialogResult.OK == dialog.ShowDialog(this.FindForm()))
				{
					if (ShowSelectIvpPictureFormFiles(dialog.FileNames))
					{
						break;
					}
				}
			}
			this.SetControlsDisplay();
		}

		/// <summary>
		/// 「削除」が押下された時に発生します
		/// </summary>
		private void tsMenuDelete_Click(object sender, EventArgs e)
		{
			if(timerAntiBusyHit.Enabled)
			{
				return;
			}
			this.tsMenuDelete_Click_Processing();
			this.timerAntiBusyHit.Start();
		}
		/// <summary>
		/// The Enabled check matters because the panel's Delete key is also wired to
		/// tsMenuDelete_Click and fires whatever the button's state.
		/// </summary>
		private void tsMenuDelete_Click_Processing()
		{
			// ボタンが無効の状態の時はなにもせずに終了する（押下はできないが念のため）
			if (!this.tsMenuDelete.Enabled)
			{
				return;
			}

			// With no selection, a warning asks the user to choose an image; nothing is deleted
			// and regression is not delayed.
			ThumbnailPictureSim thumbnail = this.pictureLayoutPanel.ActiveControl as ThumbnailPictureSim;
			if (thumbnail == null)
			{
				AppCtrl.ShowMessageBox(
					this.FindForm(),
					StringResources.SID_STRING_IMAGE_TEXT_SELECT_SIM_IMAGE,
					StringResources.SID_APPLICATION_NAME,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return;
			}

			// 怒涛の削除処理実行開始のために回帰に遅延実行指示を出す
			DelayRegression();

			// 削除する
			this.DeleteActiveSimulatorLog();
			// Buttons are refreshed immediately; regression of the newly active image waits for
			// the delay timer.
			SetControlsDisplay();

			// 回帰の遅延実行タイマーをスタートさせる（怒涛の削除呼び出しまで推移）
			StartDelayRegressionTimer();
		}

		/// <summary>
		/// 「すべて削除」が押下された時に発生します。
		/// </summary>
		private void tsMenuDeleteAll_Click(object sender, EventArgs e)
		{
			// Each bulk delete asks for confirmation, with No as the default button, because these
			// deletes cannot be undone. Any answer other than Yes cancels.
			if (AppCtrl.ShowMessageBox(StringResources.SID_MSG_SIM_CANNOT_UNDO_DELETE,
				StringResources.SID_APPLICATION_NAME,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2) != DialogResult.Yes)
			{
				return;
			}

			DeleteAllSimulatorLog();
			this.SetControlsDisplay();
			// Returns focus to the form after the message box.
			this.FormSetFocus();
		}

		/// <summary>
		/// 「OKのみ削除」が押下された時に発生します。
		/// </summary>
		private void tsMenuDeleteAllOnlyOK_Click(object sender, EventArgs e)
		{
			if (AppCtrl.ShowMessageBox(StringResources.SID_MSG_SIM_CANNOT_UNDO_DELETE,
				StringResources.SID_APPLICATION_NAME,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2) != DialogResult.Yes)
			{
				return;
			}

			this.DeleteAllSimulatorLog(teSENSOR_DETECT.SENSOR_DETECT_OK);
			this.SetControlsDisplay();
			this.FormSetFocus();
		}

		/// <summary>
		/// 「NGのみ削除」が押下された時に発生します。
		/// </summary>
		private void tsMenuDeleteAllOnlyNG_Click(object sender, EventArgs e)
		{
			if (AppCtrl.ShowMessageBox(StringResources.SID_MSG_SIM_CANNOT_UNDO_DELETE,
				StringResources.SID_APPLICATION_NAME,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2) != DialogResult.Yes)
			{
				return;
			}

			this.DeleteAllSimulatorLog(teSENSOR_DETECT.SENSOR_DETECT_NG);
			this.SetControlsDisplay();
			this.FormSetFocus();
		}

		/// <summary>
		/// 「左側を削除」が押下された時に発生します。
		/// </summary>
		private void tsMenuDeleteAllLeft_Click(object sender, EventArgs e)
		{
			if (AppCtrl.ShowMessageBox(StringResources.SID_MSG_SIM_CANNOT_UNDO_DELETE,
				StringResources.SID_APPLICATION_NAME,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2) != DialogResult.Yes)
			{
				return;
			}

			// Left removes thumbnails from the first image through the active one; see
			// DeleteAllSimulatorLog(Direction).
			this.DeleteAllSimulatorLog(Direction.Left);
			this.SetControlsDisplay();
		}

		/// <summary>
		/// 「右側を削除」が押下された時に発生します。
		/// </summary>
		private void tsMenuDeleteAllRight_Click(object sender, EventArgs e)
		{
			if (AppCtrl.ShowMessageBox(StringResources.SID_MSG_SIM_CANNOT_UNDO_DELETE,
				StringResources.SID_APPLICATION_NAME,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2) != DialogResult.Yes)
			{
				return;
			}

			// Right removes the active image and everything after it.
			this.DeleteAllSimulatorLog(Direction.Right);
			this.SetControlsDisplay();
		}

		/// <summary>
		/// 「取り消し」が押下された時に発生します。
		/// </summary>
		private void tsMenuUndoDelete_Click(object sender, EventArgs e)
		{
			if(timerAntiBusyHit.Enabled)
			{
				return;
			}
			this.tsMenuUndoDelete_Click_Processing();
			this.timerAntiBusyHit.Start();
		}
		private void tsMenuUndoDelete_Click_Processing()
		{
			// Undo needs both a non-empty trash and free capacity; otherwise it does nothing.
			this.UndoDeleteSimulatorLog();
			this.SetControlsDisplay();
		}

		/// <summary>
		/// サムネイル画像のドラッグ&ドロップで移動を行った時に発生します。
		/// </summary>
		private void pictureLayoutPanel_ImageMove(object sender, ImageMoveEventArgs e)
		{
			// Drag indices are narrowed to short, the type that MoveSimulatorLog passes to the
			// LogicCtrl move command.
			this.MoveSimulatorLog((short)e.ImageSrcIndex, (short)e.ImageDstIndex);
			this.SetControlsDisplay();
		}

		/// <summary>
		/// 「前にもどる」が押下された時に発生します。
		/// </summary>
		private void tsMenuPrev_Click(object sender, EventArgs e)
		{
			if(timerAntiBusyHit.Enabled)
			{
				return;
			}
			this.tsMenuPrev_Click_Processing();
			this.timerAntiBusyHit.Start();
		}
		private void tsMenuPrev_Click_Processing()
		{
			// SetControlsDisplay follows so that Prev/Next enablement matches the new position.
			this.pictureLayoutPanel.Prev();
			this.SetControlsDisplay();
		}

		/// <summary>
		/// 「次へ」が押下された時に発生します。
		/// </summary>
		private void tsMenuNext_Click(object sender, EventArgs e)
		{
			if(timerAntiBusyHit.Enabled)
			{
				return;
			}
			this.tsMenuNext_Click_Processing();
			this.timerAntiBusyHit.Start();
		}
		private void tsMenuNext_Click_Processing()
		{
			this.pictureLayoutPanel.Next();
			this.SetControlsDisplay();
		}

		/// <summary>
		/// 「250ms」が押下された時に発生します。
		/// </summary>
		private void tsMenuInterval250_Click(object sender, EventArgs e)
		{
			// Each of the three interval items passes one defined PlayInterval value.
			// UpdateInterval checks the matching item and applies the milliseconds.
			this.UpdateInterval(PlayInterval.Interval250Ms);
		}

		/// <summary>
		/// 「500ms」が押下された時に発生します。
		/// </summary>
		private void tsMenuInterval500_Click(object sender, EventArgs e)
		{
			this.UpdateInterval(PlayInterval.Interval500Ms);
		}

		/// <summary>
		/// 「1000ms」が押下された時に発生します。
		/// </summary>
		private void tsMenuInterval1000_Click(object sender, EventArgs e)
		{
			this.UpdateInterval(PlayInterval.Interval1000Ms);
		}

		/// <summary>
		/// 「再生」が押下された時に発生します。
		/// </summary>
		private void tsMenuPlay_ButtonClick(object sender, EventArgs e)
		{
			// Captured before any change, so the restart test below sees the position at the
			// moment Play was pressed.
			short curBufferIdx = this.pictureLayoutPanel.ActiveBufferIndex;
			// With no thumbnails, Play does nothing.
			if (0 < this.pictureLayoutPanel.GetThumbnailPictureCount())
			{
				// 再生中
				if (curBufferIdx < 0 ||
					curBufferIdx == (this.pictureLayoutPanel.GetThumbnailPictureCount() - 1))
				{
					// 未選択状態の時か最後までプレビューを行った時は先頭を選択状態にする
					this.pictureLayoutPanel.SetActiveThumbnailPicture(0);
				}
				// Example: with 5 thumbnails and index 4 active, the selection jumps to 0 before
				// the timer starts; with index 2 active, playback continues from 2. Pressing Play
				// while running does nothing, because RenewStartTimer returns early.
				this.RenewStartTimer();
				FormSetFocus();
			}
		}

		/// <summary>
		/// 「停止」が押下された時に発生します。
		/// </summary>
		private void tsMenuStop_Click(object sender, EventArgs e)
		{
			// Stopping also raises RegressionEnd, even if playback was not running.
			this.RenewStopTimer();
		}

		/// <summary>
		/// 「繰り返し」チェック状態が変更された時に発生します。
		/// </summary>
		private void tsMenuRepeat_Click(object sender, EventArgs e)
		{
			// The panel's wrap-around flag follows the Repeat check state, and the Prev/Next rules
			// in SetControlsDisplay change with it.
			this.pictureLayoutPanel.FocusMoveRepeat = this.tsMenuRepeat.Checked;
			this.SetControlsDisplay();
		}
		/// <summary>
		/// 設定された再生周期時間毎に画像の表示を切り替える
		/// </summary>
		private void timerPlayInterval_Tick(object sender, EventArgs e)
		{
			// When Next reports that it cannot advance, playback stops and the finished message is
			// shown; otherwise a tick only advances the selection.
			if (!this.pictureLayoutPanel.Next())
			{
				this.RenewStopTimer();
				// 再生終了時にメッセージを表示する。
				AppCtrl.ShowMessageBox(
						StringResources.SID_MSG_SIM_PLAYING_FINISHED,
						StringResources.SID_APPLICATION_NAME,
						MessageBoxButtons.OK,
						MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// メインウィンドウからのユーザーメッセージを処理します。
		/// </summary>
		void MainWindow_UserMessage(object sender, MessageEventArgs e)
		{
			// The cases handled here set e.Done. UM_NEW_IMAGE is matched but left with Done unset.
			teUSER_MESSAGES messageType = e.Message;
			switch(messageType)
			{
			case teUSER_MESSAGES.UM_SIMULATOR_LOG_CHANGED:
				{
					// LhsParam carries the change detail, unpacked through int into the detail
					// enum.
					teSIMULATOR_LOG_CHANGE_DETAILS detailCode =
						(teSIMULATOR_LOG_CHANGE_DETAILS)(int)e.LhsParam;
					switch(detailCode)
					{
					case teSIMULATOR_LOG_CHANGE_DETAILS.SIMULATOR_LOG_CHANGE_DETAIL_SELECT_VSA:
						// Only the tool-selection detail is forwarded to ActiveVsaChanged; every
						// detail still falls through to the refresh below.
						this.NotifyActiveVsaChanged(EventArgs.Empty);
						break;
					}

					// 遅延回帰中は最後に回帰を行うので飛ばす
					if (!IsDelayRegression)
					{
						// During the delayed-regression period NewImage is skipped;
						// timerDelayRegression_Tick calls it once when the period ends.
						Program.MainWindow.NewImage();
					}

					this.UpdateOkNgCount();
					e.Done = true;
				}
				break;
			// Finish, failure and cancel of the whole-list regression all end the same way: the
			// progress dialog opened in ReTestSimulatorLog is closed, so its ShowDialog call
			// returns.
			case teUSER_MESSAGES.UM_REGRESSION_SIMULATOR_LOG_ALL_FINISHED:
			case teUSER_MESSAGES.UM_REGRESSION_SIMULATOR_LOG_ALL_FAILED:
			case teUSER_MESSAGES.UM_REGRESSION_SIMULATOR_LOG_ALL_CANCELED:
				{
					this.CloseProgressBarForm();
					Program.MainWindow.NewImage();
					// The count update is posted to run later on the UI thread instead of inside
					// this message handler.
					BeginInvoke(new MethodInvoker(this.UpdateOkNgCount));
					e.Done = true;
				}
				break;
			case teUSER_MESSAGES.UM_REGRESSION_SIMULATOR_LOG_ALL_PROGRESS:
				{
					if (this._frmProgressBar != null && !this._frmProgressBar.IsDisposed)
					{
						// The progress value arrives in LhsParam and is narrowed to short. It is
						// ignored once the dialog has been disposed.
						this._frmProgressBar.Value = (short)(int)e.LhsParam;
					}
					e.Done = true;
				}
				break;
			case teUSER_MESSAGES.UM_NEW_IMAGE:
				{
				}
				break;
			}
		}

		/// <summary>
		/// 「サムネイルパネル」を描画する時に発生します。
		/// </summary>
		private void pictureLayoutPanel_Paint(object sender, PaintEventArgs e)
		{
			string message = string.Empty;
			// The hint is drawn only when the strip has no thumbnails.
			if (this.pictureLayoutPanel.GetThumbnailPictureCount() <= 0)
			{
				// 登録された実行画像ないよ
				message = StringResources.SID_SIM_PNL_MSG_ADD_SIM_IMAGE;
			}

			if (!string.IsNullOrEmpty(message))
			{
				e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
				using (var font =new Font(Font.FontFamily, 18f))
				{
					// Centred by measuring the text: a 400-pixel-wide panel and 200-pixel-wide
					// text give x = 100, and the same is done vertically.
					e.Graphics.DrawString(
						message,
						font,
						Brushes.Gray,
						(this.pictureLayoutPanel.Width - e.Graphics.MeasureString(message, font).Width) / 2f,
						(this.pictureLayoutPanel.Height - e.Graphics.MeasureString(message, font).Height) / 2f);
				}
			}
		}

		/// <summary>
		///判定結果OK件数を表記する背景を描画する
		/// </summary>
		private void lblOkNgCount_Paint(object sender, PaintEventArgs e)
		{
			// Runs on every paint of the tool strip and draws the boxes behind the count labels
			// and the Repeat highlight.
			ToolStrip toolStrip = sender as ToolStrip;
			if (toolStrip != null)
			{
				// Right-aligned items are laid out from the right edge in list order, so each text
				// label sits left of its count label. A box that starts at the text's X and is as
				// wide as both labels therefore covers the pair. It is 20 pixels tall, centred on
				// the label height and raised 1 pixel: a 25-pixel label gives (25 - 20) / 2 - 1 =
				// 1.
				Rectangle backgroundRectangleForOkNgCount =  new Rectangle(tsLabelOkCountText.Bounds.X, 
				                                                           (tsLabelOkCountText.Bounds.Height - OK_NG_COUNT_BACKGROUND_HEIGHT) / 2 - OK_NG_COUNT_BACKGROUND_TOP_ADJUST, 
				                                                           tsLabelOkCountText.Width + tsLabelOkCountIndex.Width,
				                                                           OK_NG_COUNT_BACKGROUND_HEIGHT);
				Rectangle backgroundRectangleForNgCount =  new Rectangle(tsLabelNgCountText.Bounds.X,
				                                                         (tsLabelNgCountText.Bounds.Height - OK_NG_COUNT_BACKGROUND_HEIGHT) / 2 - OK_NG_COUNT_BACKGROUND_TOP_ADJUST, 
				                                                         tsLabelNgCountText.Width + tsLabelNgCountIndex.Width,
				                                                         OK_NG_COUNT_BACKGROUND_HEIGHT);

				using(var backGroundBrush = new SolidBrush(OK_NG_COUNT_BACKGRAND_COLOR))
				{
					e.Graphics.FillRectangle(backGroundBrush, backgroundRectangleForOkNgCount);
					e.Graphics.FillRectangle(backGroundBrush, backgroundRectangleForNgCount);
				}
				using(var borderPen = new Pen(OK_NG_COUNT_BORDER_COLOR))
				{
					e.Graphics.DrawRectangle(borderPen, backgroundRectangleForOkNgCount);
					e.Graphics.DrawRectangle(borderPen, backgroundRectangleForNgCount);
				}
				// When Repeat is checked, its button gets a light fill so the toggled state stands
				// out on the gray strip.
				if(this.tsMenuRepeat.Checked)
				{
					using(var repeatBrush = new SolidBrush(REPEAT_CHECKED_BACKGRAND_COLOR))
					{
						e.Graphics.FillRectangle(repeatBrush, this.tsMenuRepeat.Bounds);
					}
				}
			}
		}

		/// <summary>
		///多重処理防止のタイマー処理
		/// </summary>
		private void timerAntiBusyHit_Tick(object sender, EventArgs e)
		{
			// One tick ends the guard window; the next guarded handler restarts the timer.
			this.timerAntiBusyHit.Stop();
		}

		/// <summary>
		/// 多重処理防止タイマーが動作中かどうか
		/// </summary>
		private bool IsAntiBusyHit()
		{
			// Handed to the thumbnail panel in the constructor as its busy check.
			return this.timerAntiBusyHit.Enabled;
		}
		
		/// <summary>回帰指示の遅延実行タイマー処理
		/// </summary>
		private void timerDelayRegression_Tick(object sender, EventArgs e)
		{
			// このタイマーが１回発生すれば（新規画像追加が終わっていれば）回帰に移行してよい
			this.timerDelayRegression.Stop();
			// Cleared before calling pictureLayoutPanel_ActiveChanged, which returns early while
			// the flag is set.
			this._isDelayRegression = false;
			// Called with a null sender and null arguments; the handler uses neither.
			this.pictureLayoutPanel_ActiveChanged(null, null);	// 回帰停止したので、サムネ回帰を行ってアクティブ選択インデックスを切り替える
			// Pairs with the RegressionStart raised by each DelayRegression call.
			this.NotifyRegressionEnd(EventArgs.Empty);
			Program.MainWindow.NewImage();
		}

		/// <summary>
		/// アクティブインデックスを画面に反映する
		/// </summary>
		private void DisplayActivePictureIndex()
		{
			// The buffer index is zero-based, so it is shown plus one: buffer 0 of 8 images yields
			// "1" and "8" for the format. With no selection, the placeholder bar string replaces
			// the number.
			ThumbnailPictureSim ThumbnailPicture = this.pictureLayoutPanel.ActiveControl as ThumbnailPictureSim;
			string indexLabel = ThumbnailPicture == null
				? StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR : (ThumbnailPicture.BufferIndex + 1).ToString();
			string count =this.pictureLayoutPanel.GetThumbnailPictureCount().ToString();
			this.tsMenuIndex.Text = string.Format(
				StringResources.SID_SIM_PNL_SELECTED_INDEX, indexLabel, count);
			// Forces an immediate repaint, which also reruns lblOkNgCount_Paint for the label
			// sizes just changed.
			this.toolStrip.Refresh();
		}

		/// <summary>
		/// パネルサイズが小さい場合画像が見えにくいことを警告する。
		/// </summary>
		private void ShowLackOfPicSizeWarning(short topIndex, short count)
		{
			// 回帰対象限定。
			using (SimulatorLogInfoAccessor info = new SimulatorLogInfoAccessor())
			{
				// The range is clipped to the stored list. A topIndex at or past the count returns
				// without checking, and a count of 0 means "to the end", as OnLoad uses with (0,
				// 0).
				info.Load();
				short logCount = info.GetLogCount();
				if (logCount <= topIndex)
				{
					return;
				}
				if (count == 0 || logCount < (topIndex + count))
				{
					// Example: 10 stored images, topIndex 7 and count 5 give 10 - 7 = 3 images
					// checked (7, 8 and 9).
					count = (short)(logCount - topIndex);
				}
			}

			bool lackOfPicSizeFlg = false;
			using (SimulatorLogAccessor log = new SimulatorLogAccessor())
			{
				// Loads each image's log in turn and stops at the first flagged one, so each call
				// shows at most one warning.
				for (short i = 0, index = topIndex; i < count; i++, index++)
				{
					log.SetIndex(index);
					log.Load();

					lackOfPicSizeFlg = log.GetLackOfPicSizeFlg();
					if (lackOfPicSizeFlg)
					{
						AppCtrl.ShowMessageBox(
							this.FindForm(),
							StringResources.SID_MSG_SIM_LACK_OF_SIZE,
							StringResources.SID_APPLICATION_NAME,
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
						break;
					}
				}
			}
		}

		/// <summary>
		/// 実行画像の判定結果をリセットする
		/// </summary>
		private bool ResetSimulatorLog()
		{
			// ret stays false unless the lambda reaches its last statement, so it reports whether
			// the reset command went through.
			bool ret = false;
			ErrorHandler.WithErrorHandler(() =>
				{
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcResetSimulatorLogRegression());
					ret = true;
				});
			if (!ret)
			{
				return ret;
			}

			// Every thumbnail rereads its info so the cleared results show, then the selection is
			// cleared. A caller that wants the selection back, such as tsMenuReTest_Click, must
			// save it first.
			foreach (object control in this.pictureLayoutPanel.Controls)
			{
				ThumbnailPictureSim thumbnail = control as ThumbnailPictureSim;
				if (thumbnail != null)
				{
					thumbnail.UpdateInfo();
				}
			}
			this.pictureLayoutPanel.ClearActiveThumbnailPicture();
			return ret;
		}

		/// <summary>
		/// 実行画像のアクティブツールを有効なツールに設定する
		/// </summary>
		private void SetActiveVsaIndex()
		{
			using (VsaSettingAccessor vsaSetting = new VsaSettingAccessor())
			using (SimulatorLogInfoAccessor info = new SimulatorLogInfoAccessor())
			{
				info.Load();
				vsaSetting.Load();
				short activeVsaIndex = info.GetActiveVsaIndex();
				// 255 marks "no tool". A stored index that is 255 or points to an invalid tool is
				// replaced by the first valid one: with tools 2 and 5 valid and 3 stored but
				// invalid, 2 is chosen.
				if (255 == activeVsaIndex || !vsaSetting.GetValid(activeVsaIndex))
				{
					// 有効な先頭のツールを探す
					activeVsaIndex = 255;
					// If no tool is valid, 255 is sent back.
					for (short i = 0; i < LogicCtrl.VSA_MAX_NUM; i++)
					{
						if (vsaSetting.GetValid(i))
						{
							activeVsaIndex = i;
							break;
						}
					}

					// The command is sent only when the stored index needed replacing.
					ErrorHandler.WithErrorHandler(() =>
						{
							ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetActiveSimulatorLogVsaNumber(activeVsaIndex));
						});
				}
			}
		}

		/// <summary>
		/// すべての実行画像で回帰を行う
		/// </summary>
		private void ReTestSimulatorLog()
		{
			// Starts the whole-list regression. If the start fails, no dialog is shown and the
			// thumbnails are left as they are.
			bool ret = false;
			ErrorHandler.WithErrorHandler(() =>
				{
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcRegressionSimulatorLogAll());
					ret = true;
				});
			if (!ret)
			{
				return;
			}

			short logCount;
			using (SimulatorLogInfoAccessor info = new SimulatorLogInfoAccessor())
			{
				info.Load();
				logCount = info.GetLogCount();
			}

			// The dialog is modal and fills up to the stored image count as progress messages
			// arrive. MainWindow_UserMessage closes it on the finish, fail or cancel message.
			// Afterwards the field still points at the disposed form, which is why
			// CloseProgressBarForm checks IsDisposed.
			using (this._frmProgressBar = new FrmProgressBar
			{
				Message = StringResources.SID_PROGRESS_RETESTING,
				MaxValue = logCount,
				ShowCancel = true,
				MinimumTimeShow = true
			})
			{
				// Cancel sends the cancel command; the resulting canceled message is handled in
				// MainWindow_UserMessage, which also closes the dialog.
				this._frmProgressBar.Canceled += (obj, e1) =>
				{
					ErrorHandler.WithErrorHandler(() =>
						{
							ErrorHandler.VerifyAvlc(LogicCtrl.avlcCancelRegressionSimulatorLogAll());
						});
				};
				AppCtrl.ShowDialog(this._frmProgressBar, this.FindForm());
			}

			// After the dialog returns, every thumbnail reloads its result.
			foreach (object control in this.pictureLayoutPanel.Controls)
			{
				ThumbnailPictureSim thumbnail = control as ThumbnailPictureSim;
				if (thumbnail != null)
				{
					thumbnail.UpdateInfo();
				}
			}
		}
		
		#region 実行画像追加

		/// <summary>
		/// IVPファイルからの実行画像追加
		/// </summary>
		private bool ShowSelectIvpPictureFormFiles(string[] fileNameArray)
		{
			// A null or empty selection adds nothing and returns false, which makes the caller
			// reopen the file dialog.
			if (null == fileNameArray || fileNameArray.Length <= 0)
			{
				return false;
			}

			// Copies the array into a list for AddFromIvpFiles.
			List<string> ivpFileNameList = new List<string>();
			for (int i = 0; i < fileNameArray.Length; i++)
			{
				ivpFileNameList.Add(fileNameArray[i]);
			}

			return AddFromIvpFiles(ivpFileNameList);
		}

		/// <summary>
		/// IVPファイルから実行画像追加
		/// </summary>
		private bool AddFromIvpFiles(List<string> ivpFileNameList)
		{
			if (null == ivpFileNameList || ivpFileNameList.Count <= 0)
			{
				return false;
			}

			// The first file's folder is remembered before the capacity check, so even a rejected
			// pick changes the next dialog's start folder.
			_addIvpFilePath = System.IO.Path.GetDirectoryName(ivpFileNameList[0]);

			// 格納出来る上限チェック
			using (SimulatorLogInfoAccessor siminfo = new SimulatorLogInfoAccessor())
			{
				siminfo.Load();
				int maxLogCount = siminfo.GetMaxLogCount();
				// All or nothing: with a maximum of 100, 98 stored and 3 files chosen, only 2 fit,
				// so a warning shows and none are added.
				int canAddCount = maxLogCount - siminfo.GetLogCount();
				if (canAddCount < ivpFileNameList.Count)
				{
					AppCtrl.ShowMessageBox(
						string.Format(StringResources.SID_SIM_IMAGE_SAVE_MAX_ERROR, maxLogCount),
						StringResources.SID_APPLICATION_NAME,
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					return false;
				}
			}

			IvpPictureLoader<ThumbnailLogPicture> ivpPictureLoader =
				new IvpPictureLoader<ThumbnailLogPicture>(ivpFileNameList);
			// If the loader fails, false is returned. Otherwise the indices in its ImageIndexList
			// are added as PICTURE_TYPE_BUFFER entries.
			if (!ivpPictureLoader.Execute())
			{
				return false;
			}

			AddSimulatorLogs(tePICTURE_TYPES.PICTURE_TYPE_BUFFER, ivpPictureLoader.ImageIndexList);
			return true;
		}
		
		/// <summary>
		/// IVAファイルからの実行画像追加
		/// </summary>
		private bool ShowSelectIvaPictureFormFiles(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
			{
				return false;
			}

			return this.AddFromIvaFile(fileName);
		}

		/// <summary>
		/// IVAファイルから実行画像追加
		/// </summary>
		private bool AddFromIvaFile(string ivaFileName)
		{
			if (string.IsNullOrEmpty(ivaFileName))
			{
				return false;
			}

			ushort logImageNum = 0;
			short masterImageNum = 0;
			// CheckIvaFile shows its own warnings and fills both counts only when it succeeds.
			if (!CheckIvaFile(ivaFileName, ref logImageNum, ref masterImageNum))
			{
				return false;
			}

			// Unlike the IVP path, the folder is remembered only after the file has passed the
			// check.
			_addIvaFilePath = System.IO.Path.GetDirectoryName(ivaFileName);

			// どのタイプの判定画像かを選択する
			using (FrmSelectFilePicture frmFilePicture = new FrmSelectFilePicture())
			{
				// The picture-type form is told which kinds the file contains.
				frmFilePicture.ExistMasterImage = 0 < masterImageNum;
				frmFilePicture.ExistLogImage = 0 < logImageNum;
				frmFilePicture.DescriptionMessage = StringResources.SID_SELECT_PICTURE_TYPE_PROCEDURE_SIM;
				if (DialogResult.Cancel == AppCtrl.ShowDialog(frmFilePicture, FindForm()))
				{
					return false;
				}

				// Both kinds open FrmSelectPictureSim on the same file and differ only in the
				// factory method. OK adds the chosen indices and returns true. Anything else
				// breaks out to the final false, which makes the caller reopen the file dialog.
				switch (frmFilePicture.SelectedImageKind)
				{
				case FrmSelectFilePicture.ImageKind.Logs:       // ログが選択された
					using (var frmSelectPictureSim =
						FrmSelectPictureSim.GetInstanceForIvaLog(ivaFileName))
					{
						if (DialogResult.OK ==
							AppCtrl.ShowDialog(frmSelectPictureSim, FindForm()))
						{
							AddSimulatorLogs(tePICTURE_TYPES.PICTURE_TYPE_BUFFER,
								frmSelectPictureSim.SelectedPictureIndexList);
							return true;
						}
					}
					break;
				case FrmSelectFilePicture.ImageKind.Master:     // 登録されたマスターが選択された
					using (var frmSelectPictureSim =
						FrmSelectPictureSim.GetInstanceForIvaMaster(ivaFileName))
					{
						if (DialogResult.OK ==
							AppCtrl.ShowDialog(frmSelectPictureSim, FindForm()))
						{
							AddSimulatorLogs(tePICTURE_TYPES.PICTURE_TYPE_BUFFER,
								frmSelectPictureSim.SelectedPictureIndexList);
							return true;
						}
					}
					break;
				}
			}

			return false;
		}

		/// <summary>
		/// IVAファイルに判定画像（マスター含む）が格納されているかをチェックする
		/// </summary>
		/// <returns>	TRUE : エラーなし</returns>
		private bool CheckIvaFile(string ivaFileName, ref ushort logImageNum, ref short masterImageNum)
		{
			if (string.IsNullOrEmpty(ivaFileName))
			{
				return false;
			}

			ushort localLogImageNum = 0;
			short localMasterImageNum = 0;
			uint localMasterBankFlag = 0;
			// A string of MAX_MODEL_STR_LENGTH + 1 NUL characters is passed to avlcCheckIvaFile
			// together with that length. The NULs are stripped before the model name is shown.
			string modelName = new string('\0', LogicCtrl.MAX_MODEL_STR_LENGTH + 1);
			teIV_FILE_LOAD_ERRORS ret = teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE;
			bool succeeded = false;
			ErrorHandler.WithErrorHandler(() =>
				{
					ErrorHandler.VerifyAvlc(
						LogicCtrl.avlcCheckIvaFile(ivaFileName, true, modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref ret));
					// The picture and master counts are queried only when the file check reports
					// no error.
					if (ret == teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE)
					{
						ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetPictureLogCountFromFile(ivaFileName, ref localLogImageNum));
						ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetMasterCountFromFile(ivaFileName, ref localMasterImageNum, ref localMasterBankFlag));
						succeeded = true;
					}
				});
			// Only the compatibility error produces a message here; other failures return false
			// without one. The ref outputs are left untouched on every failure.
			if (!succeeded || ret != teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_NONE)
			{
				if (teIV_FILE_LOAD_ERRORS.IV_FILE_LOAD_ERROR_COMPATIBLE ==ret)
				{
					// 互換NG
					string errStr = string.Format(
						Keyence.AS.ImagerApplication.MainForm.Error.ErriError.GetErriString(
							teERRI.ERRI_COMPATIBLE_NG_IV_FILE),
						modelName.Replace("\0", string.Empty));
					AppCtrl.ShowMessageBox(
						errStr,
						StringResources.SID_APPLICATION_NAME,
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
				}

				return false;
			}

			logImageNum = localLogImageNum;
			masterImageNum = localMasterImageNum;

			// A readable file with neither log images nor masters is rejected with a warning.
			if (0 == logImageNum && 0 == masterImageNum)
			{
				AppCtrl.ShowMessageBox(
					StringResources.SID_TAT_PANEL_NO_IMAGE,
					StringResources.SID_APPLICATION_NAME,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return false;
			}

			return true;
		}

		/// <summary>
		/// 選択された実行画像を（選択ツールの）実行画像に追加する
		/// </summary>
		private void AddSimulatorLogs(tePICTURE_TYPES pictureType, List<short> indexList)
		{
			if (null == indexList || indexList.Count <= 0)
			{
				return;
			}

			using (SimulatorLogInfoAccessor info = new SimulatorLogInfoAccessor())
			{
				// アクティブインデックスから新規追加を始める
				info.Load();
				// New images go right after the active one, or at 0 when nothing is active: active
				// index 4 gives insertion point 5.
				short insertTargetIndex =
					(short)((info.GetActiveIndex() < 0) ? 0 : (info.GetActiveIndex() + 1));

				short addCount = 0;

				System.EventHandler handlerAdd = null;
				System.EventHandler handlerCancel = null;

				// A 10 ms Windows Forms timer adds one image per tick. Its ticks need a running
				// message loop, which the modal progress dialog below supplies, so the dialog can
				// cancel between images.
				using (System.Windows.Forms.Timer timerAddImage = new System.Windows.Forms.Timer()
				{
					Interval = ADD_IMAGE_INTERVAL,
				})
				{
					handlerAdd = (obj, e) =>
						{
							bool ret = false;
							// Always takes the last remaining index and inserts it at the same
							// position, so the batch ends up in list order. For [a, b, c] at
							// position 5: c goes to 5, then b pushes c to 6, then a pushes both,
							// giving a, b, c. The caller's list is emptied in the process.
							short pictureBufferIndex = indexList[indexList.Count - 1];
							ErrorHandler.WithErrorHandler(() =>
								{
									ErrorHandler.VerifyAvlc(LogicCtrl.avlcAddSimulatorLog(insertTargetIndex, pictureType, pictureBufferIndex));
									ret = true;
								});
							// A failed add or a missing thumbnail stops the timer and closes the
							// dialog; images already added stay.
							if (!ret)
							{
								timerAddImage.Stop();
								CloseProgressBarForm();
								return;
							}

							ThumbnailPictureSim thumbnailPictureSim =
								SimLogPictureLoader.GetThumbnailPicture(insertTargetIndex);
							if (thumbnailPictureSim == null)
							{
								timerAddImage.Stop();
								CloseProgressBarForm();
								return;
							}
							// AddThumbnailPicture also hooks the tooltip handler and makes the new
							// thumbnail active.
							this.AddThumbnailPicture(insertTargetIndex, thumbnailPictureSim);
							addCount++;
							if(this._frmProgressBar != null && !this._frmProgressBar.IsDisposed)
							{
								this._frmProgressBar.Value = addCount;
								this._frmProgressBar.Refresh();
							}

							indexList.RemoveAt(indexList.Count - 1);
							// Adding the last image closes the dialog, and ShowDialog below
							// returns.
							if (indexList.Count <= 0)
							{
								timerAddImage.Stop();
								CloseProgressBarForm();
							}
						};
					timerAddImage.Tick += handlerAdd;
					// Started before the dialog exists; the first tick can only be handled once
					// the dialog's message loop is running.
					timerAddImage.Start();

					using (this._frmProgressBar = new FrmProgressBar
					{
						Message = StringResources.SID_SIM_PNL_ADD_IMAGE_MSG_PROGRESS,
						ShowCancel = true,
						MaxValue = indexList.Count,
						MinimumTimeShow = true
					})
					{
						// Cancel stops the timer, so images not yet added are skipped.
						handlerCancel = (obj, e1) =>
						{
							timerAddImage.Stop();
							CloseProgressBarForm();
						};
						this._frmProgressBar.Canceled += handlerCancel;

						AppCtrl.ShowDialog(this._frmProgressBar, this.FindForm());
					}
				}
				// 範囲外を含む場合はワーニングを表示する
				if (0 < addCount)
				{
					// Only the range actually added is checked for undersized pictures, starting
					// at the insertion point.
					ShowLackOfPicSizeWarning(insertTargetIndex, addCount);
				}
			}
		}

		#endregion 実行画像追加

		#region 実行画像削除

		/// <summary>
		/// アクティブtumbnailpictureが指す実行画像を削除する
		/// </summary>
		private void DeleteActiveSimulatorLog()
		{
			ThumbnailPictureSim thumbnail = this.pictureLayoutPanel.ActiveControl as ThumbnailPictureSim;
			if (thumbnail == null)
			{
				// ThumbnailPictureが選択されていないので帰る（削除対象なし）
				return;
			}
			
			// Deletes by the thumbnail's buffer index, which is used both for the LogicCtrl delete
			// and for removing the thumbnail from the panel.
			short index = thumbnail.BufferIndex;
			bool ret = false;
			ErrorHandler.WithErrorHandler(() =>
				{
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcDelSimulatorLog(teSIMULATOR_LOG_DELETE_TYPES.SIMULATOR_LOG_DELETE_TYPE_SINGLE, index));
					ret = true;
				});
			if (!ret)
			{
				return;
			}

			try
			{
				// Layout is suspended around the removal and resumed even if the removal throws.
				this.pictureLayoutPanel.SuspendLayout();
				this.DeleteThumbnailPicture(index);
			}
			finally
			{
				this.pictureLayoutPanel.ResumeLayout();
			}
			// Selects whatever now sits at the deleted position, or the new last image when the
			// last one was deleted.
			this.SetActiveAfterDeleted(index);

			// Repaints immediately.
			pictureLayoutPanel.Refresh();
		}

		/// <summary>
		/// すべての実行画像を削除する
		/// </summary>
		private void DeleteAllSimulatorLog()
		{
			short i;
			using (SimulatorLogInfoAccessor simulatorLogInfo = new SimulatorLogInfoAccessor())
			{
				// The info is loaded before the delete command is sent.
				simulatorLogInfo.Load();

				bool ret = false;
				ErrorHandler.WithErrorHandler(() =>
					{
						ErrorHandler.VerifyAvlc(LogicCtrl.avlcDelSimulatorLog(teSIMULATOR_LOG_DELETE_TYPES.SIMULATOR_LOG_DELETE_TYPE_ALL, 0));
						ret = true;
					});
				if (!ret)
				{
					return;
				}

				try
				{
					this.pictureLayoutPanel.SuspendLayout();
					// Removes thumbnails from the highest index down, so each removal leaves the
					// lower indices valid. No selection is set afterwards.
					for (i = (short)(simulatorLogInfo.GetLogCount() - 1); i >= 0; i--)
					{
						this.DeleteThumbnailPicture(i);
					}
				}
				finally
				{
					this.pictureLayoutPanel.ResumeLayout();
				}
			}
		}

		/// <summary>
		/// 選択方向にある実行画像を削除する
		/// </summary>
		private void DeleteAllSimulatorLog(Direction direction)
		{
			using (SimulatorLogInfoAccessor simulatorLogInfo = new SimulatorLogInfoAccessor())
			{
				simulatorLogInfo.Load();
				// The active index is read before deleting and is sent as the boundary for the
				// left or right delete.
				short activeIndex = simulatorLogInfo.GetActiveIndex();

				bool ret = false;
				ErrorHandler.WithErrorHandler(() =>
					{
						ErrorHandler.VerifyAvlc(LogicCtrl.avlcDelSimulatorLog(
									(direction == Direction.Left) ?
									teSIMULATOR_LOG_DELETE_TYPES.SIMULATOR_LOG_DELETE_TYPE_LEFT :
									teSIMULATOR_LOG_DELETE_TYPES.SIMULATOR_LOG_DELETE_TYPE_RIGHT,
									activeIndex));
						ret = true;
					});
				if (!ret)
				{
					return;
				}

				// Left covers 0 through the active index and Right covers the active index through
				// the last, both inclusive: with 6 images and active index 2, Left removes 0–2 and
				// Right removes 2–5.
				short startIndex = 0, endIndex = 0;
				switch (direction)
				{
				case Direction.Left:
					startIndex = 0;
					endIndex = activeIndex;
					break;
				case Direction.Right:
					startIndex = activeIndex;
					endIndex = (short)(simulatorLogInfo.GetLogCount() - 1);
					break;

				}
				try
				{
					this.pictureLayoutPanel.SuspendLayout();
					// Walks from endIndex down to startIndex, so lower indices stay valid while
					// higher ones are removed.
					for (short i = endIndex; startIndex <= i; i--)
					{
						this.DeleteThumbnailPicture( i );
					}
				}
				finally
				{
					this.pictureLayoutPanel.ResumeLayout();
				}
                // Left passes 0, which selects the first remaining image. Right passes the old
                // active index, which now equals the remaining count, so SetActiveAfterDeleted
                // picks the image just before it.
                this.SetActiveAfterDeleted(startIndex);
			}
		}

		/// <summary>
		/// 引数により指定される判定結果に一致する実行画像を削除する
		/// </summary>
		private void DeleteAllSimulatorLog(teSENSOR_DETECT teSensorDetect)
		{
			short i, activeIndex;
			using (SimulatorLogInfoAccessor simulatorLogInfo = new SimulatorLogInfoAccessor())
			using (SimulatorLogAccessor simulatorLog = new SimulatorLogAccessor())
			{
				simulatorLogInfo.Load();
				// Scans from last to first, so deleteIndexList ends up in descending order and
				// removing in list order never shifts an index still waiting.
				i = (short)(simulatorLogInfo.GetLogCount() - 1);
				activeIndex = simulatorLogInfo.GetActiveIndex();

				// 指定の判定結果に一致する番目を洗い出す
				List<short> deleteIndexList = new List<short>();
				for (; i >= 0; i--)
				{
					simulatorLog.SetIndex(i);
					simulatorLog.Load();

					// 判定結果が無い場合は無効
					teSENSOR_DETECT result = teSENSOR_DETECT.SENSOR_DETECT_INVALID;
					// Images without a result count as SENSOR_DETECT_INVALID and never match OK or
					// NG.
					if (simulatorLog.GetAttrState())
					{
						result = simulatorLog.GetTotalResult();
					}

					if (result == teSensorDetect)
					{
						// Example: active index 5 with matches at 3 and 1 becomes 3. A match at
						// the active index itself does not move it, so the image that slides into
						// that place becomes active.
						deleteIndexList.Add(i);

						// 選択中より前の画像を削除する場合
						if (i < activeIndex)
						{
							// 削除して前に詰められてしまうので選択位置も前にずらす
							activeIndex--;
						}
					}
				}

				bool ret = false;
				ErrorHandler.WithErrorHandler(() =>
					{
						// The LogicCtrl delete is chosen by result type; the collected index list
						// is used only to remove the matching thumbnails.
						ErrorHandler.VerifyAvlc(LogicCtrl.avlcDelSimulatorLog(
							(teSensorDetect == teSENSOR_DETECT.SENSOR_DETECT_OK)
							? teSIMULATOR_LOG_DELETE_TYPES.SIMULATOR_LOG_DELETE_TYPE_OK
							: teSIMULATOR_LOG_DELETE_TYPES.SIMULATOR_LOG_DELETE_TYPE_NG,
							0));
						ret = true;
					});
				if (!ret)
				{
					return;
				}

				try
				{
					this.pictureLayoutPanel.SuspendLayout();
					for (int j = 0; j < deleteIndexList.Count; j++)
					{
						this.DeleteThumbnailPicture(deleteIndexList[j]);
					}
				}
				finally
				{
					this.pictureLayoutPanel.ResumeLayout();
				}

				// アクティブインデックス調整
				this.SetActiveAfterDeleted(activeIndex);
			}
		}

		/// <summary>
		/// 削除後のアクティブインデックスを調整する
		/// </summary>
		private void SetActiveAfterDeleted(short deleteIndex)
		{
			// 削除対象より後ろのサムネイルチップアクティビティ確認
			if (deleteIndex == this.pictureLayoutPanel.GetThumbnailPictureCount())
			{
				// When the deleted position equals the new count, the deleted image was the last
				// one and the image before it is chosen: 4 images left after deleting index 4
				// selects 3. With no images left and position 0, this passes -1.
				this.pictureLayoutPanel.SetActiveThumbnailPicture(deleteIndex - 1);
			}
			else
			{
				// Otherwise the image that moved into the deleted position becomes active.
				this.pictureLayoutPanel.SetActiveThumbnailPicture(deleteIndex);
			}
		}
		#endregion 実行画像削除

		#region 実行画像削除取り消し

		/// <summary>
		/// 最後に削除した実行画像を取り消す
		/// </summary>
		private void UndoDeleteSimulatorLog()
		{
			using (SimulatorLogInfoAccessor info = new SimulatorLogInfoAccessor())
			{
				info.Load();

				// Requires something in the trash and room below the maximum; otherwise the click
				// has no effect.
				if ((0 < info.GetTrashCount()) &&
							(info.GetLogCount() < info.GetMaxLogCount()))
				{
					bool ret = false;
					short index = -1;
					ErrorHandler.WithErrorHandler(() =>
						{
							// The LogicCtrl undo reports through index where the restored image
							// was reinserted. The thumbnail is then built for that position and
							// made active.
							ErrorHandler.VerifyAvlc(LogicCtrl.avlcUndoSimulatorLog(ref index));
							ret = true;
						});
					if (!ret)
					{
						return;
					}
							
					ThumbnailPictureSim thumbnailPictureSim =
						SimLogPictureLoader.GetThumbnailPicture(index);
					if (thumbnailPictureSim == null)
					{
						return;
					}

					this.AddThumbnailPicture(index, thumbnailPictureSim);
				}
			}
		}

		#endregion 実行画像削除取り消し

		#region 実行画像移動

		/// <summary>
		/// 実行画像の順番を入れ替える
		/// </summary>
		private void MoveSimulatorLog(short srcIndex, short dstIndex)
		{
			bool ret = false;
			ErrorHandler.WithErrorHandler(() =>
				{
					// The stored order changes first, and the panel follows only on success, which
					// keeps the two orders aligned.
					ErrorHandler.VerifyAvlc(LogicCtrl.avlcMoveSimulatorLog(srcIndex, dstIndex));
					ret = true;
				});
			if (!ret)
			{
				return;
			}

			try
			{
				this.pictureLayoutPanel.SuspendLayout();
				this.pictureLayoutPanel.MoveThumbnailPicture(srcIndex, dstIndex);
			}
			finally
			{
				this.pictureLayoutPanel.ResumeLayout();
			}
		}

		#endregion 実行画像移動

		#region 再生

		/// <summary>
		/// 再生を開始する
		/// </summary>
		private void RenewStartTimer()
		{
			// A second Play while running changes nothing and raises no second RegressionStart.
			if (this.timerPlayInterval.Enabled)
			{
				return;
			}

			this.timerPlayInterval.Start();
			// RegressionStart tells listeners that playback has begun; RenewStopTimer raises the
			// matching RegressionEnd.
			this.NotifyRegressionStart(EventArgs.Empty);

			// メニューのenabled変更
			this.SetControlsDisplay();
		}

		/// <summary>
		/// 再生を停止する
		/// </summary>
		private void RenewStopTimer()
		{
			// タイマーの終了を通知する
			this.timerPlayInterval.Stop();

			// メニューのenabled変更
			this.SetControlsDisplay();

			// Focus returns to the thumbnail panel, so its arrow and Delete keys work right after
			// stopping.
			this.pictureLayoutPanel.Focus();

			// 回帰処理の終了を通知する
			this.NotifyRegressionEnd(EventArgs.Empty);
		}

		/// <summary>
		/// 再生手段のインターバル時間を設定する
		/// </summary>
		private void UpdateInterval(PlayInterval renewInterval)
		{
			// For the three defined values, exactly one interval item ends up checked.
			switch (renewInterval)
			{
			case PlayInterval.Interval250Ms:
				this.tsMenuInterval250ms.Checked = true;
				this.tsMenuInterval500ms.Checked = false;
				this.tsMenuInterval1000ms.Checked = false;
				break;
			case PlayInterval.Interval500Ms:
				this.tsMenuInterval250ms.Checked = false;
				this.tsMenuInterval500ms.Checked = true;
				this.tsMenuInterval1000ms.Checked = false;
				break;
			case PlayInterval.Interval1000Ms:
				this.tsMenuInterval250ms.Checked = false;
				this.tsMenuInterval500ms.Checked = false;
				this.tsMenuInterval1000ms.Checked = true;
				break;
			}
			// The enum values are milliseconds, so Interval500Ms sets 500. Only the three positive
			// members are suitable here, because a Windows Forms timer rejects an Interval below
			// 1.
			this.timerPlayInterval.Interval = (int)renewInterval;
		}

		#endregion 再生

		/// <summary>
		/// コントロールの状態を現在状況に合わせる
		/// </summary>
		private void SetControlsDisplay()
		{
			// Reads counts from a freshly loaded SimulatorLogInfoAccessor on each call, so it can
			// be called after any change.
			this.SuspendLayout();
			try
			{
				this.DisplayActivePictureIndex();
				using (SimulatorLogInfoAccessor info = new SimulatorLogInfoAccessor())
				{
					info.Load();
					// While playing, only Play, Stop and Repeat stay usable and the thumbnail
					// panel is disabled.
					if (this.timerPlayInterval.Enabled)
					{
						this.tsMenuUndoDelete.Enabled = false;
						this.tsMenuDelete.Enabled = false;
						this.tsMenuAdd.Enabled = false;
						this.tsMenuReTest.Enabled = false;
						this.tsMenuReSet.Enabled = false;
						this.tsMenuPlay.Enabled = true;
						this.tsMenuStop.Enabled = true;
						this.tsMenuPrev.Enabled = false;
						this.tsMenuNext.Enabled = false;
						this.tsMenuJumpOk.Enabled = false;
						this.tsMenuJumpNg.Enabled = false;
						this.pictureLayoutPanel.Enabled = false;
					}
					else
					{
						short trashCount = info.GetTrashCount();
						short logCount = info.GetLogCount();
						short maxLogCount = info.GetMaxLogCount();
						short processedLogCount = info.GetProcessedLogCount();
						short activeIndex = info.GetActiveIndex();

						// Undo needs trash, Delete needs images, and the Left/Right deletes need
						// an active image (index 0 or more).
						this.tsMenuUndoDelete.Enabled = (0 < trashCount);
						this.tsMenuDelete.Enabled = (0 < logCount);
						this.tsMenuDeleteAllRight.Enabled =
							this.tsMenuDeleteAllLeft.Enabled = (0 <= activeIndex);

						this.tsMenuAdd.Enabled = true;
						// The Add drop-down is rebuilt on each call and left empty when the list
						// is full, so tsMenuAdd_Click's warning is the only response then.
						this.tsMenuAdd.DropDownItems.Clear();
						if (logCount < maxLogCount)
						{
							this.tsMenuAdd.DropDownItems.Add(tsMenuAddIVAFileImage);
							this.tsMenuAdd.DropDownItems.Add(tsMenuAddIVPFileImage);
						}
						this.tsMenuReTest.Enabled = (0 < logCount);
						this.tsMenuReSet.Enabled = (0 < processedLogCount);
						this.tsMenuPlay.Enabled = (0 < logCount);
						this.tsMenuStop.Enabled = false;
						// Without Repeat, Prev needs an active index above 0 and Next needs one
						// below the last; with Repeat, both only need an active image. Example: 5
						// images, active index 4, no Repeat: Prev is on and Next is off.
						this.tsMenuPrev.Enabled = this.tsMenuRepeat.Checked
														? (0 < logCount && 0 <= activeIndex)
														: (0 < logCount && 0 < activeIndex);
						this.tsMenuNext.Enabled = this.tsMenuRepeat.Checked
														? (0 < logCount && 0 <= activeIndex)
														: (0 < logCount && 0 <= activeIndex && activeIndex < logCount - 1);
						// Uses the counts left by the most recent UpdateOkNgCount.
						this.tsMenuJumpOk.Enabled = (0 < this._numOk);
						this.tsMenuJumpNg.Enabled = (0 < this._numNg);
						this.pictureLayoutPanel.Enabled = true;
					}
					this.tsMenuRepeat.Enabled = true;
				}
			}
			finally
			{
				this.ResumeLayout();
			}
		}

		/// <summary>
		/// 判定結果OK数／NG数ラベルを更新する
		/// </summary>
		private void UpdateOkNgCount()
		{
			// Recounts from zero over visible thumbnails only; results other than OK or NG are not
			// counted.
			this._numOk = this._numNg = 0;

			foreach (ThumbnailPictureSim thumbnailPicture in this.pictureLayoutPanel.Controls)
			{
				if (thumbnailPicture == null || !thumbnailPicture.Visible)
				{
					continue;
				}
				switch (thumbnailPicture.Result)
				{
				case teSENSOR_DETECT.SENSOR_DETECT_OK:
					this._numOk++;
					break;
				case teSENSOR_DETECT.SENSOR_DETECT_NG:
					this._numNg++;
					break;
				}
			}
			// "{0,3:D1}" right-aligns the number in three characters: 7 becomes "  7", and 1234
			// stays "1234".
			this.tsLabelOkCountIndex.Text = string.Format("{0,3:D1}", this._numOk);
			this.tsLabelNgCountIndex.Text = string.Format("{0,3:D1}", this._numNg);
			this.SetControlsDisplay();
		}

		/// <summary>
		/// 現在のサムネイルチップから見て次（場合によっては先頭へループ）にサムネイルチップをアクティブにする
		/// </summary>
		/// <param name="detect">	判定結果	</param>
		/// <param name="detectChangeMessage">アクティブ画像がOK/NGを反転するときにツールチップ表示するメッセージ</param>
		private void ActiveNextDetectPictrue(teSENSOR_DETECT detect, string detectChangeMessage)
		{
			// 現在のアクティブサムネイルチップの次から探す
			ThumbnailPictureSim activeThumbnailPictureSim =
				this.pictureLayoutPanel.ActiveControl as ThumbnailPictureSim;
			// Positions here are child indices in the panel's Controls. -1 means nothing is
			// active, so the search starts at 0.
			int activeThumbnailPictureSimIndex =
				(null == activeThumbnailPictureSim) ? -1
				: this.pictureLayoutPanel.Controls.GetChildIndex(activeThumbnailPictureSim);

			// Forward pass: the first visible thumbnail after the active one that has the wanted
			// result becomes active and is scrolled into view.
			for (int index = activeThumbnailPictureSimIndex + 1;
					index < this.pictureLayoutPanel.Controls.Count; index++)
			{
				ThumbnailPictureSim thumbnailPictureSim =
					this.pictureLayoutPanel.Controls[index] as ThumbnailPictureSim;
				if (thumbnailPictureSim == null ||
					!thumbnailPictureSim.Visible ||
					detect != thumbnailPictureSim.Result)
				{
					continue;
				}

				thumbnailPictureSim.Activate = true;
				this.pictureLayoutPanel.ScrollActiveThumbnailIntoView();
				if(detect != thumbnailPictureSim.Result)
				{
					ShowToopTip(thumbnailPictureSim, detectChangeMessage);
				}
				return;
			}

			// 先頭からループ
			if (AppCtrl.ShowMessageBox(
						StringResources.SID_MSG_SIM_FIND_FROM_BEGINNING,
						StringResources.SID_APPLICATION_NAME,
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button1) != DialogResult.Yes)
			{
				// Declining the wrap-around prompt leaves the selection unchanged.
				return;
			}

			// The wrapped pass runs from 0 up to and including the active position, so the active
			// thumbnail itself can be chosen again if it is the only match.
			for (int index = 0; index <= activeThumbnailPictureSimIndex; index++)
			{
				ThumbnailPictureSim thumbnailPictureSim =
					this.pictureLayoutPanel.Controls[index] as ThumbnailPictureSim;
				if (thumbnailPictureSim == null ||
					!thumbnailPictureSim.Visible ||
					detect != thumbnailPictureSim.Result)
				{
					continue;
				}

				thumbnailPictureSim.Activate = true;
				this.pictureLayoutPanel.ScrollActiveThumbnailIntoView();
				if(detect != thumbnailPictureSim.Result)
				{
					ShowToopTip(thumbnailPictureSim, detectChangeMessage);
				}
				return;
			}
		}

		/// <summary>
		/// 実行画像を追加する
		/// </summary>
		/// <param name="index">	追加する場所	</param>
		/// <param name="thumbnailPicture">	追加する実行画像	</param>
		private void AddThumbnailPicture(int index, ThumbnailPictureSim thumbnailPicture)
		{
			// Inserts the thumbnail, hooks the tooltip-hiding handler (removed again in
			// DeleteThumbnailPicture) and makes the inserted thumbnail active.
			this.pictureLayoutPanel.AddThumbnailPicture(index, thumbnailPicture);
			thumbnailPicture.ActiveChanged += this.thumbnailPicture_ActiveChanged;
			this.pictureLayoutPanel.SetActiveThumbnailPicture(index);
		}

		/// <summary>
		/// 実行画像を削除する
		/// </summary>
		/// <param name="index">	削除する場所	</param>
		private void DeleteThumbnailPicture(int index)
		{
			// If there is no thumbnail at the index, nothing happens. Otherwise the handler is
			// detached and the tooltip hidden before removal.
			ThumbnailPictureSim thumbnailPicture =
				pictureLayoutPanel.GetThumbnailPicture(index);
			if (thumbnailPicture != null)
			{
				thumbnailPicture.ActiveChanged -= this.thumbnailPicture_ActiveChanged;
				HideToopTip(thumbnailPicture);
				this.pictureLayoutPanel.DelThumbnailPicture(index);
			}
		}

		/// <summary>
		/// リソース文字列を各コントロールに設定する
		/// </summary>
		private void SetStringTable()
		{
			// Overrides the designer's resource texts with StringResources strings; the
			// constructor calls this once.
			this.tsMenuAdd.Text = StringResources.SID_SIM_PNL_ADD;
			this.tsMenuAddIVAFileImage.Text = StringResources.SID_SIM_PNL_ADD_IVA_FILE;
			this.tsMenuAddIVPFileImage.Text = StringResources.SID_SIM_PNL_ADD_IVP_FILE;
			this.tsMenuDelete.Text = StringResources.SID_SIM_PNL_DELETE;
			this.tsMenuDeleteAll.Text = StringResources.SID_SIM_PNL_DELETE_ALL;
			this.tsMenuDeleteAllOnlyOK.Text = StringResources.SID_SIM_PNL_DELETE_ALL_ONLY_OK;
			this.tsMenuDeleteAllOnlyNG.Text = StringResources.SID_SIM_PNL_DELETE_ALL_ONLY_NG;
			this.tsMenuDeleteAllLeft.Text = StringResources.SID_SIM_PNL_DELETE_ALL_LEFT;
			this.tsMenuDeleteAllRight.Text = StringResources.SID_SIM_PNL_DELETE_ALL_RIGHT;
			this.tsMenuUndoDelete.Text = StringResources.SID_SIM_PNL_DELETE_CANCEL;
			this.tsMenuPlay.Text = StringResources.SID_SIM_PNL_PLAY;
			this.tsMenuInterval250ms.Text = StringResources.SID_SIM_PNL_CYCLE_FAST;
			this.tsMenuInterval500ms.Text = StringResources.SID_SIM_PNL_CYCLE_NORMAL;
			this.tsMenuInterval1000ms.Text = StringResources.SID_SIM_PNL_CYCLE_SLOW;
			this.tsMenuStop.Text = StringResources.SID_SIM_PNL_STOP;
			this.tsMenuPrev.Text = StringResources.SID_SIM_PNL_PREV;
			this.tsMenuNext.Text = StringResources.SID_SIM_PNL_NEXT;
			this.tsMenuRepeat.Text = StringResources.SID_SIM_PNL_REPEAT;
			this.tsMenuReTest.Text = StringResources.SID_SIM_PNL_RESTART;
			this.tsMenuReSet.Text = StringResources.SID_BTN_RESET;
			this.tsMenuJumpOk.Text = StringResources.SID_SIM_PNL_NEXT_OK;
			this.tsMenuJumpNg.Text = StringResources.SID_SIM_PNL_NEXT_NG;
			this.tsLabelOkCountText.Text = StringResources.SID_SIM_PNL_OK_COUNT_FORMAT;
			this.tsLabelNgCountText.Text = StringResources.SID_SIM_PNL_NG_COUNT_FORMAT;
		}

		/// <summary>
		/// 実行画像のステータス変化があったことを知らせます。
		/// </summary>
		private void thumbnailPicture_ActiveChanged(object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
		{
			ThumbnailPictureSim thumbnailPictureSim = sender as ThumbnailPictureSim;
			if(thumbnailPictureSim != null)
			{
				// A thumbnail that loses the selection drops its tooltip; activation does nothing
				// here.
				if(!e.IsActivate)
				{
					HideToopTip(thumbnailPictureSim);
				}
			}
		}

		/// <summary>
		/// 選択している実行画像が変化したことを知らせます。
		/// </summary>
		private void pictureLayoutPanel_ActiveChanged(
			object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
		{
			// 回帰を止めているので停止している間は実行画像のActiveに追従して再回帰したりしない。
			if(this._isDelayRegression)
			{
				// While deletes are delayed, selection changes cause no regression and no button
				// update.
				return;
			}

			if(pictureLayoutPanel.ActiveControl is ThumbnailPictureSim)
			{
				ThumbnailPictureSim activeThumbnail = pictureLayoutPanel.ActiveControl as ThumbnailPictureSim;

				// 該当実行画像で回帰
				bool ret = false;
				ErrorHandler.WithErrorHandler(() =>
					{
						// Regresses the newly active image by its buffer index. A failure returns
						// before the display mode and the buttons are touched.
						ErrorHandler.VerifyAvlc(LogicCtrl.avlcRegressionSimulatorLog(activeThumbnail.BufferIndex));
						ret = true;
					});
				if (!ret)
				{
					return;
				}
				
				activeThumbnail.UpdateInfo();
				// Switches drawing to the simulator log and the display mode to RunningSimulation,
				// setting the mode only when it differs.
				NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_SIMULATOR_LOG);
				if(ImageDisplayPanel.ImageDisplayMode.RunningSimulation !=
					NaviSettingOnImageManager.Instance.ImageDisplayMode)
				{
					NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.RunningSimulation);
				}
			}
			else
			{
				// With no active thumbnail, drawing is turned off and the mode becomes
				// RunningSimulationInvalid.
				NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_NONE);
				if(ImageDisplayPanel.ImageDisplayMode.RunningSimulationInvalid !=
					NaviSettingOnImageManager.Instance.ImageDisplayMode)
				{
					NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.RunningSimulationInvalid);
				}
			}
			SetControlsDisplay();
		}

		/// <summary>回帰指示の遅延実行を開始します</summary>
		private void DelayRegression()
		{
			// Only the first call of a burst blanks the image and refreshes. Later calls keep the
			// flag set and raise RegressionStart again.
			if (!this._isDelayRegression)
			{
				// ここから3ブロックで回帰停止と画像無効化を行っている
				NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_NONE);
				NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.Invalid);
				Program.MainWindow.NewImage();
			}
			this._isDelayRegression = true;
			NotifyRegressionStart(EventArgs.Empty);
		}

		/// <summary>回帰指示の遅延実行開始タイマーをスタートさせる</summary>
		private void StartDelayRegressionTimer()
		{
			// Stopping before starting restarts the 300 ms countdown, so each further delete
			// pushes back the end of the delay.
			this.timerDelayRegression.Stop();
			this.timerDelayRegression.Interval = DELAY_REGRESSION_INTERVAL;
			this.timerDelayRegression.Start();
			this._isDelayRegression = true;
		}


		/// <summary>内部ツールチップ</summary>
		private readonly ToolTip _toolTip = new ToolTip();

		/// <summary>
		/// ToolTipを表示する。
		/// </summary>
		/// <param name="thumbnailPicture"> ToolTip を付けるサムネイルチップ </param>
		/// <param name="messageText"> 表示するメッセージ </param>
		protected void ShowToopTip(ThumbnailPictureSim thumbnailPicture, string messageText)
		{
			// A null target or empty text shows nothing.
			if (thumbnailPicture == null || string.IsNullOrEmpty(messageText))
			{
				return;
			}
			// イイ感じのToolTipを表示します。
			this._toolTip.Hide(thumbnailPicture);

			// The text is also registered as the thumbnail's hover tooltip.
			this._toolTip.SetToolTip(thumbnailPicture, messageText);
			// Anchored at a quarter of the width and three quarters of the height, for example
			// (25, 75) on a 100×100 thumbnail, and hidden after 3000 ms.
			this._toolTip.Show(messageText, thumbnailPicture,
							   thumbnailPicture.Width / 4,
							   thumbnailPicture.Height* 3 / 4,
							   TOOLTIP_SHOWTIME);
		}

		/// <summary>
		/// ToolTipを非表示にする。
		/// </summary>
		/// <param name="thumbnailPicture">	ToolTipを削除するサムネイルチップ	</param>
		protected void HideToopTip(ThumbnailPictureSim thumbnailPicture)
		{
			if (thumbnailPicture == null)
			{
				return;
			}
			this._toolTip.Hide(thumbnailPicture);
			// RemoveAll clears the tooltip text of every control on _toolTip, not only this
			// thumbnail.
			this._toolTip.RemoveAll();
		}

		/// <summary>回帰開始を知らせます</summary>
		public void NotifyRegressionStart(EventArgs e)
		{
			// The event is copied to a local before the null check, so an unsubscribe between the
			// check and the call cannot leave a null delegate.
			var regressionStart = this.RegressionStart;
			if (regressionStart != null)
			{
				regressionStart(this, e);
			}
		}

		/// <summary>回帰終了を知らせます</summary>
		public void NotifyRegressionEnd(EventArgs e)
		{
			// Same local-copy pattern as NotifyRegressionStart.
			var regressionEnd = this.RegressionEnd;
			if (regressionEnd != null)
			{
				regressionEnd(this, e);
			}
		}

		/// <summary>ツールの選択を通知します。</summary>
		public void NotifyActiveVsaChanged(EventArgs e)
		{
			// Same local-copy pattern, for ActiveVsaChanged.
			var activeVsaChanged =this.ActiveVsaChanged;
			if(activeVsaChanged != null)
			{
				activeVsaChanged(this, e);
			}
		}

		#region 進捗ダイアログ
		/// <summary>プログレスバーフォームを閉じる。</summary>
		private void CloseProgressBarForm()
		{
			// The field still references the form after a using block has disposed it, so
			// IsDisposed is checked before Close.
			if(this._frmProgressBar != null && !this._frmProgressBar.IsDisposed)
			{
				this._frmProgressBar.Close();
			}
		}
		#endregion 進捗ダイアログ

		/// <summary>
		/// フォームにフォーカスをあわせる
		/// </summary>
		private void FormSetFocus()
		{
			Form form = this.FindForm();
			if (form != null && !form.IsDisposed)
			{
				// Focuses the form only when focus is outside it; focus already inside the form is
				// left where it is.
				if (!form.ContainsFocus)
				{
					form.Focus();
				}
			}
		}

		/// <summary>前回選択したIVAファイルのディレクトリを
		/// 次回のファイルダイアログの初期ディレクトリにする。</summary>
		private static string _addIvaFilePath = string.Empty;

		/// <summary>前回選択したIVPファイルのディレクトリを
		/// 次回のファイルダイアログの初期ディレクトリにする。</summary>
		private static string _addIvpFilePath = string.Empty;
	}
}
