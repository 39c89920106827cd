/*
 * Gives typed access to three bitmaps in the assembly's embedded resources through one shared
 * ResourceManager; a getter returns null when its name isn't in the set.
 */
using System.Drawing;
using System.Resources;

namespace WordFlashPoint.Properties
{
    // The images of Resources.resx.
    internal class Resources
    {
        /// <summary>
        /// The base name must match the embedded .resources name, or every getter throws
        /// MissingManifestResourceException.
        /// </summary>
        private static ResourceManager resourceManager = new ResourceManager("WordFlashPoint.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap ConvertFormBanner
        {
            get { return (Bitmap)resourceManager.GetObject("ConvertFormBanner"); }
        }

        internal static Bitmap helpbutton1
        {
            get { return (Bitmap)resourceManager.GetObject("helpbutton1"); }
        }

        internal static Bitmap W_F_P_About
        {
            get { return (Bitmap)resourceManager.GetObject("W_F_P_About"); }
        }
    }
}
