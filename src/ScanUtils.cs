using System;
using System.IO;

namespace Foto_Scanner_New
{
    /// <summary>
    /// Setting up a WIA scanner item and saving what it scanned.
    /// </summary>
    public static class ScanUtils
    {
        /// <summary>
        /// Writes the item's WIA properties by id: colour intent (6146, the scan dialog's mode),
        /// resolution (6147, 6148), start (6149, 6150), extent (6151, 6152), brightness and contrast
        /// (6154, 6155). An extent of 0 pixels is taken from width and height in cm at dpi.
        /// </summary>
        public static void SetSannerSettings(WIA.Item item, int dpi, int startLeft, int startTop, int widthPixels, int heightPixels,
            int brightness, int contrast, int mode, double width, double height)
        {
            if (widthPixels == 0) widthPixels = cmToPixels(width, dpi);
            if (heightPixels == 0) heightPixels = cmToPixels(height, dpi);
            SetWIAProperty(item.Properties, 6146, mode);
            SetWIAProperty(item.Properties, 6147, dpi);
            SetWIAProperty(item.Properties, 6148, dpi);
            SetWIAProperty(item.Properties, 6149, startLeft);
            SetWIAProperty(item.Properties, 6150, startTop);
            SetWIAProperty(item.Properties, 6151, widthPixels);
            SetWIAProperty(item.Properties, 6152, heightPixels);
            SetWIAProperty(item.Properties, 6154, brightness);
            SetWIAProperty(item.Properties, 6155, contrast);
        }

        /// <summary>
        /// Pixels of a length in cm at dpi. Example: 21 cm at 300 DPI is 2480 pixels.
        /// </summary>
        private static int cmToPixels(double cm, int dpi)
        {
            return (int)(cm / 2.54 * dpi);
        }

        private static void SetWIAProperty(WIA.Properties properties, object propName, object propValue)
        {
            WIA.Property prop = properties[propName];
            prop.Value = propValue;
        }

        /// <summary>
        /// Saves the scanned image to path; true when the file was written.
        /// </summary>
        public static bool SaveImageToPNGFile(WIA.ImageFile image, string path)
        {
            try
            {
                image.SaveFile(path);
            }
            catch (Exception ex)
            {
                Console.Out.WriteLine("Saving the scan failed: " + ex.Message);
                return false;
            }
            return File.Exists(path);
        }
    }
}
