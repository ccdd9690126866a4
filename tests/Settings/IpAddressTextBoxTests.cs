/*
 * Checks IpAddressTextBox in two ways. SetTextSplitPoint spreads a dotted string over four boxes,
 * and IsFilled, IsEmpty and GetTextByte then report on them. The private ValidValueCheck, reached
 * through reflection, cleans up the text of a single box.
 */
using System;
using System.Reflection;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Controls;
using Xunit;

namespace Tests.Settings
{
    public class IpAddressTextBoxTests
    {
        [Fact]
        public void SetTextSplitPoint_FillsFourBoxesOrFallsBackOnMalformedText()
        {
            using (var box = new IpAddressTextBox())
            {
                box.SetTextSplitPoint("192.168.0.10");
                Assert.True(box.IsFilled);
                Assert.False(box.IsEmpty);
                // GetTextByte gives one byte per box, in box order.
                Assert.Equal(new byte[] { 192, 168, 0, 10 }, box.GetTextByte());

                // Not four segments: the address becomes 0.0.0.0.
                box.SetTextSplitPoint("192.168.0");
                Assert.True(box.IsFilled);
                Assert.Equal(new byte[] { 0, 0, 0, 0 }, box.GetTextByte());

                // A segment that is not a number: every box is cleared, and the form's IsFilled check refuses it.
                box.SetTextSplitPoint("192.x.0.1");
                Assert.True(box.IsEmpty);
                Assert.False(box.IsFilled);
                // Once the boxes are empty, reading them as bytes throws instead of returning
                // zeros.
                Assert.Throws<FormatException>(() => box.GetTextByte());
            }
        }

        [Fact]
        public void LeavingABox_ClampsItsValueTo0To255()
        {
            // ValidValueCheck is a private instance method, so it is looked up with NonPublic and
            // Instance flags and invoked on the box.
            MethodInfo check = typeof(IpAddressTextBox).GetMethod("ValidValueCheck", BindingFlags.Instance | BindingFlags.NonPublic);
            using (var box = new IpAddressTextBox())
            {
                Func<string, string> valid = s => (string)check.Invoke(box, new object[] { s });
                // Empty text stays empty rather than becoming "0".
                Assert.Equal(string.Empty, valid(string.Empty));
                Assert.Equal("255", valid("300"));
                Assert.Equal("0", valid("-1"));
                // This value is too large for an int, yet it comes back as "0" and not "255". An
                // overflowing value is handled like a negative one.
                Assert.Equal("0", valid("9999999999"));
                // Leading zeros are dropped from a value that is in range.
                Assert.Equal("7", valid("007"));
            }
        }
    }
}
