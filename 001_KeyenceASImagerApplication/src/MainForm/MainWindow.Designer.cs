using System;
using System.Collections.Generic;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.MainForm
{
    partial class MainWindow
    {
        /// <summary>
        /// MenuItems initialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new AsMenuStrip();
            this.tsMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemOpenSim = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemSaveSim = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemExportSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemExportData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemExportDataSim = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemViewStatisticsInfoSim = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuItemEndSim = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemViewStatisticsInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemViewToolInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemRuningSimulationHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemRuningSimulationHelpShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemRuningSimulationHelpHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemSensor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuItemResetStatistics = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuItemInitializeSensor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemSensorUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemImage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemSmall = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemLarge = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemFit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemDisplayPattern = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemDisplayPatternThrough = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemDisplayPatternSimple = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemDisplayPatternZone = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemDisplayPatternZone1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemDisplayPatternZone2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemManualTrigger = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemCapture = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemSaveImage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuItemSaveFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemSaveFolderChange = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemManualTriggerButton = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemManualTriggerButtonShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemManualTriggerButtonHide = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemRunningImage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemRunningImageShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemRunningImageHide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuItemLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemLanguageJapanese = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemLanguageEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemLanguageChineseChina = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemLanguageChineseTaiwan = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemLanguageGerman = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemLanguageItaly = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemLanguageFrance = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemLanguageEspanol = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemLanguagePortugal = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemLanguageKorean = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemProgramList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemImageLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemIoSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemDetailSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemManual = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItemVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.tmPolling = new System.Windows.Forms.Timer(this.components);
            this.pnlMain = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.pnlStatus = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.statusStripRight = new System.Windows.Forms.StatusStrip();
            this.toolLblLock = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripLeft = new System.Windows.Forms.StatusStrip();
            this.toolLblOperation = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolLblModelType = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolLblCameraName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolLblIpAddress = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolLblMacAddress = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            this.statusStripRight.SuspendLayout();
            this.statusStripLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.Gray;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemFile,
            this.tsMenuItemView,
            this.tsMenuItemSensor,
            this.tsMenuItemImage,
            this.tsMenuItemSetting,
            this.tsMenuItemWindow,
            this.tsMenuItemHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(952, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip";
            // 
            // tsMenuItemFile
            // 
            this.tsMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemSave,
            this.tsMenuItemOpen,
            this.tsMenuItemOpenSim,
            this.tsMenuItemSaveSim,
            this.toolStripMenuItem1,
            this.tsMenuItemExport,
            this.tsMenuItemViewStatisticsInfoSim,
            this.toolStripMenuItem2,
            this.tsMenuItemEndSim,
            this.tsMenuItemEnd});
            this.tsMenuItemFile.ForeColor = System.Drawing.Color.White;
            this.tsMenuItemFile.Name = "tsMenuItemFile";
            this.tsMenuItemFile.Size = new System.Drawing.Size(66, 20);
            this.tsMenuItemFile.Text = "ファイル(&F)";
            this.tsMenuItemFile.DropDownOpening += new System.EventHandler(this.MainMenuItemFile_DropDownOpening);
            // 
            // tsMenuItemSave
            // 
            this.tsMenuItemSave.Name = "tsMenuItemSave";
            this.tsMenuItemSave.Size = new System.Drawing.Size(241, 22);
            this.tsMenuItemSave.Text = "一括バックアップ（B）";
            this.tsMenuItemSave.Click += new System.EventHandler(this.tsMenuItemSave_Click);
            // 
            // tsMenuItemOpen
            // 
            this.tsMenuItemOpen.Name = "tsMenuItemOpen";
            this.tsMenuItemOpen.Size = new System.Drawing.Size(241, 22);
            this.tsMenuItemOpen.Text = "開く(&O)";
            this.tsMenuItemOpen.Click += new System.EventHandler(this.tsMenuItemOpen_Click);
            // 
            // tsMenuItemOpenSim
            // 
            this.tsMenuItemOpenSim.Name = "tsMenuItemOpenSim";
            this.tsMenuItemOpenSim.Size = new System.Drawing.Size(241, 22);
            this.tsMenuItemOpenSim.Text = "設定ファイルを開く(&O)";
            this.tsMenuItemOpenSim.Click += new System.EventHandler(this.tsMenuItemOpenIva_Click);
            // 
            // tsMenuItemSaveSim
            // 
            this.tsMenuItemSaveSim.Name = "tsMenuItemSaveSim";
            this.tsMenuItemSaveSim.Size = new System.Drawing.Size(241, 22);
            this.tsMenuItemSaveSim.Text = "保存(&S)";
            this.tsMenuItemSaveSim.Click += new System.EventHandler(this.tsMenuItemSaveSim_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(238, 6);
            // 
            // tsMenuItemExport
            // 
            this.tsMenuItemExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemExportSetting,
            this.tsMenuItemExportData,
            this.tsMenuItemExportDataSim});
            this.tsMenuItemExport.Name = "tsMenuItemExport";
            this.tsMenuItemExport.Size = new System.Drawing.Size(241, 22);
            this.tsMenuItemExport.Text = "エクスポート(&E)";
            // 
            // tsMenuItemExportSetting
            // 
            this.tsMenuItemExportSetting.Name = "tsMenuItemExportSetting";
            this.tsMenuItemExportSetting.Size = new System.Drawing.Size(265, 22);
            this.tsMenuItemExportSetting.Text = "設定一覧保存(&S)";
            this.tsMenuItemExportSetting.Click += new System.EventHandler(this.tsMenuItemExportSetting_Click);
            // 
            // tsMenuItemExportData
            // 
            this.tsMenuItemExportData.Name = "tsMenuItemExportData";
            this.tsMenuItemExportData.Size = new System.Drawing.Size(265, 22);
            this.tsMenuItemExportData.Text = "統計・ヒストグラムデータ保存(&D)";
            this.tsMenuItemExportData.Click += new System.EventHandler(this.tsMenuItemExportData_Click);
            // 
            // tsMenuItemExportDataSim
            // 
            this.tsMenuItemExportDataSim.Name = "tsMenuItemExportDataSim";
            this.tsMenuItemExportDataSim.Size = new System.Drawing.Size(265, 22);
            this.tsMenuItemExportDataSim.Text = "運転時の統計･ヒストグラムデータ出力(&D)";
            this.tsMenuItemExportDataSim.Click += new System.EventHandler(this.tsMenuItemExportDataSim_Click);
            // 
            // tsMenuItemViewStatisticsInfoSim
            // 
            this.tsMenuItemViewStatisticsInfoSim.Name = "tsMenuItemViewStatisticsInfoSim";
            this.tsMenuItemViewStatisticsInfoSim.Size = new System.Drawing.Size(241, 22);
            this.tsMenuItemViewStatisticsInfoSim.Text = "運転時の統計ヒストグラムを確認(&H)";
            this.tsMenuItemViewStatisticsInfoSim.Click += new System.EventHandler(this.tsMenuItemViewStatisticsInfoSim_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(238, 6);
            // 
            // tsMenuItemEndSim
            // 
            this.tsMenuItemEndSim.Name = "tsMenuItemEndSim";
            this.tsMenuItemEndSim.Size = new System.Drawing.Size(241, 22);
            this.tsMenuItemEndSim.Text = "シミュレータの終了(&S)";
            this.tsMenuItemEndSim.Click += new System.EventHandler(this.tsMenuItemEndSim_Click);
            // 
            // tsMenuItemEnd
            // 
            this.tsMenuItemEnd.Name = "tsMenuItemEnd";
            this.tsMenuItemEnd.Size = new System.Drawing.Size(241, 22);
            this.tsMenuItemEnd.Text = "終了(&X)";
            this.tsMenuItemEnd.Click += new System.EventHandler(this.tsMenuItemEnd_Click);
            // 
            // tsMenuItemView
            // 
            this.tsMenuItemView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemViewStatisticsInfo,
            this.tsMenuItemViewToolInfo,
            this.tsMenuItemRuningSimulationHelp});
            this.tsMenuItemView.ForeColor = System.Drawing.Color.White;
            this.tsMenuItemView.Name = "tsMenuItemView";
            this.tsMenuItemView.Size = new System.Drawing.Size(57, 20);
            this.tsMenuItemView.Text = "表示(&V)";
            this.tsMenuItemView.DropDownOpening += new System.EventHandler(this.MainMenuItemFile_DropDownOpening);
            // 
            // tsMenuItemViewStatisticsInfo
            // 
            this.tsMenuItemViewStatisticsInfo.CheckOnClick = true;
            this.tsMenuItemViewStatisticsInfo.Name = "tsMenuItemViewStatisticsInfo";
            this.tsMenuItemViewStatisticsInfo.Size = new System.Drawing.Size(208, 22);
            this.tsMenuItemViewStatisticsInfo.Text = "統計情報(&D)";
            this.tsMenuItemViewStatisticsInfo.Click += new System.EventHandler(this.tsMenuItemViewStatisticsInfo_Click);
            // 
            // tsMenuItemViewToolInfo
            // 
            this.tsMenuItemViewToolInfo.CheckOnClick = true;
            this.tsMenuItemViewToolInfo.Name = "tsMenuItemViewToolInfo";
            this.tsMenuItemViewToolInfo.Size = new System.Drawing.Size(208, 22);
            this.tsMenuItemViewToolInfo.Text = "ツール情報(&T)";
            this.tsMenuItemViewToolInfo.Click += new System.EventHandler(this.tsMenuItemViewToolInfo_Click);
            // 
            // tsMenuItemRuningSimulationHelp
            // 
            this.tsMenuItemRuningSimulationHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemRuningSimulationHelpShow,
            this.tsMenuItemRuningSimulationHelpHide});
            this.tsMenuItemRuningSimulationHelp.Name = "tsMenuItemRuningSimulationHelp";
            this.tsMenuItemRuningSimulationHelp.Size = new System.Drawing.Size(208, 22);
            this.tsMenuItemRuningSimulationHelp.Text = "運転シミュレーションヘルプ(&H)";
            this.tsMenuItemRuningSimulationHelp.DropDownOpening += new System.EventHandler(this.tsMenuItemRuningSimulationHelp_DropDownOpening);
            // 
            // tsMenuItemRuningSimulationHelpShow
            // 
            this.tsMenuItemRuningSimulationHelpShow.Name = "tsMenuItemRuningSimulationHelpShow";
            this.tsMenuItemRuningSimulationHelpShow.Size = new System.Drawing.Size(139, 22);
            this.tsMenuItemRuningSimulationHelpShow.Text = "表示する(&E)";
            this.tsMenuItemRuningSimulationHelpShow.Click += new System.EventHandler(this.tsMenuItemRuningSimulationHelpShow_Click);
            // 
            // tsMenuItemRuningSimulationHelpHide
            // 
            this.tsMenuItemRuningSimulationHelpHide.Name = "tsMenuItemRuningSimulationHelpHide";
            this.tsMenuItemRuningSimulationHelpHide.Size = new System.Drawing.Size(139, 22);
            this.tsMenuItemRuningSimulationHelpHide.Text = "表示しない(&D)";
            this.tsMenuItemRuningSimulationHelpHide.Click += new System.EventHandler(this.tsMenuItemRuningSimulationHelpHide_Click);
            // 
            // tsMenuItemSensor
            // 
            this.tsMenuItemSensor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemDisconnect,
            this.toolStripMenuItem3,
            this.tsMenuItemResetStatistics,
            this.toolStripSeparator1,
            this.tsMenuItemInitializeSensor,
            this.tsMenuItemSensorUpdate});
            this.tsMenuItemSensor.ForeColor = System.Drawing.Color.White;
            this.tsMenuItemSensor.Name = "tsMenuItemSensor";
            this.tsMenuItemSensor.Size = new System.Drawing.Size(64, 20);
            this.tsMenuItemSensor.Text = "センサ（&R)";
            this.tsMenuItemSensor.DropDownOpening += new System.EventHandler(this.MainMenuItemFile_DropDownOpening);
            // 
            // tsMenuItemDisconnect
            // 
            this.tsMenuItemDisconnect.Name = "tsMenuItemDisconnect";
            this.tsMenuItemDisconnect.Size = new System.Drawing.Size(168, 22);
            this.tsMenuItemDisconnect.Text = "切断(&D)";
            this.tsMenuItemDisconnect.Click += new System.EventHandler(this.tsMenuItemDisconnect_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(165, 6);
            // 
            // tsMenuItemResetStatistics
            // 
            this.tsMenuItemResetStatistics.Name = "tsMenuItemResetStatistics";
            this.tsMenuItemResetStatistics.Size = new System.Drawing.Size(168, 22);
            this.tsMenuItemResetStatistics.Text = "統計リセット(&R)";
            this.tsMenuItemResetStatistics.Click += new System.EventHandler(this.tsMenuItemResetStatistics_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
            // 
            // tsMenuItemInitializeSensor
            // 
            this.tsMenuItemInitializeSensor.Name = "tsMenuItemInitializeSensor";
            this.tsMenuItemInitializeSensor.Size = new System.Drawing.Size(168, 22);
            this.tsMenuItemInitializeSensor.Text = "センサ初期化(&I)";
            this.tsMenuItemInitializeSensor.Click += new System.EventHandler(this.tsMenuItemInitializeSensor_Click);
            // 
            // tsMenuItemSensorUpdate
            // 
            this.tsMenuItemSensorUpdate.Name = "tsMenuItemSensorUpdate";
            this.tsMenuItemSensorUpdate.Size = new System.Drawing.Size(168, 22);
            this.tsMenuItemSensorUpdate.Text = "センサアップデート(&U)";
            this.tsMenuItemSensorUpdate.Click += new System.EventHandler(this.tsMenuItemSensorUpdate_Click);
            // 
            // tsMenuItemImage
            // 
            this.tsMenuItemImage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemZoom,
            this.tsMenuItemDisplayPattern,
            this.tsMenuItemManualTrigger,
            this.tsMenuItemCapture});
            this.tsMenuItemImage.ForeColor = System.Drawing.Color.White;
            this.tsMenuItemImage.Name = "tsMenuItemImage";
            this.tsMenuItemImage.Size = new System.Drawing.Size(52, 20);
            this.tsMenuItemImage.Text = "画像(I)";
            this.tsMenuItemImage.DropDownOpening += new System.EventHandler(this.MainMenuItemFile_DropDownOpening);
            // 
            // tsMenuItemZoom
            // 
            this.tsMenuItemZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemSmall,
            this.tsMenuItemLarge,
            this.tsMenuItemFit});
            this.tsMenuItemZoom.Name = "tsMenuItemZoom";
            this.tsMenuItemZoom.Size = new System.Drawing.Size(155, 22);
            this.tsMenuItemZoom.Text = "ズーム(&Z)";
            // 
            // tsMenuItemSmall
            // 
            this.tsMenuItemSmall.Name = "tsMenuItemSmall";
            this.tsMenuItemSmall.Size = new System.Drawing.Size(158, 22);
            this.tsMenuItemSmall.Text = "縮小(&S)";
            this.tsMenuItemSmall.Click += new System.EventHandler(this.tsMenuItemSmall_Click);
            // 
            // tsMenuItemLarge
            // 
            this.tsMenuItemLarge.Name = "tsMenuItemLarge";
            this.tsMenuItemLarge.Size = new System.Drawing.Size(158, 22);
            this.tsMenuItemLarge.Text = "拡大(&E)";
            this.tsMenuItemLarge.Click += new System.EventHandler(this.tsMenuItemLarge_Click);
            // 
            // tsMenuItemFit
            // 
            this.tsMenuItemFit.CheckOnClick = true;
            this.tsMenuItemFit.Name = "tsMenuItemFit";
            this.tsMenuItemFit.Size = new System.Drawing.Size(158, 22);
            this.tsMenuItemFit.Text = "ウィンドウフィット(&F)";
            this.tsMenuItemFit.Click += new System.EventHandler(this.tsMenuItemFit_Click);
            // 
            // tsMenuItemDisplayPattern
            // 
            this.tsMenuItemDisplayPattern.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemDisplayPatternThrough,
            this.tsMenuItemDisplayPatternSimple,
            this.tsMenuItemDisplayPatternZone,
            this.tsMenuItemDisplayPatternZone1,
            this.tsMenuItemDisplayPatternZone2});
            this.tsMenuItemDisplayPattern.Name = "tsMenuItemDisplayPattern";
            this.tsMenuItemDisplayPattern.Size = new System.Drawing.Size(155, 22);
            this.tsMenuItemDisplayPattern.Text = "表示パターン(&V)";
            // 
            // tsMenuItemDisplayPatternThrough
            // 
            this.tsMenuItemDisplayPatternThrough.Name = "tsMenuItemDisplayPatternThrough";
            this.tsMenuItemDisplayPatternThrough.Size = new System.Drawing.Size(123, 22);
            this.tsMenuItemDisplayPatternThrough.Text = "スルー（&T)";
            this.tsMenuItemDisplayPatternThrough.Click += new System.EventHandler(this.tsMenuItemDisplayPatternThrough_Click);
            // 
            // tsMenuItemDisplayPatternSimple
            // 
            this.tsMenuItemDisplayPatternSimple.Name = "tsMenuItemDisplayPatternSimple";
            this.tsMenuItemDisplayPatternSimple.Size = new System.Drawing.Size(123, 22);
            this.tsMenuItemDisplayPatternSimple.Text = "シンプル(&S)";
            this.tsMenuItemDisplayPatternSimple.Click += new System.EventHandler(this.tsMenuItemDisplayPatternSimple_Click);
            // 
            // tsMenuItemDisplayPatternZone
            // 
            this.tsMenuItemDisplayPatternZone.Name = "tsMenuItemDisplayPatternZone";
            this.tsMenuItemDisplayPatternZone.Size = new System.Drawing.Size(123, 22);
            this.tsMenuItemDisplayPatternZone.Text = "ゾーン(&Z)";
            this.tsMenuItemDisplayPatternZone.Click += new System.EventHandler(this.tsMenuItemDisplayPatternZone_Click);
            // 
            // tsMenuItemDisplayPatternZone1
            // 
            this.tsMenuItemDisplayPatternZone1.Name = "tsMenuItemDisplayPatternZone1";
            this.tsMenuItemDisplayPatternZone1.Size = new System.Drawing.Size(123, 22);
            this.tsMenuItemDisplayPatternZone1.Text = "ゾーン1(&1)";
            this.tsMenuItemDisplayPatternZone1.Click += new System.EventHandler(this.tsMenuItemDisplayPatternZone1_Click);
            // 
            // tsMenuItemDisplayPatternZone2
            // 
            this.tsMenuItemDisplayPatternZone2.Name = "tsMenuItemDisplayPatternZone2";
            this.tsMenuItemDisplayPatternZone2.Size = new System.Drawing.Size(123, 22);
            this.tsMenuItemDisplayPatternZone2.Text = "ゾーン2(&2)";
            this.tsMenuItemDisplayPatternZone2.Click += new System.EventHandler(this.tsMenuItemDisplayPatternZone2_Click);
            // 
            // tsMenuItemManualTrigger
            // 
            this.tsMenuItemManualTrigger.Name = "tsMenuItemManualTrigger";
            this.tsMenuItemManualTrigger.Size = new System.Drawing.Size(155, 22);
            this.tsMenuItemManualTrigger.Text = "マニュアルトリガ(&T)";
            this.tsMenuItemManualTrigger.Click += new System.EventHandler(this.tsMenuItemManualTrigger_Click);
            // 
            // tsMenuItemCapture
            // 
            this.tsMenuItemCapture.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemSaveImage,
            this.toolStripMenuItem5,
            this.tsMenuItemSaveFolder,
            this.tsMenuItemSaveFolderChange});
            this.tsMenuItemCapture.Name = "tsMenuItemCapture";
            this.tsMenuItemCapture.Size = new System.Drawing.Size(155, 22);
            this.tsMenuItemCapture.Text = "キャプチャ(&C)";
            // 
            // tsMenuItemSaveImage
            // 
            this.tsMenuItemSaveImage.Name = "tsMenuItemSaveImage";
            this.tsMenuItemSaveImage.Size = new System.Drawing.Size(183, 22);
            this.tsMenuItemSaveImage.Text = "画像保存(&S)";
            this.tsMenuItemSaveImage.Click += new System.EventHandler(this.tsMenuItemSaveImage_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(180, 6);
            // 
            // tsMenuItemSaveFolder
            // 
            this.tsMenuItemSaveFolder.Name = "tsMenuItemSaveFolder";
            this.tsMenuItemSaveFolder.Size = new System.Drawing.Size(183, 22);
            this.tsMenuItemSaveFolder.Text = "画像保存先オープン(&O)";
            this.tsMenuItemSaveFolder.Click += new System.EventHandler(this.tsMenuItemSaveFolder_Click);
            // 
            // tsMenuItemSaveFolderChange
            // 
            this.tsMenuItemSaveFolderChange.Name = "tsMenuItemSaveFolderChange";
            this.tsMenuItemSaveFolderChange.Size = new System.Drawing.Size(183, 22);
            this.tsMenuItemSaveFolderChange.Text = "画像保存先変更(&C)";
            this.tsMenuItemSaveFolderChange.Click += new System.EventHandler(this.tsMenuItemSaveFolderChange_Click);
            // 
            // tsMenuItemSetting
            // 
            this.tsMenuItemSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemManualTriggerButton,
            this.tsMenuItemRunningImage,
            this.toolStripMenuItem4,
            this.tsMenuItemLanguage});
            this.tsMenuItemSetting.ForeColor = System.Drawing.Color.White;
            this.tsMenuItemSetting.Name = "tsMenuItemSetting";
            this.tsMenuItemSetting.Size = new System.Drawing.Size(56, 20);
            this.tsMenuItemSetting.Text = "設定(&S)";
            this.tsMenuItemSetting.DropDownOpening += new System.EventHandler(this.MainMenuItemFile_DropDownOpening);
            // 
            // tsMenuItemManualTriggerButton
            // 
            this.tsMenuItemManualTriggerButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemManualTriggerButtonShow,
            this.tsMenuItemManualTriggerButtonHide});
            this.tsMenuItemManualTriggerButton.Name = "tsMenuItemManualTriggerButton";
            this.tsMenuItemManualTriggerButton.Size = new System.Drawing.Size(184, 22);
            this.tsMenuItemManualTriggerButton.Text = "マニュアルトリガボタン（&T)";
            // 
            // tsMenuItemManualTriggerButtonShow
            // 
            this.tsMenuItemManualTriggerButtonShow.Name = "tsMenuItemManualTriggerButtonShow";
            this.tsMenuItemManualTriggerButtonShow.Size = new System.Drawing.Size(139, 22);
            this.tsMenuItemManualTriggerButtonShow.Text = "表示する(&E)";
            this.tsMenuItemManualTriggerButtonShow.Click += new System.EventHandler(this.tsMenuItemManualTriggerButtonShow_Click);
            // 
            // tsMenuItemManualTriggerButtonHide
            // 
            this.tsMenuItemManualTriggerButtonHide.Name = "tsMenuItemManualTriggerButtonHide";
            this.tsMenuItemManualTriggerButtonHide.Size = new System.Drawing.Size(139, 22);
            this.tsMenuItemManualTriggerButtonHide.Text = "表示しない(&D)";
            this.tsMenuItemManualTriggerButtonHide.Click += new System.EventHandler(this.tsMenuItemManualTriggerButtonHide_Click);
            // 
            // tsMenuItemRunningImage
            // 
            this.tsMenuItemRunningImage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemRunningImageShow,
            this.tsMenuItemRunningImageHide});
            this.tsMenuItemRunningImage.Name = "tsMenuItemRunningImage";
            this.tsMenuItemRunningImage.Size = new System.Drawing.Size(184, 22);
            this.tsMenuItemRunningImage.Text = "RUN中画像(&R)";
            // 
            // tsMenuItemRunningImageShow
            // 
            this.tsMenuItemRunningImageShow.Name = "tsMenuItemRunningImageShow";
            this.tsMenuItemRunningImageShow.Size = new System.Drawing.Size(139, 22);
            this.tsMenuItemRunningImageShow.Text = "表示する(&E)";
            this.tsMenuItemRunningImageShow.Click += new System.EventHandler(this.tsMenuItemRunningImageShow_Click);
            // 
            // tsMenuItemRunningImageHide
            // 
            this.tsMenuItemRunningImageHide.Name = "tsMenuItemRunningImageHide";
            this.tsMenuItemRunningImageHide.Size = new System.Drawing.Size(139, 22);
            this.tsMenuItemRunningImageHide.Text = "表示しない(&D)";
            this.tsMenuItemRunningImageHide.Click += new System.EventHandler(this.tsMenuItemRunningImageHide_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(181, 6);
            // 
            // tsMenuItemLanguage
            // 
            this.tsMenuItemLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemLanguageJapanese,
            this.tsMenuItemLanguageEnglish,
            this.tsMenuItemLanguageChineseChina,
            this.tsMenuItemLanguageChineseTaiwan,
            this.tsMenuItemLanguageGerman,
            this.tsMenuItemLanguageItaly,
            this.tsMenuItemLanguageFrance,
            this.tsMenuItemLanguageEspanol,
            this.tsMenuItemLanguagePortugal,
            this.tsMenuItemLanguageKorean});
            this.tsMenuItemLanguage.Name = "tsMenuItemLanguage";
            this.tsMenuItemLanguage.Size = new System.Drawing.Size(184, 22);
            this.tsMenuItemLanguage.Text = "Language/言語(&L)";
            // 
            // tsMenuItemLanguageJapanese
            // 
            this.tsMenuItemLanguageJapanese.Name = "tsMenuItemLanguageJapanese";
            this.tsMenuItemLanguageJapanese.Size = new System.Drawing.Size(158, 22);
            this.tsMenuItemLanguageJapanese.Text = "日本語(&J)";
            this.tsMenuItemLanguageJapanese.Click += new System.EventHandler(this.tsMenuItemLanguage_Click);
            // 
            // tsMenuItemLanguageEnglish
            // 
            this.tsMenuItemLanguageEnglish.Name = "tsMenuItemLanguageEnglish";
            this.tsMenuItemLanguageEnglish.Size = new System.Drawing.Size(158, 22);
            this.tsMenuItemLanguageEnglish.Text = "英語(&E)";
            this.tsMenuItemLanguageEnglish.Click += new System.EventHandler(this.tsMenuItemLanguage_Click);
            // 
            // tsMenuItemLanguageChineseChina
            // 
            this.tsMenuItemLanguageChineseChina.Name = "tsMenuItemLanguageChineseChina";
            this.tsMenuItemLanguageChineseChina.Size = new System.Drawing.Size(158, 22);
            this.tsMenuItemLanguageChineseChina.Text = "中国語簡体字(&C)";
            this.tsMenuItemLanguageChineseChina.Click += new System.EventHandler(this.tsMenuItemLanguage_Click);
            // 
            // tsMenuItemLanguageChineseTaiwan
            // 
            this.tsMenuItemLanguageChineseTaiwan.Name = "tsMenuItemLanguageChineseTaiwan";
            this.tsMenuItemLanguageChineseTaiwan.Size = new System.Drawing.Size(158, 22);
            this.tsMenuItemLanguageChineseTaiwan.Text = "中国語繁体字(&T)";
            this.tsMenuItemLanguageChineseTaiwan.Click += new System.EventHandler(this.tsMenuItemLanguage_Click);
            // 
            // tsMenuItemLanguageGerman
            // 
            this.tsMenuItemLanguageGerman.Name = "tsMenuItemLanguageGerman";
            this.tsMenuItemLanguageGerman.Size = new System.Drawing.Size(158, 22);
            this.tsMenuItemLanguageGerman.Text = "ドイツ語(&G)";
            this.tsMenuItemLanguageGerman.Click += new System.EventHandler(this.tsMenuItemLanguage_Click);
            // 
            // tsMenuItemLanguageItaly
            // 
            this.tsMenuItemLanguageItaly.Name = "tsMenuItemLanguageItaly";
            this.tsMenuItemLanguageItaly.Size = new System.Drawing.Size(158, 22);
            this.tsMenuItemLanguageItaly.Text = "イタリア語(&I)";
            this.tsMenuItemLanguageItaly.Click += new System.EventHandler(this.tsMenuItemLanguage_Click);
            // 
            // tsMenuItemLanguageFrance
            // 
            this.tsMenuItemLanguageFrance.Name = "tsMenuItemLanguageFrance";
            this.tsMenuItemLanguageFrance.Size = new System.Drawing.Size(158, 22);
            this.tsMenuItemLanguageFrance.Text = "フランス語(&F)";
            this.tsMenuItemLanguageFrance.Click += new System.EventHandler(this.tsMenuItemLanguage_Click);
            // 
            // tsMenuItemLanguageEspanol
            // 
            this.tsMenuItemLanguageEspanol.Name = "tsMenuItemLanguageEspanol";
            this.tsMenuItemLanguageEspanol.Size = new System.Drawing.Size(158, 22);
            this.tsMenuItemLanguageEspanol.Text = "スペイン語(&L)";
            this.tsMenuItemLanguageEspanol.Click += new System.EventHandler(this.tsMenuItemLanguage_Click);
            // 
            // tsMenuItemLanguagePortugal
            // 
            this.tsMenuItemLanguagePortugal.Name = "tsMenuItemLanguagePortugal";
            this.tsMenuItemLanguagePortugal.Size = new System.Drawing.Size(158, 22);
            this.tsMenuItemLanguagePortugal.Text = "ポルトガル語(&P)";
            this.tsMenuItemLanguagePortugal.Click += new System.EventHandler(this.tsMenuItemLanguage_Click);
            // 
            // tsMenuItemLanguageKorean
            // 
            this.tsMenuItemLanguageKorean.Name = "tsMenuItemLanguageKorean";
            this.tsMenuItemLanguageKorean.Size = new System.Drawing.Size(158, 22);
            this.tsMenuItemLanguageKorean.Text = "韓国語(&K)";
            this.tsMenuItemLanguageKorean.Click += new System.EventHandler(this.tsMenuItemLanguage_Click);
            // 
            // tsMenuItemWindow
            // 
            this.tsMenuItemWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemProgramList,
            this.tsMenuItemImageLogs,
            this.tsMenuItemIoSetting,
            this.tsMenuItemDetailSetting});
            this.tsMenuItemWindow.ForeColor = System.Drawing.Color.White;
            this.tsMenuItemWindow.Name = "tsMenuItemWindow";
            this.tsMenuItemWindow.Size = new System.Drawing.Size(77, 20);
            this.tsMenuItemWindow.Text = "ウィンドウ(&W)";
            this.tsMenuItemWindow.DropDownOpening += new System.EventHandler(this.MainMenuItemFile_DropDownOpening);
            // 
            // tsMenuItemProgramList
            // 
            this.tsMenuItemProgramList.Name = "tsMenuItemProgramList";
            this.tsMenuItemProgramList.Size = new System.Drawing.Size(154, 22);
            this.tsMenuItemProgramList.Text = "プログラム一覧(&P)";
            this.tsMenuItemProgramList.Click += new System.EventHandler(this.tsMenuItemProgramList_Click);
            // 
            // tsMenuItemImageLogs
            // 
            this.tsMenuItemImageLogs.Name = "tsMenuItemImageLogs";
            this.tsMenuItemImageLogs.Size = new System.Drawing.Size(154, 22);
            this.tsMenuItemImageLogs.Text = "ログ画像(&L)";
            this.tsMenuItemImageLogs.Click += new System.EventHandler(this.tsMenuItemImageLogs_Click);
            // 
            // tsMenuItemIoSetting
            // 
            this.tsMenuItemIoSetting.Name = "tsMenuItemIoSetting";
            this.tsMenuItemIoSetting.Size = new System.Drawing.Size(154, 22);
            this.tsMenuItemIoSetting.Text = "I/O設定(&I)";
            this.tsMenuItemIoSetting.Click += new System.EventHandler(this.tsMenuItemIoSetting_Click);
            // 
            // tsMenuItemDetailSetting
            // 
            this.tsMenuItemDetailSetting.Name = "tsMenuItemDetailSetting";
            this.tsMenuItemDetailSetting.Size = new System.Drawing.Size(154, 22);
            this.tsMenuItemDetailSetting.Text = "詳細設定(&D)";
            this.tsMenuItemDetailSetting.Click += new System.EventHandler(this.tsMenuItemDetailSetting_Click);
            // 
            // tsMenuItemHelp
            // 
            this.tsMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItemManual,
            this.tsMenuItemVersion});
            this.tsMenuItemHelp.ForeColor = System.Drawing.Color.White;
            this.tsMenuItemHelp.Name = "tsMenuItemHelp";
            this.tsMenuItemHelp.Size = new System.Drawing.Size(62, 20);
            this.tsMenuItemHelp.Text = "ヘルプ(&H)";
            this.tsMenuItemHelp.DropDownOpening += new System.EventHandler(this.MainMenuItemFile_DropDownOpening);
            // 
            // tsMenuItemManual
            // 
            this.tsMenuItemManual.Name = "tsMenuItemManual";
            this.tsMenuItemManual.Size = new System.Drawing.Size(156, 22);
            this.tsMenuItemManual.Text = "マニュアル表示(&M)";
            this.tsMenuItemManual.Click += new System.EventHandler(this.tsMenuItemManual_Click);
            // 
            // tsMenuItemVersion
            // 
            this.tsMenuItemVersion.Name = "tsMenuItemVersion";
            this.tsMenuItemVersion.Size = new System.Drawing.Size(156, 22);
            this.tsMenuItemVersion.Text = "バージョン情報(&V)";
            this.tsMenuItemVersion.Click += new System.EventHandler(this.tsMenuItemVersion_Click);
            // 
            // tmPolling
            // 
            this.tmPolling.Enabled = true;
            this.tmPolling.Tick += new System.EventHandler(this.tmPolling_TickHandled);
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 24);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(952, 638);
            this.pnlMain.TabIndex = 2;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BackColor = System.Drawing.Color.Transparent;
            this.pnlStatus.Controls.Add(this.statusStripRight);
            this.pnlStatus.Controls.Add(this.statusStripLeft);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStatus.Location = new System.Drawing.Point(0, 662);
            this.pnlStatus.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(952, 24);
            this.pnlStatus.TabIndex = 4;
            // 
            // statusStripRight
            // 
            this.statusStripRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.statusStripRight.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStripRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolLblLock});
            this.statusStripRight.Location = new System.Drawing.Point(755, 3);
            this.statusStripRight.Name = "statusStripRight";
            this.statusStripRight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStripRight.Size = new System.Drawing.Size(197, 22);
            this.statusStripRight.Stretch = false;
            this.statusStripRight.TabIndex = 4;
            this.statusStripRight.Visible = false;
            // 
            // toolLblLock
            // 
            this.toolLblLock.AutoSize = false;
            this.toolLblLock.BackColor = System.Drawing.Color.Green;
            this.toolLblLock.ForeColor = System.Drawing.Color.White;
            this.toolLblLock.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.PasswordUnlock;
            this.toolLblLock.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolLblLock.LinkColor = System.Drawing.Color.Transparent;
            this.toolLblLock.Name = "toolLblLock";
            this.toolLblLock.Size = new System.Drawing.Size(180, 17);
            this.toolLblLock.Text = "セキュリティロック解除中";
            this.toolLblLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolLblLock.Click += new System.EventHandler(this.toolLblLock_Click);
            // 
            // statusStripLeft
            // 
            this.statusStripLeft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolLblOperation,
            this.toolLblModelType,
            this.toolLblCameraName,
            this.toolLblIpAddress,
            this.toolLblMacAddress});
            this.statusStripLeft.Location = new System.Drawing.Point(0, 2);
            this.statusStripLeft.Name = "statusStripLeft";
            this.statusStripLeft.Size = new System.Drawing.Size(952, 22);
            this.statusStripLeft.SizingGrip = false;
            this.statusStripLeft.TabIndex = 3;
            this.statusStripLeft.Visible = false;
            // 
            // toolLblOperation
            // 
            this.toolLblOperation.BackColor = System.Drawing.Color.Transparent;
            this.toolLblOperation.ForeColor = System.Drawing.Color.Transparent;
            this.toolLblOperation.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.CameraConnectStatus;
            this.toolLblOperation.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.toolLblOperation.LinkColor = System.Drawing.Color.Transparent;
            this.toolLblOperation.Name = "toolLblOperation";
            this.toolLblOperation.Size = new System.Drawing.Size(16, 17);
            this.toolLblOperation.VisitedLinkColor = System.Drawing.Color.Transparent;
            // 
            // toolLblModelType
            // 
            this.toolLblModelType.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolLblModelType.Name = "toolLblModelType";
            this.toolLblModelType.Size = new System.Drawing.Size(39, 17);
            this.toolLblModelType.Text = "機種：";
            // 
            // toolLblCameraName
            // 
            this.toolLblCameraName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolLblCameraName.Name = "toolLblCameraName";
            this.toolLblCameraName.Size = new System.Drawing.Size(51, 17);
            this.toolLblCameraName.Text = "機種名：";
            // 
            // toolLblIpAddress
            // 
            this.toolLblIpAddress.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolLblIpAddress.Name = "toolLblIpAddress";
            this.toolLblIpAddress.Size = new System.Drawing.Size(25, 17);
            this.toolLblIpAddress.Text = "IP：";
            // 
            // toolLblMacAddress
            // 
            this.toolLblMacAddress.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolLblMacAddress.Name = "toolLblMacAddress";
            this.toolLblMacAddress.Size = new System.Drawing.Size(40, 17);
            this.toolLblMacAddress.Text = "MAC：";
            // 
            // MainWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(952, 686);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.pnlStatus);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(961, 702);
            this.Name = "MainWindow";
            this.Opacity = 0;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IV-Navigator";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            this.statusStripRight.ResumeLayout(false);
            this.statusStripRight.PerformLayout();
            this.statusStripLeft.ResumeLayout(false);
            this.statusStripLeft.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }

    public partial class MainWindow : KeyDownManualForm, Views.Common.Interfaces.IUserMessage
    {
    }

}
