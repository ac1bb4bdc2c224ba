namespace JJXC.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 强类型资源类：窗口背景和按钮用的位图（Resources.resx，图为空白占位图）。
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("JJXC.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap a1 { get { return (Bitmap)ResourceManager.GetObject("a1", resourceCulture); } }              //帮助窗口背景
        internal static Bitmap m5 { get { return (Bitmap)ResourceManager.GetObject("m5", resourceCulture); } }              //作者提示窗口背景
        internal static Bitmap _126 { get { return (Bitmap)ResourceManager.GetObject("_126", resourceCulture); } }          //小数加减设置窗口背景
        internal static Bitmap DRAVINOR_YZ16 { get { return (Bitmap)ResourceManager.GetObject("DRAVINOR_YZ16", resourceCulture); } }
        internal static Bitmap 丁俊领印0 { get { return (Bitmap)ResourceManager.GetObject("丁俊领印0", resourceCulture); } }
        internal static Bitmap 崇山峻岭 { get { return (Bitmap)ResourceManager.GetObject("崇山峻岭", resourceCulture); } }
    }
}
