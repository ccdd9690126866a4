/*
 * Wraps a WinForms SaveFileDialog with its own overwrite prompt, extension correction and
 * path-length limit. The constructor creates the inner dialog and hooks FileOk and Disposed. The
 * properties forward to that dialog and fall back to defaults once the Disposed handler has
 * cleared the field. When the user confirms a name, OnFileOk can ask about overwriting, append
 * DefaultExt, write the final path back and reject paths that are too long. Each refusal cancels
 * the close, so the dialog stays open. ShowDialog shows the dialog through AppCtrl.ShowDialog, and
 * Dispose releases the inner dialog.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// アプリケーション向けの保存ダイアログ.
    /// </summary>
    public class AsSaveFileDialog : IDisposable
    {
        /// <summary>ファイルパスの最大長.</summary>
        private const int FILE_PATH_MAX_LENGTH = 255;

        /// <summary>組込みのダイアログを保持する.</summary>
        private SaveFileDialog _fileDialog;

        /// <summary>上書き確認メッセージ.</summary>
        private string _overwriteMessage = string.Empty;

        /// <summary>ダイアログの初期値として出ていたファイル名.</summary>
        private string _initFileName = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="AsSaveFileDialog" /> class.
        /// </summary>
        public AsSaveFileDialog()
        {
            // AutoUpgradeEnabled set to false keeps the older-style dialog, and RestoreDirectory
            // set to true restores the process's current directory after the dialog closes.
            _fileDialog = new SaveFileDialog
            {
                RestoreDirectory = true,
                AutoUpgradeEnabled = false
            };
            // FileOk lets OnFileOk cancel the close before the dialog returns. Disposed clears
            // _fileDialog, so the properties stop touching a disposed dialog.
            _fileDialog.FileOk += OnFileOk;
            _fileDialog.Disposed += OnDisposed;
        }

        /// <summary>
        /// ファイルパスが長すぎる場合のダイアログタイトル
        /// </summary>
        public string PathTooLongTitle
        {
            get;
            set;
        }

        /// <summary>
        /// ファイルパスが長すぎる場合のメッセージ
        /// </summary>
        public string PathTooLongMessage
        {
            // If this is null or empty, an over-long path still blocks the OK, but no message box
            // is shown.
            get;
            set;
        }

        /// <summary>
        /// 上書き確認メッセージを取得・設定する.
        /// </summary>
        public string OverwriteMessage
        {
            get
            {
                return _overwriteMessage;
            }

            set
            {
                _overwriteMessage = value;
                // The built-in prompt stays on only while no custom message is set. For example,
                // null or "" leaves it on, while any text turns it off and lets OnFileOk ask
                // instead.
                _fileDialog.OverwritePrompt =
                    value == null || value.Equals(string.Empty) ? true : false;
            }
        }

        #region Property

        /// <summary>
        /// ファイル名を取得・設定する.
        /// </summary>
        public string FileName
        {
            get
            {
                // The field is null once the inner dialog has been disposed; the getter then
                // returns an empty string and the setter does nothing.
                if (_fileDialog != null)
                {
                    return _fileDialog.FileName;
                }

                return string.Empty;
            }

            set
            {
                if (_fileDialog != null)
                {
                    _fileDialog.FileName = value;
                }
            }
        }

        /// <summary>
        /// 初期表示パス（フルパス・ファイル名付き・保存ファイル名初期値）を取得・設定する.
        /// </summary>
        /// <value>初期表示パス（フルパス・ファイル名付き・保存ファイル名初期値）</value>
        public string InitialFullFileName
        {
            get
            {
                return _initFileName;
            }

            set
            {
                // OnFileOk compares this value with the chosen full path. Only an exact,
                // case-sensitive match adds OverwriteMessage to the overwrite warning.
                _initFileName = value;
            }
        }

        /// <summary>
        /// 初期表示パスを取得・設定する.
        /// </summary>
        public string InitialDirectory
        {
            get
            {
                if (_fileDialog != null)
                {
                    return _fileDialog.InitialDirectory;
                }

                return string.Empty;
            }

            set
            {
                if (_fileDialog != null)
                {
                    _fileDialog.InitialDirectory = value;
                }
            }
        }

        /// <summary>
        /// ファイルの種類を取得・設定する.
        /// </summary>
        public string Filter
        {
            get
            {
                if (_fileDialog != null)
                {
                    return _fileDialog.Filter;
                }

                return string.Empty;
            }

            set
            {
                if (_fileDialog != null)
                {
                    _fileDialog.Filter = value;
                }
            }
        }

        /// <summary>
        /// 表示するタイトルを取得・設定する.
        /// </summary>
        public string Title
        {
            get
            {
                if (_fileDialog != null)
                {
                    return _fileDialog.Title;
                }

                return string.Empty;
            }

            set
            {
                if (_fileDialog != null)
                {
                    _fileDialog.Title = value;
                }
            }
        }

        /// <summary>
        /// 保存時に拡張子がない時、拡張子を付加するか設定する.
        /// </summary>
        public bool AddExtension
        {
            get
            {
                // Returns true after disposal, which is the built-in dialog's own default.
                return (_fileDialog != null) ? _fileDialog.AddExtension : true;
            }

            set
            {
                if (_fileDialog != null)
                {
                    _fileDialog.AddExtension = value;
                }
            }
        }

        /// <summary>
        /// ファイルの拡張子（先頭の.なし）を取得・設定する.
        /// </summary>
        public string DefaultExt
        {
            get
            {
                if (_fileDialog != null)
                {
                    // The value is expected without a leading dot, because OnFileOk compares it
                    // with the chosen extension after its dots are trimmed.
                    return _fileDialog.DefaultExt;
                }

                return string.Empty;
            }

            set
            {
                if (_fileDialog != null)
                {
                    _fileDialog.DefaultExt = value;
                }
            }
        }
        #endregion Property

        #region Event Handler

        /// <summary>
        /// 保存ダイアログ Ok 時処理.
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">引数</param>
        private void OnFileOk(object sender, CancelEventArgs e)
        {
            // This stays false unless the length check passes, so falling out of the try block for
            // any other reason cancels the OK.
            bool isOk = false;

            try
            {
                string filePath = _fileDialog.FileName;
                // Path.GetExtension keeps the dot, so "a.bmp" gives ".bmp" and "a" gives an empty
                // string.
                string extension = Path.GetExtension(filePath);

                // 「OverWrite確認」のメッセージが設定されている且つ
                // 同一のファイル名が既に存在する場合、確認メッセージを表示し判定する
                if (!string.IsNullOrEmpty(_overwriteMessage) && File.Exists(filePath))
                {
                    // Overwriting the initially shown file shows the standard warning plus
                    // OverwriteMessage, while any other existing file gets only the standard
                    // warning. Button2 (No) is the default in both cases, so pressing Enter keeps
                    // the file.
                    if (_initFileName == filePath)
                    {
                        if (AppCtrl.ShowMessageBox(
                                String.Format(StringResources.SID_MSG_SIM_SAVE_DIALOG_OVERWRITE, filePath) +
                                 Environment.NewLine + OverwriteMessage,
                                StringResources.SID_APPLICATION_NAME,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            // Cancelling keeps the dialog open so the user can pick another name.
                            e.Cancel = true;
                            return;
                        }
                    }
                    else if (AppCtrl.ShowMessageBox(
                                String.Format(StringResources.SID_MSG_SIM_SAVE_DIALOG_OVERWRITE, filePath),
                                StringResources.SID_APPLICATION_NAME,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // A name with no extension is left as it is. The comparison ignores case, so with
                // DefaultExt "bmp" the name "a.BMP" is kept.
                if (!string.IsNullOrEmpty(extension))
                {
                    // 先頭の無駄な "." を除去する.
                    extension = extension.TrimStart(new char[] { '.' });

                    // 拡張子が指定した物と異なる場合、追加する.
                    if (!(extension.ToLower().Equals(this.DefaultExt.ToLower())))
                    {
                        // The appended name is checked for existence again, since the built-in
                        // prompt is off when a custom message is set.
                        filePath = filePath + "." + this.DefaultExt;
                        // For example, with DefaultExt "bmp", "a.txt" becomes "a.txt.bmp" and is
                        // checked again here. OverwriteMessage is added only when that new path
                        // equals the initial name.
                        if (!string.IsNullOrEmpty(_overwriteMessage) && File.Exists(filePath) &&
                            AppCtrl.ShowMessageBox(
                                String.Format(StringResources.SID_MSG_SIM_SAVE_DIALOG_OVERWRITE, filePath) +
                                 (_initFileName == filePath ? Environment.NewLine + OverwriteMessage : string.Empty),
                                StringResources.SID_APPLICATION_NAME,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // The path is written back so that FileName, read after ShowDialog, includes any
                // appended extension.
                _fileDialog.FileName = filePath;

                // The whole path counts, so 255 characters passes and 256 fails.
                if (_fileDialog.FileName.Length <= FILE_PATH_MAX_LENGTH)
                {
                    isOk = true;
                }
            }
            catch (PathTooLongException)
            {
                // ファイル名が長すぎる場合かわりに下のメッセージ表示処理が呼ばれる
            }

            if (isOk == false)
            {
                // Cancelling keeps the dialog open whether the length check failed or
                // PathTooLongException was thrown.
                e.Cancel = true;

                // メッセージが空でない場合、メッセージを表示する.
                if (!string.IsNullOrEmpty(PathTooLongMessage))
                {
                    AppCtrl.ShowMessageBox(
                        PathTooLongMessage,
                        PathTooLongTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 保持ダイアログが破棄される時発生する.
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="e">引数</param>
        private void OnDisposed(object sender, EventArgs e)
        {
            // After this, the getters return their fallback values and the setters are ignored.
            _fileDialog = null;
        }
        #endregion Event Handler

        /// <summary>
        /// オブジェクトが使用していたリソースを破棄する.
        /// </summary>
        public void Dispose()
        {
            if (_fileDialog != null)
            {
                // Disposing raises Disposed, and OnDisposed then clears the field, so a second
                // Dispose call does nothing.
                _fileDialog.Dispose();
            }
        }

        /// <summary>
        /// ダイアログを表示する.
        /// </summary>
        /// <returns>OKボタンがクリックされて閉じられた場合は、DialogResult.OK。
        /// Cancelボタンがクリックされて閉じられた場合は、DialogResult.Cancel。</returns>
        public DialogResult ShowDialog()
        {
            // A null owner is passed on to AppCtrl.ShowDialog unchanged.
            return this.ShowDialog(null);
        }

        /// <summary>
        /// ダイアログを表示する.
        /// </summary>
        /// <param name="owner">ダイアログが所有するウィンドウ、又はコントロール.</param>
        /// <returns>OKボタンがクリックされて閉じられた場合は、DialogResult.OK。
        /// Cancelボタンがクリックされて閉じられた場合は、DialogResult.Cancel。</returns>
        public DialogResult ShowDialog(Control owner)
        {
            // The result is whatever AppCtrl.ShowDialog returns for the inner dialog, after every
            // cancel made by OnFileOk.
            return AppCtrl.ShowDialog(_fileDialog, owner);
        }
    }
}
