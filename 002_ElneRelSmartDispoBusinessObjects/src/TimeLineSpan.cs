using System;

namespace ElneRel.SmartDispo.BusinessObjects
{
    /// <summary>
    /// One booking on an asset's time line: from when until when the asset is at a location, for
    /// whom and for which order item. TimeLineSpanList keeps its bookings keyed by start time and
    /// mirrors each one by a start mark and an end mark (AssetTimestamp).
    /// </summary>
    public class TimeLineSpan
    {
        /// <summary>
        /// The list this span is bound to; null for a free span.
        /// </summary>
        private TimeLineSpanList owner;

        private Location _location;

        /// <summary>
        /// A new free span. With src null it is empty; otherwise it copies src's booking data.
        /// </summary>
        public TimeLineSpan(TimeLineSpan src) : this(src, null)
        {
        }

        /// <summary>
        /// Copies src's booking data (src may be null) into a span bound to owner. A span bound to
        /// a list stands for the entry whose end mark lies at its end, so its olduntil is its
        /// until; a free copy keeps src's olduntil.
        /// </summary>
        public TimeLineSpan(TimeLineSpan src, TimeLineSpanList owner)
        {
            this.owner = owner;
            if (src == null) return;
            from = src.from;
            until = src.until;
            OrderItemID = src.OrderItemID;
            OwnerID = src.OwnerID;
            LocationID = src.LocationID;
            ProcessingState = src.ProcessingState;
            amount = src.amount;
            spantype = src.spantype;
            _location = src._location;
            olduntil = owner != null ? src.until : src.olduntil;
        }

        /// <summary>Start of the booking (local time); the key in the list.</summary>
        public DateTime from { get; set; }

        /// <summary>End of the booking (local time).</summary>
        public DateTime until { get; set; }

        /// <summary>
        /// The end last written as end mark for this span (set by reset_olduntil once both marks
        /// are stored); DateTime.MinValue while no marks were written for it.
        /// </summary>
        public DateTime olduntil { get; private set; }

        public long? OrderItemID { get; set; }

        /// <summary>The user who made the booking.</summary>
        public long? OwnerID { get; set; }

        /// <summary>
        /// Where the asset is during the booking. A start mark without location counts as end
        /// mark, so a booking needs one.
        /// </summary>
        public long? LocationID { get; set; }

        public int ProcessingState { get; set; }

        public int amount { get; set; }

        public SpanType spantype { get; set; }

        /// <summary>
        /// The location of LocationID. Setting it sets LocationID (null clears it); reading returns
        /// the location last set while it still matches LocationID, otherwise it is looked up
        /// through the DatabaseHelper (null without one).
        /// </summary>
        public Location location
        {
            get
            {
                if (!LocationID.HasValue) return null;
                if (_location != null && _location.LocationID == LocationID.Value) return _location;
                if (Common.DatabaseHelper == null) return null;
                return Common.DatabaseHelper.GetLocation(LocationID.Value);
            }
            set
            {
                _location = value;
                LocationID = value != null ? (long?)value.LocationID : null;
            }
        }

        /// <summary>
        /// Records the current end as the one stored in the list's marks.
        /// </summary>
        public void reset_olduntil()
        {
            olduntil = until;
        }

        /// <summary>
        /// Binds this span to list and inserts it there; the list stores a copy of it and writes
        /// its start and end marks.
        /// </summary>
        public void AddTo(TimeLineSpanList list)
        {
            owner = list;
            list.AddIntern(this);
        }

        /// <summary>
        /// A copy of this booking bound to owner (which may be null).
        /// </summary>
        public TimeLineSpan Copy(TimeLineSpanList owner)
        {
            return new TimeLineSpan(this, owner);
        }

        /// <summary>
        /// True when span covers exactly the same time, start and end, as this one; false for null.
        /// </summary>
        public bool PerfectFit(TimeLineSpan span)
        {
            if (span == null) return false;
            return from == span.from && until == span.until;
        }

        /// <summary>
        /// Minutes that this span and span have in common; 0 when they do not overlap, only touch,
        /// or span is null.
        /// </summary>
        public double Overlap(TimeLineSpan span)
        {
            if (span == null) return 0;
            DateTime start = from > span.from ? from : span.from;
            DateTime end = until < span.until ? until : span.until;
            if (end <= start) return 0;
            return (end - start).TotalMinutes;
        }

        public override string ToString()
        {
            return from.ToString() + " - " + until.ToString();
        }
    }
}
