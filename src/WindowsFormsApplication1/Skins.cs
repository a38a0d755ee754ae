/*
 * Loads a skin file from the Skins folder beside the executable into a new SkinEngine and
 * activates it.
 */
using System.Windows.Forms;
using Sunisoft.IrisSkin;

namespace WindowsFormsApplication1
{
    public class Skins
    {
        static SkinEngine skin;//皮肤控件
        public static void AddSkin()
        {
            skin = new SkinEngine();
            // Built from Application.StartupPath, so it does not depend on the current working
            // directory.
            skin.SkinFile = Application.StartupPath + @"\Skins\office2007.ssk";
            skin.Active = true;
        }
    }
}
