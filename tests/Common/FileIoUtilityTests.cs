/*
 * Tests directory creation and the two-step file comparison of FileIoUtility against a fresh
 * temporary folder. The constructor creates that folder and Dispose removes it with all its
 * contents.
 */
using System;
using System.IO;
using Keyence.AS.ImagerApplication;
using Xunit;

namespace Tests.Common
{
    public class FileIoUtilityTests : IDisposable
    {
        private readonly string _root = Path.Combine(Path.GetTempPath(), "FileIoUtilityTests-" + Guid.NewGuid().ToString("N"));

        public FileIoUtilityTests()
        {
            Directory.CreateDirectory(_root);
        }

        public void Dispose()
        {
            Directory.Delete(_root, true);
        }

        [Fact]
        public void CreateDirectory_CreatesTheFolderOrFallsBackToTheDocumentsFolder()
        {
            var dir = Path.Combine(_root, "a", "b");
            // Both missing levels, a and b, are created in one call.
            Assert.True(FileIoUtility.CreateDirectory(ref dir));
            Assert.True(Directory.Exists(dir));

            var file = Path.Combine(_root, "file");
            File.WriteAllText(file, "x");
            var underFile = Path.Combine(file, "sub");
            // A folder cannot be made under a plain file, so the call fails and rewrites the ref
            // path to the user's documents folder.
            Assert.False(FileIoUtility.CreateDirectory(ref underFile));
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), underFile);
        }

        [Fact]
        public void CompareFile_AcceptsOnlyTheSameReadableFileAndOnlyOncePerSourceRead()
        {
            var path = Path.Combine(_root, "setting.ivm");
            File.WriteAllBytes(path, new byte[] { 1, 2, 3, 4 });

            Assert.True(FileIoUtility.SetSrcFileForCompareFile(path));
            // The first comparison of the same file succeeds, but a second one without setting the
            // source again fails, so each source read serves one comparison.
            Assert.True(FileIoUtility.SetDestFileAndCompareFile(path));
            Assert.False(FileIoUtility.SetDestFileAndCompareFile(path));

            Assert.True(FileIoUtility.SetSrcFileForCompareFile(path));
            // A destination that does not exist fails even after a valid source has been set.
            Assert.False(FileIoUtility.SetDestFileAndCompareFile(Path.Combine(_root, "other.ivm")));

            var missing = Path.Combine(_root, "missing.ivm");
            // A missing source is refused, and a comparison that follows it fails too.
            Assert.False(FileIoUtility.SetSrcFileForCompareFile(missing));
            Assert.False(FileIoUtility.SetDestFileAndCompareFile(missing));
        }
    }
}
