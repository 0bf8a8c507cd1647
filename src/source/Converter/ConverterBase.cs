/*
 * Builds two temporary JSON argument files in the system temp folder, one listing the images and
 * one holding colour settings, then runs an external executable on them and reports success by its
 * exit code. ExecutePaletteConvert drives the sequence: CreateImageInfoJson and
 * CreateColorsInfoJson write the files using the virtual hooks makeImageInfoArray and
 * makeColorInfoArray, then ExecutePalettePythonExe launches the process, and a finally block
 * deletes both files. Subclasses change what goes into the JSON by overriding the two hooks, and
 * pass their own temp file names through the constructor. All values come from
 * SettingsManager.GetSetting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SpLightTexConverterFormsApp.Main
{
    ////---------------------------------------------------
    ////  ConverterBase
    ////---------------------------------------------------
    /// <summary>
    /// コンバーターの基底クラス
    /// </summary>
    public class ConverterBase
    {
        // JSON引数出力先ファイル名
        protected string jsonNameArgumentsImage;
        /// <summary>
        /// Temp file name for the colour JSON; combined with Path.GetTempPath() on each run, so the
        /// same path is reused on every call of one instance.
        /// </summary>
        protected string jsonNameArgumentsColor;

        /// <summary>
        /// Set only by the parameterized constructor; the parameterless one leaves this empty and
        /// both JSON names null.
        /// </summary>
        protected string exePath = "";



        // コンストラクタ 
        public ConverterBase() 
        {
        }

        /// <summary>
        /// Subclasses pass their own default file names here, so each converter type writes to its
        /// own pair of temp files.
        /// </summary>
        public ConverterBase(string inExePath, string inJsonNameArgumentsImage = "temp_image_info.json", string inJsonNameArgumentsColor = "temp_colors_info.json")
        {
            exePath = inExePath;
            jsonNameArgumentsImage = inJsonNameArgumentsImage;
            jsonNameArgumentsColor = inJsonNameArgumentsColor;
        }

        /// <summary>
        /// Returns true only when the executable exits with code 0. An exception from starting the
        /// process still propagates, but only after the finally block has tried to remove both temp
        /// files.
        /// </summary>
        public bool ExecutePaletteConvert(string outputDir, List<string> imagePaths)
        {
            // If the setting is missing, the null-conditional yields null, and QuoteArgument then
            // passes it as an empty quoted argument "".
            string outputExtension = SettingsManager.GetSetting("OutputExtension")?.ToString();
            // Fixed value, sent as the fifth command-line argument without quotes.
            int alphaThreshold = 128;

            // すべての画像パスを1つのJSONファイルに格納
            string imagePathJsonPath = CreateImageInfoJson(imagePaths);

            // 色情報を含むJSONファイルオブジェクトを作成
            string colorsJsonPath = CreateColorsInfoJson();

            // The try/finally makes temp-file cleanup run whether the executable returns normally
            // or throws.
            try
            {
                // exeを呼び出す
                return ExecutePalettePythonExe(imagePathJsonPath, colorsJsonPath, outputDir, outputExtension, alphaThreshold);
            }
            finally
            {
                // 一時ファイルを削除
                try
                {
                    // Each deletion has its own try, so a failure on the image file does not skip
                    // the colour file; errors are only logged.
                    if (File.Exists(imagePathJsonPath))
                    {
                        File.Delete(imagePathJsonPath);
                        Console.WriteLine("Temporary file " + imagePathJsonPath + " has been deleted.");
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error deleting temporary file: " + e.Message);
                }
                try
                {
                    if (File.Exists(colorsJsonPath))
                    {
                        File.Delete(colorsJsonPath);
                        Console.WriteLine("Temporary file " + colorsJsonPath + " has been deleted.");
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error deleting temporary file: " + e.Message);
                }
            }
        }

        /// <summary>
        ///  JSONファイルの生成 (画像パス一覧)
        /// </summary>
        /// <param name="filePaths"></param>
        /// <returns></returns>
        private String CreateImageInfoJson(List<string> filePaths)
        {
            // 画像の情報を含むJArrayを作成
            string tempFilePath = Path.Combine(Path.GetTempPath(), jsonNameArgumentsImage);
            // Virtual hook: the subclass decides which setting supplies the output file name.
            JArray imageInfoArray = makeImageInfoArray(filePaths);

            // JSONファイル生成
            File.WriteAllText(tempFilePath, JsonConvert.SerializeObject(imageInfoArray));

            // The full temp path becomes the first argument passed to the executable.
            return tempFilePath;
        }
        /// <summary>
        /// Produces one object per input path, in the same order, with keys image_mode, image_path
        /// and output_name; an empty list serializes to "[]".
        /// </summary>
        protected virtual JArray makeImageInfoArray(List<string> filePaths)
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
                // The (BaseName) placeholder is replaced by the file name without extension, e.g.
                // setting "(BaseName)_id" with path C:\img\tree.png gives "tree_id". The ?. only
                // guards ToString, so the setting must exist for Replace to be called on a string.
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
        /// JSONファイル生成 (色情報)
        /// </summary>
        /// <returns></returns>
        private string CreateColorsInfoJson()
        {
            // JSONファイルの作成
            string tempFilePath = Path.Combine(Path.GetTempPath(), jsonNameArgumentsColor);
            JObject colorsInfoObject = makeColorInfoArray();
            // The whole object is serialized in one write, overwriting any file left at that path.
            File.WriteAllText(tempFilePath, JsonConvert.SerializeObject(colorsInfoObject));

            return tempFilePath;
        }
        /// <summary>
        /// Produces colors12 as COLOR_FAMILIES_NUM [r, g, b] triples, plus transparent_color and
        /// error_color, each read as an object with r, g and b fields from settings.
        /// </summary>
        protected virtual JObject makeColorInfoArray()
        {
            // 色情報の作成
            JArray color12Array = new JArray();
            JArray colorTransparentArray;
            JArray colorErrorArray;

            // color12Arrayに色を追加
            for(int i = 0; i < SettingsManager.COLOR_FAMILIES_NUM; i++)
            {
                // Setting keys are 1-based: i = 0 reads "ColorFamily1", i = 1 reads
                // "ColorFamily2", and so on.
                int r = (int)SettingsManager.GetSetting("ColorFamily" + (i + 1))["r"];
                int g = (int)SettingsManager.GetSetting("ColorFamily" + (i + 1))["g"];
                int b = (int)SettingsManager.GetSetting("ColorFamily" + (i + 1))["b"];
                
                color12Array.Add(new JArray{r, g, b});
            }

            // colorTransparentArrayを追加
            int r_t = (int)SettingsManager.GetSetting("ColorIdOutputTransparent")["r"];
            int g_t = (int)SettingsManager.GetSetting("ColorIdOutputTransparent")["g"];
            int b_t = (int)SettingsManager.GetSetting("ColorIdOutputTransparent")["b"];

            // A three-element [r, g, b] array, the same shape used for each colors12 entry.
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

            // The keys here are the contract with the executable's colour argument file.
            return outObj;
        }

        
        /// <summary>
        /// Pythonの実行
        /// </summary>
        private bool ExecutePalettePythonExe(string imageJsonPath, string colorsJsonPath, string outputPath, string outputExtension, int alphaThreshold)
        {   
            // プロセス開始インスタンスの作成
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = exePath,
                Arguments = $"{QuoteArgument(imageJsonPath)} {QuoteArgument(colorsJsonPath)} {QuoteArgument(outputPath)} {QuoteArgument(outputExtension)} {alphaThreshold}",
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };

            // プロセスの開始
            using (Process process = new Process { StartInfo = startInfo })
            {
                // The executable path and all five arguments are fixed before this call;
                // UseShellExecute must be false for the stream redirection to work.
                process.Start();

                // 標準出力とエラー出力を並行して読み取る
                Task<string> outputTask = process.StandardOutput.ReadToEndAsync();
                // Both streams are read asynchronously before WaitForExit, so a child that fills
                // one pipe buffer is drained instead of blocking while this process waits for it
                // to exit.
                Task<string> errorTask = process.StandardError.ReadToEndAsync();

                // EXEからの出力を待つ
                process.WaitForExit();

                // 標準出力とエラー出力を表示（もし必要なら）
                string output = outputTask.Result;
                // Result blocks until each stream reaches its end, which follows the process exit.
                string error = errorTask.Result;
                // Output and errors go only to the console; the caller sees nothing but the
                // boolean result.
                Console.WriteLine(output);
                Console.WriteLine(error);

                // 終了コードが 0 なら成功
                return process.ExitCode == 0;
            }
        }

        /// <summary>
        /// コマンドライン引数として安全に引用符で囲む
        /// </summary>
        private static string QuoteArgument(string value)
        {
            // Quotes an argument using the Windows command-line parsing rules for backslashes and
            // quotes. A null value becomes an empty quoted argument.
            if (value == null) return "\"\"";
            // Backslashes right before a quote are doubled and the quote is escaped: a"b becomes
            // a\"b, and a\"b becomes a\\\"b.
            string escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled so the closing quote stays a real quote: C:\out\
            // becomes "C:\out\\".
            escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }
    }
}
