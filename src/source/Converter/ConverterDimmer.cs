/*
 * Dimmer variant of the converter: it keeps the base class's temp-file and process flow, but
 * writes different JSON contents. Image entries take their output name from the DimmerOutputName
 * setting. The colour file holds no colour family table; instead it carries integer thresholds and
 * dimmer levels read from settings, plus dimmer-specific transparent and error colours.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace SpLightTexConverterFormsApp.Main
{
    /// <summary>
    /// Only the JSON builders are overridden; ExecutePaletteConvert and the process launch come
    /// unchanged from the base.
    /// </summary>
    public class ConverterDimmer : ConverterBase
    {
        /// <summary>
        /// Its own default temp file names keep this converter's argument files apart from the
        /// palette converter's files.
        /// </summary>
        public ConverterDimmer(string inExePath, 
            string inJsonNameArgumentsImage = "temp_dim_image_info.json", 
            string inJsonNameArgumentsColor = "temp_dim_colors_info.json")
            : base(inExePath, inJsonNameArgumentsImage, inJsonNameArgumentsColor)
        {
        }

        /// <summary>
        /// Same entry shape as the base (image_mode, image_path, output_name); only the setting
        /// used for the output name differs.
        /// </summary>
        protected override JArray makeImageInfoArray(List<string> filePaths)
        {
            // 画像の情報を含むJArrayを作成
            JArray imageInfoArray = new JArray();

            // 各画像パスをJArrayに追加
            foreach (string path in filePaths)
            {
                // 画像のモード判定
                string imageMode = Utl_ImageModeChecker.IsPaletteMode(path) ? "palette" : "RGB";

                // 拡張子を除くファイル名を取得
                string baseName = Path.GetFileNameWithoutExtension(path);
                // 出力ファイル名を作成
                string outputName = SettingsManager.GetSetting("DimmerOutputName")?.ToString();
                // Same (BaseName) substitution as the base: setting "(BaseName)_dim" with path
                // a/b/leaf.tga gives "leaf_dim". DimmerOutputName must be set, because Replace
                // runs on the result of ?.ToString().
                outputName = outputName.Replace("(BaseName)", baseName);

                // JArrayに画像情報を追加
                JObject imageInfo = new JObject
                {
                    { "image_mode", imageMode },
                    { "image_path", path },
                    { "output_name", outputName }
                };

                // 画像情報をJArrayに追加
                imageInfoArray.Add(imageInfo);
            }
            return imageInfoArray;
        }

        /// <summary>
        /// Each scalar setting is cast to int, so every key below must hold a value convertible to
        /// an integer. The object has no colors12 key, unlike the base output.
        /// </summary>
        protected override JObject makeColorInfoArray()
        {
            // 色情報の作成
            JArray colorTransparentArray;
            JArray colorErrorArray;
            
            // colorTransparentArrayを追加
            int r_t = (int)SettingsManager.GetSetting("DimmerOutputTransparent")["r"];
            int g_t = (int)SettingsManager.GetSetting("DimmerOutputTransparent")["g"];
            int b_t = (int)SettingsManager.GetSetting("DimmerOutputTransparent")["b"];
            colorTransparentArray = new JArray{r_t, g_t, b_t};
            
            // colorErrorArrayを追加
            int r_e = (int)SettingsManager.GetSetting("dimmer_error_color")["r"];
            int g_e = (int)SettingsManager.GetSetting("dimmer_error_color")["g"];
            int b_e = (int)SettingsManager.GetSetting("dimmer_error_color")["b"];
            // Kept as an [r, g, b] array under error_color, matching the key name used by the base
            // converter.
            colorErrorArray = new JArray { r_e, g_e, b_e };
            
            // 結果行列の作成
            JObject outObj = new JObject
            {
                { "green_value_1", (int)SettingsManager.GetSetting("green_value_1") },
                { "green_value_2", (int)SettingsManager.GetSetting("green_value_2") },
                { "green_value_3", (int)SettingsManager.GetSetting("green_value_3") },
                { "green_value_4", (int)SettingsManager.GetSetting("green_value_4") },
                { "green_value_5", (int)SettingsManager.GetSetting("green_value_5") },
                
                { "green_top_threshold_line", (int)SettingsManager.GetSetting("green_top_threshold_line") },
                { "green_top_threshold_shadow2", (int)SettingsManager.GetSetting("green_top_threshold_shadow2") },
                { "green_top_threshold_shadow1", (int)SettingsManager.GetSetting("green_top_threshold_shadow1") },
                { "green_top_threshold_base", (int)SettingsManager.GetSetting("green_top_threshold_base") },

                { "dimmer_line", (int)SettingsManager.GetSetting("dimmer_line") },
                { "dimmer_shadow2", (int)SettingsManager.GetSetting("dimmer_shadow2") },
                { "dimmer_shadow1", (int)SettingsManager.GetSetting("dimmer_shadow1") },
                { "dimmer_base", (int)SettingsManager.GetSetting("dimmer_base") },
                { "dimmer_hilight", (int)SettingsManager.GetSetting("dimmer_hilight") },

                { "transparent_color", colorTransparentArray },
                { "error_color", colorErrorArray }
            };

            // The key names in this object are what the executable reads from the colour argument
            // file.
            return outObj;
        }
    }
}
