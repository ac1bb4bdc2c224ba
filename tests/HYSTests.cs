/*
 * Checks the HYS expression evaluator: precedence, the three bracket kinds, signs, division by
 * zero, malformed components, truncation in S_int, leftover characters in the HH.s buffer, and
 * bracket matching in input_str. It also checks the QT.KeyPress digit filter.
 */
using JJXC;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]   // LS、JJ、HS 等都是静态的

namespace JJXC.Tests
{
    public class HYSTests
    {
        [Theory]
        [InlineData("2+3*4", 14)]           // 先乘除后加减
        [InlineData("10-6/2-1", 6)]
        [InlineData("(1+2)*[3+4]", 21)]     // 三种括号
        [InlineData("{[(1+2)*3]-4}*2", 10)]
        [InlineData("2*3^2", 36)]           // '^' 与乘除同级，从左到右
        [InlineData("2^3+1", 9)]
        [InlineData("8/0+1", 1)]            // 除以 0 的项为 0
        [InlineData("3*-4", -12)]           // 数前的符号
        [InlineData("5--3", 8)]
        [InlineData("(2+)*3", 6)]           // 空的分量得 0，不吞掉其后的括号
        [InlineData("2+ab", 2)]             // 不是数的分量得 0
        public void S_DoubleKeepsPrecedenceBracketsAndSigns(string text, double value)
        {
            // The comparison uses 9 decimal places.
            Assert.Equal(value, HYS.S_Double(text), 9);
        }

        [Fact]
        public void S_intTruncatesTowardZero()
        {
            // 15/2 is 7.5 and truncates to 7; 0-15/2 is -7.5 and truncates to -7, not -8.
            Assert.Equal(7, HYS.S_int("15/2"));
            Assert.Equal(-7, HYS.S_int("0-15/2"));
        }

        [Fact]
        public void NothingOfAnEarlierExpressionStaysBehind()
        {
            // A longer expression is evaluated first, so its characters remain in the buffer after
            // the shorter one.
            HYS.S_Double("12345+6");
            // 读到 '\0' 即止，读不进上一个算式留在数组里的字符。
            Assert.Equal(1, HYS.S_Double("1+"));
            // StringToSz copies the text into HH.s, which the next line empties at index 0.
            QT.StringToSz(HH.s, "12345+6");
            HH.s[0] = '\0'; HH.i = 0;                  // 空串，其后留着上一个算式
            Assert.Equal(0, HYS.BDS_QZ('\0'));
        }

        [Fact]
        public void BracketsMatchByKind()
        {
            QT.StringToSz(HH.s, "{[(1+2)*3]-4}");
            // Properly nested brackets of different kinds make input_str return 1 and leave the
            // text in HH.s unchanged.
            Assert.Equal(1, HYS.input_str());
            Assert.Equal("{[(1+2)*3]-4}", QT.SzToString(HH.s));
        }

        [Fact]
        public void NumberBoxesTakeDigitsAndBackspaceOnly()
        {
            Assert.True(QT.KeyPress('7'));
            Assert.True(QT.KeyPress('\b'));
            Assert.False(QT.KeyPress('a'));
            // A minus sign is rejected like a letter, so number boxes take no negatives.
            Assert.False(QT.KeyPress('-'));
        }
    }
}
