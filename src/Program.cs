/*
 * Starts the program: stores a new ZCK in CT.Z_F, runs it as the main window, and shows a ZZTS
 * dialog once it closes.
 */
using System;
using System.Windows.Forms;

namespace JJXC
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            CT.Z_F = new ZCK();             //主窗口
            Application.Run(CT.Z_F);
            new ZZTS().ShowDialog();        //关闭时的作者提示窗口
        }
    }
}
