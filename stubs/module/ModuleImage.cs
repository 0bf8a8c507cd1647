// スタブ（変換モジュール共通）: 3 つの変換モジュールのスタブが共有する画像の読み書きと、
// カラーID・陰影モジュール共通の引数処理。
using System;
using System.IO;
using System.Linq;
using ImageMagick;
using Newtonsoft.Json.Linq;

namespace SpLightConverterModule
{
    internal static class ModuleImage
    {
        // 画像を RGBA 各 8bit の画素列として読み込む
        public static byte[] ReadRgba(string path, out uint width, out uint height)
        {
            using (var image = new MagickImage(path))
            {
                width = image.Width;
                height = image.Height;
                return image.GetPixels().ToByteArray(PixelMapping.RGBA);
            }
        }

        // 画素列を画像として書き出し、書き出したファイルを 1 行出力する
        public static void Write(byte[] pixels, uint width, uint height, PixelMapping mapping, string path)
        {
            using (var image = new MagickImage())
            {
                image.ReadPixels(pixels, new PixelReadSettings(width, height, StorageType.Char, mapping));
                image.Write(path);
            }
            Console.WriteLine(path);
        }

        // JSON の [r, g, b] を色にする
        public static byte[] Rgb(JToken color)
        {
            return color.Select(value => (byte)(int)value).ToArray();
        }

        // グレー値を色にする
        public static byte[] Grey(int level)
        {
            return new[] { (byte)level, (byte)level, (byte)level };
        }

        // 引数: imageJsonPath colorsJsonPath outputDir outputExtension alphaThreshold
        // 各画像について、アルファが閾値未満の画素を transparent_color に、それ以外を convert の色にした
        // outputDir/output_name.outputExtension を書き出す
        public static void ConvertImages(string[] args, Func<JObject, Func<byte, byte, byte, byte[]>> makeConvert)
        {
            JArray images = JArray.Parse(File.ReadAllText(args[0]));
            JObject colors = JObject.Parse(File.ReadAllText(args[1]));
            string outputDir = args[2];
            string outputExtension = args[3];
            int alphaThreshold = int.Parse(args[4]);

            byte[] transparentColor = Rgb(colors["transparent_color"]);
            Func<byte, byte, byte, byte[]> convert = makeConvert(colors);

            foreach (JToken imageInfo in images)
            {
                byte[] source = ReadRgba((string)imageInfo["image_path"], out uint width, out uint height);
                byte[] result = new byte[width * height * 3];
                for (long i = 0; i < width * height; i++)
                {
                    byte[] color = source[i * 4 + 3] < alphaThreshold
                        ? transparentColor
                        : convert(source[i * 4], source[i * 4 + 1], source[i * 4 + 2]);
                    Array.Copy(color, 0, result, i * 3, 3);
                }
                Write(result, width, height, PixelMapping.RGB, Path.Combine(outputDir, (string)imageInfo["output_name"] + "." + outputExtension));
            }
        }
    }
}
