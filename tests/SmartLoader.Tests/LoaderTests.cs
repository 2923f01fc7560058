/*
 * Tests the loader's settings, password store and client cache through their public calls, writing
 * real files into a temporary folder and reading them back with fresh objects to check what
 * survives a restart. The constructor creates the folder and points XDG_DATA_HOME at it, so
 * ClientCache's LocalApplicationData resolves inside it. Dispose restores the previous value and
 * deletes everything written. xUnit builds a new instance for each test, so each test gets its own
 * folder.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using ElneRel.SmartDispo.BusinessObjects.Loader;
using SmartLoader;
using WPF_Smart;
using Xunit;

namespace SmartLoader.Tests {
  /// <summary>
  /// The loader's plain .NET classes as AppModel uses them. Every file goes to a temporary folder,
  /// which is also LocalApplicationData (XDG_DATA_HOME) for ClientCache.
  /// </summary>
  public class LoaderTests : IDisposable {

    private readonly string folder = Path.Combine(Path.GetTempPath(), "SmartLoader.Tests." + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Kept so Dispose can put back the earlier value, which is null when the variable was unset;
    /// setting null removes it again.
    /// </summary>
    private readonly string oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

    public LoaderTests() {
      // The folder must exist before ClientCache asks for it: .NET gives "" for a missing one.
      Directory.CreateDirectory(folder);
      Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
    }

    public void Dispose() {
      Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldDataHome);
      // Recursive, because the tests leave config files and a whole cache folder tree behind.
      Directory.Delete(folder, true);
    }

    [Fact]
    public void SavedPasswordsAreStoredEncryptedAndComeBackAfterARestart() {
      string file = Path.Combine(folder, "Config.xml");
      var safe = new PWDSafe();
      safe.Write("Dispo:8080", "Alice", "old");
      // Same server and login as the line above apart from case, so it replaces that entry: two
      // entries remain, and the login reads back as "alice".
      safe.Write("DISPO:8080", "ALICE", "s3cret!");
      safe.Write("Other", "Bob", null);  // SavePassword off
      var settings = AppSettings.LoadSettings(file);
      settings.Passwords = safe.GetData();
      settings.SaveSettings();
      // The password must not reach the file in the form it was typed.
      Assert.DoesNotContain("s3cret!", File.ReadAllText(file));

      var restarted = new PWDSafe();
      restarted.SetData(AppSettings.LoadSettings(file).Passwords);
      Assert.Equal(2, restarted.GetData().Count);
      // Lookups ignore case and, as the leading space shows, surrounding whitespace.
      Assert.True(restarted.HasEntry(" dispo:8080"));
      Assert.Equal("alice", restarted.GetLogin("Dispo:8080"));
      Assert.Equal("s3cret!", restarted.GetPWD("dispo:8080"));
      // A null password still makes an entry but reads back as "", while an unknown server gives
      // null.
      Assert.Equal("", restarted.GetPWD("other"));
      Assert.Null(restarted.GetPWD("unknown"));
    }

    [Fact]
    public void KnownServersStaySortedIgnoreCaseAndLast() {
      string file = Path.Combine(folder, "Config.xml");
      var settings = AppSettings.LoadSettings(file);
      Assert.True(settings.IsNewConfig);
      settings.AddKnownServer("zeta");
      settings.AddKnownServer("beta");
      settings.AddKnownServer("Alpha:8080");
      // Differs from "zeta" only in case, so it adds nothing and the first spelling stays; sorting
      // ignores case, which puts "Alpha:8080" before "beta".
      settings.AddKnownServer("ZETA");
      Assert.Equal(new[] { "Alpha:8080", "beta", "zeta" }, settings.ServerList);
      settings.RemoveKnownServer("BETA");
      settings.Server = "zeta";
      settings.SaveSettings();

      var loaded = AppSettings.LoadSettings(file);
      Assert.False(loaded.IsNewConfig);
      Assert.Equal(new[] { "Alpha:8080", "zeta" }, loaded.ServerList);
      Assert.Equal("zeta", loaded.Server);

      // A cut-off XML file must not throw: loading falls back to a new, empty configuration with
      // Server as "".
      File.WriteAllText(file, "<AppSettings><KnownServers>");
      var damaged = AppSettings.LoadSettings(file);
      Assert.True(damaged.IsNewConfig);
      Assert.Empty(damaged.ServerList);
      Assert.Equal("", damaged.Server);
    }

    [Fact]
    public void CheckGarbageDropsClientsUnusedForTwoWeeks() {
      // The cache folder as ClientCache names it.
      string cacheFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "OBMENO\\SMARTLoader\\Cache\\");
      string oldClient = Path.Combine(cacheFolder, "Clients", "4.0_DEFAULT");
      string newClient = Path.Combine(cacheFolder, "Clients", "5.1_DEFAULT");
      Directory.CreateDirectory(oldClient);
      Directory.CreateDirectory(newClient);
      var cache = new SmartCache();
      // 15 days unused is past the two-week limit and 13 days is within it, so only the 4.0 client
      // and its folder go.
      cache.Clients.Add(new ClientInfo { Name = "4.0_DEFAULT", Version = "4.0", LastUsed = DateTime.Now.AddDays(-15) });
      cache.Clients.Add(new ClientInfo { Name = "5.1_DEFAULT", Version = "5.1", LastUsed = DateTime.Now.AddDays(-13) });
      // A server that uses a removed client is dropped with it, so "old" disappears while "dispo"
      // stays.
      cache.Servers.Add(new ServerInfo { Name = "old", ClientName = "4.0_DEFAULT" });
      cache.Servers.Add(new ServerInfo { Name = "dispo", ClientName = "5.1_DEFAULT" });
      using (var fs = File.Create(Path.Combine(cacheFolder, "smartcache.xml"))) {
        new XmlSerializer(typeof(SmartCache)).Serialize(fs, cache);
      }

      new ClientCache().CheckGarbage();

      Assert.False(Directory.Exists(oldClient));
      Assert.True(Directory.Exists(newClient));
      var restarted = new ClientCache();
      Assert.Null(restarted.GetClientInfo("4.0_DEFAULT"));
      Assert.Null(restarted.GetServerInfo("old"));
      Assert.Equal("5.1", restarted.GetClientInfo("5.1_DEFAULT").Version);
      // The test expects the lookup for "Dispo:8080" to find the server saved as "dispo".
      Assert.Equal("5.1_DEFAULT", restarted.GetServerInfo("Dispo:8080").ClientName);
    }

    [Fact]
    public void StartWritesOnlyTheServerIntoTheOldSettingsFile() {
      string file = Path.Combine(folder, "Smart.xml");
      string before = "<AppSettings><PWDs>kept</PWDs><Server>old:8080</Server><Extra>kept</Extra>" +
        "<KnownServers><KnownServer><Server>old:8080</Server></KnownServer></KnownServers></AppSettings>";
      File.WriteAllText(file, before);

      // Only the top-level Server may change; PWDs, the unknown Extra element and the nested
      // KnownServer entry must come through unchanged.
      AppSettingsSmart.SetServerName(file, "dispo:8080");

      // The match includes the following "<Extra>", so only the top-level Server is replaced and
      // not the one inside KnownServers.
      var expected = XDocument.Parse(before.Replace("<Server>old:8080</Server><Extra>", "<Server>dispo:8080</Server><Extra>"));
      Assert.True(XNode.DeepEquals(expected.Root, XDocument.Load(file).Root));
      Assert.Equal("dispo:8080", AppSettingsSmart.LoadSettings(file).Server);
    }
  }
}
