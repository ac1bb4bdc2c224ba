using System;
using System.Text.RegularExpressions;
using JJXC;
using Xunit;

namespace JJXC.Tests
{
    public class XSTests
    {
        [Fact]
        public void DecimalScalingKeepsTheExpressionAndThePlaces()
        {
            Random ra = new Random(3);
            Assert.Equal("12+(3*4)", XS.FZ_zfc("12+(3*4)", 1, 1, 10, ra));   // BLXS 1：都是整数
            for (int k = 0; k < 50; k++)
            {
                string t = XS.FZ_zfc("12+(3*4)-56/7", 1, 3, 10, ra);
                Assert.Equal("N+(N*N)-N/N", Regex.Replace(t, "[0-9.]+", "N"));
                foreach (Match m in Regex.Matches(t, "\\.[0-9]+"))
                    Assert.InRange(m.Length - 1, 1, 2);                       // 最多 BLXS-1 位小数
            }
        }

        [Fact]
        public void AnswersCompareAtTheDrillsPlaces()
        {
            Assert.Equal("115", XS.JG_blxs(1.15, 2));
            Assert.Equal("-235", XS.JG_blxs(-2.35, 2));
            Assert.Equal(XS.JG_blxs(0.33, 2), XS.JG_blxs(1.0 / 3, 2));
            Assert.NotEqual(XS.JG_blxs(0.33, 3), XS.JG_blxs(1.0 / 3, 3));
            Assert.Equal("12345678", XS.JG_blxs(0.12345678, 8));              // 任意：按 SZ.RYSJ 放大
        }
    }
}
