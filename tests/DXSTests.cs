/*
 * Builds mixed-operation questions with JS.ZS_HHJS under HS fields set by HSSZ. It re-evaluates
 * the shown text with HYS.S_Double to check the answer and remainder, and checks the count and
 * range of numbers, the bracket kind and the allowed operators. DXS.BDS_R is checked to either
 * split a value into an expression that evaluates back to it or set LS.RF to a space. A last test
 * covers every size from 2 to 15 numbers with each bracket setting.
 */
using System;
using System.Text.RegularExpressions;
using JJXC;
using Xunit;

namespace JJXC.Tests
{
    public class DXSTests
    {
        /// <summary>
        /// ops is a bit mask, 1 for add, 2 for subtract, 4 for multiply and 8 for divide, so ops 5
        /// enables add and multiply. kh enables at most one bracket kind: 1, 2 or 3, or none for 0.
        /// </summary>
        private static void HSSZ(int ops, byte fh, int kh, byte cfys, byte sjgs)
        {
            HS.TL = 1; HS.SJGS = sjgs; HS.SJFW = 100; HS.WS = 10; HS.FH = fh; HS.CFYS = cfys;
            HS.WY_jia = (ops & 1) != 0; HS.WY_jian = (ops & 2) != 0;
            HS.WY_cheng = (ops & 4) != 0; HS.WY_chu = (ops & 8) != 0;
            HS.WY_xiao = kh == 1; HS.WY_zhong = kh == 2; HS.WY_da = kh == 3;
        }

        [Fact]
        public void MixedQuestionsEvaluateToTheirAnswerAndRemainder()
        {
            for (int ops = 0; ops < 16; ops++)              // 0：四则皆可
                for (byte fh = 0; fh <= 1; fh++)
                    for (int kh = 0; kh <= 3; kh++)         // 无括号、小括号、中括号、大括号
                        for (byte cfys = 0; cfys <= 1; cfys++)
                            for (int k = 0; k < 4; k++)
                            {
                                HSSZ(ops, fh, kh, cfys, 4);
                                LS.TLjs = 0;
                                JS.ZS_HHJS();
                                string t = JSTests.ASCII(LS.TLs);
                                double v = HYS.S_Double(t);
                                // The value times LS.Y must equal LS.DA times LS.Y plus LS.DAYS,
                                // within 1e-6 to allow for floating-point error.
                                Assert.True(Math.Abs(v * LS.Y - (LS.DA * LS.Y + LS.DAYS)) < 1e-6, t + " = " + LS.DA + " r " + LS.DAYS);
                                Assert.Equal(4, Regex.Matches(t, "[0-9]+").Count);
                                foreach (Match m in Regex.Matches(t, "[0-9]+"))
                                    Assert.InRange(int.Parse(m.Value), 1, HS.SJFW);
                                if (kh == 0) Assert.DoesNotMatch("[\\(\\[{]", t);
                                // With FH 1 negative numbers are allowed, so the sign and operator
                                // checks below apply only to FH 0.
                                if (fh == 1) continue;
                                Assert.True(v >= 0, t);
                                // A '-' at the start or right after an operator or opening bracket
                                // is a sign, not a subtraction.
                                Assert.DoesNotMatch("(^|[-+*/(\\[{])-", t);     // 无负数
                                string yx = (ops == 0 ? "+-*/" : (ops & 1) != 0 ? "+" : "") + ((ops & 2) != 0 ? "-" : "")
                                    + ((ops & 4) != 0 ? "*" : "") + ((ops & 8) != 0 ? "/" : "");
                                // Removing digits and brackets leaves only operator characters,
                                // and each must be in the allowed set.
                                foreach (char c in Regex.Replace(t, "[0-9()\\[\\]{}]", ""))
                                    Assert.Contains(c, yx);
                            }
        }

        [Fact]
        public void SplitTermKeepsTheValueOrSaysItCannot()
        {
            HSSZ(1, 0, 1, 0, 4);                             // 只有加法：3 拆不成两个大于 1 的数
            // A space in LS.RF marks that no split was made.
            DXS.BDS_R(100, 10, 3, 0, new Random(1));
            Assert.Equal(' ', LS.RF);
            HSSZ(0, 1, 1, 0, 4);
            Random ra = new Random(2);
            for (int k = 0; k < 200; k++)
            {
                int v = ra.Next(-100, 101);
                DXS.BDS_R(100, 10, v, 1, ra);
                if (LS.RF == ' ') continue;
                // Whenever a split is made, LS.RX, LS.RF and LS.RY in brackets must evaluate back
                // to v, and both parts must lie between 2 and 100 in size.
                Assert.Equal((double)v, HYS.S_Double(LS.RX + LS.RF.ToString() + "(" + LS.RY + ")"));
                Assert.InRange(Math.Abs(LS.RX), 2, 100);
                Assert.InRange(Math.Abs(LS.RY), 2, 100);
            }
        }

        [Fact]
        public void QuestionsReachEverySize()
        {
            for (byte n = 2; n <= 15; n++)
                for (int kh = 0; kh <= 3; kh++)
                {
                    // FH alternates with n: odd sizes allow negatives and even sizes do not.
                    HSSZ(0, (byte)(n % 2), kh, 0, n);
                    LS.TLjs = 0;
                    JS.ZS_HHJS();
                    string t = JSTests.ASCII(LS.TLs);
                    Assert.Equal(n, Regex.Matches(t, "[0-9]+").Count);
                    Assert.Equal(LS.DA, HYS.S_Double(t));
                }
        }
    }
}
