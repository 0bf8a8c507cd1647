/*
 * Helpers shared by the tests. They write system/settings.json in the test output folder and build
 * a SettingsManager on it, make unique temp folders, and read non-public fields or call handlers
 * by reflection. They also write and read small images with Magick.NET. The static constructor
 * runs before any helper is used and preloads the Magick native library as the program does,
 * because GDI+ and Magick are both loaded in the test process.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ImageMagick;
using SpLightTexConverterFormsApp;

namespace SpLightTexConverterTests
{
    // テスト共通: 設定ファイルの用意、非公開メンバーの呼び出し、画像の読み書き
    internal static class TestUtil
    {
        static TestUtil()
        {
            // プログラムの起動時と同じく、Magick を GDI+ と共存できるように先読みする
            Utl_MagickNativeLoader.Preload();
        }

        /// <summary>
        /// The tests expect SettingsManager to read this path relative to the running assembly's
        /// folder.
        /// </summary>
        public static string SettingsPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "system", "settings.json");

        // system/settings.json を書いてから、プログラムと同じく SettingsManager を作る
        public static SettingsManager StartSettings(string settingsJson = "{}")
        {
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsPath));
            // Overwrites whatever an earlier test left, so each test starts from exactly the given
            // JSON; the default is an empty object.
            File.WriteAllText(SettingsPath, settingsJson);
            return new SettingsManager();
        }

        public static string NewTempDir()
        {
            // The N format gives 32 hex digits without hyphens, so names do not collide; these
            // folders are not deleted here.
            string dir = Path.Combine(Path.GetTempPath(), "SpLightTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static T Get<T>(object target, string fieldName)
        {
            // Only instance fields of the object's runtime type are searched. A wrong name gives a
            // null FieldInfo, and GetValue on it throws NullReferenceException.
            return (T)target.GetType().GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static object Call(object target, string methodName, params object[] args)
        {
            // Finds public or non-public instance methods by name alone, so an overloaded name
            // throws AmbiguousMatchException. An exception inside the called method comes out
            // wrapped in TargetInvocationException.
            return target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        // リストへのファイルのドロップ
        public static void Drop(object screen, string handlerName, params string[] files)
        {
            var data = new DataObject(DataFormats.FileDrop, files);
            // The handler gets a null sender and a FileDrop data object with key state and
            // position 0, and Copy allowed and chosen.
            Call(screen, handlerName, null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        // RGBA の画素列 (1 行) から画像を書く
        public static string WriteImage(string path, params byte[] rgba)
        {
            using (var image = new MagickImage())
            {
                // Width is the byte count divided by 4 with a height of 1, so 12 bytes give a 3x1
                // image; the count should be a multiple of 4.
                image.ReadPixels(rgba, new PixelReadSettings((uint)rgba.Length / 4, 1, StorageType.Char, PixelMapping.RGBA));
                image.Write(path);
            }
            return path;
        }

        // 1 色の画像を書く
        public static string WriteImage(string path, byte r, byte g, byte b)
        {
            // One fully opaque pixel.
            return WriteImage(path, r, g, b, 255);
        }

        // 画像の x 番目の画素 (RGBA)
        public static byte[] Pixel(string path, int x)
        {
            using (var image = new MagickImage(path))
            {
                // Pixels are always converted to RGBA, so an RGB file reads back with alpha 255. x
                // is a flat index, so in images taller than one row it continues across rows.
                byte[] rgba = image.GetPixels().ToByteArray(PixelMapping.RGBA);
                return new[] { rgba[x * 4], rgba[x * 4 + 1], rgba[x * 4 + 2], rgba[x * 4 + 3] };
            }
        }
    }
}
