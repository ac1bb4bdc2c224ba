/*
 * Drives the program's WinForms windows through their named controls: it clicks main-window menu
 * items, fills text boxes, presses buttons, and then checks the static fields of LS, CT and the
 * settings classes. The drill theory first opens ZCK to copy one menu's settings. It then runs a
 * YSCK window through three answers: right, wrong, and two ungraded inputs, then right. The other
 * tests cover the expression calculator, the decimal add/sub settings dialog, and the loading of
 * images and icons from resources. All of these tests read and write the same static fields, so
 * they rely on running one after another.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JJXC;
using Xunit;

namespace JJXC.Tests
{
    public class CKTests
    {
        /// <summary>
        /// Controls.Find with true also searches nested containers. Indexing [0] throws when no
        /// control has that name, and the cast throws when the control is of another type, so a
        /// renamed or retyped control fails the test here.
        /// </summary>
        private static T C<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        private static void Click(ZCK z, string cd, string xm)   // 点主窗口的菜单项
        {
            // First throws when no top-level item has the text cd. The Cast also requires every
            // top-level item to be a ToolStripMenuItem.
            ToolStripMenuItem m = z.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First(i => i.Text == cd);
            m.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == xm).PerformClick();
        }

        private static string DA(bool xs, byte blxs)   // 正确答案；小数取到本运算的位数
        {
            if (!xs) return LS.DA.ToString();
            // JG_blxs gives the answer as an integer string scaled to blxs places, and dividing by
            // 10^blxs turns it back into a decimal: with DA 1.15 and blxs 2, "115" becomes 115 /
            // 100 = 1.15.
            return (decimal.Parse(XS.JG_blxs(LS.DA, blxs)) / (decimal)Math.Pow(10, blxs)).ToString();
        }

        [Theory]
        [InlineData("整数运算", "加减运算")]
        [InlineData("整数运算", "乘法运算")]
        [InlineData("整数运算", "除法运算")]
        [InlineData("整数运算", "混合运算")]
        [InlineData("小数运算", "加减运算")]
        [InlineData("小数运算", "乘法运算")]
        [InlineData("小数运算", "除法运算")]
        [InlineData("小数运算", "混合运算")]
        public void EachDrillRunsFromItsFirstQuestionToTheScore(string cd, string xm)
        {
            using (ZCK z = new ZCK())
            {
                // 题量 0：菜单项只复制设置，不打开运算窗口；题量随后直接给出。
                ZS_JJ.TL = XS_JJ.TL = Cheng.TL = Chu.TL = XX_Cheng.TL = XX_Chu.TL = ZS_HS.TL = XX_HS.TL = 0;
                Click(z, cd, xm);
                // Three questions let the drill go right, wrong, right, which the final asserts
                // expect: 2 correct, 1 wrong, and a score of 66, which is 200/3 with the fraction
                // dropped.
                JJ.TL = CC.TL = HS.TL = 3;
            }
            bool xs = cd == "小数运算";
            // CT.BZ, as left by the menu click, selects which class's BLXS the decimal answers are
            // scaled with: 0 selects JJ, 1 selects CC, and any other value selects XX_HS.
            byte blxs = CT.BZ == 0 ? JJ.BLXS : CT.BZ == 1 ? CC.BLXS : XX_HS.BLXS;
            using (YSCK w = new YSCK())
            {
                w.Show();
                // Showing the window must register it as CT.L_F.
                Assert.Same(w, CT.L_F);
                TextBox da = C<TextBox>(w, "textBox1"), ys = C<TextBox>(w, "textBox2");
                Label tm = C<Label>(w, "label1");
                Button qd = C<Button>(w, "button1");
                Assert.Equal(xm == "除法运算" && !xs, ys.Visible);     // 整数除法有余数
                // The first question is shown as its text plus "=", and the question counter
                // starts at 1.
                Assert.Equal(LS.TLs + "=", tm.Text);
                Assert.Equal(1, LS.TLjs);

                da.Text = DA(xs, blxs);                               // 对
                ys.Text = LS.DAYS.ToString();
                qd.PerformClick();
                // DA + 1 can never equal DA, so this answer is always graded wrong, whether the
                // drill uses integers or decimals.
                da.Text = (LS.DA + 1).ToString();                     // 错
                ys.Text = LS.DAYS.ToString();
                qd.PerformClick();
                Assert.Equal(3, LS.TLjs);
                da.Text = "";                                         // 空答案不判
                qd.PerformClick();
                da.Text = "a";
                qd.PerformClick();
                // Neither the empty input nor "a" advances the counter or adds to the right or
                // wrong totals.
                Assert.Equal(3, LS.TLjs);
                Assert.Equal(2, LS.ZQ + LS.CW);
                da.Text = DA(xs, blxs);
                ys.Text = LS.DAYS.ToString();
                qd.PerformClick();

                Assert.Equal(2, LS.ZQ);
                Assert.Equal(1, LS.CW);
                // After the third graded answer the drill ends: CT.L_B0 lists one item per
                // question, the answer box is disabled, and the label carries the summary.
                Assert.Equal(3, CT.L_B0.Items.Count);
                Assert.False(da.Enabled);
                Assert.EndsWith("得分：66", tm.Text);
                Assert.Contains("正确2题", tm.Text);
            }
        }

        [Fact]
        public void CalculatorShowsTheValueOfTheTypedExpression()
        {
            using (ZCK z = new ZCK())
            {
                z.Show();
                C<TextBox>(z, "textBox1").Text = "(1+2)*[3+4]";
                C<Button>(z, "button1").PerformClick();
                // The three bracket kinds nest like ordinary parentheses, so (1+2)*(3+4) gives 21.
                Assert.Equal("结果：21", C<Label>(z, "label1").Text);
            }
        }

        [Fact]
        public void DecimalAddSubSettingsAreStoredOrTheCountIsCapped()
        {
            ZCK.CSH();
            using (XX_JJSZ w = new XX_JJSZ())
            {
                w.Show();
                C<RadioButton>(w, "radioButton1").Checked = true;    // 加法运算
                C<RadioButton>(w, "radioButton19").Checked = true;   // 一位数据
                C<RadioButton>(w, "radioButton18").Checked = true;   // 有符号
                C<RadioButton>(w, "radioButton12").Checked = true;   // 千分位
                KeyPressEventArgs e = new KeyPressEventArgs('x');
                // OnKeyPress is protected, so it is invoked through reflection to raise KeyPress
                // on the box. The handler then marks the letter as handled.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(C<TextBox>(w, "textBox1"), new object[] { e });
                Assert.True(e.Handled);                                   // 字母进不了数字框
                C<TextBox>(w, "textBox1").Text = "20";
                C<TextBox>(w, "textBox2").Text = "7";
                C<Button>(w, "button1").PerformClick();
                // The chosen radio buttons map to SF 1, SJFW 10, FH 1 and BLXS 3, and the count
                // box supplies TL 20.
                Assert.Equal(1, XS_JJ.SF);
                Assert.Equal(10, XS_JJ.SJFW);
                Assert.Equal(1, XS_JJ.FH);
                Assert.Equal(3, XS_JJ.BLXS);
                Assert.Equal(20, XS_JJ.TL);
                Assert.Equal(5, XS_JJ.SJGS);                           // 一位数的加法最多 5 个数
                // The capped value is also written back into the box, so 7 becomes 5 while the
                // window stays open.
                Assert.Equal("5", C<TextBox>(w, "textBox2").Text);
                Assert.True(w.Visible);
                C<TextBox>(w, "textBox1").Text = "300";                 // 题量超过 255：不收，窗口不关
                C<Button>(w, "button1").PerformClick();
                Assert.True(w.Visible);
                C<TextBox>(w, "textBox1").Text = "20";
                C<Button>(w, "button1").PerformClick();
                // A valid count is accepted and hides the window.
                Assert.False(w.Visible);
            }
        }

        [Fact]
        public void WindowsLoadTheirPicturesAndIcons()
        {
            using (BZCK b = new BZCK())
                Assert.NotNull(b.BackgroundImage);
            using (XX_JJSZ x = new XX_JJSZ())
                Assert.NotNull(x.BackgroundImage);
            foreach (Type t in new[] { typeof(ZZTS), typeof(XX_JJSZ) })
                Assert.IsType<Icon>(new ComponentResourceManager(t).GetObject("$this.Icon"));
        }
    }
}
