/*
 * Base class for converter user controls: it holds the main window's status label and defines
 * empty ReadConfig and WriteConfig hooks for subclasses to load and save settings.
 */
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
namespace SpLightTexConverterFormsApp.Main
{
    ////---------------------------------------------------
    ////  Uc_ConverterBase
    ////---------------------------------------------------
    public class Uc_ConverterBase : UserControl
    {
        /// <summary>
        /// Set only by the constructor that takes a ref; the parameterless constructor leaves it
        /// null.
        /// </summary>
        protected ToolStripStatusLabel statusLabelInst;

        /// <summary>
        /// ユーザーコントロールコンストラクタ
        /// </summary>
        public Uc_ConverterBase()
        {
        }

        /// <summary>
        /// ReadConfig runs before statusLabelInst is assigned, and as a virtual call from the
        /// constructor it runs the derived override before the derived constructor body, so an
        /// override can use neither the label nor fields set there.
        /// </summary>
        public Uc_ConverterBase(ref ToolStripStatusLabel statusLabel)
        {
            setSettingsManager();
            statusLabelInst = statusLabel;
        }

        /// <summary>
        /// Public entry point that simply calls ReadConfig, so subclasses can reload their settings
        /// later.
        /// </summary>
        public void setSettingsManager()
        {
            ReadConfig();
        }

        public virtual void ReadConfig()
        {
        }

        public virtual void WriteConfig()
        {
        }
    }
}
