/*
 * Holds one group of settings as static fields, so a struct instance carries no data and every
 * reader sees the same values, which start at zero or false until assigned.
 */
namespace JJXC
{
    internal struct HS
    {
        public static byte TL;          //题量
        public static byte SJGS;        //随机公式（0默认是+-*/减法，1是加法）
        public static int SJFW;         //随机范围
        public static int WS;           //位数
        public static byte FH;          //符号
        public static byte CFYS;              //除法要不要余数
        /// <summary>
        /// Each of these seven flags starts false until set.
        /// </summary>
        public static bool WY_jia;
        public static bool WY_jian;
        public static bool WY_cheng;
        public static bool WY_chu;
        public static bool WY_xiao;
        public static bool WY_zhong;
        public static bool WY_da;
    }
}
