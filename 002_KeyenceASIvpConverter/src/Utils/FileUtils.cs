using System;
using System.Collections.Generic;
using System.IO;

namespace Keyence.AS.IvpConverter.Utils
{
    /// <summary>
    /// Raised when a directory cannot be listed; keeps the failing path so callers can report it.
    /// </summary>
    internal class InvalidPathException : ApplicationException
    {
        public string Path { get { return _path; } }
        private readonly string _path = string.Empty;

        public InvalidPathException(string path, Exception innerException)
            : base("Invalid path: " + path, innerException)
        {
            _path = path;
        }
    }

    /// <summary>
    /// File/Directory utility methods.
    /// </summary>
    internal static class FileUtils
    {
        /// <summary>
        /// Determines if specified path is a valid directory path or not.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static bool IsDirectoryPath(string path)
        {
            // Any path the DirectoryInfo constructor rejects, such as an empty or malformed one,
            // is treated as not a directory rather than as an error.
            try
            {
                return (new DirectoryInfo(path)).Exists;
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Enumerates and returns all files under the specified directory.
        /// </summary>
        /// <param name="dirPath"></param>
        /// <returns></returns>
        /// <exception cref="InvalidPathException">thrown when the specified parh is invalid.</exception>
        public static IEnumerable<string> EnumerateAllFiles(string dirPath)
        {
            // The listing is read once before any yield, so a bad root directory fails on the
            // first MoveNext rather than partway through.
            FileSystemInfo[] infos;
            try
            {
                infos = (new DirectoryInfo(dirPath)).GetFileSystemInfos();
            }
            catch (IOException ex)
            {
                // Only IOException is wrapped; other failures, such as access denied, pass through
                // unchanged to the caller.
                throw new InvalidPathException(dirPath, ex);
            }

            foreach (var i in infos)
            {
                var path = Path.Combine(dirPath, i.Name);

                // Subdirectories are walked depth first by recursion, with their files yielded in
                // place of the directory entry.
                if ((i.Attributes & FileAttributes.Directory) != 0)
                {
                    foreach (var f in EnumerateAllFiles(path))
                        yield return f;
                    continue;
                }

                yield return path;
            }
        }
    }
}
