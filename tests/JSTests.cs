/*
 * Checks the question generators JS.JJJS and JS.CFJS by evaluating the shown question with
 * HYS.S_Double. It also checks get_SJ's repeat window and how SJTL times each question. ASCII maps
 * the full-width display signs back so HYS can parse the text.
 */
using System;
using System.Threading.Tasks;
using JJXC;
using Xunit;

namespace JJXC.Tests
{
    public class JSTests
    {
        internal static string ASCII(string t)   // 显示符号换回 ASCII
        {
            return t.Replace("＋", "+").Replace("－", "-").Replace("×", "*").Replace("÷", "/");
        }

        [Fact]
        public async Task AddSubAnswersAreTheValueOfTheQuestionForEverySettingTheDialogAccepts()
        {
            int[] ranges = { 10, 100, 1000, 10000, 100000, SZ.RYSJ };
            string bad = null;
            // Running on Task.Run lets a generator that never returns be cut off after 120 seconds
            // instead of hanging the run. Only the first mismatch is kept in bad, which also stops
            // the inner loop.
            Task run = Task.Run(() =>
            {
                for (byte sf = 1; sf <= 3; sf++)
                    foreach (int fw in ranges)
                        for (byte n = 2; n <= 15; n++)
                            for (byte fh = 0; fh <= 1; fh++)
                            {
                                if (fw == 10 && sf < 3 && n > 5) continue;     // 一位数的加法或减法最多 5 个数
                                JJ.SF = sf; JJ.SJFW = fw; JJ.SJGS = n; JJ.FH = fh; JJ.TL = 1;
                                // Fifteen questions are drawn for each setting.
                                for (int k = 0; k < 15 && bad == null; k++)
                                {
                                    LS.TLjs = 0;
                                    JS.JJJS();
                                    if (HYS.S_Double(ASCII(LS.TLs)) != LS.DA)
                                        bad = LS.TLs + " = " + LS.DA;
                                }
                            }
            });
            Assert.Same(run, await Task.WhenAny(run, Task.Delay(TimeSpan.FromSeconds(120))));   // JJJS 都能返回
            await run;                                                                          // 也没有异常
            Assert.Null(bad);
        }

        [Fact]
        public void DivisionShowsTheProductPlusRemainderAsDividend()
        {
            // With CT.BZ0 at 2 the question has the form dividend÷divisor, and CFYS chooses
            // whether a remainder may appear.
            CC.SJGS = 2; CC.SJFW = 100; CC.WS = 10; CC.W = 100; CC.CS = 0; CC.FH = 0; CC.TL = 1;
            CT.BZ0 = 2;
            for (byte ys = 0; ys <= 1; ys++)
                for (int k = 0; k < 30; k++)
                {
                    CC.CFYS = ys;
                    LS.TLjs = 0;
                    JS.CFJS();
                    string[] n = LS.TLs.Split('÷');
                    int bcs = int.Parse(n[0]), cs = int.Parse(n[1]);
                    Assert.InRange(cs, 2, CC.WS - 1);                  // 除数从 2 到 WS-1
                    // For 47÷5, DA is 9 and DAYS is 2, and 9 * 5 + 2 gives back 47.
                    Assert.Equal(bcs, (int)LS.DA * cs + LS.DAYS);
                    Assert.InRange(LS.DAYS, 0, ys == 1 ? cs - 1 : 0);  // 无余数时整除
                }
        }

        [Fact]
        public void MultiplicationAnswerIsTheProductWithinTheRange()
        {
            CC.SJGS = 3; CC.SJFW = 1000; CC.WS = 10; CC.W = 100; CC.CS = 0; CC.FH = 1; CC.TL = 1; CC.CFYS = 0;
            CT.BZ0 = 0;
            for (int k = 0; k < 30; k++)
            {
                LS.TLjs = 0;
                JS.CFJS();
                Assert.Equal(LS.DA, HYS.S_Double(ASCII(LS.TLs)));
                // Even with FH 1, the product's size stays within SJFW.
                Assert.InRange(Math.Abs(LS.DA), 0, CC.SJFW);
            }
        }

        [Fact]
        public void RecentValuesAreNotRepeatedWithinSevenQuestions()
        {
            int[] sz = new int[8];
            for (int j = 0; j < 8; j++)
                Assert.Equal(1, JS.get_SJ(sz, j, j + 1));
            Assert.Equal(0, JS.get_SJ(sz, 8, 2));     // 2 存于第 1 题，仍在近七题内
            Assert.Equal(1, JS.get_SJ(sz, 8, 1));     // 1 存于第 0 题，已超出
        }

        [Fact]
        public void TimingStopsOnceTheDrillIsOver()
        {
            CT.BZ = 0; JJ.TL = 2; LS.CZZC = ""; LS.ZSJZ = 0;
            LS.TLjs = 2;
            JS.SJTL(DateTime.Now.AddSeconds(-1.234));
            // Precision 1 compares after rounding to one decimal place, so the elapsed 1.234
            // seconds matches 1.23.
            Assert.Equal(1.23, LS.TSJZ, 1);
            LS.TLjs = 3;
            // With TLjs 3 past JJ.TL 2 the drill is over, and the total time must equal the last
            // question's time.
            JS.SJTL(DateTime.Now.AddSeconds(-5));
            Assert.Equal(LS.TSJZ, LS.ZSJZ);
        }
    }
}
