/*
 * Program-wide static settings; a struct instance holds no data, so read and write them through
 * JJ.
 */
namespace JJXC
{
    internal struct JJ
    {
        public static byte SF;          //适配难度
        public static byte TL;          //题量
        public static byte SJGS;        //随机公式（0默认是+-*/减法，1是加法）
        public static int SJFW;         //随机范围
        public static byte FH;          //符号
        public static byte BLXS;        //百量系数

    }
}
