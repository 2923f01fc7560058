/*
 * Checks the two layers behind an asset's planning. TimeLineStampList keeps the asset's time
 * marks, keyed by time: starts carry a location and ends do not. TimeLineSpanList builds bookings
 * from pairs of those marks. Writes go through the test host's dispo cache, whose Created, Changed
 * and Deleted lists show what would reach the server. Mark times lose their seconds and are held
 * in UTC, while the span list takes and returns local times; T, Start and End build UTC marks on
 * one day and are shared with the span tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElneRel.SmartDispo.BusinessObjects;
using Xunit;

namespace BusinessObjects.Tests {
  /// <summary>
  /// The time marks behind an asset's bookings. Runs in Berlin, so that local and UTC times differ.
  /// </summary>
  public class TimeLineStampListTests : IDisposable {
    private readonly Hosts hosts = new Hosts(withDispo: true, localZone: "Europe/Berlin");
    private readonly TimeLineStampList list;
    public TimeLineStampListTests() {
      hosts.Db.Add(new Location { LocationID = 2 });
      list = new TimeLineStampList(new Asset { AssetID = 1 });
    }
    public void Dispose() { hosts.Dispose(); }

    /// <summary>
    /// Every mark falls on the same day in UTC; only the hour and the minute vary.
    /// </summary>
    internal static DateTime T(int h, int m = 0) { return new DateTime(2024, 7, 1, h, m, 0, DateTimeKind.Utc); }
    /// <summary>
    /// A start mark has location 2 and a state; an ID of 0 leaves the ID to be assigned when the
    /// mark is added.
    /// </summary>
    internal static AssetTimestamp Start(DateTime t, int state = 1, long id = 0) { return new AssetTimestamp { AssetTimestampID = id, AssetID = 1, Timestamp = t, LocationID = 2, State = state }; }
    /// <summary>
    /// An end mark has no location.
    /// </summary>
    internal static AssetTimestamp End(DateTime t, long id = 0) { return new AssetTimestamp { AssetTimestampID = id, AssetID = 1, Timestamp = t }; }
    /// <summary>
    /// Add takes the mark by reference; the helper passes a local copy of the reference and ignores
    /// what Add leaves in it.
    /// </summary>
    private void Add(AssetTimestamp s) { list.Add(ref s); }
    /// <summary>
    /// values() returns the marks in time order, as the tests below expect.
    /// </summary>
    private IEnumerable<DateTime> Times() { return list.values().Select(s => s.Timestamp); }

    [Fact]
    public void NewMarksAreCreatedThroughTheCacheAndKeptByCleanedTime() {
      Add(End(T(12)));
      Add(Start(T(8).AddSeconds(30)));
      // The 30 seconds of the start are dropped, and the marks are sorted by time even though the
      // end was added first.
      Assert.Equal(new[] { T(8), T(12) }, Times());
      // IDs follow creation order: the end, added first, got 1 and the start got 2.
      Assert.Equal(new long[] { 2, 1 }, list.values().Select(s => s.AssetTimestampID));
      Assert.Equal(2, hosts.Dispo.Cache.Created.Count);
    }

    [Fact]
    public void AMarkAtATakenTimeReplacesTheOldOneUnlessItIsAnEmptyEnd() {
      Add(Start(T(12)));
      Add(End(T(12)));
      // An end at the time of a start does not replace it; the start and its location stay.
      Assert.Equal(2, list.values().Single().LocationID);

      Add(End(T(14)));
      Add(Start(T(14), state: 2));
      AssetTimestamp now = list.values()[1];
      Assert.Equal(2, now.State);
      // A start at the time of an end replaces it but keeps the end's ID 2, so it is recorded as a
      // change and not as a new mark.
      Assert.Equal(2, now.AssetTimestampID);
      Assert.Single(hosts.Dispo.Cache.Changed);

      list.ChangeStamp(T(12), Start(T(12), state: 2));
      // Changing a mark at the same time keeps its ID 1 and takes the new state.
      Assert.Equal(1, list.values()[0].AssetTimestampID);
      Assert.Equal(2, list.values()[0].State);

      // A mark moved to another time is filed, and found again, under its cleaned new time.
      list.ChangeStamp(T(12), Start(T(13).AddSeconds(30)));
      Assert.Equal(new[] { T(13), T(14) }, Times());
      list.ChangeStamp(T(13), Start(T(15)));
      Assert.Equal(new[] { T(14), T(15) }, Times());
    }

    [Fact]
    public void LoadingKeepsTheLastOfTwoMarksAtOneTimeAndDeletesTheOther() {
      AssetTimestamp older = Start(T(8), id: 10), newer = Start(T(8), state: 2, id: 11);
      list.Load(new List<AssetTimestamp> { older, End(T(10), id: 12), newer }, true);

      Assert.Equal(new[] { T(8), T(10) }, Times());
      // Of the two marks at 08:00, the one later in the input, ID 11, is kept.
      Assert.Equal(11, list.values()[0].AssetTimestampID);
      // The dropped mark goes to the cache's delete list as the same object.
      Assert.Same(older, Assert.Single(hosts.Dispo.Cache.Deleted));
    }

    [Fact]
    public void RemovingAStartThatEndsTheBookingBeforeKeepsItAsEnd() {
      // These are bookings from 8 to 10 with state 2 and from 10 to 12; the start at 10 also
      // closes the first booking.
      list.Load(new List<AssetTimestamp> { Start(T(8), state: 2, id: 10), Start(T(10), id: 11), End(T(12), id: 12) }, false);

      list.RemoveStart(T(10));
      AssetTimestamp kept = list.values()[1];
      // The start at 10 stays as the end of the 8 o'clock booking: its location is cleared and its
      // ID 11 is kept.
      Assert.Null(kept.LocationID);
      Assert.Equal(11, kept.AssetTimestampID);
      list.RemoveEnd(T(8));
      // RemoveEnd at a start time removes nothing, so all three marks remain.
      Assert.Equal(3, list.Count());

      list.RemoveEnd(T(12));
      list.RemoveClean(T(8));
      // RemoveEnd dropped the last end at 12 and RemoveClean the start at 8, which leaves only the
      // mark at 10.
      Assert.Equal(new[] { T(10) }, Times());
      list.RemoveStart(T(10));
      // With no booking before it, RemoveStart now deletes the mark at 10.
      Assert.Equal(0, list.Count());
      // The cache saw the deletes in call order: 12, then 10, then 11.
      Assert.Equal(new long[] { 12, 10, 11 }, hosts.Dispo.Cache.Deleted.Select(s => s.AssetTimestampID));
    }

    [Fact]
    public void NothingIsWrittenWhileDispoIsOffOrTheServerLocked() {
      Add(Start(T(8)));
      hosts.Dispo.ServerLocked = true;
      // While the server is locked, neither the add at 9 nor the removal at 8 takes effect.
      Add(Start(T(9)));
      list.RemoveClean(T(8));
      hosts.Dispo.ServerLocked = false;
      hosts.Dispo.DispoEnabled = false;
      Add(Start(T(10)));
      // With dispo disabled, neither Add nor Load changes the list.
      list.Load(new List<AssetTimestamp> { Start(T(11)) }, true);
      Assert.Equal(new[] { T(8) }, Times());
      // Only the first mark reached the cache.
      Assert.Single(hosts.Dispo.Cache.Created);
    }
  }

  /// <summary>
  /// An asset's bookings, made and changed as the planning board does. Runs in Berlin, so that
  /// local and UTC times differ.
  /// </summary>
  public class TimeLineSpanListTests : IDisposable {
    private readonly Hosts hosts = new Hosts(withDispo: true, localZone: "Europe/Berlin");
    private readonly Location yard, site;
    private readonly User user = new User { UserID = 5 };
    private readonly TimeLineSpanList list;
    public TimeLineSpanListTests() {
      yard = hosts.Db.Add(new Location { LocationID = 2 });
      site = hosts.Db.Add(new Location { LocationID = 3 });
      list = new TimeLineSpanList(new Asset { AssetID = 1 });
    }
    public void Dispose() { hosts.Dispose(); }

    /// <summary>
    /// Local times of unspecified kind; the span list converts them to UTC for its marks.
    /// </summary>
    private static DateTime L(int h, int m = 0) { return new DateTime(2024, 7, 1, h, m, 0); }
    /// <summary>
    /// Books with amount 1, the first span type, processing state 0 and no order, and fails the
    /// test if CreateSpan refuses.
    /// </summary>
    private void Book(int from, int until, Location at = null) {
      Assert.True(list.CreateSpan(L(from), L(until), at ?? yard, 1, hosts.Dispo.SpanTypes[0], user, 0, null));
    }
    /// <summary>
    /// Renders the bookings as from-until hours, in list order.
    /// </summary>
    private string Spans() { return string.Join(" ", list.getList().Select(s => s.from.Hour + "-" + s.until.Hour)); }
    /// <summary>
    /// Renders the marks by local hour: s for a start with a location, e for an end.
    /// </summary>
    private string Marks() { return string.Join(" ", list.TimestampList().Select(s => s.TimestampLocal.Hour + (s.LocationID.HasValue ? "s" : "e"))); }

    [Fact]
    public void ABookingIsWrittenAsTwoMarksAndRemovedWithThem() {
      // The arguments after the location are amount 3, the second span type, the user, processing
      // state 4 and order item 77.
      Assert.True(list.CreateSpan(L(8), L(12), yard, 3, hosts.Dispo.SpanTypes[1], user, 4, 77));

      TimeLineSpan span = Assert.Single(list.getList());
      Assert.Equal(L(12), span.until);
      Assert.Same(yard, span.location);
      // The span type's id 2 is what the start mark stores as its State.
      Assert.Equal(new object[] { 3, 4, 77L, 5L, 2 }, new object[] { span.amount, span.ProcessingState, span.OrderItemID, span.OwnerID, span.spantype.typeid });
      AssetTimestamp start = list.TimestampList()[0], end = list.TimestampList()[1];
      // Marks are kept in UTC, converted from the local booking times.
      Assert.Equal(L(8).ToUniversalTime(), start.Timestamp);
      Assert.Equal(new object[] { 1L, 2L, 2, 3, 77L }, new object[] { start.AssetID, start.LocationID, start.State, start.Amount, start.OrderItemID });
      Assert.Equal(L(12).ToUniversalTime(), end.Timestamp);
      // The end mark carries no location, no state and no owner.
      Assert.True(end.LocationID == null && end.State == 0 && end.OwnerID == null);

      list.Remove(L(8));
      Assert.Equal(0, list.Count);
      Assert.Equal(0, list.CountStamps);
      // Removing by the start time deletes the booking and both of its marks.
      Assert.Equal(2, hosts.Dispo.Cache.Deleted.Count);
    }

    [Fact]
    public void ANewBookingStopsWhereTheNextBeginsAndSharesTheMarkBetween() {
      Book(14, 16);
      // 12 to 15 would overlap the booking that starts at 14, so it is cut to end at 14.
      Book(12, 15);
      Book(10, 12, site);
      Assert.Equal("10-12 12-14 14-16", Spans());
      // 10 to 12 ends where 12 to 14 begins, and the mark at 12 stays a start: neighbouring
      // bookings share one mark rather than an end and a start.
      Assert.Equal("10s 12s 14s 16e", Marks());

      // A start that is taken, one before 1970, one after its end and planning switched off.
      Book(12, 13, site);
      // The start at 12 is taken, so the booking there keeps the yard's location 2.
      Assert.Equal(2, list.getList()[1].LocationID);
      // A start before 1970 is refused.
      Assert.False(list.CreateSpan(new DateTime(1969, 1, 1), L(8), yard, 1, null, user, 0, null));
      // An end before the start is refused.
      Assert.False(list.CreateSpan(L(9), L(8), yard, 1, null, user, 0, null));
      hosts.Dispo.DispoEnabled = false;
      // With planning disabled, no booking is made.
      Assert.False(list.CreateSpan(L(18), L(19), yard, 1, null, user, 0, null));
    }

    [Fact]
    public void TheBookingsAreRebuiltFromTheServersMarks() {
      hosts.Db.Rows[1] = new AssetTimestampRow();
      var marks = new List<AssetTimestamp> {
        TimeLineStampListTests.Start(L(8).ToUniversalTime(), state: 2, id: 1), TimeLineStampListTests.End(L(12).ToUniversalTime(), id: 2),
        TimeLineStampListTests.Start(L(14).ToUniversalTime(), state: 3, id: 3), TimeLineStampListTests.End(L(16).ToUniversalTime(), id: 4)
      };
      marks[0].Amount = 4;
      list.SelectedSpan = new TimeLineSpan(null) { from = L(15), until = L(17) };

      list.InsertTimestamps(marks, false);
      // Each start pairs with the following end to form one booking.
      Assert.Equal("8-12 14-16", Spans());
      TimeLineSpan first = list.getList()[0];
      // The start's State 2 picks span type 2, and its Amount 4 becomes the booking amount.
      Assert.Equal(2, first.spantype.typeid);
      Assert.Equal(4, first.amount);
      // State 3 matches no span type, so that booking has none.
      Assert.Null(list.getList()[1].spantype);
      // After the rebuild, the selection set before as 15 to 17 points at the new 14 to 16 booking
      // object.
      Assert.Same(list.getList()[1], list.SelectedSpan);
      // Version reads 1 after this one rebuild.
      Assert.Equal(1, list.Version);

      // A mark the server reports deleted leaves its booking open until the next mark.
      list.UpdateTimestamp(new AssetTimestamp { AssetTimestampID = 2, Status = 99, Timestamp = marks[1].Timestamp });
      // The update only marks the list stale; the bookings are rebuilt by UpdateSpans.
      Assert.True(list.NeedsUpdate);
      list.UpdateSpans();
      // Without its end at 12, the first booking runs to the next mark, the start at 14.
      Assert.Equal("8-14 14-16", Spans());
      Assert.False(list.NeedsUpdate);
    }

    [Fact]
    public void RemovingATimeRangeCutsTheBookingsThatStickOut() {
      Book(8, 12);
      Book(13, 17);
      list.RemoveBetween(L(10), L(15));
      // Bookings are cut at the range edges: 8-12 becomes 8-10 and 13-17 becomes 15-17, with a new
      // end at 10 and a new start at 15.
      Assert.Equal("8-10 15-17", Spans());
      Assert.Equal("8s 10e 15s 17e", Marks());
    }

    [Fact]
    public void JoiningTwoBookingsFillsTheGapBetweenThem() {
      Book(8, 10);
      Book(10, 12);
      list.JoinSpans(list.getList()[0], list.getList()[1]);
      Assert.Equal("8-12", Spans());
      // The shared mark at 10 is dropped, which leaves one start and one end.
      Assert.Equal("8s 12e", Marks());

      Book(14, 15);
      Book(16, 17);
      Book(18, 19);
      // Argument order does not matter: passing the later booking first still joins 16-17 and
      // 18-19 into 16-19.
      list.JoinSpans(list.getList()[3], list.getList()[2]);
      Assert.Equal("8-12 14-15 16-19", Spans());
      // Another booking in the gap stops the join.
      list.JoinSpans(list.getList()[0], list.getList()[2]);
      Assert.Equal("8-12 14-15 16-19", Spans());
      // The refused join leaves the marks as they were.
      Assert.Equal("8s 12e 14s 15e 16s 19e", Marks());
    }

    [Fact]
    public void TheQueriesFindCollisionsAndFreeTime() {
      Book(8, 10);
      Book(11, 12, site);
      TimeLineSpan first = list.getList()[0], second = list.getList()[1];

      // The bookings are 8 to 10 at the yard and 11 to 12 at the site; a range that only touches
      // them at its ends, 10 to 11, does not collide.
      Assert.False(list.hasCollision(L(10), L(11), null));
      Assert.True(list.hasCollision(L(9), L(11), null));
      // The span passed in is left out of the check.
      Assert.False(list.hasCollision(L(8), L(10), first));
      // A range that starts at an end and stops inside the gap counts as a collision, unlike one
      // that fills the gap up to the next start.
      Assert.True(list.hasCollision(L(10), L(10, 30), null));
      Assert.True(list.hasAnyCollision(L(12), L(12, 30)));
      // After the last booking, hasAnyCollision reports a collision where hasACollision does not.
      Assert.False(list.hasACollision(L(12), L(12, 30)));
      Assert.True(list.isFree(L(10), L(11)));
      // isFree is true both in the gap and after the last booking.
      Assert.True(list.isFree(L(12), L(13)));
      Assert.False(list.isFree(L(9), L(11)));
      Assert.Same(first, list.getCollision(L(9), L(13), null));
      // Passing the first booking skips it, so the second one is found.
      Assert.Same(second, list.getCollision(L(9), L(13), first));
      // Both bookings overlap 9 to 11:30.
      Assert.Equal(2, list.getDuring(L(9), L(11, 30)).Count);

      Assert.Same(first, list.getHit(L(10)));
      // getHit counts a booking's end time, 10, but finds nothing in the gap.
      Assert.Null(list.getHit(L(10, 30)));
      // getNext finds the first booking that starts after the time, and none after 13.
      Assert.Same(second, list.getNext(L(9)));
      Assert.Null(list.getNext(L(13)));
      Assert.Same(first, list.getBefore(L(11)));
      // getBefore and getFromBefore both find the booking that ended before the time.
      Assert.Same(first, list.getFromBefore(L(10, 30)));
      Assert.True(list.WasThere(3, L(9), L(11, 30)));
      // WasThere needs an overlap with a booking at location 3; a range that ends exactly at the
      // site booking's start, 11, does not count.
      Assert.False(list.WasThere(3, L(9), L(11)));
      Assert.True(list.onlyThere(L(9), L(9, 30), first));
      // A span that starts at the first booking's end counts as touching it.
      Assert.True(list.anyTouching(new TimeLineSpan(null) { from = L(10), until = L(10, 30) }, null));
      Assert.True(list.Contains(first));
    }
  }
}
