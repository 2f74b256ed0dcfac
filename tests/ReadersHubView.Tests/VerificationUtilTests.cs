/*
 * Tests for VerificationUtil.CheckIsNumeric: text made only of digits passes, while letters, a
 * space, a minus sign, a trailing newline or empty text fails.
 */
using Kies.Plugin.ReadersHub.View.Util;
using Xunit;

namespace ReadersHubView.Tests
{
    public class VerificationUtilTests
    {
        [Fact]
        public void CheckIsNumeric_AcceptsDigits()
        {
            Assert.True(VerificationUtil.CheckIsNumeric("0123456789"));
        }

        /// <summary>
        /// The pattern's + rejects empty text, and its \z, unlike $, rejects the final newline in
        /// "1\n".
        /// </summary>
        [Theory]
        [InlineData("a")]
        [InlineData("1a")]
        [InlineData(" ")]
        [InlineData("-1")]
        [InlineData("1\n")]
        [InlineData("")]
        public void CheckIsNumeric_RefusesAnythingButDigits(string text)
        {
            Assert.False(VerificationUtil.CheckIsNumeric(text));
        }
    }
}
