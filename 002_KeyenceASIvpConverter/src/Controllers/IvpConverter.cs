using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Keyence.AS.IvpConverter.LogicCtrlWrapper;
using Keyence.AS.IvpConverter.Properties;
using Keyence.AS.IvpConverter.Utils;

namespace Keyence.AS.IvpConverter.Controllers
{
    /// <summary>
    /// Singleton that runs one background job at a time, either a scan or a conversion. EndProcess
    /// must be called before the next job starts.
    /// </summary>
    internal class IvpConverter
    {
        /// <summary>
        /// Maximum number of files this converter can process once.
        /// </summary>
        private const int MAX_INPUT_FILE_COUNT = 100000;

        /// <summary>
        /// File extension of source files.
        /// </summary>
        private const string IVP_EXT = ".ivp";

        /// <summary>
        /// File extention of Windows BMP files.
        /// </summary>
        private const string BMP_EXT = ".bmp";


        /// <summary>
        /// Retrieves the singleton instance.
        /// </summary>
        public static IvpConverter Instance { get { return INSTANCE; } }
        private static readonly IvpConverter INSTANCE = new IvpConverter();

        private IvpConverter()
        {

        }

        /// <summary>
        /// Thread reference of background working thread.
        /// </summary>
        private Thread _thread;

        /// <summary>
        /// Set when cancellation is requested; polled by the background thread.
        /// </summary>
        private volatile bool _cancelRequested;

        /// <summary>
        /// Resets all internal work variable values.
        /// </summary>
        private void Reset()
        {
            _cancelRequested = false;
        }

        /// <summary>
        /// Begins directory scan process.
        /// </summary>
        /// <param name="inputDirPath"></param>
        /// <param name="onDirScanProgress"></param>
        /// <param name="onDirScanEnd"></param>
        public void BeginScanDir(
            string inputDirPath,
            DirScanProgressEventHandler onDirScanProgress,
            DirScanEndEventHandler onDirScanEnd)
        {
            // A new job is refused while a previous thread is still recorded, including one that
            // finished but was never ended.
            if (_thread != null)
            {
                throw new InvalidOperationException();
            }

            Reset();

            _thread = new Thread(() =>
            {
                // application exceptions (invalid path or such) goes here.
                var exInfo = IvpConvertErrorInfo.Empty;

                var canceled = false;
                var foundFilePathList = new List<string>();
                // Matches the extension case-insensitively at the end of the path, so both "a.IVP"
                // and "a.ivp" are accepted.
                var ivpFileExtRegex = new Regex(Regex.Escape(IVP_EXT) + "$", RegexOptions.IgnoreCase);

                try
                {
                    foreach (var path in FileUtils.EnumerateAllFiles(inputDirPath))
                    {
                        // Cancellation is checked once per enumerated entry, so a slow directory
                        // listing delays the response.
                        if (_cancelRequested)
                        {
                            canceled = true;
                            break;
                        }

                        // (.+IVP)$
                        if (!ivpFileExtRegex.IsMatch(path))
                            continue;

                        // Reaching the limit is reported as an error, but the files found so far
                        // are still passed to onDirScanEnd.
                        if (foundFilePathList.Count >= MAX_INPUT_FILE_COUNT)
                        {
                            exInfo = new IvpConvertErrorInfo(
                                true, string.Format(StringResources.SID_ANNOUNCE_MAX_FILES, MAX_INPUT_FILE_COUNT));
                            break;
                        }

                        foundFilePathList.Add(path);

                        // Called on the worker thread; UI handlers have to marshal back to their
                        // own thread.
                        onDirScanProgress(foundFilePathList.Count);
                    }
                }
                catch (InvalidPathException ex)
                {
                    exInfo = new IvpConvertErrorInfo(true, FormatInvalidPathError(ex));
                }
                catch (Exception ex)
                {
                    exInfo = new IvpConvertErrorInfo(true, ex.Message);
                }

                // Always reached, even after cancellation or an error, so the caller can always
                // end the process.
                onDirScanEnd(exInfo, canceled, foundFilePathList);
            });
            _thread.Start();
        }

        /// <summary>
        /// Begins conversion process.
        /// </summary>
        /// <param name="inputFilePaths"></param>
        /// <param name="onFileConvertEnd"></param>
        /// <param name="onConvertEnd"></param>
        public void BeginConvert(
            List<string> inputFilePaths,
            FileConvertEndEventHandler onFileConvertEnd,
            ConvertEndEventHandler onConvertEnd)
        {
            if (_thread != null)
            {
                throw new InvalidOperationException();
            }

            Reset();

            _thread = new Thread(() =>
            {
                var exInfo = IvpConvertErrorInfo.Empty;
                var canceled = false;

                try
                {
                    // One native info struct is reused for every file, and is freed when the loop
                    // ends or an exception is thrown.
                    using (var ivpFileInfo = new tsIvpFileInfo())
                    {
                        foreach (var ivpFilePath in inputFilePaths)
                        {
                            // check if cancel requested
                            if (_cancelRequested)
                            {
                                canceled = true;
                                break;
                            }

                            // load
                            var err = IvpConverterLib.ivplLoadIvpFile(ivpFilePath, ivpFileInfo);
                            // A file that fails to load is reported, and the loop moves on to the
                            // next file instead of stopping the whole run.
                            if (err != teERRI.ERRI_NONE)
                            {
                                // notify error
                                onFileConvertEnd(CreateErrorInfo(err), ivpFilePath);
                                continue;
                            }

                            // create bitmap file name
                            var bmpFilePath = Path.ChangeExtension(ivpFilePath, BMP_EXT);

                            // save
                            err = IvpConverterLib.ivplSaveIvpToWindowsBitmap(ivpFileInfo, bmpFilePath);

                            // notify end of one file
                            onFileConvertEnd(CreateErrorInfo(err), ivpFilePath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An unexpected exception ends the whole run; files after the failing one are
                    // not processed.
                    exInfo = new IvpConvertErrorInfo(true, ex.Message);
                }

                // notify end of whole process
                onConvertEnd(exInfo, canceled);
            });
            _thread.Start();
        }

        /// <summary>
        /// Returns a proper error message to the specified error.
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        private static string FormatInvalidPathError(InvalidPathException ex)
        {
            return StringResources.SID_ERROR_MSG_INVALID_IVP_SOURCE_DIR;
        }

        /// <summary>
        /// Waits for current background thread until thread terminates.
        /// </summary>
        public void EndProcess()
        {
            if (_thread == null)
            {
                throw new InvalidOperationException();
            }

            // Blocks until the worker thread exits; clearing the thread afterwards allows the next
            // Begin call.
            _thread.Join();
            _thread = null;
        }

        /// <summary>
        /// Creates a new <see cref="IvpConvertErrorInfo"/> instance from the specified error code.
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        private static IvpConvertErrorInfo CreateErrorInfo(teERRI err)
        {
            if (err == teERRI.ERRI_NONE)
                return IvpConvertErrorInfo.Empty;

            // The lookup key is the prefix followed by the enum name, and a missing resource gives
            // an empty message while still counting as an error.
            var res = new ComponentResourceManager(typeof(StringResources));
            var errMsg = res.GetString(AppCtrl.StringResourcePrefix + err);
            if (errMsg == null) errMsg = string.Empty;

            return new IvpConvertErrorInfo(true, errMsg);
        }

        /// <summary>
        /// Requests to abort current background thread.
        /// </summary>
        public void CancelProcess()
        {
            if (_thread == null)
            {
                throw new InvalidOperationException();
            }

            // Only sets a flag; the worker stops at its next check, and the file in progress still
            // completes.
            _cancelRequested = true;
        }

        public delegate void DirScanProgressEventHandler(int foundFileCount);
        public delegate void DirScanEndEventHandler(
            IvpConvertErrorInfo errorInfo, bool canceld, List<string> foundFilePaths);
        public delegate void ConvertEndEventHandler(IvpConvertErrorInfo errorInfo, bool canceled);
        public delegate void FileConvertEndEventHandler(IvpConvertErrorInfo errorInfo, string processedFilePath);
    }
}
