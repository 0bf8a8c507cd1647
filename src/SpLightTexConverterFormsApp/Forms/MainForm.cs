/*
 * Hosts the two converter screens in tabs of the main window. The texture and palette controls
 * each receive the form's status-bar label by reference, so both report to that one label. Closing
 * the form calls the settings manager's DeleteDummyConfig.
 */
using SpLightTexConverterFormsApp.Main;

using System.Windows.Forms;

namespace SpLightTexConverterFormsApp
{
    public partial class MainForm : Form
    {
        private SettingsManager settingsManager;
        private Uc_ConverterTex ucConverterTex;
        private Uc_ConverterPalette ucConverterPalette;

        public MainForm()
        {
            InitializeComponent();

            // 設定を読み込んでから各画面を作成し、ステータスラベルを渡す
            settingsManager = new SettingsManager();

            ucConverterTex = new Uc_ConverterTex(ref toolStripStatusLabel);
            // Dock Fill makes each converter control fill its tab page and resize with it.
            ucConverterTex.Dock = DockStyle.Fill;
            tabPageTex.Controls.Add(ucConverterTex);

            ucConverterPalette = new Uc_ConverterPalette(ref toolStripStatusLabel);
            ucConverterPalette.Dock = DockStyle.Fill;
            tabPagePalette.Controls.Add(ucConverterPalette);
        }

        /// <summary>
        /// 終了時に作業用の設定ファイルを削除
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            settingsManager.DeleteDummyConfig();
        }
    }
}
