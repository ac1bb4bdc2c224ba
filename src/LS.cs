using System;

namespace JJXC
{
    /// <summary>
    /// 运算中的临时数据：静态字段，所有窗口共用一份。
    /// </summary>
    internal struct LS
    {
        public static string TLs = "";     //题目
        /// <summary>
        /// A byte: holds 0 to 255.
        /// </summary>
        public static byte TLjs;           //题量计数
        public static string CZZC = "";    //重做暂存，正常运算为空
        public static int ZQ;              //正确
        public static int CW;              //错误
        public static int YS;              //页数
        public static double ZSJZ;         //总时间值（秒）
        public static double TSJZ;         //本题时间值（秒）
        public static DateTime KSsj;       //出题时间
        /// <summary>
        /// A double, compared with == against the typed answer in YSCK.
        /// </summary>
        public static double DA;           //答案
        public static int DAYS;            //答案余数
        public static int X;               //单项式 X F Y
        public static int Y;
        public static char F;
        /// <summary>
        /// R and D are written by both DXS.BDS and DXS.WKH_HH.
        /// </summary>
        public static int R;               //单项式的值
        public static int D;               //单项式的余数
        public static int RX;              //拆分式 RX RF RY
        public static int RY;
        public static char RF;
        public static int[] SZ = new int[8];   //近期的数，防重复
        public static int[] SZ1 = new int[8];
    }
}
