/*
 * Appends timestamped lines, optionally followed by exception details, to a day-of-month log file
 * in a Log folder beside the application. Any error while logging is swallowed, so callers are
 * never interrupted. File names carry only the day number, so files are reused each month. Each
 * write therefore deletes tomorrow's file, so that file starts empty when its day arrives.
 */
using System;
using System.IO;
using System.Text;

namespace Keyence.AS.ImagerApplication
{
    /// <summary>
    /// アプリケーションのトレースログを出力するクラス
    /// 
    /// 出力場所は、アプリケーションフォルダのLogフォルダ配下
    /// ファイル名は TraceLogXX.log （※XXは日）。
    /// </summary>
    internal static class TraceLog
    {
        /// <summary>
        /// 画面処理のトレースログ出力
        /// </summary>
        /// <param name="msg">メッセージ</param>
        public static void WriteTraceLog(string msg)
        {
            WriteTraceLog(msg, null);

        }
        /// <summary>
        /// 画面処理のトレースログ出力
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <param name="ex">例外</param>
        public static void WriteTraceLog(string msg, Exception ex)
        {

            try
            {
                // Read once so that the file name, the next-day name and the timestamp agree even
                // if midnight passes during the call.
                var dateTime = DateTime.Now;

                const string encodingName = "utf-16";

                var dir = AppDomain.CurrentDomain.BaseDirectory + "Log";
                Directory.CreateDirectory(dir);

                var fileNow = dir + "\\TraceLog" + dateTime.ToString("dd") + ".log";
                // Example: on the 15th, lines go to TraceLog15.log and last month's TraceLog16.log
                // is removed; File.Delete does nothing when the file is absent.
                var fileNext = dir + "\\TraceLog" + dateTime.AddDays(1).ToString("dd") + ".log";

                //次の日のログファイルがあれば削除
                File.Delete(fileNext);

                var msgCompose = dateTime.ToString("yyyy/MM/dd HH:mm:ss") + "\t" + msg;

                //例外情報を付ける
                if (ex != null)
                {
                    msgCompose += Environment.NewLine + ex;
                }

                using (var sw = new StreamWriter(fileNow, true, Encoding.GetEncoding(encodingName)))
                {
                    sw.WriteLine(msgCompose);
                }

            }
            catch (Exception)
            {
            }
        }

    }
}
