/*
 * Loads an image file through Magick.NET and reports its color type, either as a palette yes/no
 * answer or as the raw value; each call reads the file again.
 */
using ImageMagick;

namespace SpLightTexConverterFormsApp
{
    internal class Utl_ImageModeChecker
    {
        public static bool IsPaletteMode(string imagePath)
        {
            using (MagickImage image = new MagickImage(imagePath))
            {
                // Both plain palette and palette-with-alpha images count as palette mode.
                return image.ColorType == ColorType.Palette || image.ColorType == ColorType.PaletteAlpha;
            }
        }

        public static ColorType imageColorType(string imagePath)
        {
            using (MagickImage image = new MagickImage(imagePath))
            {
                return image.ColorType;
            }
        }
    }
}
