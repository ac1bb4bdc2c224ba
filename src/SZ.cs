namespace JJXC
{
    /// <summary>
    /// "任意"选项的数值：静态字段。
    /// </summary>
    internal struct SZ
    {
        public static int RYSJ = 100000000;     //任意数据的范围，也是六位以上小数的放大倍数
        /// <summary>
        /// Reciprocal of RYSJ: 100000000 × 0.00000001 = 1.
        /// </summary>
        public static double RYXS = 0.00000001; //七位以上小数的缩小倍数
    }
}
