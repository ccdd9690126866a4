/*
 * Main window of a folder-wide converter: the user picks a folder and confirms overwriting, and a
 * modal progress dialog then runs a two-stage job on the IvpConverter singleton, first a directory
 * scan and then a per-file conversion. Converter callbacks are marshalled onto the UI thread with
 * BeginInvoke and write to locals that the closures share: file count, failed paths, cancel flag
 * and overall error. Once the dialog closes, those locals pick exactly one result message. Each
 * stage's completion handler is delayed until at least one second after that stage started.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.IvpConverter.Controllers;
using Keyence.AS.IvpConverter.Models;

namespace Keyence.AS.IvpConverter.Views
{
    public class MainForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox txtInputDir;
        private Button btnSelectInputDir;
        private Button btnConvert;
        private Button btnAbout;
        private Button btnSelectLanguage;
        private Button btnClose;
        private Label lblDescription;
        private Label lblInputDir;
        private PictureBox picBackImage;
        private Label lblSpliter;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. ApplyResources loads the per-culture size, position and text of each
        /// control, and SetStringTable later overwrites the text from StringResources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.txtInputDir = new System.Windows.Forms.TextBox();
            this.btnSelectInputDir = new System.Windows.Forms.Button();
            this.btnConvert = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnSelectLanguage = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblInputDir = new System.Windows.Forms.Label();
            this.picBackImage = new System.Windows.Forms.PictureBox();
            this.lblSpliter = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picBackImage)).BeginInit();
            this.SuspendLayout();
            // 
            // txtInputDir
            // 
            resources.ApplyResources(this.txtInputDir, "txtInputDir");
            this.txtInputDir.Name = "txtInputDir";
            // 
            // btnSelectInputDir
            // 
            resources.ApplyResources(this.btnSelectInputDir, "btnSelectInputDir");
            this.btnSelectInputDir.Name = "btnSelectInputDir";
            this.btnSelectInputDir.UseVisualStyleBackColor = true;
            this.btnSelectInputDir.Click += new System.EventHandler(this.btnSelectInputDir_Click);
            // 
            // btnConvert
            // 
            this.btnConvert.Image = global::Keyence.AS.IvpConverter.Properties.Resources.IvpFileConvertIcon;
            resources.ApplyResources(this.btnConvert, "btnConvert");
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnAbout
            // 
            resources.ApplyResources(this.btnAbout, "btnAbout");
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnSelectLanguage
            // 
            resources.ApplyResources(this.btnSelectLanguage, "btnSelectLanguage");
            this.btnSelectLanguage.Name = "btnSelectLanguage";
            this.btnSelectLanguage.UseVisualStyleBackColor = true;
            this.btnSelectLanguage.Click += new System.EventHandler(this.btnSelectLanguage_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblInputDir
            // 
            resources.ApplyResources(this.lblInputDir, "lblInputDir");
            this.lblInputDir.Name = "lblInputDir";
            // 
            // picBackImage
            // 
            resources.ApplyResources(this.picBackImage, "picBackImage");
            this.picBackImage.Image = global::Keyence.AS.IvpConverter.Properties.Resources.IvpConverterBackImage;
            this.picBackImage.Name = "picBackImage";
            this.picBackImage.TabStop = false;
            // 
            // lblSpliter
            // 
            this.lblSpliter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblSpliter, "lblSpliter");
            this.lblSpliter.Name = "lblSpliter";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblSpliter);
            this.Controls.Add(this.picBackImage);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.btnSelectLanguage);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnSelectInputDir);
            this.Controls.Add(this.txtInputDir);
            this.Controls.Add(this.lblInputDir);
            this.Controls.Add(this.lblDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.picBackImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public MainForm()
        {
            // The icon and culture font are applied after InitializeComponent because they need
            // the controls and the form to exist.
            this.InitializeComponent();
            this.Icon = global::Keyence.AS.IvpConverter.Properties.Resources.AppIcon;

            FontManager.SetCultureFont(this);
        }

        private void btnSelectInputDir_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.Description = Properties.StringResources.SID_IMG_DISP_PNL_SELECT_DIR;
                string text = null;
                // GetFullPath resolves relative text against the current directory. It throws on
                // empty or malformed text, and the exception is swallowed so that text stays null
                // and the dialog opens at its default folder.
                try
                {
                    text = Path.GetFullPath(this.txtInputDir.Text);
                }
                catch (Exception)
                {
                }
                if (!string.IsNullOrEmpty(text))
                {
                    folderBrowserDialog.SelectedPath = text;
                }
                // Only OK writes back, so cancelling the dialog leaves the typed path unchanged.
                if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.txtInputDir.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            // Checks run in order: empty, then not a directory, then overwrite confirmation. Any
            // refusal returns before the path is saved or any work starts.
            string inputDirPath = this.txtInputDir.Text;
            if (string.IsNullOrEmpty(inputDirPath))
            {
                MessageBox.Show(this, Properties.StringResources.SID_ERROR_MSG_EMPTY_IVP_SOURCE_DIR, AppCtrl.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!Utils.FileUtils.IsDirectoryPath(inputDirPath))
            {
                MessageBox.Show(this, Properties.StringResources.SID_ERROR_MSG_INVALID_IVP_SOURCE_DIR, AppCtrl.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DialogResult result = MessageBox.Show(this,
                    Properties.StringResources.SID_OVERWRITE_CHECK,
                    AppCtrl.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result != DialogResult.Yes)
            {
                return;
            }

            // The folder is saved once the user confirms, before conversion runs, so it is kept
            // even if the conversion fails or is cancelled.
            RegistryOperation.FolderDlgDirInput.StringValue = inputDirPath;

            AppCtrl.WithErrorHandler(delegate
            {
                Controllers.IvpConverter converter = Controllers.IvpConverter.Instance;
                IvpConvertErrorInfo totalErrorInfo = IvpConvertErrorInfo.Empty;
                // These locals are captured by every nested callback below and read again after
                // the progress dialog closes. Because all writes happen inside BeginInvoke'd
                // delegates, they run on the UI thread.
                int totalFileCount = 0;
                List<string> errorFilePaths = new List<string>();
                bool isCancelEnd = false;

                // Scan process
                {
                    using (Views.Forms.FrmProgressBar progressDlg = new Views.Forms.FrmProgressBar())
                    {
                        // Scan progress only reports how many files were found so far, so the
                        // processed count in the message stays 0 during scanning.
                        Controllers.IvpConverter.DirScanProgressEventHandler dirScanProgressHandler = delegate(int foundFileCount)
                        {
                            this.BeginInvoke((MethodInvoker)delegate()
                            {
                                totalFileCount = foundFileCount;
                                progressDlg.Message = FormatScanProgressMessage(0, totalFileCount);
                            });
                        };

                        progressDlg.ShowCancel = true;
                        progressDlg.EnableCancel = true;
                        progressDlg.MessageLabelHeight = 53;
                        progressDlg.Message = FormatScanProgressMessage(0, 0);
                        bool cancelButtonPushed = false;
                        // Canceled is raised on the UI thread. It records the press so the scan
                        // completion handler can treat a late-finishing scan as cancelled.
                        progressDlg.Canceled += delegate(object sender1, EventArgs e1)
                        {
                            cancelButtonPushed = true;
                            converter.CancelProcess();
                        };

                        int scanStartTick = Environment.TickCount;
                        converter.BeginScanDir(inputDirPath, dirScanProgressHandler, delegate(IvpConvertErrorInfo dirScanErrorInfo, bool dirScanCanceled, List<string> foundFilePaths)
                        {
                            // BeginInvokeが必ず呼ばれることを保証するため、終わったら閉じるフォーム処理はここに記載する
                            this.InvokeNext(scanStartTick, delegate()
                            {
                                converter.EndProcess();
                                dirScanCanceled |= cancelButtonPushed; // 処理中止中に割り込みでスキャン完了されて、こちらの処理が後から走ることがあるため対策

                                // Example: the scan finishes with no error, no cancel and zero
                                // files. The dialog closes with isCancelEnd false and no error,
                                // and the final check then shows the not-found message.
                                if (dirScanErrorInfo.IsError || dirScanCanceled || foundFilePaths.Count == 0)
                                {
                                    // エラー、またはキャンセルなら、フォームを閉じて、結果判定に移る
                                    isCancelEnd = dirScanCanceled;
                                    totalErrorInfo = dirScanErrorInfo;
                                    progressDlg.Close();
                                    return;
                                }

                                // 次のステップへ進む
                                int processedCount = 0;
                                int convertStartTick = Environment.TickCount;
                                // Called once per file, whether it succeeded or failed. Every call
                                // advances the bar, and only failures are added to errorFilePaths.
                                Controllers.IvpConverter.FileConvertEndEventHandler fileConvertEndHandler = delegate(IvpConvertErrorInfo fileConvertErrorInfo, string processedFilePath)
                                {
                                    this.BeginInvoke((MethodInvoker)delegate()
                                    {
                                        processedCount++;
                                        if (fileConvertErrorInfo.IsError)
                                        {
                                            errorFilePaths.Add(processedFilePath);
                                        }

                                        progressDlg.Message = FormatConvertProgressMessage(processedCount, totalFileCount);
                                        progressDlg.Value = processedCount;
                                    });
                                };

                                // This handler sets the final cancel flag and error, replacing
                                // anything from the scan stage, and then closes the dialog, which
                                // ends the ShowDialog call below.
                                Controllers.IvpConverter.ConvertEndEventHandler convertEndHandler = delegate(IvpConvertErrorInfo convertEndErrorInfo, bool convertCanceled)
                                {
                                    // BeginInvokeが必ず呼ばれることを保証するため、終わったら閉じるフォーム処理はここに記載する
                                    this.InvokeNext(convertStartTick, delegate()
                                    {
                                        converter.EndProcess();

                                        isCancelEnd = convertCanceled;
                                        totalErrorInfo = convertEndErrorInfo;
                                        progressDlg.Close();
                                    });
                                };

                                // 変換開始
                                converter.BeginConvert(foundFilePaths, fileConvertEndHandler, convertEndHandler);

                                // These setters run in the same UI message as BeginConvert.
                                // Per-file updates posted with BeginInvoke can only run after it,
                                // so the bar is reset before any increment. MaxValue uses the
                                // count from the last scan progress report.
                                progressDlg.Message = FormatConvertProgressMessage(0, totalFileCount);
                                progressDlg.MaxValue = totalFileCount;
                                progressDlg.Value = 0;
                            });
                        });

                        // ShowDialog runs a modal message loop, which executes the posted
                        // callbacks. It returns only after one of the completion paths calls
                        // Close.
                        progressDlg.ShowDialog(this);
                    }

                    // 終了処理
                    {
                        // Priority: an overall error, then the list of failed files, then "nothing
                        // found" if not cancelled. A clean cancel shows nothing.
                        if (totalErrorInfo.IsError)
                        {
                            MessageBox.Show(this, totalErrorInfo.ErrorMessage, AppCtrl.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else if (errorFilePaths.Count != 0)
                        {
                            using (Views.Forms.FrmErrorFiles dialog = new Views.Forms.FrmErrorFiles())
                            {
                                dialog.ErrorFilePaths = errorFilePaths;
                                dialog.ShowDialog(this);
                            }
                        }
                        else if (isCancelEnd == false && totalFileCount == 0)
                        {
                            MessageBox.Show(this, Properties.StringResources.SID_IVP_NOT_FOUND, AppCtrl.AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Both formatters put a stage line above the shared status line. The two counts are the
        /// format arguments for the combined text.
        /// </summary>
        private static string FormatScanProgressMessage(int processedFileCount, int totalFileCount)
        {
            return string.Format(Properties.StringResources.SID_SEARCHING_IVP + "\n" + Properties.StringResources.SID_CONVERTING_STATUS, processedFileCount, totalFileCount);
        }

        private static string FormatConvertProgressMessage(int processedFileCount, int totalFileCount)
        {
            return string.Format(Properties.StringResources.SID_CONVERTING_BMP + "\n" + Properties.StringResources.SID_CONVERTING_STATUS, processedFileCount, totalFileCount);
        }

        /// <summary>
        /// 大量IVPファイルの場合、フォームの終了処理中にも、処理が割り込まれて動く危険性があり、苦肉の策だが、強制待機時間を設けてInvokeを呼ぶ
        /// </summary>
        private void InvokeNext(int startTick, MethodInvoker action)
        {
            // TickCount subtraction is unchecked int arithmetic, so elapsed stays correct across
            // counter wraparound. Example: a stage that ended 300 ms after starting gives elapsed
            // 300 and a 700 ms delay, while 1000 ms or more posts immediately.
            int elapsed = Environment.TickCount - startTick;
            if (elapsed >= 1000)
            {
                this.BeginInvoke(action);
            }
            else
            {
                this.DelayInvoke(1000 - elapsed, action);
            }
        }

        private void DelayInvoke(int delay, MethodInvoker action)
        {
            // A one-shot timer: AutoReset false makes Elapsed fire once. Without a
            // SynchronizingObject it fires on a thread-pool thread, hence the BeginInvoke inside.
            var timer = new System.Timers.Timer
            {
                AutoReset = false,
                Interval = delay,
            };
            timer.Elapsed += delegate(object sender, System.Timers.ElapsedEventArgs e)
            {
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    // The timer is disposed on the UI thread just before the action runs. The
                    // closure keeps it referenced until then.
                    timer.Dispose();
                    action.Invoke();
                });
            };
            timer.Start();
        }

        /// <summary>
        /// OnLoadイベントを発生させます。
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The Load event is raised first, and localized text is set afterwards.
            base.OnLoad(e);

            this.SetStringTable();

            // StringTable設定変更後にディレクトリ取得しないと折り返しテキストが文字化け
            txtInputDir.Text = RegistryOperation.FolderDlgDirInput.StringValue;
        }

        /// <summary>
        /// Replaces the designer's resource text with strings for the current culture, and the
        /// window title with the application name.
        /// </summary>
        private void SetStringTable()
        {
            // タイトルテキスト設定
            this.Text = AppCtrl.AppName;

            // コントロールテキスト設定
            this.lblDescription.Text = Properties.StringResources.SID_CONVERT_DESCRIPTION;
            this.lblInputDir.Text = Properties.StringResources.SID_LBL_IVP_SOURCE_DIR;
            this.btnSelectInputDir.Text = Properties.StringResources.SID_BTN_BROWSE;
            this.btnAbout.Text = Properties.StringResources.SID_BTN_VERSION;
            this.btnSelectLanguage.Text = Properties.StringResources.SID_BTN_SELECT_LANGUAGE;
            this.btnConvert.Text = Properties.StringResources.SID_BTN_CONVERT;
            this.btnClose.Text = Properties.StringResources.SID_BTN_CLOSE;
        }

        /// <summary>
        /// キャンセルボタン クリックイベントの処理
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            using (Views.Forms.VersionInfomation infoForm = new Views.Forms.VersionInfomation())
            {
                infoForm.ShowDialog(this);
            }
        }

        private void btnSelectLanguage_Click(object sender, EventArgs e)
        {
            using (Views.Forms.FrmSelectLanguage frmLang = new Views.Forms.FrmSelectLanguage())
            {
                if (frmLang.ShowDialog(this) == DialogResult.OK)
                {
                    // The culture is updated only when the language dialog returns OK, and this
                    // form is passed along with the new selection.
                    CultureManager.UpdateLcid(frmLang.SelectedLanguage, this);
                }
            }
        }
    }
}
