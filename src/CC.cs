namespace JJXC
{
    /// <summary>
    /// All members are static; each reads zero until some code assigns it.
    /// </summary>
    internal struct CC
    {
        /// <summary>
        /// A byte limits this value to 0–255.
        /// </summary>
        public static byte TL;          //题量
        public static byte SJGS;        //随机公式
        public static int SJFW;         //随机范围
        public static int WS;           //位数
        public static int CS;           //底数
        public static byte FH;          //符号
        public static int W;            //空白位数
        public static int CCC;          //错题计数
        public static byte BLXS;        //百量系数
        public static byte CLX;
        public static byte CFYS;        //除法要不要余数
    }
}
