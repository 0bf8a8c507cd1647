/*
 * Keeps the app's settings as JSON in two files: a persistent file under the application folder
 * and a working copy in the temp folder. The constructor builds the built-in defaults, resolves
 * the persistent path, and then loads that file into the working copy, creating it from the
 * defaults if it is absent. Reads and edits go only to the working copy, and nothing reaches the
 * persistent file until SaveSettings copies the working copy over it. Both paths are static, so
 * every instance and the static GetSetting share one working file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
namespace SpLightTexConverterFormsApp
{

    public class SettingsManager
    {
        /// <summary>
        /// Matches the twelve ColorFamily1 to ColorFamily12 entries in the defaults.
        /// </summary>
        public static readonly int COLOR_FAMILIES_NUM = 12;
        /// <summary>
        /// Replaced by the constructor with the application-folder path; this initial value is used
        /// only until the first instance is built.
        /// </summary>
        public static string realConfigPath = "path_to_real_config.json";
        /// <summary>
        /// One fixed temp file name, so separate instances or runs read and write the same working
        /// copy.
        /// </summary>
        public static string dummyConfigPath = Path.Combine(Path.GetTempPath(), "SpLightConverter_dummy_config.json");

        /// <summary>
        /// Built once per instance; it is both the template for a new settings file and the source
        /// of keys filled in by ValidateConfig.
        /// </summary>
        private JObject defaultConfig;

        public SettingsManager(string DefaultFileName = "settings.json")
        {
            // Must run first: LoadDummyConfig reads defaultConfig both to create a missing file
            // and to fill missing keys.
            InitializeDefaultConfig();

            // 実際の設定ファイルのパスをGetRealConfigPath()を使って取得
            realConfigPath = GetRealConfigPath(DefaultFileName);

            // Runs after realConfigPath is set, because it reads from that path.
            LoadDummyConfig();
        }

        private void InitializeDefaultConfig()
        {
            defaultConfig = new JObject
            {
                { "RImageNamePattern", "(BaseName)_ColorId(Other)" },
                { "GImageNamePattern", "(BaseName)_Dimmer(Other)" },
                { "BImageNamePattern", "(BaseName)_Backlight(Other)" },
                { "AImageNamePattern", "(BaseName)_Alpha(Other)" },
                { "InputExtension", "png" },
                { "OutputExtension", "png" },
                { "ColorFamily1", new JObject { { "r", 80 }, { "g", 80 }, { "b", 80 } } },
                { "ColorFamily2", new JObject { { "r", 224 }, { "g", 224 }, { "b", 224 } } },
                { "ColorFamily3", new JObject { { "r", 255 }, { "g", 0 }, { "b", 0 } } },
                { "ColorFamily4", new JObject { { "r", 0 }, { "g", 255 }, { "b", 0 } } },
                { "ColorFamily5", new JObject { { "r", 0 }, { "g", 0 }, { "b", 255 } } },
                { "ColorFamily6", new JObject { { "r", 255 }, { "g", 0 }, { "b", 255 } } },
                { "ColorFamily7", new JObject { { "r", 255 }, { "g", 255 }, { "b", 0 } } },
                { "ColorFamily8", new JObject { { "r", 0 }, { "g", 255 }, { "b", 255 } } },
                { "ColorFamily9", new JObject { { "r", 128 }, { "g", 0 }, { "b", 0 } } },
                { "ColorFamily10", new JObject { { "r", 0 }, { "g", 128 }, { "b", 0 } } },
                { "ColorFamily11", new JObject { { "r", 0 }, { "g", 0 }, { "b", 128 } } },
                { "ColorFamily12", new JObject { { "r", 255 }, { "g", 64 }, { "b", 64 } } },
                { "ColorFamilyError", new JObject { { "r", 0 }, { "g", 255 }, { "b", 0 } } },
                { "ColorIdOutputName", "(BaseName)_ColorId" },
                { "ColorIdOutputTransparent", new JObject { { "r", 0 }, { "g", 128 }, { "b", 128 } } },
                { "DimmerOutputName", "(BaseName)_Dimmer" },
                { "DimmerOutputTransparent", new JObject { { "r", 255 }, { "g", 128 }, { "b", 0 } } },
                { "green_value_1", 192 },
                { "green_value_2", 128 },
                { "green_value_3", 96 },
                { "green_value_4", 64 },
                { "green_value_5", 12 },
                { "green_top_threshold_line", 50 },
                { "green_top_threshold_shadow2", 100 },
                { "green_top_threshold_shadow1", 150 },
                { "green_top_threshold_base", 200 },
                { "dimmer_line", 24 },
                { "dimmer_shadow2", 64 },
                { "dimmer_shadow1", 96 },
                { "dimmer_base", 128 },
                { "dimmer_hilight", 192 },
                { "dimmer_error_color", new JObject { { "r", 255 }, { "g", 0 }, { "b", 0 } } }
            };
            // The module paths are resolved from the running application's base folder, so these
            // defaults point into the module folder next to the executable.
            defaultConfig.Add("PythonPathIntegrate", GetModulePathIntegrate());
            defaultConfig.Add("PythonPathPalette", GetModulePathPalette());
            defaultConfig.Add("PythonPathDimmer", GetModulePathDimmer());
        }

        public JObject getDefaultConfig()
        {
            // Returns the live object, not a copy, so changes made by a caller alter later
            // validation and file creation.
            return this.defaultConfig;
        }

        public string GetRealConfigPath(string DefaultFileName = "settings.json")
        {
            // アプリケーションディレクトリ配下のsystem/settings.jsonのパスを返す
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "system", DefaultFileName);
        }

        public string GetModulePathIntegrate()
        {
            // アプリケーションディレクトリ配下のmodule/SpLightTexConverter.exeのパスを返す
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "module", "SpLightTexConverter.exe");
        }

        public string GetModulePathPalette()
        {
            // アプリケーションディレクトリ配下のmodule/SpLightPaletteConverter.exeのパスを返す
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "module", "SpLightPaletteConverter.exe");
        }
        
        public string GetModulePathDimmer()
        {
            // アプリケーションディレクトリ配下のmodule/SpLightDimmerConverter.exeのパスを返す
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "module", "SpLightDimmerConverter.exe");
        }

        public void LoadDummyConfig()
        {
            try
            {
                JObject realConfig;
                // A missing file is created from the defaults; an existing one is parsed as is,
                // and malformed JSON throws into the catch below.
                if (File.Exists(realConfigPath))
                {
                    string realJsonText = File.ReadAllText(realConfigPath);
                    realConfig = JObject.Parse(realJsonText);
                }
                else
                {
                    realConfig = new JObject(defaultConfig);
                    // Fails if the system folder does not exist; the catch then reports the error
                    // and the working copy is not rewritten.
                    File.WriteAllText(realConfigPath, realConfig.ToString());
                    MessageBox.Show("環境設定JSONが存在しなかったため、デフォルト設定ファイルを作成しました。", "情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Runs on both branches, so even a freshly created file passes through the same
                // merge before it is copied to the temp path.
                ValidateConfig(realConfig);
                File.WriteAllText(dummyConfigPath, realConfig.ToString());
            }
            catch (Exception ex)
            {
                // Errors are only shown, not rethrown, so construction still completes even if the
                // working copy could not be written.
                MessageBox.Show($"ダミーJSONの読み込み中にエラーが発生しました: {ex.Message}", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ValidateConfig(JObject config)
        {
            // Only top-level keys are checked: a stored file without dimmer_line gets 24 added,
            // but an existing ColorFamily3 lacking its b field is left unchanged, and keys not in
            // the defaults are kept.
            foreach (var property in defaultConfig.Properties())
            {
                if (!config.ContainsKey(property.Name))
                {
                    config[property.Name] = property.Value;
                }
            }
        }

        public void UpdateSetting(string key, JToken value)
        {
            try
            {
                // Rereads the whole working file on each call, so edits from other instances are
                // preserved; the persistent file is untouched until SaveSettings.
                var currentConfig = JObject.Parse(File.ReadAllText(dummyConfigPath));
                currentConfig[key] = value;
                File.WriteAllText(dummyConfigPath, currentConfig.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show($"設定の更新中にエラーが発生しました: {ex.Message}", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static JToken GetSetting(string key)
        {
            try
            {
                var currentConfig = JObject.Parse(File.ReadAllText(dummyConfigPath));
                // Each call parses the file again; a missing key returns null, and so does any
                // read or parse error, after a message box is shown.
                return currentConfig.ContainsKey(key) ? currentConfig[key] : null;
            }
            catch (Exception ex)
            {
                MessageBox.Show($"設定の取得中にエラーが発生しました: {ex.Message}", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        public void SaveSettings()
        {
            try
            {
                // Overwrites the persistent file with the working copy, so every edit made since
                // loading is saved together.
                File.Copy(dummyConfigPath, realConfigPath, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"設定の保存中にエラーが発生しました: {ex.Message}", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After this, GetSetting and UpdateSetting fail with an error message until
        /// LoadDummyConfig rebuilds the file.
        /// </summary>
        public void DeleteDummyConfig()
        {
            if (File.Exists(dummyConfigPath))
            {
                File.Delete(dummyConfigPath);
            }
        }
    }
}
