/*
 * A user control for choosing one RGB colour. The picture box's BackColor is the stored value, and
 * the label shows it as "r, g, b". A colour can come from the colour dialog, from an r/g/b
 * JObject, or from a Color. A separate default colour is kept, and double-clicking the label
 * restores it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace SpLightTexConverterFormsApp.Utility
{
    public partial class Uc_ColorPicker : UserControl
    {
        //***********************************************************
        //  Member
        //***********************************************************
        public Color defaultColor = Color.FromArgb(0, 0, 0);

        //***********************************************************
        //  Code
        //***********************************************************
        //---------------------------------------------------
        //  Initializer
        //---------------------------------------------------
        public Uc_ColorPicker()
        {
            // InitializeComponent sets the swatch to Teal and the label to "128, 128, 128", so the
            // two disagree until a setColorData call.
            InitializeComponent();
        }

        //---------------------------------------------------
        //  Pick
        //---------------------------------------------------
        private void buttonColor_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves the current colour unchanged.
            if (colorDialogPicker.ShowDialog() != DialogResult.OK) return;
            setColorData(colorDialogPicker.Color);
        }

        //---------------------------------------------------
        //  Static
        //---------------------------------------------------
        public static string getRGBText(Color Colordata)
        {
            // Alpha is ignored: Color (255, 0, 16) gives "255, 0, 16".
            string result = Colordata.R.ToString() + ", " + Colordata.G.ToString() + ", " + Colordata.B.ToString();
            return result;
        }

        //---------------------------------------------------
        //  Getter
        //---------------------------------------------------
        public JObject getColorJObject() 
        {
            // The r, g, b keys match what setColorData(JObject) reads and what the converters read
            // from colour settings.
            JObject resultJson = new JObject();
            resultJson.Add("r", this.pictureBoxColor.BackColor.R);
            resultJson.Add("g", this.pictureBoxColor.BackColor.G);
            resultJson.Add("b", this.pictureBoxColor.BackColor.B);
            return resultJson;
        }

        public Color getColorData()
        {
            // No separate field exists; the swatch background is the only place the colour is
            // stored.
            return this.pictureBoxColor.BackColor;
        }

        //---------------------------------------------------
        //  Setter
        //---------------------------------------------------
        public void setColorData(JObject ColorData)
        {
            // The object must have r, g and b keys convertible to int.
            setColorData((int)ColorData["r"],(int)ColorData["g"], (int)ColorData["b"]);
        }
        public void setColorData(int r, int g, int b)
        {
            // FromArgb with three values gives an opaque colour and throws ArgumentException if
            // any value is outside 0 to 255.
            setColorData(Color.FromArgb(r, g, b));
        }
        public void setColorData(Color ColorData)
        {
            this.pictureBoxColor.BackColor = ColorData;
            // The label text is taken from the swatch, so the two always stay in step.
            this.labelColor.Text = getRGBText(pictureBoxColor.BackColor);
        }
        //----------
        public void setDefaultColorData(Color ColorData) 
        {
            // Only stored here; it becomes visible when InitColor is called.
            this.defaultColor = ColorData;
        }
        public void setDefaultColorData(JObject ColorData)
        {
            setDefaultColorData((int)ColorData["r"], (int)ColorData["g"], (int)ColorData["b"]);
        }
        public void setDefaultColorData(int r, int g, int b)
        {
            setDefaultColorData(Color.FromArgb(r, g, b));

        }       

        //---------------------------------------------------
        //  RGB Color
        //---------------------------------------------------
        private void labelColor_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the label resets the colour to the stored default.
            InitColor();
        }

        public void InitColor()
        {
            // Applies the stored default, which is black unless setDefaultColorData has been
            // called.
            setColorData(defaultColor);
        }

    }
}
