/*
 * Static settings plus seven on/off flags, all shared program-wide and reached through XX_HS
 * rather than through an instance.
 */
namespace JJXC
{
    internal struct XX_HS
    {
        public static byte TL;          //题量
        public static byte SJGS;        //随机公式（0默认是+-*/减法，1是加法）
        public static int SJFW;         //随机范围
        public static int WS;           //位数
        public static byte FH;          //符号
        public static byte BLXS;        //百量系数
        public static byte CLX;
        /// <summary>
        /// The explicit 0 is the same default any static byte gets, so 0 is the starting choice
        /// until code changes it.
        /// </summary>
        public static byte XSLX=0;     //小数类型0是填空，1是选择
        public static bool CP;          //重复计数
        public static bool WY_jia;
        public static bool WY_jian;
        public static bool WY_cheng;
        public static bool WY_chu;
        public static bool WY_xiao;
        public static bool WY_zhong;
        public static bool WY_da;
    }
}
