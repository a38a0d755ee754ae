using System.Drawing;
using System.Globalization;
using System.Resources;

namespace ObraRia.Properties
{
    /// <summary>
    /// The typed access to Resources.resx.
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
                {
                    resourceMan = new ResourceManager("ObraRia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Version
        {
            get { return ResourceManager.GetString("Version", resourceCulture); }
        }

        internal static Bitmap 顶伯组卷系统
        {
            get { return (Bitmap)ResourceManager.GetObject("顶伯组卷系统", resourceCulture); }
        }

        internal static Bitmap onebit_01
        {
            get { return (Bitmap)ResourceManager.GetObject("onebit_01", resourceCulture); }
        }

        internal static Bitmap _1
        {
            get { return (Bitmap)ResourceManager.GetObject("_1", resourceCulture); }
        }

        internal static Bitmap onebit_09
        {
            get { return (Bitmap)ResourceManager.GetObject("onebit_09", resourceCulture); }
        }

        internal static Bitmap 历史练习
        {
            get { return (Bitmap)ResourceManager.GetObject("历史练习", resourceCulture); }
        }

        internal static Bitmap 每日一练
        {
            get { return (Bitmap)ResourceManager.GetObject("每日一练", resourceCulture); }
        }

        internal static Bitmap onebit_20
        {
            get { return (Bitmap)ResourceManager.GetObject("onebit_20", resourceCulture); }
        }

        internal static Bitmap 管理
        {
            get { return (Bitmap)ResourceManager.GetObject("管理", resourceCulture); }
        }

        internal static Bitmap LOGO
        {
            get { return (Bitmap)ResourceManager.GetObject("LOGO", resourceCulture); }
        }

        internal static Bitmap BackImage
        {
            get { return (Bitmap)ResourceManager.GetObject("BackImage", resourceCulture); }
        }

        internal static Bitmap 网页链接
        {
            get { return (Bitmap)ResourceManager.GetObject("网页链接", resourceCulture); }
        }

        internal static Bitmap 符号代码
        {
            get { return (Bitmap)ResourceManager.GetObject("符号代码", resourceCulture); }
        }
    }
}
