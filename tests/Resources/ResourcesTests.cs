using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using AppResources = Keyence.AS.ImagerApplication.Properties.Resources;
using Xunit;

namespace Tests.Resources
{
    public class ResourcesTests
    {
        [Fact]
        public void StringTable_FormattedMessageFillsItsPlaceholders()
        {
            // As the backup form builds its size label.
            Assert.Equal("Size to be saved: 12MB", string.Format(StringResources.SID_BACKUP_LBL_NEED_SIZE, 12));
            Assert.Equal("IP address:10.1.2.3  Port:8500",
                string.Format(StringResources.SID_CONNECTION_IP_ADDRESS_AND_PORT_NO_FORMAT, "10.1.2.3", 8500));
        }

        [Fact]
        public void ErrorText_IsFoundUnderThePrefixAndTheCodeName()
        {
            // As the error handler looks up the text of an error code.
            var resources = new ComponentResourceManager(typeof(StringResources));

            Assert.False(string.IsNullOrEmpty(resources.GetString(AppResources.StrPrefix + teERRI.ERRI_TRIG)));
            Assert.Null(resources.GetString(AppResources.StrPrefix + teERRI.ERRI_NONE));
        }

        [Fact]
        public void PicturesIconAndCursorFiles_AreReadFromTheAssembly()
        {
            Bitmap thumb = AppResources.TrackBar_Small_Thumb;
            Assert.True(thumb.Width > 0 && thumb.Height > 0);
            Assert.Equal(new Size(32, 32), AppResources.App.Size);
            using (var stream = new MemoryStream(AppResources.Rotation45))
            using (var cursor = new Cursor(stream))
            {
                Assert.Equal(new Size(32, 32), cursor.Size);
            }
        }
    }
}
