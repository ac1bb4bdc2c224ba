/*
 * Sets up and produces arithmetic practice questions for three modes: mixed operations,
 * multiplication/division, and addition/subtraction. Each *YX method resets the session counters
 * in LS and copies that mode's saved settings into its working holder (HS, CC or JJ). For certain
 * settings it also shows a YSCK dialog, and it must run before the matching *JS method. Each *JS
 * call yields one question: it calls a generator (BT or JS), passes the expression in LS.TLs
 * through FZ_zfc to turn numbers into decimals, evaluates it with HYS.S_Double into LS.DA and
 * counts it in LS.TLjs. Once TL questions exist, a further call pushes LS.TLjs past TL instead.
 */
using System;
using System.Windows.Forms;

namespace JJXC
{
    internal class XS
    {
        //混合运习
        public static void XS_HHYX()
        {            
            // Resets every per-session counter in LS; XS_HHJS only produces questions while
            // LS.TLjs is below HS.TL and LS.CZZC is empty.
            LS.TLjs = 0;
            LS.CZZC = "";
            LS.ZQ = 0;
            LS.CW = 0;
            LS.YS = 1;
            LS.ZSJZ = 0;
            LS.TSJZ = 0;

            //加载混合定时器参数
            HS.TL = XX_HS.TL;
            HS.SJGS = XX_HS.SJGS;
            HS.SJFW = XX_HS.SJFW;
            HS.WS = XX_HS.WS;
            HS.FH = XX_HS.FH;
            HS.CFYS = XX_HS.XSLX;

            HS.WY_jia = XX_HS.WY_jia;
            HS.WY_jian = XX_HS.WY_jian;
            HS.WY_cheng = XX_HS.WY_cheng;
            HS.WY_chu = XX_HS.WY_chu;
            HS.WY_xiao = XX_HS.WY_xiao;
            HS.WY_zhong = XX_HS.WY_zhong;
            HS.WY_da=XX_HS.WY_da;    
            //如果是生成器
            if (HS.SJGS > 1 && HS.TL > 0 && HS.SJGS <= 15)
            {
                // The dialog shows only for 2 to 15 numbers per question and at least one
                // question; the using block disposes it once ShowDialog returns.
                using (YSCK YSCK = new YSCK()) YSCK.ShowDialog();  //关闭后释放
            }
        }
        //混合加减计算
        public static void XS_HHJS()
        {
            // A new Random seeded from the clock's ticks is built on each call, so two calls
            // within the same tick draw the same sequence.
            Random R = new Random((int)DateTime.Now.Ticks);
            string zfc;
            if (LS.TLjs < HS.TL && LS.CZZC == "")
            {
                // The counter is raised before the question is built, so after the k-th call
                // LS.TLjs equals k.
                LS.TLjs++;
                LS.KSsj = DateTime.Now;
                //加载算式，全随机方式，注意生成的算式中可能含有负数
                BT.SCDXS(HS.SJGS, R);
                double vResult;
                if (HS.FH == 0)
                {//不允许出现负数时
                    while (true)
                    {
                        // When negatives are barred, the same expression in LS.TLs is
                        // re-decimalised with fresh random places until its value is not below
                        // zero; only the decimal scaling changes between tries, not the operators.
                        zfc = FZ_zfc(LS.TLs, XX_HS.CLX, XX_HS.BLXS, XX_HS.WS, R);
                        vResult = HYS.S_Double(zfc);
                        if (!(vResult < 0))
                        {
                            break;
                        }
                    }
                }
                else
                {//允许出现负数时
                    zfc = FZ_zfc(LS.TLs, XX_HS.CLX, XX_HS.BLXS, XX_HS.WS, R);
                    vResult = HYS.S_Double(zfc);
                }
                // The answer is taken from the ASCII form before the operators are swapped for the
                // full-width display signs.
                LS.TLs = zfc;
                //加载答数
                LS.DA = vResult;
                LS.DAYS = 0;
                LS.TLs = LS.TLs.Replace("/", "÷");
                LS.TLs = LS.TLs.Replace("*", "×");
                LS.TLs = LS.TLs.Replace("+", "＋");
                LS.TLs = LS.TLs.Replace("-", "－");
            }
            else
            {
                // Once TL questions exist, setting LS.TLjs to TL + 1 marks the run as finished;
                // with TL 10, LS.TLjs ends at 11.
                if (LS.CZZC == "") LS.TLjs = (byte)(HS.TL + 1);
            }
        }
        /// <summary>
        /// Splits str into digit runs (fz) and non-digit runs (fm), records the operator governing
        /// each number (fh), rescales each number and rebuilds the string in order. Strings of two
        /// characters or fewer return a fixed error text. Example with CLX 0, BLXS 1: "12+3*4"
        /// gives fz 12, 3, 4 with fh '|', '+', '*'; 3 becomes 3 or 0.3, while 4 under '*' becomes 4
        /// or, if 4 &lt;= WS, 40.
        /// </summary>
        public static string FZ_zfc(string str,byte CLX,byte BLXS,int WS,Random ra)
        {
            string[] fz = new string[20];           //分子 为小数时整数部分
            string[] fm = new string[20];           //非数字部分
            string[] hz = new string[20];           //组合后的值
            char[] fh = new char[20];               //符号
            string zfc = "";                        //整个字符串
            string xs = "";                         //要添加的小数
            char[] cs = new char[5];
            int i = 0, r = 0;                       //r分子符号，i是从0算起的数+符的
            int c = 1, j, k = 0;
            int t = 0;
            double test, test_xs, test_hz;
            if (str.Length > 2)
            {
                // c is 1 while the previous character was not a digit, so the first digit of each
                // number triggers the operator lookup.
                for (i = 0; i < str.Length; i++)
                {
                    if (str[i] >= '0' && str[i] <= '9')
                    {
                        if (c == 1)
                        {
                            if (r == 0)
                            {
                                // The first number has no operator before it; the '|' mark keeps
                                // its fh slot non-blank so it is still rescaled.
                                fh[0] = '|'; //防止在前面几位字符没用上
                            }
                            else
                            {
                                j = 0;
                                cs[0] = ' '; cs[1] = ' '; cs[2] = ' '; cs[3] = ' '; cs[4] = ' ';
                                // Walks left from the character before the number, gathering
                                // operators until the previous number's last digit (setting k to 0
                                // ends the loop); index 0 is never examined. In "3*-4" the walk
                                // meets '-' then '*', so cs[1], '*', is taken as the operator and
                                // '-' as the sign.
                                for (k = i - 1; k > 0; k--)
                                {
                                    if (str[k] == '+' || str[k] == '-' || str[k] == '*' || str[k] == '/' || str[k] == '^')
                                    {
                                        cs[j] = str[k];
                                        j = j + 1;
                                    }
                                    else if (str[k] >= '0' && str[k] <= '9')
                                    {
                                        k = 0;
                                    }
                                }
                                if (cs[1] == ' ')
                                    fh[r] = cs[0];   //设置fh【r】
                                else
                                    fh[r] = cs[1];   //设置fh【r】
                            }
                        }
                        fz[r] = fz[r] + str[i];
                        c = 0;
                    }//与前面的if对应
                    else
                    {
                        if (c == 0)
                        {
                            // A non-digit after a digit opens a new slot; a trailing non-digit run
                            // gets an empty fz, so no hz, and is emitted unchanged.
                            r = r + 1;
                            fz[r] = "";
                            fh[r] = ' ';
                            fm[r] = "";
                        }
                        c = 1;
                        fm[r] = fm[r] + str[i];  //设置符号
                    }
                }//for语句
                for (k = 0; k <= r; k++)  //生成小数
                {
                    test = 1;
                    // Slots with no digits, or whose lookup found no operator, are skipped and
                    // contribute only their fm text.
                    if (fz[k] != "" && fz[k].Length >= 1 && fh[k] != ' ')
                    {
                        // Draws a decimal-place count from 0 to BLXS, so a number may carry up
                        // to BLXS places (BLXS 8, 任意数据, reaches the default arm). The 2*BLXS
                        // values fold unevenly under % (BLXS+1) once BLXS > 1; BLXS 1 gives 0 or 1.
                        j = ra.Next(0, BLXS * 2);
                        j = j % (BLXS + 1);
                        switch (j)
                        {
                            case 0: test_hz = 1; break;
                            case 1: test_hz = 0.1; break;
                            case 2: test_hz = 0.01; break;
                            case 3: test_hz = 0.001; break;
                            case 4: test_hz = 0.0001; break;
                            case 5: test_hz = 0.00001; break;
                            case 6: test_hz = 0.000001; break;
                            case 7: test_hz = 0.0000001; break;
                            default: test_hz = SZ.RYXS; break;
                        }
                        t = 0;
                        // Only numbers after '/' or '*' can be scaled up: CLX 0 multiplies by
                        // 10^j, CLX 1 divides like the others, and CLX 2 picks between them with
                        // ra.Next(0,3) % 2, which gives 0 for draws 0 and 2, so scaling up comes
                        // twice as often.
                        if (fh[k] == '/' || fh[k] == '*')
                        {
                            t = 1;
                            if (CLX == 2) { c = ra.Next(0, 3); c = c % 2; } else c = CLX;
                            switch (c)
                            {
                                case 0:
                                    switch (j)
                                    {
                                        case 0: test = 1; break;
                                        case 1: test = 10; break;
                                        case 2: test = 100; break;
                                        case 3: test = 1000; break;
                                        case 4: test = 10000; break;
                                        case 5: test = 100000; break;
                                        case 6: test = 1000000; break;
                                        case 7: test = 10000000; break;
                                        default: test = SZ.RYSJ; break;
                                    }
                                    break;
                                case 1: test = test_hz; break;
                                default: break;
                            }
                        }
                        test_xs = Double.Parse(fz[k]);
                        // Scaling up also needs the number to be at most WS; larger ones, and
                        // every number under '+' or '-', are multiplied by test_hz instead, e.g.
                        // 25 with j 2 becomes 0.25.
                        if (t == 1 && test_xs <= WS)
                        {
                            
                            test_xs = test_xs * test;
                            
                        }
                        else
                            test_xs = test_xs * test_hz;
                        // Repeats while the double's ToString uses E notation, multiplying by 10
                        // when a '-' follows the first character and by 0.1 for a '+', so the
                        // value written back is in plain digits.
                        do
                        {
                            xs = test_xs.ToString();
                            j = xs.IndexOf("E");

                            if (j > 0)
                            {
                                if (xs.IndexOf("-") > 0) test_xs = test_xs * 10;
                                else if (xs.IndexOf("+") > 0) test_xs = test_xs * 0.1;
                            }
                            else j = 0;
                        }
                        while (j != 0);
                        hz[k] = Convert.ToString(test_xs);

                    }
                }//为真时的for语句
                // fm[0] is null when str begins with a digit; string concatenation treats it as
                // empty.
                for (i = 0; i <= r; i++)
                {
                    zfc = zfc + fm[i] + hz[i];  //组合字符串
                }
            }//外部if语句
            else
            {
                zfc = "串为空！";
            }
            return zfc;
        }
        /// <summary>
        /// Multiplies x by 10^BLXS (BLXS 7 and above use SZ.RYSJ) and floors it, e.g. 3.14159 with
        /// BLXS 2 gives "314", while -1.5 with BLXS 0 floors down to "-2". The decimal cast throws
        /// OverflowException if the product is beyond decimal range.
        /// </summary>
        public static string JG_blxs(double x, byte BLXS)     //按小数位数放大后取整
        {
            int i;
            switch (BLXS)
            {
                case 0: i = 1; break;
                case 1: i = 10; break;
                case 2: i = 100; break;
                case 3: i = 1000; break;
                case 4: i = 10000; break;
                case 5: i = 100000; break;
                case 6: i = 1000000; break;
                default: i = SZ.RYSJ; break;
            }
            decimal hz = (decimal)(x * i);
            hz = Math.Floor(hz);
            return (hz.ToString());
        }
        //除法运习
        public static void XS_CCYX()
        {
            
            // Same reset as XS_HHYX.
            LS.TLjs = 0;
            LS.CZZC = "";
            LS.ZQ = 0;
            LS.CW = 0;
            LS.YS = 1;
            LS.ZSJZ = 0;
            LS.TSJZ = 0;

            // Settings come from the division holder when CT.BZ0 is 2 or the multiplication holder
            // when it is 0; any other value leaves CC as it was.
            if (CT.BZ0 == 2)//标准设置为除法
            {
                CC.CS = XX_Chu.CS;
                CC.SJFW = XX_Chu.SJFW;
                CC.SJGS = XX_Chu.SJGS;
                CC.TL = XX_Chu.TL;
                CC.WS = XX_Chu.WS;
                CC.CCC = XX_Chu.CCC;
                CC.W = XX_Chu.W;
                CC.FH = XX_Chu.FH;
                CC.BLXS = XX_Chu.BLXS;
                CC.CLX = XX_Chu.CLX;
                CC.CFYS = XX_Chu.CFYS;


            }
            else if (CT.BZ0 == 0)//标准设置为乘法
            {
                CC.CS = XX_Cheng.CS;
                CC.SJFW = XX_Cheng.SJFW;
                CC.SJGS = XX_Cheng.SJGS;
                CC.TL = XX_Cheng.TL;
                CC.WS = XX_Cheng.WS;
                CC.CCC = XX_Cheng.CCC;
                CC.W = XX_Cheng.W;
                CC.FH = XX_Cheng.FH;
                CC.BLXS = XX_Cheng.BLXS;
                CC.CLX = XX_Cheng.CLX;
                // Multiplication questions always get CFYS 0 rather than a saved value.
                CC.CFYS = 0;
            }
            // Besides 2 to 15 numbers and a positive TL, the dialog also needs CS other than 1.
            if (CC.SJGS > 1 && CC.TL > 0 && CC.SJGS <= 15 && CC.CS!=1)//如果是算式生成器
            {
                using (YSCK YSCK = new YSCK()) YSCK.ShowDialog();  //关闭后释放
            }            
        }
        //除法计算
        public static void XS_CFJS()
        {
            Random R = new Random((int)DateTime.Now.Ticks);

            if (LS.TLjs < CC.TL && LS.CZZC == "")
            {
                LS.TLjs++;
                LS.KSsj = DateTime.Now;
                // There is no retry against negative results here; CC.CLX is passed so '*' and '/'
                // operands may be scaled up.
                JS.getRandomNum_cheng(CC.SJGS, 1, CC.SJFW);
                LS.TLs = FZ_zfc(LS.TLs, CC.CLX, CC.BLXS, CC.WS, R);                
                LS.DA = HYS.S_Double(LS.TLs);
                LS.DAYS = 0;
                LS.TLs = LS.TLs.Replace("/", "÷");
                // Only ÷ and × are swapped in for display on this path.
                LS.TLs = LS.TLs.Replace("*", "×");
            }
            else
            {
                if (LS.CZZC == "")
                    LS.TLjs = (byte)(CC.TL + 1);
            }            
        }

        //加减法运习
        public static void XS_JJYX()
        {            
            LS.TLjs = 0;
            LS.CZZC = "";
            LS.ZQ = 0;
            LS.CW = 0;
            LS.ZSJZ = 0;
            LS.TSJZ = 0;
            LS.YS = 1;

            JJ.SF = XS_JJ.SF;
            JJ.TL = XS_JJ.TL;
            JJ.SJGS = XS_JJ.SJGS;
            JJ.SJFW = XS_JJ.SJFW;
            JJ.FH = XS_JJ.FH;
            JJ.BLXS = XS_JJ.BLXS;
            // SJGS 3 with SJFW 100 qualifies for any SF; SJFW 10 qualifies only for SF 1 or 2 with
            // at most 5 numbers; SJFW 20 with SF 1 qualifies under neither branch.
            if (JJ.SJGS > 1 && JJ.SJGS < 16 && JJ.TL > 0 && ((JJ.SJGS <= 15 && (JJ.SJFW >= 100 || JJ.SF == 3)) || (JJ.SJFW == 10 && JJ.SF < 3 && JJ.SJGS <= 5)))//如果是算式生成器
            {
                using (YSCK YSCK = new YSCK()) YSCK.ShowDialog();  //关闭后释放
            }
        }
        //加减法计算
        public static void XS_JJJS()
        {
            Random R = new Random((int)DateTime.Now.Ticks);

            string zfc;
            if (LS.TLjs < JJ.TL && LS.CZZC == "")
            {
                LS.TLjs++;
                LS.KSsj = DateTime.Now;                
                // SF 1, 2 and 3 pick addition, subtraction or mixed generation; any other SF
                // leaves LS.TLs from the previous question.
                if (JJ.SF == 1)
                {
                    JS.getRandomNum_jia(JJ.SJGS, 1, JJ.SJFW);
                }
                else if (JJ.SF == 2)
                {
                    JS.getRandomNum_jian(JJ.SJGS, 1, JJ.SJFW);
                }
                else if (JJ.SF == 3)
                {
                    JS.getRandomNum_jia_jian(JJ.SJGS, 1, JJ.SJFW);
                }
                // Full-width signs are turned back into ASCII because FZ_zfc's operator lookup
                // matches only '+', '-', '*', '/' and '^'.
                LS.TLs = LS.TLs.Replace("＋", "+");
                LS.TLs = LS.TLs.Replace("－", "-");
                
                double vResult;
                if (JJ.FH == 0)
                {//不允许出现负数时
                    while(true)
                    {
                        // CLX 1 and WS = SJFW are passed, so no operand is scaled up and each
                        // number can only gain decimal places.
                        zfc = FZ_zfc(LS.TLs, 1, JJ.BLXS, JJ.SJFW, R);                       
                        vResult = HYS.S_Double(zfc);
                        if (!(vResult < 0))
                        {
                            break;
                        }
                    }
                }else
                {//允许出现负数时
                    zfc = FZ_zfc(LS.TLs, 1, JJ.BLXS, JJ.SJFW, R);                    
                    vResult = HYS.S_Double(zfc);
                }

                // Unlike XS_HHJS, the stored text keeps ASCII '+' and '-'.
                LS.TLs = zfc;
                //加载答数
                LS.DA = vResult;
                LS.DAYS = 0;
            }
            else
            {
                if (LS.CZZC == "") LS.TLjs = (byte)(JJ.TL + 1);
            }            
        }
    }
}
