/*
 * Palette variant of the converter. It overrides both JSON builders with contents matching the
 * base defaults: output names come from ColorIdOutputName, and colours are the colour family table
 * plus the transparent and error colours. Its only difference from the base is its own pair of
 * default temp file names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SpLightTexConverterFormsApp.Main
{
    public class ConverterPalette : ConverterBase
    {

        /// <summary>
        /// Its own default file names keep its temp files separate from the dimmer converter's
        /// files.
        /// </summary>
        public ConverterPalette(string inExePath, 
            string inJsonNameArgumentsImage = "temp_pal_image_info.json",
            string inJsonNameArgumentsColor = "temp_pal_colors_info.json")
            : base(inExePath, inJsonNameArgumentsImage, inJsonNameArgumentsColor)
        {
           
        }

        /// <summary>
        /// Entries are built one per path, in input order, as image_mode, image_path and
        /// output_name.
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
                string outputName = SettingsManager.GetSetting("ColorIdOutputName")?.ToString();
                // With setting "(BaseName)_cid" and path x/rock.png, the output name is
                // "rock_cid"; the setting must exist for Replace to run.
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
        /// Builds colors12 from ColorFamily1 to ColorFamilyN, where N is COLOR_FAMILIES_NUM, then
        /// adds transparent_color and error_color.
        /// </summary>
        protected override JObject makeColorInfoArray()
        {
            // 色情報の作成
            JArray color12Array = new JArray();
            JArray colorTransparentArray;
            JArray colorErrorArray;

            // color12Arrayに色を追加
            for(int i = 0; i < SettingsManager.COLOR_FAMILIES_NUM; i++)
            {
                // The key number is i + 1, so the loop reads ColorFamily1 first.
                int r = (int)SettingsManager.GetSetting("ColorFamily" + (i + 1))["r"];
                int g = (int)SettingsManager.GetSetting("ColorFamily" + (i + 1))["g"];
                int b = (int)SettingsManager.GetSetting("ColorFamily" + (i + 1))["b"];
                
                color12Array.Add(new JArray{r, g, b});
            }

            // colorTransparentArrayを追加
            int r_t = (int)SettingsManager.GetSetting("ColorIdOutputTransparent")["r"];
            int g_t = (int)SettingsManager.GetSetting("ColorIdOutputTransparent")["g"];
            int b_t = (int)SettingsManager.GetSetting("ColorIdOutputTransparent")["b"];
            colorTransparentArray = new JArray{r_t, g_t, b_t};
            
            // colorErrorArrayを追加
            int r_e = (int)SettingsManager.GetSetting("ColorFamilyError")["r"];
            int g_e = (int)SettingsManager.GetSetting("ColorFamilyError")["g"];
            int b_e = (int)SettingsManager.GetSetting("ColorFamilyError")["b"];
            colorErrorArray = new JArray { r_e, g_e, b_e };
            
            // 結果行列の作成
            JObject outObj = new JObject
            {
                { "colors12", color12Array },
                { "transparent_color", colorTransparentArray },
                { "error_color", colorErrorArray }
            };

            // The keys colors12, transparent_color and error_color are what the executable reads.
            return outObj;
        }
    }
}
