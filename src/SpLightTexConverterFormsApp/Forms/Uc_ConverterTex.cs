/*
 * Collects sets of four texture image paths (palette index, dimmer, backlight mask, alpha), shows
 * them in the list view, and hands them to an external process that merges each set into one
 * image. Files arrive by drag and drop or the add dialog and go through OpenTexImages: a file that
 * matches none of the naming patterns from SettingsManager is treated as a base file and its set
 * is filled from disk, while a matching file fills one slot of an existing set. The list view is
 * only a projection of imageTexPathDictionary and is rebuilt from it after every change. The
 * RGB/RGBA choice decides whether the alpha slot is loaded and required, and execution writes all
 * sets to a JSON file in the temp folder before starting the process.
 */
using Newtonsoft.Json;
using SpLightTexConverterFormsApp.Main;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace SpLightTexConverterFormsApp
{
    public partial class Uc_ConverterTex : Uc_ConverterBase
    {
        /// <summary>
        /// Slot positions inside every path list; they follow the order AddTexImageSet adds paths
        /// and the R, G, B, A pattern order used by getTexImageTypeIndex.
        /// </summary>
        private readonly int IMAGE_INDEX_PALETTE_INDEX = 0;
        private readonly int IMAGE_INDEX_DIMMER = 1;
        private readonly int IMAGE_INDEX_BACKLIGHT = 2;
        private readonly int IMAGE_INDEX_ALPHA = 3;

        // 一時ファイル名
        readonly private string TEMP_IMAGE_PATH_ARGUMENTS_JSON = "temp_image_paths.json";

        // ベースファイル名と画像パスのセット
        private Dictionary<string, List<string>> imageTexPathDictionary = new Dictionary<string, List<string>>();

        //デフォルトコンストラクタを呼ばせない為隠し設定
        private Uc_ConverterTex() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The status label is passed by reference to the base constructor; later status messages
        /// are written through statusLabelInst.
        /// </summary>
        public Uc_ConverterTex(ref ToolStripStatusLabel statusLabel) : base(ref statusLabel)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画像イメージリストにファイルがドラッグされた時発生するイベント
        /// </summary>
        private void listViewTexImages_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; with None the list view does not raise DragDrop
            // for other data.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// 画像イメージリストにファイルがドロップされた時発生するイベント
        /// </summary>
        private void listViewTexImages_DragDrop(object sender, DragEventArgs e)
        {

            // DragEnter has already limited drops to FileDrop data, so the payload is the array of
            // dropped paths.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            OpenTexImages(files);
        }

        /// <summary>
        /// ファイルパスを受け取り、拡張子を確認した上で
        /// テクスチャセットとして Dictionary に格納し、ListView に表示する
        /// </summary>
        private void OpenTexImages(string[] files)
        {
            // Read once per batch; the setting holds the extension without its dot, so "png" is
            // compared as ".png".
            string inputExtension = SettingsManager.GetSetting("InputExtension")?.ToString();

            foreach (string file in files)
            {
                // Each file is sorted into one of three cases: wrong extension, a component file
                // matching a naming pattern, or a base file that matches none.
                bool isFileMatchExtension = Utl_FileExtensionChecker.IsDotExtensionAllowed(file, "." + inputExtension);
                bool isFilenameMatchBasefile = isBasefileName(file);

                // 拡張子が違ったら MessageBox
                if (!isFileMatchExtension)
                {
                    // Each rejected file gets its own message box, and the loop goes on with the
                    // remaining files.
                    string filename = Path.GetFileName(file);
                    SystemSounds.Exclamation.Play();
                    MessageBox.Show(filename + "の拡張子が違います。ファイルか環境設定を見直してください");
                }
                else if (!isFilenameMatchBasefile)
                {
                    // ベースファイル名でないなら追加を試み、成功しなければステータスラベルに通知
                    if (!AddTexImage(file))
                    {
                        // AddTexImage fails when no set exists yet for the derived base name, so a
                        // component file dropped before its base file is not stored anywhere.
                        string basefileName = Path.GetFileNameWithoutExtension(file);
                        statusLabelInst.Text = basefileName + "はベースファイルではありません";
                    }
                    // The view is redrawn after every file, including failed adds, so it always
                    // mirrors the dictionary.
                    DisplayTexImages(GetDisplayTexImageDict());
                }
                else
                {
                    // ベースファイル名と判定されたなら自動でセットを作成し、リストに表示
                    AutoLoadTexImageSet(file);
                    // The base file's whole set is looked up on disk and replaces any earlier set
                    // with the same base name.
                    DisplayTexImages(GetDisplayTexImageDict());
                }
            }
        }

        /// <summary>
        /// ファイルがベースファイル名かどうかを判定（どの画像命名パターンにも一致しなければベースファイル）
        /// </summary>
        private bool isBasefileName(string file)
        {
            // Inverse test: the result is true only when the name matches none of the active
            // component patterns.
            string rPattern = SettingsManager.GetSetting("RImageNamePattern")?.ToString();
            string gPattern = SettingsManager.GetSetting("GImageNamePattern")?.ToString();
            string bPattern = SettingsManager.GetSetting("BImageNamePattern")?.ToString();
            string aPattern = SettingsManager.GetSetting("AImageNamePattern")?.ToString();

            // A pattern becomes an anchored regex by turning the placeholders into named groups;
            // "(BaseName)_dimmer" becomes "^(?<BaseName>.*)_dimmer$", which matches "tex01_dimmer"
            // with BaseName "tex01". Other characters in the setting are read as regex syntax, so
            // "." in a pattern matches any character.
            string rRegexPattern = "^" + rPattern.Replace("(BaseName)", "(?<BaseName>.*)").Replace("(Other)", "(?<Other>.*)") + "$";
            string gRegexPattern = "^" + gPattern.Replace("(BaseName)", "(?<BaseName>.*)").Replace("(Other)", "(?<Other>.*)") + "$";
            string bRegexPattern = "^" + bPattern.Replace("(BaseName)", "(?<BaseName>.*)").Replace("(Other)", "(?<Other>.*)") + "$";
            string aRegexPattern = "^" + aPattern.Replace("(BaseName)", "(?<BaseName>.*)").Replace("(Other)", "(?<Other>.*)") + "$";

            // Matching uses the name without extension, so patterns must not contain the
            // extension.
            string filename = Path.GetFileNameWithoutExtension(file);
            Match rMatchFilename = Regex.Match(filename, rRegexPattern);
            Match gMatchFilename = Regex.Match(filename, gRegexPattern);
            Match bMatchFilename = Regex.Match(filename, bRegexPattern);
            Match aMatchFilename = Regex.Match(filename, aRegexPattern);

            bool isBasefileNameRgb = rMatchFilename.Success || gMatchFilename.Success || bMatchFilename.Success;
            // The alpha pattern counts only in RGBA mode; in RGB mode a file matching only the A
            // pattern is treated as a base file and goes to AutoLoadTexImageSet.
            bool isBasefileNameAlpha = radioButtonRGBA.Checked && aMatchFilename.Success;

            return !(isBasefileNameRgb || isBasefileNameAlpha);
        }

        /// <summary>
        /// ファイル名からベースファイル名を求め、既存のセットに画像を追加
        /// </summary>
        private bool AddTexImage(string appendImage)
        {
            // Called only after isBasefileName returned false, so at least one pattern matched and
            // the slot index is 0 to 3.
            string baseFileName = GetBasefileName(appendImage);
            int imageKeyIndex = getTexImageTypeIndex(appendImage);

            if (imageTexPathDictionary.ContainsKey(baseFileName))
            {
                // Overwrites whatever was in that slot; every stored list has four entries because
                // AddTexImageSet always adds four.
                imageTexPathDictionary[baseFileName][imageKeyIndex] = appendImage;
                return true;
            }

            return false;
        }

        /// <summary>
        /// 渡されたファイル名からベースファイル名を取得
        /// </summary>
        private string GetBasefileName(string file)
        {
            // Uses the same R, G, B, A precedence as getTexImageTypeIndex, so the BaseName group
            // comes from the first pattern that matches.
            string rPattern = SettingsManager.GetSetting("RImageNamePattern")?.ToString();
            string gPattern = SettingsManager.GetSetting("GImageNamePattern")?.ToString();
            string bPattern = SettingsManager.GetSetting("BImageNamePattern")?.ToString();
            string aPattern = SettingsManager.GetSetting("AImageNamePattern")?.ToString();

            string filename = Path.GetFileNameWithoutExtension(file);
            int imageTypeIndex = getTexImageTypeIndex(file);

            // Example: with a G pattern of "(BaseName)_dimmer" and no R match, "tex01_dimmer.png"
            // gets index 1 and base name "tex01".
            if (imageTypeIndex == IMAGE_INDEX_PALETTE_INDEX)
            {
                string rRegexPattern = "^" + rPattern.Replace("(BaseName)", "(?<BaseName>.*)").Replace("(Other)", "(?<Other>.*)") + "$";
                Match rMatchFilename = Regex.Match(filename, rRegexPattern);
                return rMatchFilename.Groups["BaseName"].Value;
            }
            else if (imageTypeIndex == IMAGE_INDEX_DIMMER)
            {
                string gRegexPattern = "^" + gPattern.Replace("(BaseName)", "(?<BaseName>.*)").Replace("(Other)", "(?<Other>.*)") + "$";
                Match gMatchFilename = Regex.Match(filename, gRegexPattern);
                return gMatchFilename.Groups["BaseName"].Value;
            }
            else if (imageTypeIndex == IMAGE_INDEX_BACKLIGHT)
            {
                string bRegexPattern = "^" + bPattern.Replace("(BaseName)", "(?<BaseName>.*)").Replace("(Other)", "(?<Other>.*)") + "$";
                Match bMatchFilename = Regex.Match(filename, bRegexPattern);
                return bMatchFilename.Groups["BaseName"].Value;
            }
            else if (imageTypeIndex == IMAGE_INDEX_ALPHA)
            {
                string aRegexPattern = "^" + aPattern.Replace("(BaseName)", "(?<BaseName>.*)").Replace("(Other)", "(?<Other>.*)") + "$";
                Match aMatchFilename = Regex.Match(filename, aRegexPattern);
                return aMatchFilename.Groups["BaseName"].Value;
            }

            // No pattern matched, so there is no base name; callers in this class reach this only
            // with a matched file.
            return "";
        }

        /// <summary>
        /// ファイル名から、画像の種類（パレットインデックス、陰影、逆光マスク、アルファ）を判別したInt値を返す
        /// </summary>
        private int getTexImageTypeIndex(string file)
        {
            // When a name fits several patterns, the first of R, G, B, A wins. The A pattern is
            // tested here whatever the RGBA setting is.
            string rPattern = SettingsManager.GetSetting("RImageNamePattern")?.ToString();
            string gPattern = SettingsManager.GetSetting("GImageNamePattern")?.ToString();
            string bPattern = SettingsManager.GetSetting("BImageNamePattern")?.ToString();
            string aPattern = SettingsManager.GetSetting("AImageNamePattern")?.ToString();

            string rRegexPattern = "^" + rPattern.Replace("(BaseName)", "(?<BaseName>.*)").Replace("(Other)", "(?<Other>.*)") + "$";
            string gRegexPattern = "^" + gPattern.Replace("(BaseName)", "(?<BaseName>.*)").Replace("(Other)", "(?<Other>.*)") + "$";
            string bRegexPattern = "^" + bPattern.Replace("(BaseName)", "(?<BaseName>.*)").Replace("(Other)", "(?<Other>.*)") + "$";
            string aRegexPattern = "^" + aPattern.Replace("(BaseName)", "(?<BaseName>.*)").Replace("(Other)", "(?<Other>.*)") + "$";

            string filename = Path.GetFileNameWithoutExtension(file);
            Match rMatchFilename = Regex.Match(filename, rRegexPattern);
            Match gMatchFilename = Regex.Match(filename, gRegexPattern);
            Match bMatchFilename = Regex.Match(filename, bRegexPattern);
            Match aMatchFilename = Regex.Match(filename, aRegexPattern);

            if (rMatchFilename.Success) return IMAGE_INDEX_PALETTE_INDEX;
            if (gMatchFilename.Success) return IMAGE_INDEX_DIMMER;
            if (bMatchFilename.Success) return IMAGE_INDEX_BACKLIGHT;
            if (aMatchFilename.Success) return IMAGE_INDEX_ALPHA;

            // -1 means no pattern matched; it is not a valid slot index.
            return -1;
        }

        /// <summary>
        /// Dictionary<string, List<string>> から表示用の Dictionary<string, List<string>> への変換
        /// (ファイル名部分だけを取り出すイメージ)
        /// </summary>
        public Dictionary<string, List<string>> GetDisplayTexImageDict()
        {
            // Builds a parallel dictionary with the same keys, replacing each full path with its
            // file name without extension; empty slots stay empty strings and show as blank cells.
            Dictionary<string, List<string>> newDictionary = new Dictionary<string, List<string>>();

            foreach (KeyValuePair<string, List<string>> pair in imageTexPathDictionary)
            {
                string basefileName = Path.GetFileNameWithoutExtension(pair.Value[IMAGE_INDEX_PALETTE_INDEX]);
                string dimmerFileName = Path.GetFileNameWithoutExtension(pair.Value[IMAGE_INDEX_DIMMER]);
                string blFileName = Path.GetFileNameWithoutExtension(pair.Value[IMAGE_INDEX_BACKLIGHT]);
                // A list with fewer than four entries shows an empty alpha name instead of
                // indexing past its end.
                string aFileName = pair.Value.Count > IMAGE_INDEX_ALPHA
                                   ? Path.GetFileNameWithoutExtension(pair.Value[IMAGE_INDEX_ALPHA])
                                   : "";

                List<string> displayedNames = new List<string>();
                displayedNames.Add(basefileName);
                displayedNames.Add(dimmerFileName);
                displayedNames.Add(blFileName);
                displayedNames.Add(aFileName);

                newDictionary.Add(pair.Key, displayedNames);
            }

            return newDictionary;
        }

        /// <summary>
        /// List<string> のアイテムを画像に応じて ListView に表示。ファイル名が取れなければ空白。セットが有効なら●
        /// </summary>
        public void DisplayTexImages(Dictionary<string, List<string>> imageDict)
        {
            // Full rebuild: rows follow the dictionary's enumeration order, and the ID column is
            // the row position, so IDs can change after any add or remove.
            listViewTexImages.Items.Clear();
            int itemIndex = 0;
            foreach (KeyValuePair<string, List<string>> pair in imageDict)
            {
                string key = pair.Key; // ベースファイル名など
                List<string> value = pair.Value;
                string paletteName = value[IMAGE_INDEX_PALETTE_INDEX];
                string dimmerName = value[IMAGE_INDEX_DIMMER];
                string blName = value[IMAGE_INDEX_BACKLIGHT];
                // The display lists must have four entries; GetDisplayTexImageDict always produces
                // four.
                string aName = value[IMAGE_INDEX_ALPHA];

                ListViewItem item = new ListViewItem(itemIndex.ToString());
                // Subitems are added in the same order as the designer columns: ID, valid, base
                // name, palette, dimmer, backlight, alpha.
                item.SubItems.Add(isValidTexImageSets(value) ? "●" : "×");
                // The remove handler reads this cell back through columnHeaderBase.Index to find
                // the dictionary key.
                item.SubItems.Add(key);          // ベース名
                item.SubItems.Add(paletteName);  // パレットインデックス(rFileName)
                item.SubItems.Add(dimmerName);   // 陰影(gFileName)
                item.SubItems.Add(blName);       // 逆光マスク(bFileName)
                item.SubItems.Add(aName);        // アルファ(aFileName)

                listViewTexImages.Items.Add(item);
                itemIndex++;
            }
        }

        /// <summary>
        /// Works on both full-path lists and display-name lists because missing slots are empty
        /// strings in both. Example: palette, dimmer and backlight set but alpha empty gives valid
        /// in RGB mode and invalid in RGBA mode.
        /// </summary>
        private bool isValidTexImageSets(List<string> images)
        {
            string paletteName = images[IMAGE_INDEX_PALETTE_INDEX];
            string dimmerName = images[IMAGE_INDEX_DIMMER];
            string blName = images[IMAGE_INDEX_BACKLIGHT];
            string aName = images[IMAGE_INDEX_ALPHA];

            bool result = (!string.IsNullOrEmpty(paletteName) &&
                           !string.IsNullOrEmpty(dimmerName) &&
                           !string.IsNullOrEmpty(blName));

            if (radioButtonRGBA.Checked)
            {
                // Alpha is required only when four-channel output is selected.
                result &= !string.IsNullOrEmpty(aName);
            }

            return result;
        }

        /// <summary>
        /// ベース画像名を渡し、対応するパレットインデックス、陰影、逆光マスク、アルファを自動的に登録する
        /// </summary>
        private void AutoLoadTexImageSet(string baseFileName)
        {
            // Expected component names are built by putting the base file's name into each pattern
            // and dropping "(Other)"; with pattern "(BaseName)_dimmer" and base "tex01.png", the
            // candidate is "tex01_dimmer" plus each extension variant.
            string rPattern = SettingsManager.GetSetting("RImageNamePattern")?.ToString();
            string gPattern = SettingsManager.GetSetting("GImageNamePattern")?.ToString();
            string bPattern = SettingsManager.GetSetting("BImageNamePattern")?.ToString();
            string aPattern = SettingsManager.GetSetting("AImageNamePattern")?.ToString();
            string extension = SettingsManager.GetSetting("InputExtension")?.ToString();

            // All components are looked up in the base file's own folder only.
            string directoryName = Path.GetDirectoryName(baseFileName);
            string baseFileNameWithoutExtension = Path.GetFileNameWithoutExtension(baseFileName);

            string rFilePath = "";
            string gFilePath = "";
            string bFilePath = "";
            string aFilePath = "";

            // 拡張子の揺れに対応してファイルが存在しない場合は空文字に置き換える
            List<string> dotExtensions = Utl_FileExtensionChecker.dotExtensionVariation("." + extension);
            // Extension variants are tried in the order dotExtensionVariation returns them, and
            // the first existing file is kept for each slot.
            foreach (string dotExtension in dotExtensions)
            {
                // ファイルパスの処理
                if (rFilePath == string.Empty)
                {
                    string rFileName = rPattern.Replace("(BaseName)", baseFileNameWithoutExtension).Replace("(Other)", "") + dotExtension;
                    rFilePath = Path.Combine(directoryName, rFileName);
                    rFilePath = File.Exists(rFilePath) ? rFilePath : "";
                }
                if (gFilePath == string.Empty)
                {
                    string gFileName = gPattern.Replace("(BaseName)", baseFileNameWithoutExtension).Replace("(Other)", "") + dotExtension;
                    gFilePath = Path.Combine(directoryName, gFileName);
                    gFilePath = File.Exists(gFilePath) ? gFilePath : "";
                }
                if (bFilePath == string.Empty)
                {
                    string bFileName = bPattern.Replace("(BaseName)", baseFileNameWithoutExtension).Replace("(Other)", "") + dotExtension;
                    bFilePath = Path.Combine(directoryName, bFileName);
                    bFilePath = File.Exists(bFilePath) ? bFilePath : "";
                }
                if (aFilePath == string.Empty)
                {
                    string aFileName = aPattern.Replace("(BaseName)", baseFileNameWithoutExtension).Replace("(Other)", "") + dotExtension;
                    aFilePath = Path.Combine(directoryName, aFileName);
                    // In RGB mode alpha stays empty even if the file exists; switching to RGBA
                    // later does not reload it, so the set shows invalid until the alpha file is
                    // added.
                    aFilePath = (radioButtonRGBA.Checked && File.Exists(aFilePath)) ? aFilePath : "";
                }
            }

            // Missing components are passed as empty strings, which isValidTexImageSets treats as
            // absent.
            AddTexImageSet(baseFileName, rFilePath, gFilePath, bFilePath, aFilePath);
        }

        /// <summary>
        /// The key is the base file's name without extension; it must equal the BaseName captured
        /// by GetBasefileName for later single-file adds to find this set.
        /// </summary>
        private void AddTexImageSet(string baseImagePath, string rImagePath, string gImagePath, string bImagePath, string aImagePath = "")
        {
            // ベースイメージのファイル名を抽出
            string baseFileName = Path.GetFileNameWithoutExtension(baseImagePath);

            // Order must match the IMAGE_INDEX constants; the external process also receives the
            // paths in this order.
            List<string> imagePaths = new List<string>();
            imagePaths.Add(rImagePath);
            imagePaths.Add(gImagePath);
            imagePaths.Add(bImagePath);
            imagePaths.Add(aImagePath);

            // 追加
            if (imageTexPathDictionary.ContainsKey(baseFileName))
            {
                // A second load of the same base file replaces the whole list, discarding slots
                // filled earlier through AddTexImage.
                imageTexPathDictionary[baseFileName] = imagePaths;
                return;
            }
            imageTexPathDictionary.Add(baseFileName, imagePaths);
        }

        // ここから UI 操作系

        public void buttonTexListAdd_Click(object sender, EventArgs e)
        {
            // ファイルオープンダイアログを作成
            string inputExtension = SettingsManager.GetSetting("InputExtension")?.ToString();

            // Example: with "png" the filter starts "Image Files (*png)|", then each variant is
            // added as "*" plus the variant plus ";".
            string dialogFilter = "Image Files (*" + inputExtension + ")|";
            List<string> dotExtensions = Utl_FileExtensionChecker.dotExtensionVariation("." + inputExtension);
            foreach (string dotExtension in dotExtensions)
            {
                dialogFilter += "*" + dotExtension + ";";
            }
            openFileDialogImage.Filter = dialogFilter;

            DialogResult dialogResult = openFileDialogImage.ShowDialog();

            // OK なら画像を登録
            if (dialogResult == DialogResult.OK)
            {
                // Multiselect is on, so every selected file goes through the same path as dropped
                // files.
                OpenTexImages(openFileDialogImage.FileNames);
            }
        }

        public void buttonTexListRemove_Click(object sender, EventArgs e)
        {
            // Rows are removed from the view directly without a redraw, so the remaining IDs keep
            // their old numbers until the next DisplayTexImages.
            foreach (ListViewItem item in listViewTexImages.SelectedItems)
            {
                listViewTexImages.Items.Remove(item);

                // 辞書から削除
                string baseFileName = item.SubItems[columnHeaderBase.Index].Text;
                // The base-name cell holds the dictionary key, which keeps view and data in step.
                if (imageTexPathDictionary.ContainsKey(baseFileName))
                {
                    imageTexPathDictionary.Remove(baseFileName);
                }
            }
        }

        public void buttonTexListClear_Click(object sender, EventArgs e)
        {
            // Clearing both keeps the rule that the view shows exactly the dictionary.
            listViewTexImages.Items.Clear();
            imageTexPathDictionary.Clear();
        }

        public void buttonTexExecute_Click(object sender, EventArgs e)
        {
            // 無効な画像の組がある場合、警告を出す
            bool includingInvalidImageSets = imageTexPathDictionary.Any(x => !isValidTexImageSets(x.Value));

            // One invalid set blocks the whole run. With no sets at all Any is false, so the
            // folder dialog still opens and the process runs with an empty list.
            if (includingInvalidImageSets)
            {
                SystemSounds.Exclamation.Play();
                MessageBox.Show("無効な画像の組があります。対応する画像を用意してください");
            }
            else
            {
                string outputDir = "";
                // 保存先フォルダを指定するダイアログを表示
                using (var dialog = new CommonOpenFileDialog())
                {
                    // CommonOpenFileDialog is used in folder-picking mode to choose the output
                    // directory.
                    dialog.IsFolderPicker = true; // フォルダ選択を許可

                    // Cancelling the dialog returns without running anything or changing the
                    // status label.
                    if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
                    {
                        // OK が押されたら処理に進める
                        outputDir = dialog.FileName; // 選択したフォルダのパスを取得
                        // Blocks the UI thread until the external process exits.
                        bool isSucceeded = ExecuteTexConvert(outputDir);

                        // The same sound plays for success and failure; only the status text
                        // differs.
                        SystemSounds.Exclamation.Play();
                        statusLabelInst.Text = isSucceeded ? "画像の統合が完了しました" : "画像の統合に失敗しました";
                    }
                }
            }
        }

        private bool ExecuteTexConvert(string outputDir)
        {
            // 環境設定値 ------------------------
            string outputExtension = SettingsManager.GetSetting("OutputExtension")?.ToString();

            // GUI ------------------------
            int rgbType = radioButtonRGB.Checked ? 3 : 4;
            // -1 tells the process not to append serial numbers; otherwise the digit count is 0 to
            // 8, the designer's range.
            int useDigits = checkBoxUseDigits.Checked ? (int)numericUpDownDigits.Value : -1;
            // Sent even when serial numbering is off; its range is 0 to 9999999.
            int startIndex = (int)numericUpDownStartIndex.Value;
            // The raw pattern is passed as an argument as well as expanded per set below.
            string outputNamePattern = textBoxTexOutputName.Text;

            // 一時ファイルは外部処理が何処でも処理出来るように絶対パスで作る必要あり
            string tempFilePath = Path.Combine(Path.GetTempPath(), TEMP_IMAGE_PATH_ARGUMENTS_JSON);

            // スクリプトに渡す引数
            string scriptArgs = $"{rgbType} {useDigits} {startIndex} {QuoteArgument(outputDir)} {QuoteArgument(outputNamePattern)} {QuoteArgument(outputExtension)} {QuoteArgument(tempFilePath)}";

            // 画像パスを置く箱
            List<List<string>> imagePathsSetsList = new List<List<string>>();

            // 画像とディレクトリ情報から画像のフルパスを生成
            foreach (KeyValuePair<string, List<string>> kvp in imageTexPathDictionary)
            {
                // Each row holds five strings: the output name followed by the palette, dimmer,
                // backlight and alpha paths.
                List<string> imagePathSet = new List<string>();
                // 出力時のファイル名
                string baseFileName = outputNamePattern.Replace("(BaseName)", kvp.Key);
                // Example: key "tex01" with pattern "(BaseName)_Integrated" gives
                // "tex01_Integrated".
                imagePathSet.Add(baseFileName);
                // 入力画像の指定
                imagePathSet.AddRange(kvp.Value);

                imagePathsSetsList.Add(imagePathSet);
            }
            // The temp file has a fixed name, so each run overwrites the previous one before the
            // process reads it.
            File.WriteAllText(tempFilePath, JsonConvert.SerializeObject(imagePathsSetsList));

            // Runs the executable from the "PythonPathIntegrate" setting with seven arguments:
            // channel count, digits, start index, then the quoted output folder, name pattern,
            // output extension and JSON path. UseShellExecute must be false for output redirection
            // to work.
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = SettingsManager.GetSetting("PythonPathIntegrate")?.ToString(),
                Arguments = scriptArgs,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };

            // The finally block deletes the temp file whether the process succeeds, fails or
            // cannot start; exceptions from Start are not caught here and reach the click handler.
            try
            {
                using (Process process = new Process { StartInfo = startInfo })
                {
                    process.Start();

                    // 標準出力と標準エラー出力を並行して読み取る（パイプが詰まって止まらないように）
                    Task<string> outputTask = process.StandardOutput.ReadToEndAsync();
                    Task<string> errorTask = process.StandardError.ReadToEndAsync();
                    // Both reads were already started, so waiting here cannot stall on a full
                    // pipe.
                    process.WaitForExit();

                    // 標準出力と標準エラー出力の取得
                    string output = outputTask.Result;
                    // Result is safe to read now because the streams close when the process exits.
                    string error = errorTask.Result;

                    // コンソール出力（必要に応じて記述）
                    Console.WriteLine(output);
                    // Process output is only echoed to the console; success is judged by the exit
                    // code alone.
                    Console.WriteLine(error);

                    // 終了コードが 0 なら成功
                    return process.ExitCode == 0;
                }
            }
            finally
            {
                // 使い終わった一時ファイルを削除
                try
                {
                    // Deletion errors are caught and logged so they never replace the conversion
                    // result or its exception.
                    if (File.Exists(tempFilePath))
                    {
                        File.Delete(tempFilePath);
                        Console.WriteLine($"Temporary file {tempFilePath} has been deleted.");
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"Error deleting temporary file: {ex.Message}");
                }
            }
        }

        // コマンドライン引数として安全に渡せるよう引用符で囲み、エスケープする
        private static string QuoteArgument(string value)
        {
            // Follows Windows command-line quoting: backslashes before a quote are doubled and the
            // quote escaped, so say "hi" becomes say \"hi\". Null becomes an empty quoted
            // argument.
            string escaped = Regex.Replace(value ?? "", @"(\\*)""", "$1$1\\\"");
            // Trailing backslashes are doubled so they do not escape the closing quote; C:\out\
            // becomes "C:\out\\".
            escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        private void buttonInitOutputName_Click(object sender, EventArgs e)
        {
            // Restores the same default text the designer sets.
            textBoxTexOutputName.Text = "(BaseName)_Integrated";
        }

        /// <summary>
        /// Both radio buttons share this handler, so one switch runs it twice, once for the button
        /// unchecked and once for the one checked. The redraw refreshes the valid column, which
        /// depends on the mode.
        /// </summary>
        private void radioButtonRGB_CheckedChanged(object sender, EventArgs e)
        {
            ValidRGBAExtension();
            DisplayTexImages(GetDisplayTexImageDict());
        }

        // RGBA 出力時、出力拡張子がアルファチャンネルに対応しているか確認する
        public void ValidRGBAExtension()
        {
            // Only RGBA needs checking; RGB output is accepted for any extension.
            if (radioButtonRGBA.Checked)
            {
                var acceptableOutputExtensions = new List<string> { "png", "tiff", "tga" };
                string outputExtension = SettingsManager.GetSetting("OutputExtension")?.ToString();
                // Case-sensitive exact match against the setting; "jpg" or "PNG" forces the choice
                // back to RGB.
                if (!acceptableOutputExtensions.Contains(outputExtension))
                {
                    // Checking RGB raises CheckedChanged again and re-enters this method, but RGBA
                    // is then unchecked, so it does nothing.
                    radioButtonRGB.Checked = true;
                    radioButtonRGBA.Checked = false;
                    SystemSounds.Exclamation.Play();
                    MessageBox.Show(outputExtension + " は RGBA 出力に未対応です。出力拡張子を変更してください");
                }
            }
        }

        /// <summary>
        /// Enables the serial number inputs only while numbering is on; ExecuteTexConvert still
        /// reads the start index either way.
        /// </summary>
        private void checkBoxUseDigits_CheckStateChanged(object sender, EventArgs e)
        {
            numericUpDownDigits.Enabled = checkBoxUseDigits.Checked;
            numericUpDownStartIndex.Enabled = checkBoxUseDigits.Checked;
        }
        /// <summary>
        /// Keeps the remove button usable only while at least one row is selected.
        /// </summary>
        private void listViewTexImages_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            buttonTexListRemove.Enabled = listViewTexImages.SelectedItems.Count != 0;
        }
    }
}
