using System.Drawing;

namespace EasyBiz.Properties
{
    /// <summary>
    /// The menu images, embedded from the png files beside this one; disk and cross are blank
    /// placeholders until their art is drawn.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap disk
        {
            get { return Load("disk.png"); }
        }

        internal static Bitmap cross
        {
            get { return Load("cross.png"); }
        }

        //--------------------------------------------------------------------
        static Bitmap Load(string p_Name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("EasyBiz.Properties." + p_Name));
        }
    }
}
