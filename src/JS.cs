/*
 * Generates randomized arithmetic drill questions (addition, subtraction, mixed addition and
 * subtraction, multiplication, division and a mixed form) and times the answers, all through
 * static fields of other classes. The JJYX, CCYX and ZS_HHYX methods zero the LS counters, copy
 * settings from ZS_JJ, Cheng/Chu or ZS_HS into JJ, CC or HS, and open the YSCK window modally when
 * the settings pass a range check. JJJS, CFJS and ZS_HHJS then advance LS.TLjs, stamp LS.KSsj and
 * build one question into LS.TLs with its answer in LS.DA, using the getRandomNum_* generators.
 * Those generators call ZFH to pick signs and get_SJ to avoid repeating a recent question. The
 * setup method must run before the matching per-question method, because the latter reads only the
 * copied settings.
 */
using System;
using System.Windows.Forms;

namespace JJXC
{
    /// <summary>
    /// JS has no fields; every member is static and keeps its state in static fields of other
    /// classes.
    /// </summary>
    public class JS
    {
        /// <summary>
        /// 加减题的计算
        /// </summary>
        public static void JJYX()
        {
            // The counters and time totals are zeroed before the dialog opens, because ShowDialog
            // blocks until the window closes.
            LS.TLjs = 0;
            LS.CZZC = "";
            LS.ZQ = 0;
            LS.CW = 0;
            LS.ZSJZ = 0;
            LS.TSJZ = 0;
            LS.YS = 1;
            // The settings are copied into JJ, so the question generators read JJ and not ZS_JJ.
            JJ.SF = ZS_JJ.SF;
            JJ.TL = ZS_JJ.TL;
            JJ.SJGS = ZS_JJ.SJGS;
            JJ.SJFW = ZS_JJ.SJFW;
            JJ.FH = ZS_JJ.FH;
            JJ.BLXS = 0;//清除题库分级的现状
            // The dialog opens only when SJGS is 2 to 15, TL is positive, and either SJFW is at
            // least 100 or SF is 3, or SJFW is exactly 10 with SF below 3 and SJGS at most 5. For
            // example, SJFW 10, SF 1 and SJGS 6 fail both arms, so JJYX returns without showing
            // anything.
            if (JJ.SJGS > 1 && JJ.SJGS < 16 && JJ.TL > 0 && ((JJ.SJGS <= 15 && (JJ.SJFW >= 100 || JJ.SF == 3)) || (JJ.SJFW == 10 && JJ.SF < 3 && JJ.SJGS <= 5)))//随机个数
            {
                using (YSCK YSCK = new YSCK())  //关闭后释放
                    YSCK.ShowDialog();
            }
        }

        public static void CCYX()
        {
            LS.TLjs = 0;
            LS.CZZC = "";
            LS.ZQ = 0;
            LS.CW = 0;
            LS.YS = 1;
            LS.ZSJZ = 0;
            LS.TSJZ = 0;
            // CT.BZ0 chooses the source of the CC settings: 2 copies from Chu, 0 copies from
            // Cheng, and any other value leaves CC as it was.
            if (CT.BZ0 == 2)
            {
                CC.CS = Chu.CS;
                CC.SJFW = Chu.SJFW;
                CC.SJGS = Chu.SJGS;
                CC.TL = Chu.TL;
                CC.WS = Chu.WS;
                CC.CCC = Chu.CCC;
                CC.W = Chu.W;
                CC.FH = Chu.FH;
                CC.CFYS = Chu.CFYS;
            }
            else
            {
                if (CT.BZ0 == 0)
                {
                    CC.CS = Cheng.CS;
                    CC.SJFW = Cheng.SJFW;
                    CC.SJGS = Cheng.SJGS;
                    CC.TL = Cheng.TL;
                    CC.WS = Cheng.WS;
                    CC.CCC = Cheng.CCC;
                    CC.W = Cheng.W;
                    CC.FH = Cheng.FH;
                    // CC is static, so CFYS is zeroed here to keep a value left over from the Chu
                    // setup from reaching the remainder step in getRandomNum_cheng.
                    CC.CFYS = 0;
                }
            }
            // Besides the 2-to-15 count and a positive TL, a fixed multiplier CS of exactly 1
            // stops the dialog from opening.
            if (CC.SJGS > 1 && CC.TL > 0 && CC.SJGS <= 15 && CC.CS != 1)
            {
                using (YSCK YSCK = new YSCK())  //关闭后释放
                    YSCK.ShowDialog();
            }
        }

        /// <summary>
        /// 判断是正负方向
        /// </summary>
        /// <param name="H"></param>
        /// <param name="R"></param>
        /// <returns></returns>
        public static int ZFH(byte H, Random R)
        {
            int C;
            // R.Next(1, 9) yields 1 to 8, four even and four odd, so with H equal to 1 the results
            // -1 and +1 are equally likely. Any other H always gives +1.
            if (H == 1)
            {
                C = R.Next(1, 9);
                C = C % 2;
                if (C == 0)
                    return -1;
                else
                    return 1;
            }
            else
                return 1;
        }

        /// <summary>
        /// 乘法的景算
        /// </summary>
        public static void CFJS()
        {
            // A new question is built only while fewer than CC.TL have been asked and LS.CZZC is
            // empty. The counter is raised first, so get_SJ later receives TLjs - 1, which is zero
            // or more.
            if (LS.TLjs < CC.TL && LS.CZZC == "")
            {
                LS.TLjs++;
                LS.KSsj = DateTime.Now;
                getRandomNum_cheng(CC.SJGS, 1, CC.SJFW); //随机运算类型
                LS.TLs = LS.TLs.Replace("*", "×");
                LS.TLs = LS.TLs.Replace("/", "÷");
            }
            else
            {
                // Once all questions are used, TLjs is set one past CC.TL as an end marker, which
                // SJTL's TLjs <= CC.TL test then excludes.
                if (LS.CZZC == "")
                    LS.TLjs = (byte)(CC.TL + 1);
            }
        }
        // 真随机数组
        public static int get_SJ(int[] SZ, int J, int S)
        {
            // get_SJ treats SZ as a ring of 8 slots indexed by question number J. It looks for S
            // in the slots of up to seven earlier questions: slots 0 to J-1 while J is below 8,
            // otherwise (J-7)%8 onward. For J 10 it scans slots 3,4,5,6,7,0,1 and, when S is
            // absent, writes S into slot 2 and returns 1. It returns 0 when S is found.
            int count1, count;
            int YZ = 1;
            if (J >= 8)
                count1 = 7;
            else
            {
                count1 = J;
            }
            if (J >= 8)
                count = (J - 7) % 8;
            else
                count = 0;
            for (int i = 0; i < count1; i++)
            {
                // A slot holding 0 never counts as a match, so cleared slots do not block any
                // value.
                if (SZ[count] != 0 && SZ[count] == S)
                {
                    YZ = 0;
                    break;
                }
                else
                {
                    count++;
                    count = count % 8;
                }
            }

            // The value is recorded only when it is new, so a rejected draw leaves the history
            // unchanged.
            if (YZ == 1)
                SZ[J % 8] = S;
            return YZ;
        }


        /// <summary>
        /// 生成随机数--乘法
        /// </summary>
        /// <param name="num"></param>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        /// <returns></returns>
        public static int[] getRandomNum_cheng(int num, int minValue, int maxValue)// 加减乘除（连续随机数）
        {
            // Each generator creates its own Random, seeded from the low 32 bits of the current
            // tick count.
            Random ra = new Random((int)DateTime.Now.Ticks);
            int[] arrayRandom = new int[50];
            int j = 0;
            int jj;//被除数
            int SZYZ = 1;
            int z;
            int i = 1;
            int shu = 1;
            int d = 1;
            int shu1 = 1;
            int fj;
            do
            {
                i = 1;
                shu = 1;
                d = 1;
                shu1 = 1;
                fj = 0;
                j = 0;
                SZYZ = 1;
                // The whole draw repeats while the first factor is ±1, or while the third, fourth
                // or fifth factor is ±1 once SJFW exceeds 100, reaches 10000 or reaches 100000.
                // Clearing all 50 slots on each pass makes the slots past num read 0, so short
                // questions never trigger those checks.
                for (j = 0; j < 50; j++)
                {
                    arrayRandom[j] = 0;
                }
                do
                {
                    if (CC.CS == 0)
                    {
                        do
                        {
                            SZYZ = 1;
                            do
                            {
                                // The modulo and the loop keep the multiplier jj between 2 and
                                // WS-1, and get_SJ on LS.SZ1 rejects a multiplier used in the last
                                // seven questions.
                                jj = ra.Next(1, CC.WS * 23);
                                jj = jj % CC.WS;
                            } while (jj <= 1 || jj >= CC.WS);
                            if (jj != 1)
                                SZYZ = get_SJ(LS.SZ1, LS.TLjs - 1, jj);
                        } while (SZYZ == 0);
                    }
                    else
                        jj = CC.CS;
                    z = maxValue;
                    // shu1 is the upper bound for the multiplicand. For maxValue 1000, jj 2 and
                    // SJGS 4, 1000/(2*3) gives 166; that exceeds 10*WS when WS is 10, so it drops
                    // to 55. It is then capped at maxValue and CC.W and raised to at least 10.
                    shu1 = maxValue / (jj * (CC.SJGS - 1)); //被乘数上限
                    if (shu1 > 10 * CC.WS && CC.SJGS>3)
                        shu1 /= 3;
                    if (shu1 > z)
                        shu1 = z;
                    if (shu1 > CC.W)
                        shu1 = CC.W;
                    if (shu1 < 10)
                        shu1 = 10;
                    do
                    {
                        SZYZ = 1;
                        if (maxValue < 2 * jj)
                            shu = 1;
                        else
                        {
                            // The multiplicand falls in 1 to shu1-1, with 0 turned into 1, and any
                            // value other than 1 must be new in LS.SZ. When maxValue is below
                            // 2*jj, it is forced to 1.
                            shu = ra.Next(1, shu1 * 37); //被乘数
                            shu %= shu1;
                            if (shu == 0)
                                shu = 1;
                        }
                        if (shu != 1)
                            SZYZ = get_SJ(LS.SZ, LS.TLjs - 1, shu);
                    } while (SZYZ == 0);
                } while ((shu <= 0) || (i >= maxValue));
                // With FH 1 each factor gets its own sign. d holds the signed product so far, and
                // the later factors are checked against it.
                arrayRandom[0] = shu * ZFH(CC.FH, ra);
                arrayRandom[1] = jj * ZFH(CC.FH, ra);
                d = arrayRandom[0] * arrayRandom[1];
                i = arrayRandom[1];
                for (j = 2; j <= num - 1; j++)
                {
                    do
                    {
                        if (CC.CS == 0)
                        {
                            // Without a fixed CS, a further factor from 1 to WS-1 is drawn only
                            // while doubling the product stays within maxValue; otherwise 1 is
                            // used. With a fixed CS, CS is used only if the product stays within
                            // maxValue.
                            if (maxValue < Math.Abs(2 * d))
                                jj = 1;
                            else
                            {
                                jj = ra.Next(1, CC.WS * 27); //当被乘数 ，不是1 和 0；
                                jj %= CC.WS;
                                if (jj == 0)
                                    jj = 1;
                            }
                        }
                        else
                        {
                            if (Math.Abs(d * CC.CS) <= maxValue)
                                jj = CC.CS;
                            else
                                jj = 1;
                        }
                        fj = 0;
                        // A factor of 1 is replaced, when possible, by splitting the first factor
                        // so the product stays the same. For 42 and 2 with d 84, WS 10 and
                        // maxValue 100: 100 < 168 gives jj 1, fenjieSJ(42, 10, 0) may return 7,
                        // and the first factor becomes 7 with a new factor of 6. Since 7×2×6 is
                        // still 84, d is left alone.
                        if (jj == 1)
                        {
                            shu1 = fenjieSJ(Math.Abs(arrayRandom[0]), CC.WS, CC.CS);
                            if (shu1 >= 1)
                            {
                                jj = Math.Abs(arrayRandom[0] / shu1);
                                if (arrayRandom[0] >= 0)
                                    arrayRandom[0] = shu1;
                                else
                                    arrayRandom[0] = -shu1;
                                fj = 111;
                            }
                        }
                        // A normal factor is signed and tried against the product, and the loop
                        // redraws while the product would exceed maxValue in size. A split factor
                        // sets i to d, so it always passes.
                        if (fj == 0)
                        {
                            arrayRandom[j] = jj * ZFH(CC.FH, ra);
                            i = d * arrayRandom[j]; //验证积
                        }
                        else
                        {
                            arrayRandom[j] = jj;
                            i = d;
                        }
                    } while (Math.Abs(i) > maxValue || jj < 1);
                    if (fj == 0)
                        d *= arrayRandom[j]; //设定最终乘积
                }
            } while (Math.Abs(arrayRandom[0]) == 1 || (CC.SJFW > 100 && Math.Abs(arrayRandom[2]) == 1) || (CC.SJFW >= 10000 && Math.Abs(arrayRandom[3]) == 1)
              || (CC.SJFW >= 100000 && Math.Abs(arrayRandom[4]) == 1));
            j = 0;
            LS.TLs = "";
            // In the multiplication form, the factors are joined with "*" and the answer is the
            // full product d. With FH other than 0, each factor is written as (+n) or (-n).
            if (CT.BZ0 == 0)
            {
                for (j = 0; j <= num - 1; j++)
                {
                    string sign;
                    if (arrayRandom[j] >= 0)
                        sign = "+";
                    else
                        sign = "-";
                    if (CC.FH == 0)
                        LS.TLs += arrayRandom[j];
                    else
                        LS.TLs += "(" + sign + Math.Abs(arrayRandom[j]) + ')';
                    if (j != num - 1)
                        LS.TLs += "*";
                }
                LS.DA = d;
            }
            else
            {
                if (CT.BZ0 == 2)//除法
                {
                    LS.DAYS = 0;

                    // The remainder count2 is the size of the last factor, and Next(0, count2*7) %
                    // count2 gives 0 to count2-1. It is negated for a negative product, so d +
                    // DAYS moves away from zero along with d.
                    if (CC.CFYS == 1)
                    {
                        int count2;
                        count2 = arrayRandom[num - 1];
                        count2 = Math.Abs(count2);
                        jj = ra.Next(0, count2 * 7);
                        jj %= count2;
                        if (d<0)
                            jj = -jj;
                        LS.DAYS = jj;
                    }

                    // The division form reuses the factors: the first factor becomes the quotient,
                    // and the dividend is the product plus the remainder. Factors 7 and 4 with
                    // remainder 3 give the text 31/4, DA 7 and DAYS 3. Factors 7, 4 and 2 give
                    // 56/4/2 with DA 7.
                    LS.DA = arrayRandom[0];
                    arrayRandom[0] = d + LS.DAYS;
                    for (j = 0; j <= num - 1; j++)
                    {
                        string sign;
                        if (arrayRandom[j] >= 0)
                            sign = "+";
                        else
                            sign = "-";
                        if (CC.FH == 0)
                            LS.TLs += arrayRandom[j];
                        else
                            LS.TLs += "(" + sign + Math.Abs(arrayRandom[j]) + ')';
                        if (j != num - 1) LS.TLs += "/";
                    }

                }
            }
            return arrayRandom;
        }

        /// <summary>
        /// fenjieSJ returns the factor to keep in place of N, or 0 when N is not split. A split
        /// needs N's smallest factor (from panduanSS) to be below CCWS and N to be at least 2*CCWS;
        /// for example, N 12 with CCWS 10 returns 0. With a fixed CCCS, N/CCCS is returned only
        /// when CCCS divides N and 2*CCCS is at most N.
        /// </summary>
        public static int fenjieSJ(int N, int CCWS, int CCCS)
        {
            Random ra = new Random((int)DateTime.Now.Ticks);
            int num;
            int SJH = N;
            int panduan;
            panduan = panduanSS(N);
            if (panduan >= 1 && panduan < CCWS && N >= 2 * CCWS)
            {
                if (CCCS == 0)
                {
                    // num is drawn from 1 to CCWS-1 until it divides N. Since 1 divides every N
                    // the loop ends, and a draw of 1 returns N itself.
                    do
                    {
                        num = ra.Next(1, CCWS);
                        if (N % num == 0)
                        {
                            break;
                        }
                    } while (N % num != 0);
                    return N / num;
                }
                else
                {
                    if (2 * CCCS > N)
                    {
                        return 0;
                    }
                    else
                    {
                        if (N % CCCS == 0)
                            return N / CCCS;
                        else
                            return 0;
                    }
                }
            }
            else
                return 0;
        }

        /// <summary>
        /// panduanSS returns the smallest divisor of N from 2 up to N+1: 2 for 12, 3 for 15, and N
        /// itself for a prime. For N 1 it returns 0, because 2 is the only candidate and it does
        /// not divide 1.
        /// </summary>
        public static int panduanSS(int N)
        {
            int shushu = 0, i = 2, J = N + 1;
            for (i = 2; i <= J; i++)
            {
                if (N % i == 0)
                {
                    shushu = i;
                    break;
                }
            }
            return shushu;
        }


        /// <summary>
        /// 加减的景算
        /// </summary>
        public static void JJJS()
        {
            if (LS.TLjs < JJ.TL && LS.CZZC == "")
            {
                LS.TLjs++;
                LS.KSsj = DateTime.Now;
                // JJ.SF picks the generator: 1 is addition, 2 is subtraction and 3 is mixed. Any
                // other value raises the counter without building a question.
                if (JJ.SF == 1)
                {
                    getRandomNum_jia(JJ.SJGS, 1, JJ.SJFW);
                }
                else
                {
                    if (JJ.SF == 2)
                    {
                        getRandomNum_jian(JJ.SJGS, 1, JJ.SJFW);
                    }
                    else
                    {
                        if (JJ.SF == 3)
                        {
                            getRandomNum_jia_jian(JJ.SJGS, 1, JJ.SJFW);
                        }
                    }
                }
            }
            else
            {
                if (LS.CZZC == "")
                    LS.TLjs = (byte)(JJ.TL + 1);
            }
        }

        //生产随机数--加法
        public static int[] getRandomNum_jia(int num, int minValue, int maxValue)
        {
            // num addends are built so the running sum shu2 stays within maxValue at every step.
            // The terms are joined with a full-width plus sign, and the sum becomes LS.DA. Without
            // FH 1 all terms are nonnegative, because ZFH returns +1.
            Random ra = new Random((int)DateTime.Now.Ticks);
            int[] arrayNum = new int[num];
            int i;
            int p = 1;
            int shu1 = 0;
            int shu = 0;
            int shu2 = 0;
            int a = 0;
            double shuu;
            for (i = 0; i <= num - 1; i++)
            {
                shu1 = 0;
                do
                {
                    p = 1;
                    do
                    {
                        // The modulo keeps each addend between 0 and maxValue-1. The loop rejects
                        // addends below minValue and running totals larger in size than maxValue
                        // less minValue for each term still to come, so a later term always finds
                        // room.
                        shu = ra.Next(minValue, maxValue * 9); //被加数
                        shu %= maxValue;
                        arrayNum[i] = shu * ZFH(JJ.FH, ra);
                        a = shu2 + arrayNum[i];
                    } while (Math.Abs(a) > maxValue - minValue * (num - 1 - i) || shu < minValue);
                    // Only the first term and the sum of the sizes of the first two terms are
                    // checked against recent questions. After 100 attempts the last draw is kept
                    // even if it repeats.
                    if (i == 0)
                        p = get_SJ(LS.SZ, LS.TLjs - 1, Math.Abs(arrayNum[0]));
                    else
                        if (i == 1)
                        p = get_SJ(LS.SZ, LS.TLjs - 1, Math.Abs(arrayNum[0]) + Math.Abs(arrayNum[1]));
                    shu1++;
                } while (p == 0 && shu1 < 100);
                shu2 += arrayNum[i];

                // shuu is 10% of maxValue, rounded down. When the running total comes within that
                // margin of maxValue and more terms follow, the first term among the first six that
                // is larger than the margin is moved toward zero by it, and the total is summed
                // again. With maxValue 100, 60 + 33 = 93 turns 60 into 50 and the total into 83.
                shuu = Math.Floor(maxValue * 0.1);
                if ((i < num - 1) && (Math.Abs(shu2) >= maxValue - shuu))
                {
                    if (Math.Abs(arrayNum[0]) > shuu)
                    {
                        if (arrayNum[0] > 0)
                            arrayNum[0] -= (int)shuu;
                        else
                            arrayNum[0] += (int)shuu;
                    }
                    else if (Math.Abs(arrayNum[1]) > shuu)
                    {
                        if (arrayNum[1] > 0)
                            arrayNum[1] -= (int)shuu;
                        else
                            arrayNum[1] += (int)shuu;
                    }
                    else if (Math.Abs(arrayNum[2]) > shuu)
                    {
                        if (arrayNum[2] > 0)
                            arrayNum[2] -= (int)shuu;
                        else
                            arrayNum[2] += (int)shuu;
                    }
                    else if (Math.Abs(arrayNum[3]) > shuu)
                    {
                        if (arrayNum[3] > 0)
                            arrayNum[3] -= (int)shuu;
                        else
                            arrayNum[3] += (int)shuu;
                    }
                    else if (Math.Abs(arrayNum[4]) > shuu)
                    {
                        if (arrayNum[4] > 0)
                            arrayNum[4] -= (int)shuu;
                        else
                            arrayNum[4] += (int)shuu;
                    }
                    else if (Math.Abs(arrayNum[5]) > shuu)
                    {
                        if (arrayNum[5] > 0)
                            arrayNum[5] -= (int)shuu;
                        else
                            arrayNum[5] += (int)shuu;
                    }
                    shu2 = 0; for (int k = 0; k <= i; k++) shu2 += arrayNum[k];  //按调整后的各数重算和
                }
            }
            i = 0;
            LS.TLs = "";
            // With FH 0 the numbers are written bare; otherwise each is written in parentheses
            // with an explicit sign.
            for (i = 0; i <= arrayNum.Length - 1; i++)
            {
                string sign;
                if (arrayNum[i] >= 0)
                    sign = "+";
                else
                    sign = "-";
                if (JJ.FH == 0)
                    LS.TLs += arrayNum[i];
                else
                    LS.TLs += "(" + sign + Math.Abs(arrayNum[i]) + ")";
                if (i != arrayNum.Length - 1)
                    LS.TLs += "＋";
            }
            LS.DA = shu2;//计算正确答案
            return arrayNum;
        }
        //随机生产减法运算
        public static int[] getRandomNum_jian(int num, int minValue, int maxValue)
        {
            // The first term is followed by num-1 subtrahends, and shu2 keeps the running
            // difference, which becomes LS.DA.
            Random ra = new Random((int)DateTime.Now.Ticks);
            int[] arrayNum = new int[num];
            int i;
            int shu = 0;
            int j = 1;
            int shu1 = 0;
            int shu2 = 0;//记录数值；
            int shu3 = 0;
            do
            {
                // The first term lies between maxValue/3 + 1 and maxValue-1, for example 34 to 99
                // for 100, and is at least minValue for each term, so there is room to subtract
                // from it.
                shu = ra.Next(minValue, maxValue);
            }
            while (shu < maxValue / 3 + 1 || shu < minValue * num);
            arrayNum[0] = shu * ZFH(JJ.FH, ra);
            shu2 = arrayNum[0];
            double shuu;
            shuu = Math.Floor(maxValue * 0.1);
            for (i = 1; i <= num - 1; i++)
            {
                shu1 = 0;
                do
                {
                    j = 1;
                    do
                    {
                        // Each subtrahend must leave a remaining difference of at least minValue for
                        // itself and for each term still to come, taken in size when signed numbers
                        // are on, so a later term always finds room.
                        shu = ra.Next(minValue, maxValue * 9); // 被减数
                        shu %= maxValue;
                        arrayNum[i] = shu * ZFH(JJ.FH, ra);
                        shu3 = shu2 - arrayNum[i];
                        if (JJ.FH == 1)
                            shu3 = Math.Abs(shu3);
                    } while (shu3 < minValue * (num - i) || shu < minValue);
                    // Only the second term is checked against recent questions, with the same
                    // 100-attempt limit as in addition.
                    if (i == 1)
                        j = get_SJ(LS.SZ, LS.TLjs - 1, Math.Abs(arrayNum[1]));
                    shu1++;
                } while (j == 0 && shu1 < 100);
                // shu2 is updated only after the term is settled, so the checks below see the
                // difference that includes term i.
                shu2 -= arrayNum[i];
                if (JJ.FH == 1)
                {
                    // With signed numbers, the rescue tests sizes. The first term moves away from
                    // zero in its own sign, while a later term moves toward zero, and shu2 changes
                    // by the same amount so it stays the first term minus the rest. For maxValue
                    // 100 and minValue 1, -50 minus -45 is -5, whose size is below 11, so the
                    // first term becomes -60 and shu2 becomes -15.
                    if ((i < num - 1) && (Math.Abs(shu2) < minValue + shuu))
                    {
                        if (Math.Abs(arrayNum[0]) < maxValue + shuu && Math.Abs(arrayNum[0]) + shuu <= maxValue)
                        {
                            if (arrayNum[0] > 0)
                            {
                                arrayNum[0] += (int)shuu;
                                shu2 += (int)shuu;
                            }
                            else
                            {
                                arrayNum[0] -= (int)shuu;
                                shu2 -= (int)shuu;
                            }
                        }
                        else if (Math.Abs(arrayNum[1]) > shuu && Math.Abs(arrayNum[1]) > Math.Abs(arrayNum[0]) * 2 / 3)
                        {
                            if (arrayNum[1] > 0)
                            {
                                arrayNum[1] -= (int)shuu;
                                shu2 += (int)shuu;
                            }
                            else
                            {
                                arrayNum[1] += (int)shuu;
                                shu2 -= (int)shuu;
                            }
                        }
                        else if (Math.Abs(arrayNum[2]) > shuu && Math.Abs(arrayNum[2]) > Math.Abs(arrayNum[0]) * 2 / 3)
                        {
                            if (arrayNum[2] > 0)
                            {
                                arrayNum[2] -= (int)shuu;
                                shu2 += (int)shuu;
                            }
                            else
                            {
                                arrayNum[2] += (int)shuu;
                                shu2 -= (int)shuu;
                            }
                        }
                        else if (i >= 3 && Math.Abs(arrayNum[3]) > shuu && Math.Abs(arrayNum[3]) > Math.Abs(arrayNum[0]) * 2 / 3)
                        {
                            if (arrayNum[3] > 0)
                            {
                                arrayNum[3] -= (int)shuu;
                                shu2 += (int)shuu;
                            }
                            else
                            {
                                arrayNum[3] += (int)shuu;
                                shu2 -= (int)shuu;
                            }
                        }
                        else if (i >= 4 && Math.Abs(arrayNum[4]) > shuu && Math.Abs(arrayNum[4]) > Math.Abs(arrayNum[0]) * 2 / 3)
                        {
                            if (arrayNum[4] > 0)
                            {
                                arrayNum[4] -= (int)shuu;
                                shu2 += (int)shuu;
                            }
                            else
                            {
                                arrayNum[4] += (int)shuu;
                                shu2 -= (int)shuu;
                            }
                        }
                    }
                }
                else
                {
                    // If the difference drops below minValue plus the margin and terms remain, the
                    // first term is raised by the margin when it stays within maxValue. Otherwise
                    // the first of terms 1 to 4 already drawn that is larger than both the margin
                    // and two thirds of the first is reduced. Either way the difference grows by
                    // the margin. With maxValue 100, 50 - 45 = 5 lifts 50 to 60 and leaves 15.
                    if ((i < num - 1) && (shu2 < minValue + shuu))
                    {
                        if (arrayNum[0] < maxValue + shuu && arrayNum[0] + shuu <= maxValue)
                        {
                            arrayNum[0] += (int)shuu;
                            shu2 += (int)shuu;
                        }
                        else if (arrayNum[1] > shuu && arrayNum[1] > arrayNum[0] * 2 / 3)
                        {
                            arrayNum[1] -= (int)shuu;
                            shu2 += (int)shuu;
                        }
                        else if (arrayNum[2] > shuu && arrayNum[2] > arrayNum[0] * 2 / 3)
                        {
                            arrayNum[2] -= (int)shuu;
                            shu2 += (int)shuu;
                        }
                        else if (i >= 3 && arrayNum[3] > shuu && arrayNum[3] > arrayNum[0] * 2 / 3)
                        {
                            arrayNum[3] -= (int)shuu;
                            shu2 += (int)shuu;
                        }
                        else if (i >= 4 && arrayNum[4] > shuu && arrayNum[4] > arrayNum[0] * 2 / 3)
                        {
                            arrayNum[4] -= (int)shuu;
                            shu2 += (int)shuu;
                        }
                    }
                }
            }

            i = 0;
            LS.TLs = "";

            // The terms are joined with a full-width minus sign. Signed terms keep their own sign
            // inside the parentheses.
            for (i = 0; i <= arrayNum.Length - 1; i++)
            {
                string sign;
                if (arrayNum[i] >= 0)
                    sign = "+";
                else
                    sign = "-";
                if (JJ.FH == 0)
                    LS.TLs += arrayNum[i];
                else
                    LS.TLs += "(" + sign + Math.Abs(arrayNum[i]) + ")";
                if (i != arrayNum.Length - 1)
                    LS.TLs += "－";
            }
            LS.DA = shu2;//计算正确答案
            return arrayNum;
        }
        /// <summary>
        /// Each term gets a random operator in arrayNum1, where 0 adds and 1 subtracts. The running
        /// result shu2 must stay from minValue to maxValue after every step, in size when FH is 1,
        /// and it becomes LS.DA.
        /// </summary>
        public static int[] getRandomNum_jia_jian(int num, int minValue, int maxValue)
        {
            Random ra = new Random((int)DateTime.Now.Ticks);
            int[] arrayNum = new int[num]; //数值
            int[] arrayNum1 = new int[num + 1];//加减方法
            int i = 0;
            int p = 1;
            int shu;
            int shu1 = 0;
            int shu2 = 0;
            int shu3 = 0;
            int count = 0;
            for (i = 0; i <= num - 1; i++)
            {
                count = 0;
                do
                {
                    p = 1;
                    do
                    {
                        shu1 = ra.Next(minValue, maxValue * 9); //被加数
                        shu1 %= maxValue;
                        arrayNum[i] = shu1 * ZFH(JJ.FH, ra);
                        // Next(0, 10) gives 0 to 9, five of them even, so both operators are
                        // equally likely.
                        shu = ra.Next(0, 10);
                        shu %= 2;
                        arrayNum1[i] = shu;
                        // The first term's operator does not affect shu3, which is the term
                        // itself, so the first term also has to be at least minValue.
                        if (i == 0)
                            shu3 = arrayNum[i];
                        else if (arrayNum1[i] == 0)
                            shu3 = shu2 + arrayNum[i];
                        else if (arrayNum1[i] == 1)
                            shu3 = shu2 - arrayNum[i];
                        if (JJ.FH == 1)
                            shu3 = Math.Abs(shu3);
                    } while (shu3 > maxValue || shu1 < minValue || shu3 < minValue);
                    if (i == 0)
                        p = get_SJ(LS.SZ, LS.TLjs - 1, Math.Abs(arrayNum[0]));
                    else
                        if (i == 1)
                        p = get_SJ(LS.SZ, LS.TLjs - 1, Math.Abs(arrayNum[1]));
                    count++;
                } while (p == 0 && count < 100);
                // shu2 applies each operator in draw order, so the operator of term i acts between
                // term i-1 and term i.
                if (i == 0)
                    shu2 = arrayNum[i];
                else
                {
                    if (arrayNum1[i] == 0)
                        shu2 += arrayNum[i];
                    else if (arrayNum1[i] == 1)
                        shu2 -= arrayNum[i];
                }
            }
            i = 0;
            LS.TLs = "";
            string sign;
            for (i = 0; i <= arrayNum.Length - 1; i++)
            {
                // The sign written after term i is the operator drawn for term i+1, matching how
                // shu2 was computed. arrayNum1 holds num+1 slots, so i+1 stays in range for the
                // last term, whose separator is not written.
                if (arrayNum1[i + 1] == 0)
                    sign = "＋";
                else if (arrayNum1[i + 1] == 1)
                    sign = "－";
                else
                    sign = "";
                string sign1;
                if (arrayNum[i] >= 0)
                    sign1 = "+";
                else
                    sign1 = "-";
                if (JJ.FH == 0)
                    LS.TLs += arrayNum[i];
                else
                    LS.TLs += "(" + sign1 + Math.Abs(arrayNum[i]) + ")";
                if (i != arrayNum.Length - 1)
                    LS.TLs += sign;
            }
            LS.DA = shu2;//计算正确答案
            return arrayNum;
        }

        //取值
        public static int getNum(int[] arrNum, int tmp, int minValue, int maxValue, Random ra)
        {
            // When tmp is already in arrNum, a new value is drawn from minValue to maxValue-1 and
            // the whole array is scanned again. The method returns only a value absent from
            // arrNum, so the range must hold such a value.
            for (int i = 0; i <= arrNum.Length - 1; i++)
            {
                if (arrNum[i] == tmp)
                {
                    tmp = ra.Next(minValue, maxValue);//随机生成一个数字
                    return getNum(arrNum, tmp, minValue, maxValue, ra);  //新数也要查过整个数组
                }
            }
            return tmp;
        }

        //取出最大的一个数
        public static int getMAX(int[] arrNum, int M)
        {
            // getMAX returns 1 when the sum of all elements exceeds M, otherwise 0. For {3,4,5}
            // and M 10 the sum 12 gives 1; an empty array gives 1 only when M is negative.
            int i = 0;
            int sum = 0;
            int flag = 0;
            while (i <= arrNum.Length - 1)
            {
                sum += arrNum[i++];
            }
            if (sum > M)
                flag = 1;
            else flag = 0;
            return flag;
        }

        //计算时长
        public static void SJTL(DateTime beforDT)
        {
            double dS;
            // Time is recorded only while LS.CZZC is empty and the counter is within the question
            // total for the current CT.BZ: 0 uses JJ.TL, 1 uses CC.TL and 3 uses HS.TL. Any other
            // CT.BZ records nothing.
            if (LS.CZZC == "" && (((CT.BZ == 0) && (LS.TLjs <= JJ.TL)) || ((CT.BZ == 1) && (LS.TLjs <= CC.TL)) || ((CT.BZ == 3) && (LS.TLjs <= HS.TL))))
            {
                TimeSpan ts = DateTime.Now.Subtract(beforDT);
                dS = ts.TotalSeconds;//总秒数
                // Elapsed seconds are rounded to hundredths: 3.456 s gives floor(345.6 + 0.5) =
                // 346, so TSJZ is 3.46. This is also added to the running total ZSJZ.
                dS = Math.Floor(dS * 100 + 0.5);
                LS.TSJZ = dS / 100;
                LS.ZSJZ += LS.TSJZ;
            }
        }
  
        /// <summary>
        /// 加减乘除的混合计算
        /// </summary>
        public static void ZS_HHYX()
        {
            // The same counter reset as in JJYX and CCYX, followed by copying every ZS_HS setting
            // into HS, including the seven WY_ values.
            LS.TLjs = 0;
            LS.CZZC = "";
            LS.ZQ = 0;
            LS.CW = 0;
            LS.YS = 1;
            LS.ZSJZ = 0;
            LS.TSJZ = 0;
            HS.TL = ZS_HS.TL;
            HS.SJGS = ZS_HS.SJGS;
            HS.SJFW = ZS_HS.SJFW;
            HS.WS = ZS_HS.WS;
            HS.FH = ZS_HS.FH;
            HS.CFYS = ZS_HS.CFYS;
            HS.WY_jia = ZS_HS.WY_jia;
            HS.WY_jian = ZS_HS.WY_jian;
            HS.WY_cheng = ZS_HS.WY_cheng;
            HS.WY_chu = ZS_HS.WY_chu;
            HS.WY_xiao = ZS_HS.WY_xiao;
            HS.WY_zhong = ZS_HS.WY_zhong;
            HS.WY_da = ZS_HS.WY_da;
            // The dialog opens only for 2 to 15 numbers per question and a positive question
            // total.
            if (HS.SJGS > 1 && HS.TL > 0 && HS.SJGS <= 15)
            {
                using (YSCK YSCK = new YSCK())  //关闭后释放
                    YSCK.ShowDialog();
            }

        }
        public static void ZS_HHJS()
        {
            // Follows the same counter and end-marker pattern as CFJS and JJJS, but the question
            // is built by BT.SCDXS from HS.SJGS and a fresh Random. LS.R and LS.D are then copied
            // into LS.DA and LS.DAYS.
            Random rRandom = new Random((int)DateTime.Now.Ticks);
            if (LS.TLjs < HS.TL && LS.CZZC == "")
            {
                LS.TLjs++;
                LS.KSsj = DateTime.Now;
                BT.SCDXS(HS.SJGS, rRandom); //需要生成的题目
                LS.DA = LS.R;
                LS.DAYS = LS.D;
                // Every ASCII operator in LS.TLs is swapped for its display form. This includes
                // every "-", so any minus sign in the text becomes the full-width character too.
                LS.TLs = LS.TLs.Replace("/", "÷");
                LS.TLs = LS.TLs.Replace("*", "×");
                LS.TLs = LS.TLs.Replace("+", "＋");
                LS.TLs = LS.TLs.Replace("-", "－");
            }
            else
            {
                if (LS.CZZC == "")
                    LS.TLjs = (byte)(HS.TL + 1);
            }
        }
    }
}
