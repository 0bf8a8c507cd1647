// スタブ: 変換モジュール module/SpLightPaletteConverter.exe（カラーID 画像への変換）の代替。
// 引数: imageJsonPath colorsJsonPath outputDir outputExtension alphaThreshold
// 各画素を、colors12[k] と同じ色ならグレー値 k（カラーID 0〜11）に、どれとも違えば error_color に、
// アルファが閾値未満なら transparent_color にする。
using System.Linq;

namespace SpLightConverterModule
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            ModuleImage.ConvertImages(args, colors =>
            {
                byte[][] colors12 = colors["colors12"].Select(ModuleImage.Rgb).ToArray();
                byte[] errorColor = ModuleImage.Rgb(colors["error_color"]);
                return (r, g, b) =>
                {
                    int colorId = System.Array.FindIndex(colors12, c => c[0] == r && c[1] == g && c[2] == b);
                    return colorId < 0 ? errorColor : ModuleImage.Grey(colorId);
                };
            });
        }
    }
}
