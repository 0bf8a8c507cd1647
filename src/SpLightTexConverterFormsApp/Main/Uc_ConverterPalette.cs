/*
 * Keeps a list of input images, fills it from drag-and-drop or a file dialog, shows it in the list
 * view, and on execute runs the palette and/or dimmer converters over the stored paths into a
 * folder the user picks. The shared state is imagePalettePathDictionary: keyed by file name
 * without extension, each value is a two-element list of [mode text, full path], read through the
 * two index constants. The list view is never filled from the dictionary directly; it is rebuilt
 * from a copy whose path is cut down to the base name. A second route writes an image-list JSON
 * and a colour-settings JSON to the temp folder, runs the executable from the "PythonPathPalette"
 * setting with their paths, then deletes both files.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;

using System.Diagnostics;
using System.Threading.Tasks;

using System.Media;

using Microsoft.WindowsAPICodePack.Dialogs;

namespace SpLightTexConverterFormsApp.Main
{   
    public partial class Uc_ConverterPalette : Uc_ConverterBase
    {
        /// <summary>
        /// Fixed names under the system temp folder, so each run overwrites the previous run's
        /// file.
        /// </summary>
        private readonly string TEMP_PALETTE_IMAGE_PATH_ARGUMENTS_JSON = "temp_image_info.json";
        private readonly string TEMP_PALETTE_COLORS_ARGUMENTS_JSON = "temp_colors_info.json";
        /// <summary>
        /// Positions inside each dictionary value list: 0 holds the mode text, 1 holds the full
        /// path.
        /// </summary>
        private readonly int IMAGE_PALETTE_PALETTE_MODE = 0;
        private readonly int IMAGE_PALETTE_INDEX_PATH = 1;

        /// <summary>
        /// Two files with the same base name in different folders share one key, so the later one
        /// replaces the earlier.
        /// </summary>
        Dictionary<string, List<string>> imagePalettePathDictionary = new Dictionary<string, List<string>>();


        private Uc_ConverterPalette() :
            base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The execute handler writes its result to statusLabelInst, which is inherited, not
        /// declared here.
        /// </summary>
        public Uc_ConverterPalette(ref ToolStripStatusLabel statusLabel) :
            base(ref statusLabel)
        {
            InitializeComponent();
        }

        #region event-of-listViewPaletteImages
        /// <summary>
        /// Only file drops get the Copy effect; with None, DragDrop is not raised for other data.
        /// </summary>
        private void listViewPaletteImages_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        private void listViewPaletteImages_DragDrop(object sender, DragEventArgs e)
        {
            string[] droppedFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
            OpenPaletteImages(droppedFiles);
        }
        #endregion

        /// <summary>
        /// Each file is checked against "." plus the InputExtension setting; a rejected file beeps,
        /// shows a message and is skipped, and the rest are still processed. The list view is
        /// rebuilt after every accepted file.
        /// </summary>
        private void OpenPaletteImages(string[] files)
        {
            string imageExtension = SettingsManager.GetSetting("InputExtension")?.ToString();

            foreach (string file in files)
            {
                // ファイルの拡張子が正しいかどうかをチェック
                if (!Utl_FileExtensionChecker.IsDotExtensionAllowed(file, "." + imageExtension))
                {
                    string filename = Path.GetFileName(file);
                    System.Media.SystemSounds.Exclamation.Play();
                    MessageBox.Show(filename + "の拡張子が違います。ファイルか環境設定を見直してください");
                    continue;
                }

                AddPaletteImage(file);
                DisplayPaletteImages(GetDisplayPaletteImageDict());
            }
        }

        /// <summary>
        /// Returns true when an existing key was overwritten and false when a new entry was added;
        /// callers here ignore it. Example: adding C:\a\tex.png then D:\b\tex.png leaves one "tex"
        /// entry pointing at D:\b\tex.png, with its mode read again from the new file.
        /// </summary>
        private bool AddPaletteImage(string AppendImage)
        {
            string imageName = Path.GetFileNameWithoutExtension(AppendImage);

            if (imagePalettePathDictionary.ContainsKey(imageName))
            {
                imagePalettePathDictionary[imageName][IMAGE_PALETTE_PALETTE_MODE] = Utl_ImageModeChecker.imageColorType(AppendImage).ToString();
                imagePalettePathDictionary[imageName][IMAGE_PALETTE_INDEX_PATH] = AppendImage;
                return true;
            }
            else
            {
                // 新たな画像を貼り付ける
                string imageMode = Utl_ImageModeChecker.imageColorType(AppendImage).ToString();
                List<string> PathInfo = new List<string> { imageMode, AppendImage };
                imagePalettePathDictionary.Add(imageName, PathInfo);
                return false;
            }
        }

        /// <summary>
        /// Clears and refills the view; the ID column is just the position in the dictionary's
        /// enumeration, so it is renumbered on every rebuild and can show gaps after a removal,
        /// which does not rebuild.
        /// </summary>
        public void DisplayPaletteImages(Dictionary<string, List<string>> imageDict)
        {
            listViewPaletteImages.Items.Clear();

            int index = 0;
            foreach (var kvp in imageDict)
            {
                string key = kvp.Key;
                List<string> value = kvp.Value;

                string imageMode = value[IMAGE_PALETTE_PALETTE_MODE];
                string imagePath = value[IMAGE_PALETTE_INDEX_PATH];

                // リストビューにアイテムを追加
                var item = new ListViewItem(index.ToString());
                item.SubItems.Add(imageMode);
                item.SubItems.Add(imagePath);

                this.listViewPaletteImages.Items.Add(item);

                index++;
            }
        }

        // imageDictの辞書から順序ありリストからimage_path情報を一つの画像ごとに抜き出す
        public Dictionary<string, List<string>> GetDisplayPaletteImageDict()
        {
            // Builds a new dictionary with new lists, so the stored full paths stay intact; only
            // the copy gets the shortened name, e.g. "C:\img\tex.png" becomes "tex".
            Dictionary<string, List<string>> newDictionary = new Dictionary<string, List<string>>();

            // 新しい辞書に変換して追加
            foreach (var kvp in imagePalettePathDictionary)
            {
                string imageMode = kvp.Value[IMAGE_PALETTE_PALETTE_MODE];
                string imagePath = kvp.Value[IMAGE_PALETTE_INDEX_PATH];

                string newImagePath = Path.GetFileNameWithoutExtension(imagePath);


                // 新しいキーと値を作成
                List<string> PathInfo = new List<string>();
                PathInfo.Add(imageMode);
                PathInfo.Add(newImagePath);

                newDictionary.Add(kvp.Key, PathInfo);
            }
            return newDictionary;
        }

        /// <summary>
        /// Replaces the designer's filter with one built from the InputExtension setting, appending
        /// "*&lt;ext&gt;;" for each variation the checker returns, trailing semicolon included.
        /// </summary>
        private void buttonPaletteListAdd_Click(object sender, EventArgs e)
        {
            string imageExtension = SettingsManager.GetSetting("InputExtension")?.ToString();
            string dialogFilter = $"Image Files (*{imageExtension})|";

            foreach (string dotExtension in Utl_FileExtensionChecker.dotExtensionVariation("." + imageExtension))
            {
                dialogFilter += $"*{dotExtension};";
            }
            this.openFileDialogImage.Filter = dialogFilter;

            //ダイアログを表示する
            if (this.openFileDialogImage.ShowDialog() == DialogResult.OK)
            {
                OpenPaletteImages(this.openFileDialogImage.FileNames);
            }
        }

        /// <summary>
        /// The file column holds the base name put there by GetDisplayPaletteImageDict, and that
        /// name is used again as the dictionary key to drop the matching entry.
        /// </summary>
        private void buttonPaletteListRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewPaletteImages.SelectedItems)
            {
                listViewPaletteImages.Items.Remove(item);
                string imageNameToRemove = Path.GetFileNameWithoutExtension(item.SubItems[this.columnHeaderPaletteFile.Index].Text);

                if (imagePalettePathDictionary.ContainsKey(imageNameToRemove))
                {
                    imagePalettePathDictionary.Remove(imageNameToRemove);
                }
            }
        }

        /// <summary>
        /// View and dictionary are cleared together so they stay in step.
        /// </summary>
        private void buttonPaletteListClear_Click(object sender, EventArgs e)
        {
            this.listViewPaletteImages.Items.Clear();
            this.imagePalettePathDictionary.Clear();
        }

        /// <summary>
        /// Cancelling the folder picker returns before anything runs. Full paths are gathered in
        /// dictionary order and given to each checked converter with the chosen folder. With
        /// neither box checked, isSucceeded stays true and the success text is shown.
        /// </summary>
        private void buttonPaletteExecute_Click(object sender, EventArgs e)
        {
            using (CommonOpenFileDialog cofd = new CommonOpenFileDialog())
            {
                cofd.IsFolderPicker = true;

                if (cofd.ShowDialog() != CommonFileDialogResult.Ok)
                {
                    return;
                }

                List<string> imageDictValues = new List<string>();
                foreach (var kvp in imagePalettePathDictionary)
                {
                    string imagePath = kvp.Value[IMAGE_PALETTE_INDEX_PATH];
                    imageDictValues.Add(imagePath);
                }

                bool isSucceeded = true;
                if (checkBoxPalette.Checked)
                {
                    // パレットの抜き出し
                    ConverterPalette executorPalette = new ConverterPalette(SettingsManager.GetSetting("PythonPathPalette")?.ToString(), "temp_pal_image_info.json", "temp_pal_colors_info.json");
                    // &= on bool always evaluates its right side, so the dimmer below still runs
                    // after a palette failure, and either failure gives the failure text.
                    isSucceeded &= executorPalette.ExecutePaletteConvert(cofd.FileName, imageDictValues);
                }
                if (checkBoxDimmer.Checked)
                {
                    ConverterDimmer executorDimmer = new ConverterDimmer(SettingsManager.GetSetting("PythonPathDimmer")?.ToString(), "temp_dim_image_info.json", "temp_dim_colors_info.json");
                    isSucceeded &= executorDimmer.ExecutePaletteConvert(cofd.FileName, imageDictValues);
                }

                // Beeps whatever the outcome.
                System.Media.SystemSounds.Exclamation.Play();
                this.statusLabelInst.Text = isSucceeded ? "画像の変換が完了しました" : "画像の変換に失敗しました";
            }
        }

        /// <summary>
        /// Writes both temp JSON files, runs the external executable with an alpha threshold fixed
        /// at 128, then deletes the files.
        /// </summary>
        private void ExecutePaletteConvert(string outputDir)
        {
            string outputExtension = SettingsManager.GetSetting("OutputExtension")?.ToString();
            int alphaThreshold = 128;


            List<string> imageDictValues = new List<string>();
            foreach (var kvp in imagePalettePathDictionary)
            {
                string imagePath = kvp.Value[IMAGE_PALETTE_INDEX_PATH];
                imageDictValues.Add(imagePath);
            }
            string imageJsonPath = CreateImageInfoJson(imageDictValues);
            string colorsJsonPath = CreateColorsInfoJson();


            // Pythonスクリプトの呼び出し
            ExecutePalettePythonExe(imageJsonPath, colorsJsonPath, outputDir, outputExtension, alphaThreshold);

            // 一時ファイルを削除
            try
            {
                // Each delete sits in its own try, so a failure on the first file still lets the
                // second be deleted; errors only reach the console.
                if (File.Exists(imageJsonPath))
                {
                    File.Delete(imageJsonPath);
                    Console.WriteLine($"Temporary file {imageJsonPath} has been deleted.");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error deleting temporary file: {ex.Message}");
            }

            try
            {
                if (File.Exists(colorsJsonPath))
                {
                    File.Delete(colorsJsonPath);
                    Console.WriteLine($"Temporary file {colorsJsonPath} has been deleted.");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error deleting temporary file: {ex.Message}");
            }
        }

        private string CreateImageInfoJson(List<string> filePaths)
        {
            JArray jsonArray = new JArray();

            foreach (var filePath in filePaths)
            {
                // This "palette"/"RGB" string comes from IsPaletteMode and is separate from the
                // mode text kept in the dictionary.
                string mode = Utl_ImageModeChecker.IsPaletteMode(filePath) ? "palette" : "RGB";
                string fileName = Path.GetFileNameWithoutExtension(filePath);
                string outputName = SettingsManager.GetSetting("ColorIdOutputName")?.ToString();
                // The "(BaseName)" placeholder takes the input's base name, e.g. a setting
                // "(BaseName)_id" with tex.png gives "tex_id".
                outputName = outputName.Replace("(BaseName)", fileName);

                JObject jsonObject = new JObject
                {
                    { "image_mode", mode },
                    { "image_path", filePath },
                    { "output_name", outputName }
                };
                jsonArray.Add(jsonObject);
            }

            string imageFilePath = Path.Combine(Path.GetTempPath(), TEMP_PALETTE_IMAGE_PATH_ARGUMENTS_JSON);
            File.WriteAllText(imageFilePath, JsonConvert.SerializeObject(jsonArray));
            return imageFilePath;
        }

        private string CreateColorsInfoJson()
        {
            JArray colors12Array = new JArray();
            // Settings are 1-based: loop index 0 reads "ColorFamily1", giving COLOR_FAMILIES_NUM
            // rows of [r, g, b].
            for (int i = 0; i < SettingsManager.COLOR_FAMILIES_NUM; i++)
            {
                int r = (int)SettingsManager.GetSetting($"ColorFamily{i + 1}")["r"];
                int g = (int)SettingsManager.GetSetting($"ColorFamily{i + 1}")["g"];
                int b = (int)SettingsManager.GetSetting($"ColorFamily{i + 1}")["b"];
                colors12Array.Add(new JArray() { r, g, b });
            }

            JArray transparentColorArray = new JArray() {
                (int)SettingsManager.GetSetting("ColorIdOutputTransparent")["r"],
                (int)SettingsManager.GetSetting("ColorIdOutputTransparent")["g"],
                (int)SettingsManager.GetSetting("ColorIdOutputTransparent")["b"]
            };

            JArray errorColorArray = new JArray() {
                (int)SettingsManager.GetSetting("ColorFamilyError")["r"],
                (int)SettingsManager.GetSetting("ColorFamilyError")["g"],
                (int)SettingsManager.GetSetting("ColorFamilyError")["b"]
            };

            // Resulting shape:
            // {"colors12":[[r,g,b],...],"transparent_color":[r,g,b],"error_color":[r,g,b]}.
            JObject jsonObject = new JObject
            {
                { "colors12", colors12Array },
                { "transparent_color", transparentColorArray },
                {"error_color",errorColorArray }
            };

            // Save JSON to temp file
            string colorsFilePath = Path.Combine(Path.GetTempPath(), TEMP_PALETTE_COLORS_ARGUMENTS_JSON);
            File.WriteAllText(colorsFilePath, JsonConvert.SerializeObject(jsonObject));
            return colorsFilePath;
        }

        private void ExecutePalettePythonExe(string imageJsonPath, string colorsJsonPath, string outputPath, string outputExtension, int alphaThreshold)
        {
            // Arguments, in order: image JSON path, colours JSON path, output folder and
            // extension, each quoted, then the unquoted threshold, e.g. "...json" "...json"
            // "C:\out" "png" 128.
            var psi = new ProcessStartInfo
            {
                FileName = SettingsManager.GetSetting("PythonPathPalette")?.ToString(),
                Arguments = $"\"{imageJsonPath}\" \"{colorsJsonPath}\" \"{outputPath}\" \"{outputExtension}\" {alphaThreshold}",
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };

            using (var process = new Process { StartInfo = psi })
            {
                process.Start();

                // 標準出力とエラー出力を並行して読み取る
                Task<string> resultTask = process.StandardOutput.ReadToEndAsync();
                Task<string> errorTask = process.StandardError.ReadToEndAsync();
                process.WaitForExit();
                string result = resultTask.Result;
                string error = errorTask.Result;
                Console.WriteLine(result);
                Console.WriteLine(error);
            }
        }

        /// <summary>
        /// Remove is enabled only while at least one row is selected, matching its disabled start
        /// state in the designer.
        /// </summary>
        private void listViewPaletteImages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewPaletteImages.SelectedItems.Count == 0)
            {
                buttonPaletteListRemove.Enabled = false;
            }
            else
            {
                buttonPaletteListRemove.Enabled = true;
            }
        }
    }
}
