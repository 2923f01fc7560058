/*
 * Checks that TrackerTimeline packs a list of tracker stamps into one byte array and reads it
 * back, and how the stamp classes map their named flags onto StateBits. EncodeTimeline fills
 * Timeline, the copy constructor carries it over, and DecodeTimeline returns the stamps, stopping
 * where the data ends or is not recognised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ElneRel.SmartDispo.BusinessObjects;
using Xunit;

namespace BusinessObjects.Tests {
  public class TrackerTimelineTests {

    /// <summary>
    /// Every field gets a distinct value, so a field read from the wrong place would show; only the
    /// ID and the state bits vary.
    /// </summary>
    private static TrackerTimestampSimple Stamp(long id, int stateBits) {
      return new TrackerTimestampSimple {
        TrackerTimestampID = id, Timestamp = new DateTime(2024, 3, 1, 8, 30, 0, DateTimeKind.Utc), AssetID = 11, TrackerID = 12,
        LocationID = 13, TrackerStatus = 3, Relation = 2, Amount = 40, StateBits = stateBits, Version = 7
      };
    }

    [Fact]
    public void ATimelineDecodesToTheStampsItWasEncodedFrom() {
      var timeline = new TrackerTimeline { AssetID = 11 };
      timeline.EncodeTimeline(new List<TrackerTimestampSimple> { Stamp(1, 0), Stamp(2, 5) });

      // A 5-byte header and 57 bytes per record.
      Assert.Equal(5 + 2 * 57, timeline.Timeline.Length);
      // Decoding a copy shows that the bytes alone carry the stamps.
      List<TrackerTimestampSimple> decoded = new TrackerTimeline(timeline).DecodeTimeline();
      Assert.Equal(2, decoded.Count);
      TrackerTimestampSimple d = decoded[1];
      Assert.Equal(2, d.TrackerTimestampID);
      Assert.Equal(new DateTime(2024, 3, 1, 8, 30, 0), d.Timestamp);
      // DateTime equality ignores Kind, so the UTC kind is checked separately.
      Assert.Equal(DateTimeKind.Utc, d.Timestamp.Kind);
      Assert.Equal(new long[] { 11, 12, 13, 7 }, new[] { d.AssetID, d.TrackerID, d.LocationID, d.Version });
      Assert.Equal(new[] { 3, 2, 40 }, new[] { d.TrackerStatus, d.Relation, d.Amount });
      // StateBits 5 reads as checked and protected but not as a correction.
      Assert.True(d.IsChecked && d.IsProtected && !d.IsCorrection);
    }

    [Fact]
    public void ATimelineOfAnotherFormatOrCutShortGivesWhatCanBeRead() {
      Assert.Empty(new TrackerTimeline().DecodeTimeline());
      // A header the decoder does not accept gives no records rather than an exception.
      Assert.Empty(new TrackerTimeline { Timeline = new byte[] { 2, 1, 0, 0, 0 } }.DecodeTimeline());

      var timeline = new TrackerTimeline();
      timeline.EncodeTimeline(new List<TrackerTimestampSimple> { Stamp(1, 0), Stamp(2, 0) });
      timeline.Timeline = timeline.Timeline[..(5 + 57 + 10)];
      // Ten bytes of the second record are not enough, so only the first record comes back.
      Assert.Single(timeline.DecodeTimeline());
    }

    [Fact]
    public void StateFlagsSetAndClearOnlyTheirOwnBit() {
      var simple = new TrackerTimestampSimple { StateBits = 64 | 4 };
      simple.IsChecked = true;
      simple.IsProtected = false;
      // Setting checked adds bit 1 and clearing protected removes bit 4, while bit 64 is kept.
      Assert.Equal(64 | 1, simple.StateBits);

      var stamp = new TrackerTimestamp { StateBits = 2 };
      var raised = new List<string>();
      stamp.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
      stamp.IsProtected = true;
      stamp.IsCorrection = false;
      // StateBits 2 was the correction bit; clearing it and setting protected leaves only the
      // protected flag.
      Assert.Equal(TrackerTimestampStateFlags.Protected, stamp.StateFlags);
      Assert.True(stamp.IsProtected);
      Assert.Contains("IsProtected", raised);
      // Setting a flag raises change events both for the flag and for StateBits.
      Assert.Contains("StateBits", raised);
    }
  }
}
