/*
 * Checks the language resources: every string property of Resources must yield non-blank text, and
 * the format strings used elsewhere must accept their arguments.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using SmartLoader.Language;
using Xunit;

namespace SmartLoaderLanguage.Tests {
  public class ResourcesTests {

    [Fact]
    public void EveryStringOfTheDesignerIsFound() {
      // Reads each public static string property with a null target, so a resource missing for the
      // current culture shows up by its property name.
      var missing = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
        .Where(p => p.PropertyType == typeof(string))
        .Where(p => string.IsNullOrWhiteSpace((string)p.GetValue(null)))
        .Select(p => p.Name).ToList();
      Assert.Empty(missing);
    }

    [Fact]
    public void FormattedStringsTakeTheirArguments() {
      // As AppModel.SetBrand and ClientCache's download progress format them.
      Assert.Contains("My Server", string.Format(Resources.Login_WindowTitle, "My Server"));
      // The invariant culture makes the number formatting the same on every machine.
      string progress = string.Format(CultureInfo.InvariantCulture, Resources.Download_Progress, "1 KB", "2 KB", 50);
      Assert.Contains("1 KB", progress);
      Assert.Contains("2 KB", progress);
      Assert.Contains("50", progress);
    }
  }
}
