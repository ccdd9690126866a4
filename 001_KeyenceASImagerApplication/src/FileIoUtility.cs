/*
 * Provides two file helpers: one creates a folder and falls back to the user's Personal folder,
 * and a two-step check confirms that a file reads back with the same bytes twice. The check keeps
 * its state in static fields. SetSrcFileForCompareFile stores the path and the first read.
 * SetDestFileAndCompareFile must then be called with the same path string, and it reads the file
 * again and compares the two reads. Each comparison uses up the stored bytes, so pairs must run
 * one at a time, source first.
 */
#region Using Directives

using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Properties;

#endregion Using Directives

namespace Keyence.AS.ImagerApplication
{
    /// <summary>
    /// ファイルＩ／Ｏユーティリティクラス
    /// </summary>
    internal static class FileIoUtility
    {
        #region Private Fields

        /// <summary>
        /// １回目読み込みバッファ
        /// </summary>
        private static byte[] _firstCheckBuffer;

        /// <summary>
        /// ２回目読み込みバッファ
        /// </summary>
        private static byte[] _secondCheckBuffer;

        /// <summary>
        /// ソースファイルパス
        /// </summary>
        private static string _srcFilePath;

        #endregion Private Fields

        #region Public Static Methods

        /// <summary>
        /// フォルダ作成
        /// </summary>
        /// <param name="dir">フォルダパス</param>
        /// <returns>true:作成成功  false:作成失敗</returns>
        public static bool CreateDirectory(ref string dir)
        {
            //すでに存在していた場合
            if (Directory.Exists(dir))
            {
                // An existing folder counts as success and leaves dir unchanged.
                return true;
            }

            //フォルダ作成
            try
            {
                Directory.CreateDirectory(dir);
                return true;
            }
            catch (System.Exception)
            {
                // On any failure the caller's path is replaced with the Personal folder through
                // the ref parameter, so callers that keep using dir write there; false tells them
                // the fallback happened.
                dir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

                return false;
            }
        }

        /// <summary>
        /// 比較元のファイルを指定し、その内容を読み込みます。
        /// </summary>
        /// <param name="srcFilePath">ソースファイルのパス</param>
        /// <returns>正しく処理が完了したならtrue、それ以外はfalse</returns>
        public static bool SetSrcFileForCompareFile(string srcFilePath)
        {
            // １回目バッファを初期化
            _firstCheckBuffer = null;
            // The path is kept even when the read below fails; the later compare still fails
            // because the buffer stays null.
            _srcFilePath = srcFilePath;
            // ファイル読み込み
            try
            {
                _firstCheckBuffer = File.ReadAllBytes(srcFilePath);
                return true;
            }
            catch (System.Exception)
            {
                // 失敗
                _firstCheckBuffer = null;
                return false;
            }
        }

        /// <summary>
        /// 比較先のファイルを指定して読み込み、
        /// 先に読み込んだ内容との比較を行います。
        /// </summary>
        /// <param name="destFilePath">ディスティネーションファイルのパス</param>
        /// <returns>正しく処理が完了したならtrue、それ以外はfalse</returns>
        public static bool SetDestFileAndCompareFile(string destFilePath)
        {
            // This is a plain string comparison, so the same file spelled differently (for example
            // with other letter case) counts as a mismatch. This early failure clears the buffers
            // itself and shows no message box.
            if (_firstCheckBuffer == null || _srcFilePath != destFilePath)
            {
                // １回目読み込みが失敗している場合、比較失敗
                _firstCheckBuffer = null;
                _secondCheckBuffer = null;
                return false;
            }
            try
            {
                // The sizes are checked first, so the byte loop can index both arrays with one
                // bound. Two empty files pass, because the loop never runs.
                _secondCheckBuffer = File.ReadAllBytes(destFilePath);
                // ファイルサイズ
                if (_firstCheckBuffer.Length != _secondCheckBuffer.Length)
                {
                    // ファイルが壊れている
                    AppCtrl.ShowMessageBox(StringResources.SID_TAT_MSG_LOAD_FAILED, StringResources.SID_APPLICATION_NAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }

                // ファイルサイズは一緒の為、１バイトづつ確認
                int i;
                for (i = 0; i < _firstCheckBuffer.Length; i++)
                {
                    if (_firstCheckBuffer[i] != _secondCheckBuffer[i])
                    {
                        // ファイルが壊れている
                        AppCtrl.ShowMessageBox(StringResources.SID_TAT_MSG_LOAD_FAILED, StringResources.SID_APPLICATION_NAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            catch (System.Exception)
            {
                // ファイルが壊れている
                AppCtrl.ShowMessageBox(StringResources.SID_TAT_MSG_LOAD_FAILED, StringResources.SID_APPLICATION_NAME, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            finally
            {
                // 内部バッファをクリア
                _firstCheckBuffer = null;
                _secondCheckBuffer = null;
                // Runs on every exit from the try block, so the byte arrays are dropped and
                // collected at once. A new source call is needed before the next compare.
                System.GC.Collect();
            }
            return true;
        }

        #endregion Public Static Methods
    }
}
