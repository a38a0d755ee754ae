using System.Drawing;
using System.Globalization;
using System.Resources;

namespace DataClass
{
    /// <summary>
    /// The typed access to Resource1.resx.
    /// </summary>
    internal class Resource1
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("DataClass.Resource1", typeof(Resource1).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap parent
        {
            get { return (Bitmap)ResourceManager.GetObject("parent", resourceCulture); }
        }

        internal static Bitmap child
        {
            get { return (Bitmap)ResourceManager.GetObject("child", resourceCulture); }
        }

        internal static Bitmap blank
        {
            get { return (Bitmap)ResourceManager.GetObject("blank", resourceCulture); }
        }

        internal static Bitmap 公众号二维码
        {
            get { return (Bitmap)ResourceManager.GetObject("公众号二维码", resourceCulture); }
        }
    }
}
