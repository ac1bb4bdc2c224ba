namespace JJXC
{
    /// <summary>
    /// Static fields only, shared program-wide; CP starts false, CCC zero.
    /// </summary>
    internal struct Cheng
    {
        /// <summary>
        /// Being a byte, this cannot exceed 255.
        /// </summary>
        public static byte TL;          //题量
        public static byte SJGS;        //随机公式（0默认是+-*/减法，1是加法）
        public static int SJFW;         //随机范围
        public static int WS;           //位数
        public static int CS;           //底数
        public static byte FH;          //符号
        public static int W;            //空白位数
        public static bool CP;          //重复计数
        public static int CCC;          //错题计数
    }
}
