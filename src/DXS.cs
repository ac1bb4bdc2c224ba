/*
 * Generates random integer arithmetic items for the mixed-operation drills and returns them
 * through LS's static fields. Callers therefore read LS.X/F/Y/R/D, LS.RX/RF/RY or LS.TLs right
 * after a call, before the next call overwrites them. All three generators pick operators with YSF
 * and numbers with SJ, then redraw until the range and sign limits hold.
 */
using System;

namespace JJXC
{
    /// <summary>
    /// 单项式：混合运算题目的各项，由 BT 调用。可用的运算符是 HS 中打开的 WY_ 开关（全关时四则皆可）；
    /// 乘数、除数取 2 到 WS-1；FH 为 0 时各数和结果都不为负，为 1 时各数可带符号（JS.ZFH）。
    /// </summary>
    internal class DXS
    {
        private static char YSF(Random ra)//随机取一个可用的运算符
        {
            string s = "";
            if (HS.WY_jia) s += "+";
            if (HS.WY_jian) s += "-";
            if (HS.WY_cheng) s += "*";
            if (HS.WY_chu) s += "/";
            // With no switch on, all four operators are used, so s is never empty.
            if (s == "") s = "+-*/";
            return s[ra.Next(0, s.Length)];
        }

        private static int SJ(int min, int max, byte FH, Random ra)//min 到 max 的随机数，FH 为 1 时带符号
        {
            // Next excludes its upper bound, hence max + 1 to make max reachable.
            return ra.Next(min, max + 1) * JS.ZFH(FH, ra);
        }

        /// <summary>
        /// 根单项式 X F Y：各数从 min 到 SJFW，结果在 JGFW 内。除法 CFYS 为 1 时带余数（LS.D），
        /// 否则整除；LS.R 是值（除法为商）。
        /// </summary>
        public static void BDS(int SJFW, int WS, int JGFW, byte CFYS, byte FH, Random ra, int min)
        {
            int x, y, r, d;
            char f;
            do
            {
                f = YSF(ra);
                if (f == '*' || f == '/') y = SJ(2, WS - 1, FH, ra);      //乘数、除数
                else y = SJ(min, SJFW, FH, ra);
                if (f == '/')
                {
                    // Quotient times divisor makes the division exact before any remainder is
                    // added: y = 7 with quotient 5 gives x = 35.
                    x = SJ(1, SJFW / Math.Abs(y), FH, ra) * y;                //商乘除数
                    // Adding 0 to |y|-1 in x's direction keeps the quotient: 38 / 7 = 5 with 38 %
                    // 7 = 3, and -38 gives -5 and -3, because C# integer division truncates toward
                    // zero.
                    if (CFYS == 1) x += Math.Sign(x) * ra.Next(0, Math.Abs(y)); //余数与被除数同号
                    r = x / y;
                }
                else
                {
                    x = SJ(min, SJFW, FH, ra);
                    r = f == '+' ? x + y : (f == '-' ? x - y : x * y);
                }
                d = f == '/' ? x % y : 0;
            } while (Math.Abs(x) > SJFW || Math.Abs(r) > JGFW || (FH == 0 && r < 0));
            LS.X = x;
            LS.Y = y;
            LS.F = f;
            LS.R = r;
            LS.D = d;
        }

        /// <summary>
        /// 把 value 拆成 RX RF RY（和、差、积或整除的商），各数的绝对值在 2 到 SJFW 之间；
        /// 可用的运算符都拆不成时 RF 为空格。
        /// </summary>
        public static void BDS_R(int SJFW, int WS, int value, byte FH, Random ra)
        {
            int x = 0, y = 0;
            char f = ' ';
            // A rejected try resets f to a space so the loop goes on; after 50 failures RX and RY
            // keep the last rejected numbers.
            for (int k = 0; k < 50 && f == ' '; k++)
            {
                f = YSF(ra);
                if (f == '*' || f == '/') y = SJ(2, WS - 1, FH, ra);
                else y = SJ(2, SJFW, FH, ra);
                // Each branch solves x f y = value: for 12, '+' with y 5 gives 7, '-' gives 17,
                // '*' with y 3 gives 4, and '/' gives 36.
                if (f == '+') x = value - y;
                else if (f == '-') x = value + y;
                else if (f == '*') x = value % y == 0 ? value / y : 0;  //y 不是因数则不用
                else x = value * y;
                if (Math.Abs(x) < 2 || Math.Abs(x) > SJFW || (FH == 0 && x < 0)) f = ' ';
            }
            LS.RX = x;
            LS.RY = y;
            LS.RF = f;
        }

        /// <summary>
        /// 无括号的混合算式：HS.SJGS 个数，先乘除后加减，除法都整除，运算中的每个值都在 JGFW 内。
        /// 算式存入 LS.TLs，值存入 LS.R，LS.D 为 0。
        /// </summary>
        public static void WKH_HH(int SJFW, int WS, int JGFW, int CFYS, byte FH, Random ra)
        {
            int A, DY, n, j, k;   //A 前面各项的和，DY 当前的乘除项，n 新取的数
            int a = 0, dy = 0;
            char fh, f = ' ', g = ' ';  //fh 当前项前的加减号
            string s;
            do
            {
                DY = SJ(1, SJFW, FH, ra);
                A = 0;
                fh = '+';
                s = DY.ToString();
                k = 0;
                // k reaching 50 means no candidate fitted at this position, which ends the for and
                // makes the do loop rebuild the whole expression; with HS.SJGS of 1 or less the
                // expression is a single number.
                for (j = 1; j < HS.SJGS && k < 50; j++)
                {
                    for (k = 0; k < 50; k++)
                    {
                        f = YSF(ra);
                        n = (f == '*' || f == '/') ? SJ(2, WS - 1, FH, ra) : SJ(1, SJFW, FH, ra);
                        a = A;
                        g = fh;
                        // '*' and '/' fold n into the pending term DY, while '+' and '-' close DY
                        // into A with its sign and open term n, which keeps precedence without
                        // parsing: 6*3 gives DY 18, then -5 gives A 18, sign '-', DY 5.
                        if (f == '*') dy = DY * n;
                        else if (f == '/') dy = DY % n == 0 ? DY / n : JGFW + 1;   //不能整除则不用
                        else
                        {
                            a = fh == '+' ? A + DY : A - DY;
                            g = f;
                            dy = n;
                        }
                        // v is the value of the expression so far, pending term included, so every
                        // accepted prefix stays within JGFW and the sign rule.
                        int v = g == '+' ? a + dy : a - dy;
                        if (Math.Abs(dy) <= JGFW && Math.Abs(v) <= JGFW && (FH == 1 || v >= 0))
                        {
                            A = a;
                            fh = g;
                            DY = dy;
                            s += f + n.ToString();
                            break;
                        }
                    }
                }
            } while (k >= 50);
            LS.TLs = s;
            LS.R = fh == '+' ? A + DY : A - DY;
            LS.D = 0;
        }
    }
}
