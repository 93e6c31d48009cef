/*
 * Builds one ResourceManager on first use and exposes each named resource as a property. Each read
 * looks the name up again: bitmaps come from GetObject with a cast, the string comes from
 * GetString, and the data entries come from GetStream.
 */
using System.Drawing;
using System.IO;
using System.Resources;

namespace ValdaRo.Properties
{
    /// <summary>
    /// The library's images, sounds and strings, read from Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // Created on first access and reused after that. If no resources with this base
                // name are embedded in the assembly, every lookup below throws
                // MissingManifestResourceException.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ValdaRo.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// GetObject gives null for a name that is not in the resources, and the cast lets null
        /// through.
        /// </summary>
        internal static Bitmap cb => (Bitmap)ResourceManager.GetObject("cb");
        internal static Bitmap down_big => (Bitmap)ResourceManager.GetObject("down_big");
        internal static Bitmap down1 => (Bitmap)ResourceManager.GetObject("down1");
        internal static Bitmap up1 => (Bitmap)ResourceManager.GetObject("up1");
        internal static Bitmap ImgDPSLeft => (Bitmap)ResourceManager.GetObject("ImgDPSLeft");
        internal static Bitmap ImgDPSRight => (Bitmap)ResourceManager.GetObject("ImgDPSRight");
        internal static Bitmap ImgDPSTop => (Bitmap)ResourceManager.GetObject("ImgDPSTop");
        internal static Bitmap ImgDPSBottom => (Bitmap)ResourceManager.GetObject("ImgDPSBottom");
        internal static Bitmap ImgDPSCenter => (Bitmap)ResourceManager.GetObject("ImgDPSCenter");
        /// <summary>
        /// GetString gives null when the name is missing.
        /// </summary>
        internal static string StrClose => ResourceManager.GetString("StrClose");
        /// <summary>
        /// GetStream gives null for a missing name and throws InvalidOperationException when the
        /// entry is not a stream.
        /// </summary>
        internal static Stream Data_1 => ResourceManager.GetStream("Data_1");
        internal static Stream Data_2 => ResourceManager.GetStream("Data_2");
        internal static Stream Data_3 => ResourceManager.GetStream("Data_3");
        internal static Stream Data_4 => ResourceManager.GetStream("Data_4");
        internal static Stream Data_5 => ResourceManager.GetStream("Data_5");
        internal static Stream Data_6 => ResourceManager.GetStream("Data_6");
    }
}
