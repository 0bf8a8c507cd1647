/*
 * Double-clicking the picker's colour label should restore the colour given to
 * setDefaultColorData, in both the label text and the JObject the picker returns.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SpLightTexConverterFormsApp.Utility;
using Xunit;

namespace SpLightTexConverterTests
{
    public class ColorPickerTests
    {
        [Fact]
        public void LabelDoubleClickResetsToDefaultColour()
        {
            var picker = new Uc_ColorPicker();
            var defaultColor = new JObject { { "r", 10 }, { "g", 20 }, { "b", 30 } };
            picker.setDefaultColorData(defaultColor);
            picker.setColorData(200, 200, 200);

            var label = TestUtil.Get<Label>(picker, "labelColor");
            // OnDoubleClick is protected on Control, so it is invoked on the label by reflection;
            // it raises the label's DoubleClick event, which reaches whatever handler the picker
            // attached, as a real double-click would.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { EventArgs.Empty });

            Assert.Equal("10, 20, 30", label.Text);
            Assert.True(JToken.DeepEquals(defaultColor, picker.getColorJObject()));
        }
    }
}
