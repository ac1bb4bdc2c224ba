/*
 * Static fields let any code reach two shared forms, a list box and some flags.
 */
using System.Windows.Forms;

namespace JJXC
{
    internal struct CT
    {
        public static Form Z_F;  //主窗体窗体
        public static Form L_F;  //练习窗体
        public static byte BZ;   //难度等级，密度值
        public static byte BZ0;
        public static bool XSYS; //小数运算
        public static ListBox L_B0;
    }
}
