/*
 * Looks up an image by name in the project resources and casts it.
 */
using ImagensBulario.Properties;
using System.Drawing;

namespace ImagensBulario
{
    public class Images
    {
        public static Image GetImage(string imageName)
        {
            return (Image)Resources.ResourceManager.GetObject(imageName);
        }
    }
}
