// スタブ: 変換モジュール module/SpLightDimmerConverter.exe（陰影画像への変換）の代替。
// 引数: imageJsonPath colorsJsonPath outputDir outputExtension alphaThreshold
// 各画素を緑チャンネルの値 g で、line / shadow2 / shadow1 / base の上限閾値未満なら
// dimmer_line / dimmer_shadow2 / dimmer_shadow1 / dimmer_base の、それ以上なら dimmer_hilight のグレー値に、
// アルファが閾値未満なら transparent_color にする。
using System.Linq;

namespace SpLightConverterModule
{
    internal static class Program
    {
        private static readonly string[] BANDS = { "line", "shadow2", "shadow1", "base" };

        private static void Main(string[] args)
        {
            ModuleImage.ConvertImages(args, colors =>
            {
                int[] thresholds = BANDS.Select(band => (int)colors["green_top_threshold_" + band]).ToArray();
                byte[][] dimmers = BANDS.Concat(new[] { "hilight" }).Select(band => ModuleImage.Grey((int)colors["dimmer_" + band])).ToArray();
                return (r, g, b) =>
                {
                    // g が最初に下回った閾値の段、どれも下回らなければ hilight
                    int band = 0;
                    while (band < thresholds.Length && g >= thresholds[band]) band++;
                    return dimmers[band];
                };
            });
        }
    }
}
