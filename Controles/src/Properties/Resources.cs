/*
 * Loads the library's bitmaps through one ResourceManager that is created on first access and then
 * reused by every image property.
 */
using System.Drawing;
using System.Resources;

namespace Controles.Properties
{
    /// <summary>
    /// The library's images, read from Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Controles.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Each access looks the name up again; the cast throws InvalidCastException if the stored
        /// entry is not a Bitmap.
        /// </summary>
        internal static Bitmap setaCima => (Bitmap)ResourceManager.GetObject("setaCima");
        internal static Bitmap setaBaixo => (Bitmap)ResourceManager.GetObject("setaBaixo");
    }
}
