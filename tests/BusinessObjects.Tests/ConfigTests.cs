/*
 * Checks that each settings object of the library survives a save and load round trip: dispo, info
 * and notification settings, localized names, form, page and field settings, and the import
 * configuration. Most tests build settings, write them to a string, a Configuration or a stream,
 * read them back with the matching loader and compare field by field. Several feed in damaged or
 * old-format input to pin down how loading repairs it. Two run a load against a time limit, so a
 * loader that never returns fails the test instead of blocking the run.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ElneRel.SmartDispo.BusinessObjects;
using ElneRel.SmartDispo.BusinessObjects.Config;
using ElneRel.SmartDispo.BusinessObjects.Import;
using Xunit;

namespace BusinessObjects.Tests {
  public class ConfigTests {

    /// <summary>
    /// The last two asserts expect blank or unparsable text to give default settings with SnapTo
    /// 60, not an exception.
    /// </summary>
    [Fact]
    public void DispoSettingsComeBackAsSaved() {
      var config = new DispoConfig { SnapTo = 15, DefaultLength = 240 };
      config.AssetPlanningConfig.TemplateRow1 = "Asset.Name";
      config.AssetPlanningConfig.Minimum = new DateTime(2024, 5, 1);
      config.AssetPlanningConfig.Maximum = new DateTime(2024, 6, 1);
      DispoConfig back = DispoConfig.LoadConfig(config.SaveConfig());

      Assert.Equal(15, back.SnapTo);
      Assert.Equal(240, back.DefaultLength);
      Assert.Equal("Asset.Name", back.AssetPlanningConfig.TemplateRow1);
      Assert.Equal(new DateTime(2024, 6, 1), back.AssetPlanningConfig.Maximum);
      Assert.Equal(60, DispoConfig.LoadConfig(" ").SnapTo);
      Assert.Equal(60, DispoConfig.LoadConfig("<broken").SnapTo);
    }

    /// <summary>
    /// Saves a crew view whose range is only twelve hours long and strips the absence planning
    /// element before loading, so both repairs done on load are exercised.
    /// </summary>
    [Fact]
    public void LoadingDispoSettingsRepairsShortRangesAndMissingScreens() {
      var config = new DispoConfig();
      config.CrewViewConfig.Minimum = new DateTime(2024, 5, 1);
      config.CrewViewConfig.Maximum = new DateTime(2024, 5, 1, 12, 0, 0);
      string xml = config.SaveConfig();
      // Cuts from the opening tag to the end of the closing tag, which needs the saved XML to
      // write the element with a separate closing tag; IndexOf finds where the closing tag starts,
      // so its length is added.
      int start = xml.IndexOf("<AbsencePlanningConfig"), end = xml.IndexOf("</AbsencePlanningConfig>") + "</AbsencePlanningConfig>".Length;
      DispoConfig back = DispoConfig.LoadConfig(xml.Remove(start, end - start));

      // The twelve-hour range comes back stretched so that the maximum lies thirty days after the
      // minimum.
      Assert.Equal(new DateTime(2024, 5, 31), back.CrewViewConfig.Maximum);
      Assert.NotNull(back.AbsencePlanningConfig);
      Assert.Equal(2, back.AbsencePlanningConfig.LineCount);
    }

    /// <summary>
    /// LoadConfig reads from the Configuration and StoreConfig writes into the same instance, so
    /// the second LoadConfig on cfg sees the stored changes.
    /// </summary>
    [Fact]
    public void InfoSettingsAreStoredInTheirConfigurationWithTheirDocuments() {
      var cfg = new Configuration();
      InfoConfig info = InfoConfig.LoadConfig(cfg);
      info.Active = true;
      info.ImprintMode = ImprintMode.UseDownload;
      info.ImprintLink = "https://example.invalid/imprint";
      info.Logo = new Document { FileReferenceID = 3 };
      // Replacing the logo must not leave the first document behind: cfg.Documents is expected to
      // hold only the one with id 4.
      info.Logo = new Document { FileReferenceID = 4 };
      info.StoreConfig();

      InfoConfig back = InfoConfig.LoadConfig(cfg);
      Assert.True(back.Active && back.HasImprintLink && !back.HasImprintFile);
      Assert.Equal("https://example.invalid/imprint", back.ImprintLink);
      Assert.Equal(4, back.Logo.FileReferenceID);
      Assert.Single(cfg.Documents);
      Assert.Null(back.Imprint);
    }

    [Fact]
    public void NotificationSettingsKeepTheirTargetsAndFillMissingItems() {
      var cfg = new Configuration();
      NotificationsConfig n = NotificationsConfig.LoadConfig(cfg);
      n.AssetLocked.Enabled = true;
      n.AssetLocked.Targets.Add(new EntityReference(EntityTypes.etUser, 12));
      n.StoreConfig();

      NotificationsConfig back = NotificationsConfig.LoadConfig(cfg);
      Assert.True(back.AssetLocked.Enabled);
      Assert.Equal(12, Assert.Single(back.AssetLocked.Targets).EntityID);
      Assert.False(back.Geofences.Enabled);

      // An element with no items still loads, and missing items such as Inventory are created
      // rather than left null.
      cfg.Value = "<NotificationsConfig />";
      Assert.NotNull(NotificationsConfig.LoadConfig(cfg).Inventory);
    }

    /// <summary>
    /// Values written through the indexer or the Strings dictionary are read back through the de
    /// and en properties, so both paths must reach the same storage.
    /// </summary>
    [Fact]
    public void LocalizedNamesAndFormTextsComeBackAsSaved() {
      var names = new LocNamesConfig(null);
      names.Name["de"] = "Kran";
      names.Name["en"] = "Crane";
      names.Description["en"] = "Lifts";
      var back = new LocNamesConfig(names.Store());
      Assert.Equal("Kran", back.Name.de);
      Assert.Equal("Crane", back.Name.en);
      Assert.Equal("Lifts", back.Description.en);
      Assert.DoesNotContain("Description", new LocNamesConfig(null).Store());

      var form = new Form_Config(null);
      form.Caption.Strings["de"] = "Prüfung";
      form.Text.Strings["en"] = "Check";
      var formBack = new Form_Config(form.SaveConfig());
      Assert.Equal("Prüfung", formBack.Caption.de);
      Assert.Equal("Check", formBack.Text.en);

      var page = new FormPage_Config(null);
      page.Caption.en = "Page 1";
      Assert.Equal("Page 1", new FormPage_Config(page.SaveConfig()).Caption.en);
    }

    [Fact]
    public async Task AFieldConfigComesBackAsSaved() {
      var f = new FormField_Config(null, null) {
        ContainerType = FormFieldConfigContainerType.ctFieldSet, Editable = false, Mandatory = true, SelectMode = FormFieldConfigSelectMode.smRadio,
        MinimumDate = new DateTime(2024, 1, 2, 3, 4, 5), MinimumDouble = 0.5, MaximumInteger = 9, FixListEntries = 2,
        StaticImageFileReferenceID = 77, StaticImageWidth = 100, StaticImageAlignment = ImageAlignment.Right,
        InputList = new ObservableCollection<FormInputListItem>(),
        PossibleListNames = new ObservableCollection<LocalizedString> { new LocalizedString { en = "first" } }
      };
      f.Caption.en = "Pressure";
      f.InputList.Add(new FormInputListItem { Caption = new LocalizedString { en = "low" } });
      f.InputList.Add(new FormInputListItem { Caption = new LocalizedString { en = "high" } });

      var back = new FormField_Config(f.SaveConfig(), null);
      Assert.Equal("Pressure", back.Caption.en);
      Assert.Equal(FormFieldConfigContainerType.ctFieldSet, back.ContainerType);
      Assert.False(back.Editable);
      Assert.True(back.Mandatory);
      Assert.Equal(FormFieldConfigSelectMode.smRadio, back.SelectMode);
      Assert.Equal(new DateTime(2024, 1, 2, 3, 4, 5), back.MinimumDate);
      Assert.Equal(0.5, back.MinimumDouble);
      Assert.Equal(9, back.MaximumInteger);
      Assert.Equal(2, back.FixListEntries);
      Assert.Equal(77, back.StaticImageFileReferenceID);
      Assert.Equal(100, back.StaticImageWidth);
      Assert.Equal(ImageAlignment.Right, back.StaticImageAlignment);
      // The list items are added without keys; after loading they are expected to be numbered from
      // 1 in their order.
      Assert.Equal(new[] { "1:low", "2:high" }, back.InputList.Select(i => i.Key + ":" + i.Caption.en));
      Assert.Equal("first", Assert.Single(back.PossibleListNames).en);
      Assert.NotNull(back.AssetQRScan);

      // An Item without attributes is read as an item without a caption.
      Task<FormField_Config> bare = Task.Run(() => new FormField_Config(f.SaveConfig().Replace("<InputList>", "<InputList><Item />"), null));
      // The load runs on the thread pool and races a five-second delay; Assert.Same fails when the
      // delay wins. The load itself is not cancelled.
      Assert.Same(bare, await Task.WhenAny(bare, Task.Delay(5000)));
      // The bare item comes first, takes key 1 and pushes the others to 2 and 3; its caption text
      // adds nothing to the string.
      Assert.Equal(new[] { "1:", "2:low", "3:high" }, (await bare).InputList.Select(i => i.Key + ":" + i.Caption.en));
    }

    /// <summary>
    /// The fixed file name passed here is what the loaded configuration reports as its Filename.
    /// </summary>
    private static ImportConfig Load(string xml) {
      return ImportConfig.Load(new MemoryStream(Encoding.UTF8.GetBytes(xml)), "import.xml");
    }

    [Fact]
    public void AnOldImportFileGetsItsDocumentSettingsMovedAndItsGapsFilled() {
      // Old-format input: the document settings sit in a Documents element with the query as its
      // text, and most item sections are missing.
      ImportConfig cfg = Load(
        "<ImportConfig SMARTServer=\"srv\"><Items><Item EntityType=\"etAsset\">" +
        "<Documents ActivateDocumentImport=\"true\" StorageRoot=\"/docs\">select 1</Documents>" +
        "</Item></Items><Sources><Source Name=\"erp\" SourceType=\"MTSSMART\">dsn</Source></Sources></ImportConfig>");

      Assert.Equal("import.xml", cfg.Filename);
      Assert.Equal("srv", cfg.SMARTServer);
      ImportConfigItem item = Assert.Single(cfg.Items);
      // The old settings are expected under Documents2 with FilePath mode, the query taken from
      // the element text.
      Assert.True(item.Documents2.ActivateDocumentImport);
      Assert.Equal(DocumentImportMode.FilePath, item.Documents2.Mode);
      Assert.Equal("/docs", item.Documents2.StorageRoot);
      Assert.Equal("select 1", item.Documents2.Query);
      Assert.NotNull(item.Geocode.AttributeMappings);
      Assert.NotNull(item.Contacts);
      Assert.Equal("dsn", cfg.GetSource("erp").ConnectionString);
      // A source of type MTSSMART counts as a SMART data source and not as a table source.
      Assert.Equal(new[] { "erp" }, cfg.SmartDataSourceNames);
      Assert.Empty(cfg.TableDataSourceNames);

      // Saving mirrors the file path settings back for older readers; other modes switch them off.
      item.Documents2.StorageRoot = "/new";
      var ms = new MemoryStream();
      ImportConfig.Save(ms, cfg);
      // Reloading the saved text shows the storage root set on Documents2 under the old Documents
      // element.
      Assert.Equal("/new", Load(Encoding.UTF8.GetString(ms.ToArray())).Items[0].Documents.StorageRoot);
      item.Documents2.Mode = DocumentImportMode.SingleBlob;
      ImportConfig.Save(new MemoryStream(), cfg);
      // Save changes the passed configuration itself: after a save in SingleBlob mode the item's
      // old Documents settings are off, although the written stream is discarded.
      Assert.False(item.Documents.ActivateDocumentImport);
    }

    /// <summary>
    /// For a location, Name comes first, its own id and import key are left out, and nested Address
    /// columns are offered except the address id; for a user the list opens with UserGroupID and
    /// Username and leaves out Status.
    /// </summary>
    [Fact]
    public void FieldNamesOfferTheMappableColumnsOfTheEntity() {
      var location = new ImportConfigItem { EntityType = EntityTypes.etLocation }.FieldNames;
      Assert.Equal("Name", location[0]);
      Assert.DoesNotContain("LocationID", location);
      Assert.DoesNotContain("ImportKey", location);
      Assert.DoesNotContain("Address.AddressID", location);
      Assert.Contains("Address.Firstname", location);

      var user = new ImportConfigItem { EntityType = EntityTypes.etUser }.FieldNames;
      Assert.Equal(new[] { "UserGroupID", "Username" }, user.Take(2));
      Assert.DoesNotContain("Status", user);
      Assert.Empty(new ImportConfigItem { EntityType = EntityTypes.etInventory }.FieldNames);
    }
  }
}
