using System;
using System.IO;
using System.Runtime.InteropServices;

namespace SpLightTexConverterFormsApp
{
    /// <summary>
    /// Mono 用: Magick のネイティブライブラリは glib や fontconfig を内蔵して公開しているため、
    /// GDI+ (libgdiplus) と同じプロセスでそのまま読み込むと互いのシンボルを取り違えて異常終了する。
    /// GDI+ を先に読み込んだ後、Magick を自身のシンボルを優先する形 (RTLD_DEEPBIND) で先読みしておく。
    /// </summary>
    public static class Utl_MagickNativeLoader
    {
        private const int RTLD_LAZY = 0x0001;
        private const int RTLD_DEEPBIND = 0x0008;

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string fileName, int flags);

        public static void Preload()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix) return;

            // GDI+ を先に読み込む
            System.Drawing.Font font = System.Drawing.SystemFonts.DefaultFont;

            // 実行環境に合わない方は読み込めないだけなので両方試す
            foreach (string arch in new[] { "x64", "arm64" })
            {
                dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libMagick.Native-Q8-" + arch + ".dll.so"), RTLD_LAZY | RTLD_DEEPBIND);
            }
        }
    }
}
