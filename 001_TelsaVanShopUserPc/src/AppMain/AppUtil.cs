using System.Drawing;
using System.IO;

namespace TelsaVan.ShopUserPc.AppMain
{
    public static class AppUtil
    {
        /// <summary>
        /// Image from stored bytes (BMP, JPG, PNG ...), or null when they are empty or no image.
        /// </summary>
        public static Image ConvertBinaryToImage(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }

            try
            {
                // Image.FromStream needs its stream for the image's lifetime, so the image is
                // copied into a bitmap that owns its pixels.
                using (MemoryStream ms = new MemoryStream(data))
                using (Image image = Image.FromStream(ms))
                {
                    return new Bitmap(image);
                }
            }
            catch (System.ArgumentException)
            {
                return null;
            }
        }
    }
}
