/*
 * Preloads the Magick native library before any Windows Forms setup, then runs MainForm's message
 * loop on an STA thread until the form closes.
 */
using System;
using System.Windows.Forms;

namespace SpLightTexConverterFormsApp
{
    internal static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Utl_MagickNativeLoader.Preload();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
