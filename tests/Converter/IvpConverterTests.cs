/*
 * Drives the converter singleton through folder scans and conversions on a temporary folder of
 * generated pictures. Scan and Convert start the work and block on a ManualResetEventSlim until
 * the end callback sets it, then call EndProcess. Per-file results go into a list that the caller
 * passes in, and an optional action after each file lets a test cancel partway through.
 */
extern alias converter;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using converter::Keyence.AS.IvpConverter.Controllers;
using converter::Keyence.AS.IvpConverter.Properties;
using converter::Keyence.AS.IvpConverter.Views.Forms;
using Xunit;

namespace Tests.Converter
{
    /// <summary>
    /// Scan and conversion through the converter singleton, in the order the main window drives them: begin,
    /// wait for the end callback, EndProcess.
    /// </summary>
    public class IvpConverterTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "ivpconv-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// One shared instance serves every test, so each operation is ended with EndProcess before
        /// the next one starts.
        /// </summary>
        private readonly IvpConverter _converter = IvpConverter.Instance;

        public IvpConverterTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>Writes a picture in the stand-in's .ivp layout (stubs/README.md).</summary>
        private string WriteIvp(string name, int width, int height, int bytesPerPixel, byte value)
        {
            string path = Path.Combine(_dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var w = new BinaryWriter(File.Create(path)))
            {
                // Writes a four-byte signature, then width, height and bytes per pixel as 32-bit
                // ints, then width*height*bytesPerPixel pixel bytes.
                w.Write(new[] { (byte)'I', (byte)'V', (byte)'P', (byte)'S' });
                w.Write(width); w.Write(height); w.Write(bytesPerPixel);
                // Byte i is value plus i mod bytesPerPixel, so a one-byte picture is all value and
                // a three-byte one repeats value, value+1, value+2 for each pixel.
                for (int i = 0; i < width * height * bytesPerPixel; i++) w.Write((byte)(value + i % bytesPerPixel));
            }
            return path;
        }

        private (IvpConvertErrorInfo error, List<string> found) Scan(string dir)
        {
            var done = new ManualResetEventSlim();
            (IvpConvertErrorInfo, List<string>) result = default;
            _converter.BeginScanDir(dir, count => { }, (error, canceled, found) => { result = (error, found); done.Set(); });
            // Fails the test if the end callback does not arrive within 60 seconds, instead of
            // letting the test hang.
            Assert.True(done.Wait(60000));
            _converter.EndProcess();
            return result;
        }

        private (IvpConvertErrorInfo error, bool canceled) Convert(List<string> files, List<(IvpConvertErrorInfo, string)> perFile, Action afterFile = null)
        {
            var done = new ManualResetEventSlim();
            (IvpConvertErrorInfo, bool) result = default;
            _converter.BeginConvert(files,
                (error, path) => { perFile.Add((error, path)); afterFile?.Invoke(); },
                (error, canceled) => { result = (error, canceled); done.Set(); });
            Assert.True(done.Wait(60000));
            _converter.EndProcess();
            return result;
        }

        [Fact]
        public void ConvertFolder_WritesBitmapsOfTheRightSizeAndReportsTheBrokenFile()
        {
            WriteIvp("grey.ivp", 64, 48, 1, 40);
            WriteIvp("sub/colour.IVP", 30, 20, 3, 100);
            // Holds the signature and a single four-byte field but none of the rest, so the
            // converter has to reject it.
            File.WriteAllBytes(Path.Combine(_dir, "broken.ivp"), new byte[] { (byte)'I', (byte)'V', (byte)'P', (byte)'S', 9, 0, 0, 0 });
            File.WriteAllText(Path.Combine(_dir, "notes.txt"), "not a picture");

            var scan = Scan(_dir);
            Assert.False(scan.error.IsError);
            // The text file is skipped, and the upper-case .IVP in the subfolder is found, so 3 of
            // the 4 files count.
            Assert.Equal(3, scan.found.Count);

            var perFile = new List<(IvpConvertErrorInfo error, string path)>();
            var end = Convert(scan.found, perFile);

            Assert.False(end.error.IsError);
            Assert.False(end.canceled);
            Assert.Equal(3, perFile.Count);
            var failed = perFile.FindAll(f => f.error.IsError);
            Assert.Single(failed);
            // Only the truncated file fails; it reports the illegal-file message and leaves no
            // bitmap behind.
            Assert.EndsWith("broken.ivp", failed[0].path);
            Assert.Equal(StringResources.SID_ERRI_ILLEGAL_IVP_FILE, failed[0].error.ErrorMessage);
            Assert.False(File.Exists(Path.Combine(_dir, "broken.bmp")));
            using (var grey = new Bitmap(Path.Combine(_dir, "grey.bmp")))
            using (var colour = new Bitmap(Path.Combine(_dir, "sub", "colour.bmp")))
            {
                Assert.Equal(new Size(64, 48), grey.Size);
                // Every byte of the one-byte picture is 40, which reads back as an equal grey in
                // the last pixel.
                Assert.Equal(Color.FromArgb(40, 40, 40), grey.GetPixel(63, 47));
                Assert.Equal(new Size(30, 20), colour.Size);
                // Pixel bytes 100, 101, 102 read back as red 102, green 101, blue 100, so the
                // first byte of each pixel lands in blue.
                Assert.Equal(Color.FromArgb(102, 101, 100), colour.GetPixel(29, 0));
            }
        }

        [Fact]
        public void Scan_RefusesAMissingFolder()
        {
            var missing = Scan(Path.Combine(_dir, "missing"));
            Assert.True(missing.error.IsError);
            Assert.Equal(StringResources.SID_ERROR_MSG_INVALID_IVP_SOURCE_DIR, missing.error.ErrorMessage);

            // A folder that holds no pictures is not an error; the found list is simply empty.
            var empty = Scan(_dir);
            Assert.False(empty.error.IsError);
            Assert.Empty(empty.found);
        }

        [Fact]
        public void Cancel_StopsBeforeTheNextFile()
        {
            var files = new List<string> { WriteIvp("a.ivp", 2, 2, 1, 0), WriteIvp("b.ivp", 2, 2, 1, 0), WriteIvp("c.ivp", 2, 2, 1, 0) };

            var perFile = new List<(IvpConvertErrorInfo, string)>();
            // CancelProcess runs from the first per-file callback, so only a.bmp is written and
            // the end callback reports canceled.
            var end = Convert(files, perFile, () => _converter.CancelProcess());

            Assert.True(end.canceled);
            Assert.Single(perFile);
            Assert.True(File.Exists(Path.Combine(_dir, "a.bmp")));
            Assert.False(File.Exists(Path.Combine(_dir, "b.bmp")));
        }

        [Fact]
        public void ProgressDialog_KeepsItsCancelButtonInView()
        {
            // As the main window sets it up before showing it for a scan and a conversion.
            using (var dialog = new FrmProgressBar { ShowCancel = true, MessageLabelHeight = 53 })
            {
                dialog.Show();
                Button cancel = dialog.Controls.OfType<Button>().Single();
                // With the cancel button shown and a 53-pixel message label, the button must lie
                // entirely inside the client area.
                Assert.True(dialog.ClientRectangle.Contains(cancel.Bounds), cancel.Bounds + " in " + dialog.ClientSize);
            }
        }
    }
}
