/*
 * Static, shared settings; these fields are separate from the same-named fields in JJ and ZS_JJ.
 */
namespace JJXC
{
    internal struct XS_JJ
    {
        public static byte SF;          //适配难度
        public static byte TL;          //题量
        public static byte SJGS;        //随机公式（0默认是+-*/减法，1是加法）
        public static int SJFW;         //随机范围
        public static byte FH;          //符号
        public static byte BLXS;        //百量系数
        public static bool CP;          //重复计数

    }
}
