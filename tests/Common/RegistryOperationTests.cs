/*
 * Round-trips two stored settings, an int and a folder path, through RegistryOperation.Write and
 * Read, and writes the user's previous values back afterwards.
 */
using Keyence.AS.ImagerApplication;
using Xunit;

namespace Tests.Common
{
    public class RegistryOperationTests
    {
        [Fact]
        public void WriteThenRead_BringsBackTheStoredSettings()
        {
            var size = RegistryOperation.FormMainFormSizeX;
            var folder = RegistryOperation.FileFileDlgDir_Iva;
            var savedSize = size.IntValue;
            var savedFolder = folder.StringValue;
            try
            {
                size.IntValue = 1234;
                folder.StringValue = System.IO.Path.GetTempPath();
                Assert.True(RegistryOperation.Write());

                // Changing the in-memory values before Read proves that the asserted values come
                // from the store and not from memory.
                size.IntValue = 1;
                folder.StringValue = "elsewhere";
                Assert.True(RegistryOperation.Read());
                Assert.Equal(1234, size.IntValue);
                Assert.Equal(System.IO.Path.GetTempPath(), folder.StringValue);
            }
            finally
            {
                // Restores and writes the saved values even when an assertion has failed.
                size.IntValue = savedSize;
                folder.StringValue = savedFolder;
                RegistryOperation.Write();
            }
        }
    }
}
