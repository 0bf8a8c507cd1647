/*
 * Tests the texture integration tab Uc_ConverterTex. Dropped images are grouped into rows by a
 * base name and its _ColorId, _Dimmer, _Backlight and, in RGBA mode, _Alpha partners, and each row
 * is marked complete (●) or not (×). ExecuteTexConvert then runs the integration module, and the
 * output pixels are read back. Every test builds a new screen after rewriting the settings file,
 * and the images it writes are one-pixel files in one temp folder per test instance.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using SpLightTexConverterFormsApp;
using Xunit;

namespace SpLightTexConverterTests
{
    public class ConverterTexTests
    {
        private readonly string dir = TestUtil.NewTempDir();
        /// <summary>
        /// The screen writes its messages into this label, and the refusal test reads them back
        /// from here.
        /// </summary>
        private ToolStripStatusLabel statusLabel = new ToolStripStatusLabel();
        private readonly Uc_ConverterTex screen;

        public ConverterTexTests()
        {
            TestUtil.StartSettings();
            screen = new Uc_ConverterTex(ref statusLabel);
            screen.CreateControl();
        }

        /// <summary>
        /// The private list view is looked up again on each access, so the property always shows
        /// its current rows.
        /// </summary>
        private ListView.ListViewItemCollection Rows => TestUtil.Get<ListView>(screen, "listViewTexImages").Items;

        /// <summary>
        /// Writes a single opaque pixel of the given colour; black when no colour is given.
        /// </summary>
        private string Image(string name, byte r = 0, byte g = 0, byte b = 0)
        {
            return TestUtil.WriteImage(Path.Combine(dir, name), r, g, b);
        }

        private void Drop(params string[] files)
        {
            TestUtil.Drop(screen, "listViewTexImages_DragDrop", files);
        }

        // 統合画像の元: R = 200, G = 150, B = 90
        private string WriteSet(string baseName, string extension = ".png")
        {
            // Each partner holds its expected value only in the channel the module takes from it
            // (R of ColorId, G of Dimmer, B of Backlight), with other values in the other
            // channels, so a channel taken from the wrong file shows up in the output.
            Image(baseName + "_ColorId" + extension, 200, 1, 2);
            Image(baseName + "_Dimmer" + extension, 3, 150, 4);
            Image(baseName + "_Backlight" + extension, 5, 6, 90);
            return Image(baseName + extension);
        }

        [Fact]
        public void BaseFileLoadsItsSetAndListCanBeRemovedAndCleared()
        {
            Drop(WriteSet("Foo"));

            ListViewItem row = Assert.Single(Rows.Cast<ListViewItem>());
            // Columns 1 to 6 are the status mark, the base name, the three partner names without
            // extension, and an empty alpha column because the screen is in RGB mode.
            Assert.Equal(new[] { "●", "Foo", "Foo_ColorId", "Foo_Dimmer", "Foo_Backlight", "" },
                new[] { 1, 2, 3, 4, 5, 6 }.Select(i => row.SubItems[i].Text));

            row.Selected = true;
            screen.buttonTexListRemove_Click(null, EventArgs.Empty);
            Assert.Empty(Rows);

            // The partner files are still on disk, so dropping only the base image adds its row
            // again, giving Clear something to remove.
            Drop(Path.Combine(dir, "Foo.png"));
            screen.buttonTexListClear_Click(null, EventArgs.Empty);
            Assert.Empty(Rows);
        }

        [Fact]
        public void PartnerFileJoinsItsLoadedSetAndIsRefusedWithoutOne()
        {
            Drop(Image("Foo_Dimmer.png"));
            // A partner dropped before its base is in the list is refused with a status message
            // naming it, and no row is added.
            Assert.Equal("Foo_Dimmerはベースファイルではありません", statusLabel.Text);
            Assert.Empty(Rows);

            Drop(Image("Foo.png"));
            Assert.Equal("×", Rows[0].SubItems[1].Text);
            Drop(Image("Foo_ColorId.png"), Image("Foo_Backlight.png"));
            // The partners dropped later join the existing Foo row instead of adding rows, and the
            // row turns from × to ●.
            Assert.Equal("●", Assert.Single(Rows.Cast<ListViewItem>()).SubItems[1].Text);
        }

        [Fact]
        public void RgbaSetIsValidOnlyWithItsAlphaFile()
        {
            // In RGBA mode a set also needs an _Alpha file, so the three usual partners leave the
            // row incomplete until Foo_Alpha.png arrives.
            TestUtil.Get<RadioButton>(screen, "radioButtonRGBA").Checked = true;

            Drop(WriteSet("Foo"));
            Assert.Equal("×", Rows[0].SubItems[1].Text);
            Drop(Image("Foo_Alpha.png"));
            Assert.Equal("●", Rows[0].SubItems[1].Text);
            Assert.Equal("Foo_Alpha", Rows[0].SubItems[6].Text);
        }

        [Fact]
        public void JpegSetIsFoundUnderEitherSpelling()
        {
            // With InputExtension set to jpeg, partners are expected to be found whether they end
            // in .jpg or .jpeg, as the mixed names below check.
            TestUtil.StartSettings("{ \"InputExtension\": \"jpeg\" }");
            Image("Qux_ColorId.jpg");
            Image("Qux_Dimmer.jpeg");
            Image("Qux_Backlight.jpg");

            Drop(Image("Qux.jpg"));

            ListViewItem row = Assert.Single(Rows.Cast<ListViewItem>());
            Assert.Equal("●", row.SubItems[1].Text);
            Assert.Equal("Qux_Dimmer", row.SubItems[4].Text);
        }

        [Fact]
        public void BaseFileWithPatternTextOnlyInTheMiddleOfItsNameLoadsItsSet()
        {
            // The pattern puts _D after the base name. Foo_Door has _D only in the middle, so it
            // must still be taken as a base file, and its whole name shows in column 2.
            TestUtil.StartSettings("{ \"GImageNamePattern\": \"(BaseName)_D\" }");

            Drop(Image("Foo_Door.png"));

            Assert.Equal("Foo_Door", Assert.Single(Rows.Cast<ListViewItem>()).SubItems[2].Text);
        }

        [Fact]
        public void IntegrateWritesChannelsOfTheSet()
        {
            Drop(WriteSet("Foo"));
            string outputDir = TestUtil.NewTempDir();

            // ExecuteTexConvert returns whether the module run succeeded. The expected pixel
            // 200,150,90 takes R, G and B from the three partners; alpha reads back as 255 because
            // the RGB output has no alpha channel.
            Assert.True((bool)TestUtil.Call(screen, "ExecuteTexConvert", outputDir));

            Assert.Equal(new byte[] { 200, 150, 90, 255 }, TestUtil.Pixel(Path.Combine(outputDir, "Foo_Integrated.png"), 0));
        }

        [Fact]
        public void IntegrateRgbaWithSerialDigits()
        {
            TestUtil.Get<RadioButton>(screen, "radioButtonRGBA").Checked = true;
            TestUtil.Get<CheckBox>(screen, "checkBoxUseDigits").Checked = true;
            TestUtil.Get<NumericUpDown>(screen, "numericUpDownDigits").Value = 3;
            TestUtil.Get<NumericUpDown>(screen, "numericUpDownStartIndex").Value = 7;
            Image("Foo_Alpha.png", 77, 77, 77);
            Drop(WriteSet("Foo"));
            string outputDir = TestUtil.NewTempDir();

            TestUtil.Call(screen, "ExecuteTexConvert", outputDir);

            // Three digits from start index 7 give the serial 007 after the name. The alpha file's
            // grey value 77 becomes A, and it was written before the drop so that the set is
            // complete when dropped.
            Assert.Equal(new byte[] { 200, 150, 90, 77 }, TestUtil.Pixel(Path.Combine(outputDir, "Foo_Integrated007.png"), 0));
        }

        [Fact]
        public void IntegrateReportsFailureOfTheModule()
        {
            Drop(WriteSet("Foo"));
            // The dimmer file is removed after the row is listed, so the module cannot read it and
            // the run must report false.
            File.Delete(Path.Combine(dir, "Foo_Dimmer.png"));

            Assert.False((bool)TestUtil.Call(screen, "ExecuteTexConvert", TestUtil.NewTempDir()));
        }

        [Fact]
        public void IntegrateDoesNotHangOnModuleOutputLargerThanThePipe()
        {
            string module = Path.Combine(dir, "module.sh");
            // The script ignores its arguments and writes 200000 bytes to each of stdout and
            // stderr, more than a pipe buffer holds. It can only finish if the caller keeps
            // reading both streams while it waits.
            File.WriteAllText(module, "#!/bin/sh\nyes | head -c 200000\nyes | head -c 200000 >&2\n");
            // File.WriteAllText does not set the execute bit, and the script cannot be started
            // without it.
            Process.Start("chmod", "+x \"" + module + "\"").WaitForExit();
            // Points the integration module path at the script, so it runs in place of the module.
            TestUtil.StartSettings("{ \"PythonPathIntegrate\": \"" + module + "\" }");
            Drop(WriteSet("Foo"));

            Task<object> run = Task.Run(() => TestUtil.Call(screen, "ExecuteTexConvert", TestUtil.NewTempDir()));

            // The 30-second wait turns a hang into a failure instead of a test that never ends;
            // the script exits with 0, so the run should report success.
            Assert.True(run.Wait(TimeSpan.FromSeconds(30)) && (bool)run.Result);
        }
    }
}
