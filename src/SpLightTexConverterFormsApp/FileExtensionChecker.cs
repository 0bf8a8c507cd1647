/*
 * Checks a path's extension against the accepted spellings of a canonical extension such as
 * ".jpeg".
 */
using System.Collections.Generic;
using System.IO;

namespace SpLightTexConverterFormsApp
{
  public class FileExtensionChecker
  {
    /// <summary>
    /// Keys match case-sensitively; each value lists lowercase spellings.
    /// </summary>
    private static readonly Dictionary<string, List<string>> AllowedDotExtensions = new Dictionary<string, List<string>>
    {
      { ".png", new List<string> { ".png" } },
      { ".jpeg", new List<string> { ".jpeg", ".jpg" } },
      { ".tiff", new List<string> { ".tiff", ".tif" } },
      { ".tga", new List<string> { ".tga" } },
      { ".bmp", new List<string> { ".bmp" } },
    };

    public static bool IsDotExtensionAllowed(string filePath, string baseExtension)
    {
      string fileExtension = Path.GetExtension(filePath).ToLowerInvariant();
      // E.g. "photo.JPG" yields ".jpg", listed under ".jpeg"; an unknown baseExtension throws
      // KeyNotFoundException.
      return AllowedDotExtensions[baseExtension].Contains(fileExtension);
    }

    public static List<string> dotExtensionVariation(string baseExtension)
    {
      if (AllowedDotExtensions.ContainsKey(baseExtension))
      {
        // Returns the stored list itself, so edits to it change what IsDotExtensionAllowed
        // accepts.
        return AllowedDotExtensions[baseExtension];
      }
      return new List<string>();
    }
  }
}
