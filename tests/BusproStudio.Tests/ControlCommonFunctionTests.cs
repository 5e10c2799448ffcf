/*
 * Checks two numeric-text helpers. IsNumStringMode turns typed text into a number clamped to
 * 0..255: 300, and a value too large for a long, give 255, while -5, letters and empty text give
 * 0. IsNumeric rejects a lone minus sign.
 */
using CommonUserControl;
using Xunit;

// The tests share the program's static state (CsConst, ControlCommonCscont, the bus socket):
// one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BusproStudio.Tests
{
    public class ControlCommonFunctionTests
    {
        [Theory]
        [InlineData("300", "255")]
        [InlineData("-5", "0")]
        [InlineData("abc", "0")]
        [InlineData("", "0")]
        [InlineData("17", "17")]
        [InlineData("99999999999999999999", "255")]
        public void IsNumStringModeKeepsAnEnteredNumberInsideItsRange(string typed, string expected)
        {
            Assert.Equal(expected, ControlCommonFunction.IsNumStringMode(typed, 0, 255));
        }

        [Fact]
        public void IsNumericTakesAMinusSignAloneForNoNumber()
        {
            Assert.False(ControlCommonFunction.IsNumeric("-"));
        }
    }
}
