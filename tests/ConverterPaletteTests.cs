/*
 * Tests the colour-ID and shading tab. Images are dropped onto its list through the drag-drop
 * handler, and rows are then removed and cleared. ConverterPalette and ConverterDimmer are run on
 * one-row images, and each output pixel is checked. Each test instance gets fresh input and output
 * temp folders and rewrites system/settings.json with an empty object before anything is built, so
 * every setting comes from the defaults.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ImageMagick;
using SpLightTexConverterFormsApp;
using SpLightTexConverterFormsApp.Main;
using Xunit;

namespace SpLightTexConverterTests
{
    public class ConverterPaletteTests
    {
        private readonly string dir = TestUtil.NewTempDir();
        private readonly string outputDir = TestUtil.NewTempDir();

        public ConverterPaletteTests()
        {
            TestUtil.StartSettings();
        }

        [Fact]
        public void PaletteListShowsColourModesAndCanBeRemovedAndCleared()
        {
            ToolStripStatusLabel statusLabel = new ToolStripStatusLabel();
            // The constructor takes the label by ref, so it needs a variable; CreateControl builds
            // the control and its children without a form being shown.
            var screen = new Uc_ConverterPalette(ref statusLabel);
            screen.CreateControl();
            string indexed = Path.Combine(dir, "Indexed.png");
            string rgb = Path.Combine(dir, "Rgb.png");
            // One red 2x2 image is written twice. Png8 stores it with a palette and Png24 as true
            // colour, so column 1 of the list should read Palette and then TrueColor.
            using (var image = new MagickImage(MagickColors.Red, 2, 2))
            {
                image.Write(indexed, MagickFormat.Png8);
                image.Write(rgb, MagickFormat.Png24);
            }

            TestUtil.Drop(screen, "listViewPaletteImages_DragDrop", indexed, rgb);

            var rows = TestUtil.Get<ListView>(screen, "listViewPaletteImages").Items;
            Assert.Equal(new[] { "Palette", "TrueColor" }, rows.Cast<ListViewItem>().Select(row => row.SubItems[1].Text));

            rows[0].Selected = true;
            TestUtil.Call(screen, "buttonPaletteListRemove_Click", null, EventArgs.Empty);
            // After the selected first row is removed, the one row left is the Rgb image, and
            // column 2 holds its name without the extension.
            Assert.Equal("Rgb", Assert.Single(rows.Cast<ListViewItem>()).SubItems[2].Text);
            TestUtil.Call(screen, "buttonPaletteListClear_Click", null, EventArgs.Empty);
            Assert.Empty(rows);
        }

        [Fact]
        public void ColorIdOutputIsFamilyIndexErrorOrTransparentColour()
        {
            // 赤 (ColorFamily3)、どの系統でもない色、透明
            string image = TestUtil.WriteImage(Path.Combine(dir, "Mix.png"), 255, 0, 0, 255, 1, 2, 3, 255, 255, 0, 0, 0);

            // The ?. operator passes null instead of throwing if the module path setting is
            // absent.
            new ConverterPalette(SettingsManager.GetSetting("PythonPathPalette")?.ToString(), "temp_pal_image_info.json", "temp_pal_colors_info.json")
                .ExecutePaletteConvert(outputDir, new List<string> { image });

            // The output name is the input name with _ColorId appended, written as png.
            string output = Path.Combine(outputDir, "Mix_ColorId.png");
            Assert.Equal(new byte[] { 2, 2, 2, 255 }, TestUtil.Pixel(output, 0));
            Assert.Equal(new byte[] { 0, 255, 0, 255 }, TestUtil.Pixel(output, 1));
            // The pixels are traced as follows: red is the third colour family, so its zero-based
            // ID 2 becomes grey 2,2,2. 1,2,3 matches no family and gets the error colour, expected
            // to be green. Alpha 0 is under the threshold, so that pixel gets the transparent
            // colour 0,128,128 whatever its RGB.
            Assert.Equal(new byte[] { 0, 128, 128, 255 }, TestUtil.Pixel(output, 2));
        }

        [Fact]
        public void DimmerOutputIsGreyOfTheGreenBandOrTransparentColour()
        {
            // 緑 10 (line 未満)、緑 220 (base 以上)、透明
            string image = TestUtil.WriteImage(Path.Combine(dir, "Shade.png"), 0, 10, 0, 255, 0, 220, 0, 255, 0, 10, 0, 0);

            // The shading converter is also started through a method named ExecutePaletteConvert,
            // with its own path setting and its own working file names.
            new ConverterDimmer(SettingsManager.GetSetting("PythonPathDimmer")?.ToString(), "temp_dim_image_info.json", "temp_dim_colors_info.json")
                .ExecutePaletteConvert(outputDir, new List<string> { image });

            string output = Path.Combine(outputDir, "Shade_Dimmer.png");
            Assert.Equal(new byte[] { 24, 24, 24, 255 }, TestUtil.Pixel(output, 0));
            Assert.Equal(new byte[] { 192, 192, 192, 255 }, TestUtil.Pixel(output, 1));
            // Only green picks the band: 10 is below the line threshold and gives grey 24, and 220
            // is at or above every threshold and gives the highlight grey 192. The transparent
            // colour here (255,128,0) differs from the colour-ID one, so each module has its own
            // colour settings.
            Assert.Equal(new byte[] { 255, 128, 0, 255 }, TestUtil.Pixel(output, 2));
        }
    }
}
