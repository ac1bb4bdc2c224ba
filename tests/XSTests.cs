/*
 * Checks decimal drills: XS.FZ_zfc turns an integer expression into a decimal one with the same
 * operators and brackets. XS.JG_blxs scales a value to an integer string at a given number of
 * places, which is how answers are compared.
 */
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
            int zd1 = 0, zd3 = 0;                                              // 抽到的最多小数位
            for (int k = 0; k < 50; k++)
            {
                // Replacing every number with N must give back the original pattern over 50 seeded
                // draws.
                string t = XS.FZ_zfc("12+(3*4)-56/7", 1, 3, 10, ra);
                Assert.Equal("N+(N*N)-N/N", Regex.Replace(t, "[0-9.]+", "N"));
                foreach (Match m in Regex.Matches(t, "\\.[0-9]+"))
                    zd3 = Math.Max(zd3, m.Length - 1);
                foreach (Match m in Regex.Matches(XS.FZ_zfc("12+(3*4)", 1, 1, 10, ra), "\\.[0-9]+"))
                    zd1 = Math.Max(zd1, m.Length - 1);
            }
            Assert.Equal(1, zd1);                                              // 十分位：有一位小数，没有两位
            Assert.Equal(3, zd3);                                              // 最多 BLXS 位，也能到 BLXS 位
        }

        [Fact]
        public void AnswersCompareAtTheDrillsPlaces()
        {
            Assert.Equal("115", XS.JG_blxs(1.15, 2));
            Assert.Equal("-235", XS.JG_blxs(-2.35, 2));
            // At 2 places 1/3 and 0.33 compare equal; at 3 places they differ.
            Assert.Equal(XS.JG_blxs(0.33, 2), XS.JG_blxs(1.0 / 3, 2));
            Assert.NotEqual(XS.JG_blxs(0.33, 3), XS.JG_blxs(1.0 / 3, 3));
            Assert.Equal("12345678", XS.JG_blxs(0.12345678, 8));              // 任意：按 SZ.RYSJ 放大
        }
    }
}
