/*
 * Pins down the behaviour of several entity classes: how a coordinate parses and validates, how
 * planning timespans and their index rows resolve referenced objects and keep times in UTC, which
 * employee skills count as current, and when a repeating scheduler task runs next. The timespan
 * tests resolve references through a Hosts instance that installs an in-memory database in the
 * library's statics and removes it again on dispose.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ElneRel.SmartDispo.BusinessObjects;
using Xunit;

namespace BusinessObjects.Tests {
  public class CoordinateTests {

    /// <summary>
    /// DisplayCoord takes and shows latitude first while X holds the longitude; Str(false) writes X
    /// first.
    /// </summary>
    [Fact]
    public void ACoordinateReadsAndWritesLatitudeFirst() {
      var c = new Coordinate(0, 0);
      c.DisplayCoord = "48.137154, 11.576124";
      Assert.Equal(11.576124, c.X);
      Assert.Equal(48.137154, c.Y);
      Assert.Equal("48.137154, 11.576124", c.DisplayCoord);
      Assert.Equal("11.576124, 48.137154", c.Str(false));

      // Neither malformed string changes the value: text with a wrong separator and text with
      // three numbers are both ignored, so latitude stays at the earlier value.
      c.DisplayCoord = "48.1;x";
      c.DisplayCoord = "1 2 3";
      Assert.Equal(48.137154, c.Y);
    }

    /// <summary>
    /// Zero on both axes counts as no position; longitude must stay within ±180 and latitude within
    /// ±90, and NaN is rejected.
    /// </summary>
    [Theory]
    [InlineData(11.5, 48.1, true)]
    [InlineData(0, 0, false)]
    [InlineData(181, 48, false)]
    [InlineData(11, -91, false)]
    [InlineData(double.NaN, 48, false)]
    public void OnlyAPointOnTheGlobeOtherThanZeroIsValid(double x, double y, bool valid) {
      Assert.Equal(valid, new Coordinate(x, y).Valid);
    }

    [Fact]
    public void LocationsAndAssetsUseTheCoordinate() {
      var loc = new Location();
      Assert.False(loc.CoordOK);
      loc.DisplayCoords = "48.1, 11.5";
      Assert.Equal(48.1, loc.Latitude);
      Assert.Equal(11.5, loc.Longitude);
      Assert.True(loc.CoordOK);
      // After HasCoordinates is cleared and an out-of-range latitude set, the test still expects
      // CoordOK to be true.
      loc.HasCoordinates = false;
      loc.Latitude = 100;
      Assert.True(loc.CoordOK);

      var asset = new Asset();
      Assert.Null(asset.LastPositionLocal);
      asset.LastPositionLatitude = 48.5;
      asset.LastPositionLongitude = 11.25;
      // The local text of the last position has six decimals and puts latitude first.
      Assert.Equal("48.500000, 11.250000", asset.LastPositionLocal);
      Assert.Equal(11.25, asset.LastPosition.X);
    }
  }

  public class PlanningTimespanTests : IDisposable {
    /// <summary>
    /// xUnit builds a new class instance for every test, so each test gets fresh Hosts with an
    /// empty database.
    /// </summary>
    private readonly Hosts hosts = new Hosts();
    public void Dispose() { hosts.Dispose(); }

    [Fact]
    public void TimespansLookUpWhatTheyReferToThroughTheDatabase() {
      Asset asset = hosts.Db.Add(new Asset { AssetID = 1 });
      Location yard = hosts.Db.Add(new Location { LocationID = 2 });
      Crew crew = hosts.Db.Add(new Crew { CrewID = 3 });
      Employee anna = hosts.Db.Add(new Employee { EmployeeID = 4 });

      var assetSpan = new AssetLocationTimespan { AssetID = 1, LocationID = 2, CrewID = 3 };
      Assert.Same(asset, assetSpan.Asset);
      Assert.Same(yard, assetSpan.Location);
      Assert.Same(crew, assetSpan.Crew);
      Assert.Null(assetSpan.OrderItem);
      var employeeSpan = new EmployeeLocationTimespan { EmployeeID = 4, LocationID = 2 };
      Assert.Same(anna, employeeSpan.Employee);
      Assert.Null(employeeSpan.Crew);
      var crewSpan = new CrewLocationTimespan { CrewID = 3, LocationID = 2 };
      Assert.Same(crew, crewSpan.Crew);
      Assert.Same(yard, crewSpan.Location);

      Assert.Same(asset, new AssetLocationTimespanIndex { AssetID = 1 }.Asset);
      Assert.Null(new AssetLocationTimespanIndex { AssetID = 1 }.Location);
      Assert.Same(anna, new EmployeeLocationTimespanIndex { EmpID = 4, CrewID = 3 }.Employee);
      Assert.Same(crew, new EmployeeLocationTimespanIndex { EmpID = 4, CrewID = 3 }.Crew);
      Assert.Same(yard, new CrewLocationTimespanIndex { CrewID = 3, LocID = 2 }.Location);

      // Setting the object sets its id; an asset is required.
      assetSpan.Location = null;
      Assert.Null(assetSpan.LocationID);
      assetSpan.Crew = crew;
      Assert.Equal(3, assetSpan.CrewID);
      // Assert.Throws needs exactly System.Exception, not a subclass.
      Assert.Throws<Exception>(() => assetSpan.Asset = null);
      // Unlike the asset span, clearing a crew span's location leaves its LocationID at 2.
      crewSpan.Location = null;
      Assert.Equal(2, crewSpan.LocationID);

      // With the helper removed the lookups return null, so the spans do not keep objects they
      // resolved earlier.
      Common.SetClientDBHelper(null);
      Assert.Null(assetSpan.Asset);
      Assert.Null(new CrewLocationTimespanIndex { CrewID = 3 }.Crew);
    }

    [Fact]
    public void TimesAreKeptInUtcAndAnOpenEndIsUnbounded() {
      var start = new DateTime(2024, 5, 6, 7, 0, 0, DateTimeKind.Utc);
      var span = new AssetLocationTimespan { Start = start };
      // Without an end the length is TimeSpan.MaxValue.
      Assert.Equal(TimeSpan.MaxValue, span.Length);
      // The end is given in local time and stored as UTC, three hours after the UTC start.
      span.EndLocal = start.AddHours(3).ToLocalTime();
      Assert.Equal(start.AddHours(3), span.End);
      Assert.Equal(TimeSpan.FromHours(3), span.Length);
      span.EndLocal = null;
      Assert.Null(span.End);

      var index = new EmployeeLocationTimespanIndex { StartLocal = start.ToLocalTime(), End = start.AddHours(8) };
      Assert.Equal(start, index.Start);
      Assert.Equal(TimeSpan.FromHours(8), index.Length);
    }
  }

  public class EmployeeSkillTests {

    [Fact]
    public void AnEmployeeIsFoundByItsCurrentSkills() {
      var anna = new Employee { EmployeeID = 4 };
      anna.Skills.Add(new Employee_Skill { TypeKey = 1 });
      anna.Skills.Add(new Employee_Skill { TypeKey = 2, EndDate = DateTime.UtcNow.AddDays(-1) });
      anna.Skills.Add(new Employee_Skill { TypeKey = 3, EndDateLocal = DateTime.Now.AddDays(30) });

      // The skill that ended yesterday drops out; one with no end and one ending in thirty days
      // remain, giving keys 1 and 3.
      Assert.Equal(new long[] { 1, 3 }, anna.SkillTypeKeys);

      // The clone must own its skill list: changing the copy's first skill leaves the original's
      // at 1.
      var copy = (Employee)anna.Clone();
      copy.Skills[0].TypeKey = 7;
      Assert.Equal(1, anna.Skills[0].TypeKey);
      anna.Skills = null;
      Assert.Null(anna.SkillTypeKeys);
    }
  }

  public class SchedulerTaskTests {

    [Fact]
    public async Task ARepeatingTaskRunsOneIntervalAfterItsLastSlotAndWithoutAnIntervalNotAgain() {
      var task = new SchedulerTask {
        Active = true, Repeat = true, Interval = 3600,
        StartTime = new DateTime(2024, 1, 1, 10, 0, 0, DateTimeKind.Utc), LastRun = new DateTime(2024, 1, 1, 12, 30, 0, DateTimeKind.Utc)
      };
      // With a 3600-second interval from 10:00 the slots are 11:00, 12:00 and 13:00; the last run
      // at 12:30 makes 13:00 the next.
      Assert.Equal(new DateTime(2024, 1, 1, 13, 0, 0, DateTimeKind.Utc), task.NextRun);

      task.Interval = 0;
      // With no interval there is no next slot; the call races a five-second delay so that a
      // NextRun that never returns fails the test instead of blocking the run.
      Task<DateTime?> next = Task.Run(() => task.NextRun);
      Assert.Same(next, await Task.WhenAny(next, Task.Delay(5000)));
      Assert.Null(await next);
    }
  }
}
