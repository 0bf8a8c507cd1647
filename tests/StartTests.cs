/*
 * Tests start-up and settings. MainForm should hold the two screens, share its status label with
 * both, and delete the working settings copy when closed. A first start from a copied build folder
 * should write a full default settings.json. Keys missing from the settings are expected to be
 * filled from the defaults, and updated values should be saved back to the file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SpLightTexConverterFormsApp;
using SpLightTexConverterFormsApp.Main;
using Xunit;

namespace SpLightTexConverterTests
{
    public class StartTests
    {
        [Fact]
        public void MainFormShowsBothScreensWithItsStatusLabelAndClosingDeletesWorkingSettings()
        {
            TestUtil.StartSettings();
            using (var form = new MainForm())
            {
                form.Show();
                var tabs = TestUtil.Get<TabControl>(form, "tabControlMain");
                var statusLabel = TestUtil.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel");

                Assert.Equal(2, tabs.TabPages.Count);
                // Each tab page should hold exactly one control, the screen built for it.
                var tex = Assert.IsType<Uc_ConverterTex>(Assert.Single(tabs.TabPages[0].Controls.Cast<Control>()));
                var palette = Assert.IsType<Uc_ConverterPalette>(Assert.Single(tabs.TabPages[1].Controls.Cast<Control>()));
                foreach (Control screen in new Control[] { tex, palette })
                {
                    Assert.Equal(DockStyle.Fill, screen.Dock);
                    // The floor sits just under the 856x495 tab page size set in the designer, so
                    // it checks that Fill docking has stretched each screen to about the size of
                    // its page.
                    Assert.True(screen.Width >= 848 && screen.Height >= 487);
                    // Same checks reference identity, so each screen must hold the form's own
                    // status label object.
                    Assert.Same(statusLabel, TestUtil.Get<ToolStripStatusLabel>(screen, "statusLabelInst"));
                }
                // The working copy exists while the form is open; closing the form runs the
                // FormClosed handler wired in the designer, which the last assert expects to
                // delete it.
                Assert.True(File.Exists(SettingsManager.dummyConfigPath));

                form.Close();
            }
            Assert.False(File.Exists(SettingsManager.dummyConfigPath));
        }

        [Fact]
        public void FirstStartWritesDefaultSettings()
        {
            // ビルド出力と同じく、空の system フォルダのあるフォルダからプログラムを起動する
            string appDir = TestUtil.NewTempDir();
            // Only the top-level files of the test output folder are copied. The empty system
            // folder has no settings.json, so the program must create one.
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                File.Copy(file, Path.Combine(appDir, Path.GetFileName(file)));
            }
            Directory.CreateDirectory(Path.Combine(appDir, "system"));
            string settingsPath = Path.Combine(appDir, "system", "settings.json");

            // Starts the copied program under mono, so this test needs Mono on the path.
            using (Process app = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(appDir, "SpLightTexConverterFormsApp.exe") + "\"") { UseShellExecute = false }))
            {
                try
                {
                    JObject written = null;
                    // Polls up to 300 times at 100 ms, about 30 seconds. A read may meet a missing
                    // or half-written file, which throws IOException or JsonException and is
                    // retried; if the file never appears, written stays null and the asserts below
                    // throw.
                    for (int i = 0; i < 300 && written == null; i++)
                    {
                        Thread.Sleep(100);
                        try { written = JObject.Parse(File.ReadAllText(settingsPath)); } catch (IOException) { } catch (Newtonsoft.Json.JsonException) { }
                    }

                    // The defaults come from a SettingsManager built in the test's own folder; the
                    // key names are compared in order.
                    JObject defaults = TestUtil.StartSettings().getDefaultConfig();
                    Assert.Equal(defaults.Properties().Select(p => p.Name), written.Properties().Select(p => p.Name));
                    Assert.Equal("png", (string)written["InputExtension"]);
                    // Module paths are written as absolute paths under the copied program's
                    // folder, not the test folder.
                    Assert.Equal(Path.Combine(appDir, "module", "SpLightTexConverter.exe"), (string)written["PythonPathIntegrate"]);
                    // 作成したことを知らせるメッセージを表示中
                    Assert.False(app.HasExited);
                }
                finally
                {
                    // The program keeps running while its message is shown, so it is killed in
                    // finally even when an assert fails, and waited for before its folder is
                    // deleted.
                    app.Kill();
                    app.WaitForExit();
                }
            }
            Directory.Delete(appDir, true);
        }

        [Fact]
        public void MissingKeyIsFilledFromDefaultsAndUpdatedSettingIsSaved()
        {
            // The file holds only InputExtension; every other key must come from the defaults.
            SettingsManager settings = TestUtil.StartSettings("{ \"InputExtension\": \"jpeg\" }");

            Assert.Equal("jpeg", (string)SettingsManager.GetSetting("InputExtension"));
            Assert.Equal("png", (string)SettingsManager.GetSetting("OutputExtension"));

            settings.UpdateSetting("OutputExtension", "tga");
            settings.SaveSettings();
            // SaveSettings should write the updated value to system/settings.json, which is read
            // here directly from disk.
            Assert.Equal("tga", (string)JObject.Parse(File.ReadAllText(TestUtil.SettingsPath))["OutputExtension"]);
        }
    }
}
