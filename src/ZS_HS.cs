/*
 * Static settings and seven on/off flags, kept apart from the same-named fields in HS and XX_HS.
 */
namespace JJXC
{
    internal struct ZS_HS
    {
        public static byte TL;          //题量
        public static byte SJGS;        //随机公式（0默认是+-*/减法，1是加法）
        public static int SJFW;         //随机范围
        public static int WS;           //位数
        public static byte FH;          //符号
        public static byte CFYS;              //除法要不要余数
        public static bool CP;              //重复计数
        /// <summary>
        /// Each flag starts false, and setting one does not change any other.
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
