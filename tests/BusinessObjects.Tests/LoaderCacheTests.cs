/*
 * Checks that the loader's cache types and the loader service's answers survive XmlSerializer. One
 * test writes a SmartCache holding one server and one client to a stream and reads it back. The
 * other parses literal GetClientPackageResult and GetLoaderVersionResult documents. Read<T> is the
 * shared path from an XML string to an object, used for the literal answers and the empty cache.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using ElneRel.SmartDispo.BusinessObjects.Loader;
using Xunit;

namespace BusinessObjects.Tests {
  /// <summary>
  /// As 001's ClientCache keeps smartcache.xml and reads the loader service's answers.
  /// </summary>
  public class LoaderCacheTests {

    /// <summary>
    /// Encodes the text as UTF-8 and lets XmlSerializer read it from a memory stream; a malformed
    /// or mismatched document makes Deserialize throw, which fails the test.
    /// </summary>
    private static T Read<T>(string xml) {
      return (T)new XmlSerializer(typeof(T)).Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
    }

    [Fact]
    public void TheCacheFileKeepsServersAndClients() {
      var cache = new SmartCache();
      var used = new DateTime(2024, 5, 6, 7, 8, 9);
      cache.Servers.Add(new ServerInfo {
        Name = "dispo", Version = "5.1", VersionType = "DEFAULT", ClientName = "5.1.2_DEFAULT", LastUsed = used,
        Info = new OBMENOSmartServerInfo { Title = "Dispo", FontSizeTop = 14, TopBold = true }
      });
      cache.Clients.Add(new ClientInfo { Name = "5.1.2_DEFAULT", Version = "5.1.2", URL = "https://example.invalid/c.zip", LastUsed = used });

      var file = new MemoryStream();
      new XmlSerializer(typeof(SmartCache)).Serialize(file, cache);
      // Serialize leaves the stream at its end, so it must be rewound or Deserialize finds no
      // document to read.
      file.Position = 0;
      var back = (SmartCache)new XmlSerializer(typeof(SmartCache)).Deserialize(file);

      ServerInfo s = Assert.Single(back.Servers);
      Assert.Equal("dispo", s.Name);
      Assert.Equal("5.1.2_DEFAULT", s.ClientName);
      Assert.Equal(used, s.LastUsed);
      Assert.Equal(14, s.Info.FontSizeTop);
      Assert.True(s.Info.TopBold);
      ClientInfo c = Assert.Single(back.Clients);
      Assert.Equal("https://example.invalid/c.zip", c.URL);
      // An empty SmartCache element still yields a Servers list that is empty rather than null,
      // since Assert.Empty would throw on null.
      Assert.Empty(Read<SmartCache>("<SmartCache />").Servers);
    }

    [Fact]
    public void TheServiceAnswersAreRead() {
      // Status is read from an attribute, the other fields from child elements, including the
      // nested ServerInfo.
      var package = Read<GetClientPackageResult>(
        "<GetClientPackageResult Status=\"1\"><Version>5.1.2</Version><VersionType>DEFAULT</VersionType>" +
        "<Package>https://example.invalid/c.zip</Package><ServerInfo><Title>Dispo</Title><BackgroundColor>#fff</BackgroundColor></ServerInfo>" +
        "</GetClientPackageResult>");
      Assert.Equal(1, package.Status);
      Assert.Equal("5.1.2", package.Version);
      Assert.Equal("https://example.invalid/c.zip", package.Package);
      Assert.Equal("#fff", package.ServerInfo.BackgroundColor);

      // The loader version answer goes through the same path; only Status and Installer are
      // checked here.
      var loader = Read<GetLoaderVersionResult>("<GetLoaderVersionResult Status=\"0\"><Version>2.0</Version><Installer>setup.exe</Installer></GetLoaderVersionResult>");
      Assert.Equal(0, loader.Status);
      Assert.Equal("setup.exe", loader.Installer);
    }
  }
}
