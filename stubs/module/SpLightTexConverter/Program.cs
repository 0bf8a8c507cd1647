// スタブ: 変換モジュール module/SpLightTexConverter.exe（画像の統合）の代替。
// 引数: rgbType useDigits startIndex outputDir outputNamePattern outputExtension imagePathsJson
// JSON の各組 [出力名, カラーID, 陰影, 逆光マスク, アルファ] から、R = カラーID の R、G = 陰影の G、
// B = 逆光マスクの B、rgbType が 4 なら A = アルファの R（グレー値）の画像を
// outputDir/出力名[連番].outputExtension に書き出す。
using System.IO;
using ImageMagick;
using Newtonsoft.Json.Linq;

namespace SpLightConverterModule
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            int rgbType = int.Parse(args[0]);
            int useDigits = int.Parse(args[1]);
            int startIndex = int.Parse(args[2]);
            string outputDir = args[3];
            string outputExtension = args[5];
            JArray imagePathsSets = JArray.Parse(File.ReadAllText(args[6]));

            for (int i = 0; i < imagePathsSets.Count; i++)
            {
                JToken imagePaths = imagePathsSets[i];
                byte[] red = ModuleImage.ReadRgba((string)imagePaths[1], out uint width, out uint height);
                byte[] green = ModuleImage.ReadRgba((string)imagePaths[2], out _, out _);
                byte[] blue = ModuleImage.ReadRgba((string)imagePaths[3], out _, out _);
                byte[] alpha = rgbType == 4 ? ModuleImage.ReadRgba((string)imagePaths[4], out _, out _) : null;

                byte[] result = new byte[width * height * rgbType];
                for (long p = 0; p < width * height; p++)
                {
                    result[p * rgbType] = red[p * 4];
                    result[p * rgbType + 1] = green[p * 4 + 1];
                    result[p * rgbType + 2] = blue[p * 4 + 2];
                    if (alpha != null) result[p * rgbType + 3] = alpha[p * 4];
                }

                string serial = useDigits >= 0 ? (startIndex + i).ToString().PadLeft(useDigits, '0') : "";
                string outputPath = Path.Combine(outputDir, (string)imagePaths[0] + serial + "." + outputExtension);
                ModuleImage.Write(result, width, height, rgbType == 4 ? PixelMapping.RGBA : PixelMapping.RGB, outputPath);
            }
        }
    }
}
