/*
 * Converts text and hex strings both ways with the tool's Utils methods.
 */
using BelriBex.tool;
using Xunit;

namespace BelriBex.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void TextAndHexConvertBothWays()
        {
            Assert.Equal("41 54 2B 0D 0A", Utils.ConvertStringToHex("AT+\r\n", " "));
            Assert.Equal("AT+\r\n", Utils.ConvertHexToString("41 54 2B 0D 0A", " "));
            Assert.Equal(new byte[] { 0x41, 0x42, 0xFF }, Utils.ConvertHexToBytes("41 42 ff"));
            // The bytes are read with or without spaces, and in either letter case.
            Assert.Equal(new byte[] { 0x41, 0x42 }, Utils.ConvertHexToBytes("4142"));
        }
    }
}
