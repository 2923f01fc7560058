/*
 * Keeps one asset's bookings in two matching forms. The first is a list of TimeLineSpan objects
 * keyed by start time. The second is a TimeLineStampList of AssetTimestamp markers, which is the
 * form written through the write cache. AddIntern and Remove turn a span into a start marker that
 * carries the booking data and an end marker with State 0 and no location. UpdateSpans rebuilds
 * the spans from the markers, and InsertTimestamps calls it after reloading stamps. Most queries
 * treat spans as half-open ranges and scan or binary-search the start-ordered list, and Version is
 * bumped after each rebuild so bound views can refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElneRel.SmartDispo.BusinessObjects
{
    //Liste mit Start und Ende von besetzen Abschnitten
    public class TimeLineSpanList : NotifyBase
    {
        /// <summary>
        /// Owning asset; its AssetID goes into every marker written here, and when it is null
        /// AddIntern and InsertTimestamps do nothing.
        /// </summary>
        public Asset asset { get; }

        /// <summary>
        /// Markers from which the spans are derived; InsertTimestamps empties and refills it before
        /// rebuilding the spans.
        /// </summary>
        private TimeLineStampList stamplist;

        /// <summary>
        /// Spans keyed by their cleaned start time, so no two spans share a start; Add and
        /// UpdateSpans check the key before inserting.
        /// </summary>
        private TimeKeyList<TimeLineSpan> list = new TimeKeyList<TimeLineSpan>();

        public TimeLineSpanList(Asset parentasset)
        {
            asset = parentasset;
            stamplist = new TimeLineStampList(asset);
        }

        /// <summary>
        /// Finalizer: runs when the object is collected, releases the stamp list's cache through
        /// CleanUp and then empties both lists.
        /// </summary>
        ~TimeLineSpanList()
        {
            WriteCache();
            stamplist.CleanUp();
            stamplist.Clear();
            list.Clear();
        }

        /// <summary>
        /// UpdateSpans moves this to the rebuilt span that overlaps the previous selection most.
        /// </summary>
        public TimeLineSpan SelectedSpan { get; set; }

        /// <summary>
        /// Start marker at the span's local start: carries location, order item, owner, amount,
        /// processing state and the span type id as State, which is what UpdateSpans needs to open
        /// a span (non-zero State plus a LocationID).
        /// </summary>
        private AssetTimestamp NewStartTimestamp(TimeLineSpan span)
        {
            AssetTimestamp result = new AssetTimestamp
            {
                AssetID = asset.AssetID,
                TimestampLocal = span.from,
                OrderItemID = span.OrderItemID,
                State = span.spantype.typeid,
                ProcessingState = span.ProcessingState,
                OwnerID = span.OwnerID,
                LocationID = span.LocationID,
                Amount = span.amount

            };
            return result;
        }

        /// <summary>
        /// End marker at the span's end: State 0 and no LocationID, so UpdateSpans never opens a
        /// span from it and the time up to the next marker stays free.
        /// </summary>
        private AssetTimestamp NewEndTimestamp(TimeLineSpan span)
        {
            AssetTimestamp result = new AssetTimestamp
            {
                AssetID = asset.AssetID,
                TimestampLocal = span.until,
                OwnerID = null,
                Amount = 0,
                OrderItemID = null,
                State = 0,
                LocationID = null,
                ProcessingState = 0
            };
            return result;
        }

        /// <summary>
        /// Stores a copy of the span bound to this list and writes its two markers; does nothing
        /// when dispo is disabled or there is no asset. Both times are cleaned first so the span
        /// key and the marker keys match the times the stamp list uses.
        /// </summary>
        public void AddIntern(TimeLineSpan span)
        {
            if (Common.DispoHelper == null || !Common.DispoHelper.DispoEnabled)
                return;

            if (asset == null)
                return;

            span.from = Common.DispoHelper != null ? Common.DispoHelper.CleanTime(span.from) : span.from;
            span.until = Common.DispoHelper != null ? Common.DispoHelper.CleanTime(span.until) : span.until;

            
            list.Add(span.from, new TimeLineSpan(span, this));

            AssetTimestamp newstarttimestamp = NewStartTimestamp(span);
            
            // If this span's start already holds another span's end marker, the start marker
            // replaces it; if its end already holds another span's start marker, the end marker is
            // dropped (see TimeLineStampList.Add).
            stamplist.Add(ref newstarttimestamp);
            AssetTimestamp newendtimestamp = NewEndTimestamp(span);
            stamplist.Add(ref newendtimestamp);
            span.reset_olduntil();
        }

        /// <summary>
        /// Ignores a span whose start is already a key, otherwise hands it to the span's own AddTo
        /// with this list.
        /// </summary>
        public void Add(TimeLineSpan span)
        {
            if (Common.DispoHelper == null || !Common.DispoHelper.DispoEnabled)
                return;

            if (list.ContainsKey(span.from)) return;

            span.AddTo(this);
        }

        public void Change(TimeLineSpan oldspan, TimeLineSpan newspan)
        {
            Change(oldspan.from, newspan);
        }

        /// <summary>
        /// Aendere den Startzeitpunkt einer Dispoposition
        /// </summary>
        /// <param name="oldfrom"></param>
        /// <param name="newspan"></param>
        public void Change(DateTime oldfrom, TimeLineSpan newspan)
        {
            // Removing first frees the old key and its markers; if another span already starts at
            // newspan.from, Add skips newspan and the old span stays removed.
            Remove(oldfrom);
            Add(newspan);
        }

        /// <summary>
        /// Loesche die Dispoposition im asset mit dem angegeben Startzeitpunkt
        /// </summary>
        /// <param name="from"></param>
        public void Remove(DateTime from)
        {
            if (Common.DispoHelper == null || !Common.DispoHelper.DispoEnabled)
                return;

            if (!list.ContainsKey(from)) return;
            TimeLineSpan span = new TimeLineSpan(null);
            if (!list.TryGetValue(from, out span)) return;
            // Markers are keyed by Timestamp while spans hold local times, so both bounds go
            // through ToUniversalTime before lookup. RemoveStart and RemoveEnd check neighbouring
            // markers, so a span that touches this one keeps its own start and end.
            stamplist.RemoveStart(from.ToUniversalTime());
            stamplist.RemoveEnd(span.until.ToUniversalTime());
            list.Remove(from);
        }

        /// <summary>
        /// Loesche eine Dispoposition
        /// </summary>
        /// <param name="span"></param>
        public void Remove(TimeLineSpan span)
        {
            Remove(span.from);
        }

        /// <summary>
        /// Deletes every marker through the DispoHelper rather than the write cache, ignoring
        /// whether dispo is enabled, then drops all spans.
        /// </summary>
        public void RemoveAll()
        {
            stamplist.RemoveAll();
            list.Clear();
        }

        /// <summary>
        /// Entferne Dispopositionen im Zeitraum, dabei werden ueberstehende Dispopositionen verkuerzt
        /// </summary>
        /// <param name="from"></param>
        /// <param name="until"></param>
        public void RemoveBetween(DateTime from, DateTime until)
        {
            if (Common.DispoHelper == null || !Common.DispoHelper.DispoEnabled)
                return;

            List<TimeLineSpan> alltimelinespans = getDuring(from, until);
            if (alltimelinespans == null) return;
            if (alltimelinespans.Count < 1) return;

            // Each overlapping span is split: a part sticking out before from and a part sticking
            // out after until are re-added as their own spans, and the inner part is removed.
            // Example: a span 8:00–12:00 with RemoveBetween(9:00, 10:00) leaves 8:00–9:00 and
            // 10:00–12:00, while a span 9:30–9:45 is simply removed.
            foreach (TimeLineSpan timelinespan in alltimelinespans)
            {
                if (timelinespan.from < from)
                {
                    // The same object is re-keyed under from by Change; the copy keeps the old
                    // start and is cut to end at from, and it is added only after Change has freed
                    // the old key.
                    DateTime oldfrom = timelinespan.from;
                    TimeLineSpan copy = timelinespan.Copy(this);
                    timelinespan.from = from;
                    Change(oldfrom, timelinespan);
                    copy.until = from;
                    Add(copy);
                }
                if (timelinespan.until > until)
                {
                    TimeLineSpan copy = timelinespan.Copy(this);
                    timelinespan.until = until;
                    Change(timelinespan.from, timelinespan);
                    copy.from = until;
                    Add(copy);
                }
                Remove(timelinespan);
            }
        }

        /// <summary>
        /// Merges join into org when they touch or only free time lies between them; the result
        /// keeps org's data and takes join's outer bound. Example: join 8:00–9:00 and org
        /// 10:00–12:00 with nothing in 9:00–10:00 give org 8:00–12:00, and join is removed.
        /// </summary>
        public void JoinSpans(TimeLineSpan join, TimeLineSpan org)
        {
            DateTime neworgstart;
            DateTime oldorgstart;
            // Join ends where org starts: drop join, then re-key org under join's start.
            if (join.until == org.from)
            {
                neworgstart = join.from;
                oldorgstart = org.from;

                Remove(neworgstart);
                org.from = neworgstart;
                Change(oldorgstart, org);
                return;
            }
            DateTime joinend;
            // Join starts where org ends: drop join, then replace org with a copy extended to
            // join's end.
            if (org.until == join.from)
            {
                joinend = join.until;

                Remove(join.from);

                TimeLineSpan copy = org.Copy(null);
                copy.until = joinend;
                Change(org.from, copy);

                return;
            }

            // X and Y bound the gap between the two spans; any span overlapping that gap stops the
            // merge with no change.
            DateTime X;
            DateTime Y;
            if (join.from < org.from)
            {
                X = join.until;
                Y = org.from;
            }
            else
            {
                X = org.until;
                Y = join.from;
            }
            foreach (TimeLineSpan span in list.Values)
            {
                if (span.from < Y && span.until > X) return;
            }
            //Zeitraum ist frei
            if (join.until < org.from)
            {
                // join's start time becomes org's new start.
                DateTime joinstart = join.from;
                DateTime oldorgfrom = org.from;
                Remove(joinstart);
                TimeLineSpan copy = org.Copy(null);
                copy.from = joinstart;
                Change(oldorgfrom, copy);
                return;
            }
            if (org.until < join.from)
            {
                DateTime joinendtime = join.until;
                Remove(join.from);

                TimeLineSpan copy = org.Copy(null);
                copy.until = joinendtime;
                Change(org.from, copy);

            }
        }

        /// <summary>
        /// zeigt an, ob das Asset diese Dispoposition enthaelt
        /// </summary>
        /// <param name="span"></param>
        /// <returns></returns>
        public bool Contains(TimeLineSpan span)
        {
            if (span == null) return false;
            return list.ContainsKey(span.from);
        }

        /// <summary>
        /// Erzeuge Liste aller DispoPositionen 
        /// </summary>
        /// <returns></returns>
        public IList<TimeLineSpan> getList()
        {
            return list.Values;
        }

        public int Count => list.Count;

        /// <summary>
        /// Anzahl der AssetTimestamps
        /// </summary>
        public int CountStamps => stamplist.Count();

        
        /// <summary>
        /// Erzeuge Liste aller AssetTimestamps
        /// </summary>
        /// <returns></returns>
        public List<AssetTimestamp> TimestampList()
        {
            List<AssetTimestamp> result = new List<AssetTimestamp>();

            foreach (AssetTimestamp stamp in stamplist.values())
            {
                result.Add(stamp);
            }

            return result;
        }

        public bool IsCacheEmpty()
        {
            return stamplist.IsWriteCacheEmpty();
        }

        /// <summary>
        /// TimeSpan, der zeitlich auf den angegeben Zeitpunkt folgt
        /// </summary>
        /// <param name="after"></param>
        /// <returns></returns>
        public TimeLineSpan getNext(DateTime after)
        {
            // Binary search over start keys: returns the span starting exactly at after, otherwise
            // the first one starting later, or null if all start earlier. Example: with starts
            // 8:00, 10:00 and 12:00, after 9:00 ends with l = 1 and gives the 10:00 span; after
            // 13:00 gives l = 3 and null.
            int r = list.Count - 1;
            if (r < 0) return null;
            int l = 0;
            while (l <= r)
            {
                int m = (r + l) / 2;
                DateTime date = list.DateTimeAt(m);
                if (date < after) { l = m + 1; continue; }
                if (date > after) { r = m - 1; continue; }
                return list.ElementAt(m);
            }
            if (r < 0) return list.ElementAt(0);
            if (l < list.Count) return list.ElementAt(l);
            return null;
        }

        /// <summary>
        /// Index des ersten TimeLineSpan der zeitlich auf den angegeben Zeitpunkt folgt
        /// </summary>
        /// <param name="after"></param>
        /// <returns></returns>
        public int getFirstRelevant(DateTime after)
        {
            // Same search, but on a miss it returns l - 1, the index of the last span starting
            // before after, which may still be running at that time; returns 0 for an empty list
            // or when after precedes every start. Example: with starts 8:00, 10:00 and 12:00,
            // after 11:00 gives index 1.
            int r = list.Count - 1;
            if (r < 0) return 0;
            int l = 0;
            while (l <= r)
            {
                int m = (r + l) / 2;
                DateTime date = list.DateTimeAt(m);
                if (date < after) { l = m + 1; continue; }
                if (date > after) { r = m - 1; continue; }
                return m;
            }
            if (r < 0) return 0;
            if (l <= 0) return 0;
            if (l < list.Count) return l - 1;
            return 0;
        }

        /// <summary>
        /// Box, bis zu der ein Object beliebiger Laenge platziert werden kann
        /// </summary>
        /// <param name="before"></param>
        /// <returns></returns>
        public TimeLineSpan getBefore(DateTime before)
        {
            // Binary search on end times, which follow the start order only while spans do not
            // overlap. Returns the span ending exactly at before, or else the last one ending
            // earlier, or null. Example: with ends 9:00, 11:00 and 13:00, before 12:00 leaves r =
            // 1, the span ending at 11:00.
            int r = list.Count - 1;
            if (r < 0) return null;
            int l = 0;
            while (l <= r)
            {
                int m = (r + l) / 2;
                DateTime date = list.ElementAt(m).until;
                if (date < before) { l = m + 1; continue; }
                if (date > before) { r = m - 1; continue; }
                return list.ElementAt(m);
            }
            if (r < 0) return null;
            if (r < list.Count) return list.ElementAt(r);
            return null;
        }

        /// <summary>
        /// Box, von der Row, die abhaengig von der laenge darueber liegt
        /// </summary>
        /// <param name="before"></param>
        /// <returns></returns>
        public TimeLineSpan getFromBefore(DateTime before)
        {
            // Same search on start times: the span starting exactly at before, else the last one
            // starting earlier, else null.
            int r = list.Count - 1;
            if (r < 0) return null;
            int l = 0;
            while (l <= r)
            {
                int m = (r + l) / 2;
                DateTime date = list.ElementAt(m).from;
                if (date < before) { l = m + 1; continue; }
                if (date > before) { r = m - 1; continue; }
                return list.ElementAt(m);
            }
            if (r < 0) return null;
            if (r < list.Count) return list.ElementAt(r);
            return null;
        }

        /// <summary>
        /// Erzeuge Liste der DispoPositionen, die innerhalb des angegebenen Zeitraums liegen
        /// </summary>
        /// <param name="from"></param>
        /// <param name="until"></param>
        /// <returns></returns>
        public List<TimeLineSpan> getDuring(DateTime from, DateTime until)
        {
            List<TimeLineSpan> result = new List<TimeLineSpan>();

            foreach (TimeLineSpan span in list.Values)
            {
                if ((span.from < until) && (span.until > from))
                    result.Add(span);
            }
            return result;
        }

        public bool isFree(DateTime from, DateTime until)
        {
            // Only the last booking starting before until is checked; the range counts as
            // free if that booking ends by the range start.
            TimeLineSpan before = getFromBefore(until.AddTicks(-1));
            if (before == null) return true;
            return before.until <= from;
        }

        /// <summary>
        /// True when no span overlaps the open range other than those for which
        /// PerfectFit(onlyspan) holds; spans that only touch from or until do not count.
        /// </summary>
        public bool onlyThere(DateTime from, DateTime until, TimeLineSpan onlyspan)
        {
            foreach (TimeLineSpan span in list.Values)
            {
                if (span.PerfectFit(onlyspan)) continue;
                if ((span.from < until) && (span.until > from)) return false;
            }
            return true;
        }

        /// <summary>
        /// Minimum booking length in minutes, since the collision checks compare it with
        /// TotalMinutes; 60 when there is no DispoHelper.
        /// </summary>
        public int MinLength()
        {
            if (Common.DispoHelper == null)
            {
                return 60;
            }
            return Common.DispoHelper.MinLength();
        }


         /// <summary>
         /// Also reports a collision for an empty or inverted range and for one shorter than
         /// MinLength, so true can mean the range itself cannot be booked. Example: with the
         /// default 60, 9:00–9:30 collides even on an empty list. Spans that meet the range only at
         /// an endpoint are not collisions.
         /// </summary>
         public bool hasCollision(DateTime from, DateTime until, TimeLineSpan ignore)
        {
            if (from >= until) return true;
            if ((until - from).TotalMinutes < MinLength()) return true;
            foreach (TimeLineSpan span in list.Values)
            {
                if (span.PerfectFit(ignore)) continue;
                if (span.from >= until) continue;
                if (span.until <= from) continue;
                return true;
            }
            return false;
        }

        /// <summary>
        /// True if a span other than those fitting ignore starts where span ends or ends where span
        /// starts.
        /// </summary>
        public bool anyTouching(TimeLineSpan span, TimeLineSpan ignore)
        {
            foreach (TimeLineSpan s in list.Values)
            {
                if (s.PerfectFit(ignore)) continue;
                if (s.from == span.until) return true;
                if (s.until == span.from) return true;
            }
            return false;
        }

        public bool anyTouching(TimeLineSpan span1, TimeLineSpan span2, TimeLineSpan ignore)
        {
            foreach (TimeLineSpan s in list.Values)
            {
                if (s.PerfectFit(ignore)) continue;
                if (s.from == span1.until) return true;
                if (s.until == span1.from) return true;
                if (s.from == span2.until) return true;
                if (s.until == span2.from) return true;
            }
            return false;
        }

        /// <summary>
        /// Pure overlap test, without the length checks of hasAnyCollision and with no span
        /// ignored.
        /// </summary>
        public bool hasACollision(DateTime from, DateTime until)
        {
            foreach (TimeLineSpan span in list.Values)
            {
                if (span.from >= until) continue;
                if (span.until <= from) continue;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same rules as hasCollision, but no span is ignored.
        /// </summary>
        public bool hasAnyCollision(DateTime from, DateTime until)
        {
            if (from >= until) return true;
            if ((until - from).TotalMinutes < MinLength()) return true;

            foreach (TimeLineSpan span in list.Values)
            {
                if (span.from >= until) continue;
                if (span.until <= from) continue;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only spans at locationID count; an empty or inverted range answers true, like the
        /// collision checks.
        /// </summary>
        public bool WasThere(long locationID, DateTime from, DateTime until)
        {
            if (from >= until) return true;

            foreach (TimeLineSpan span in list.Values)
            {
                if (span.LocationID != locationID) continue;
                if (span.from >= until) continue;
                if (span.until <= from) continue;
                return true;
            }
            return false;
        }


        /// <summary>
        /// Both ends are inclusive, so at a time where one span ends and the next begins, the
        /// earlier span is returned because the list is walked in start order.
        /// </summary>
        public TimeLineSpan getHit(DateTime date)
        {
            foreach (TimeLineSpan span in list.Values)
            {
                if ((span.from <= date) && (span.until >= date))
                    return span;
            }
            return null;
        }

        /// <summary>
        /// Returns the first overlapping span in start order, skipping those that fit ignore
        /// through PerfectFit; touching at an endpoint is not overlap.
        /// </summary>
        public TimeLineSpan getCollision(DateTime from, DateTime until, TimeLineSpan ignore)
        {
            foreach (TimeLineSpan span in list.Values)
            {
                if (span.PerfectFit(ignore)) continue;
                if (span.from >= until) continue;
                if (span.until <= from) continue;
                return span;
            }
            return null;
        }

        private long _Version { get; set; }
        /// <summary>
        /// Raises PropertyChanged only on an actual change; NewVersion increments it at the end of
        /// each span rebuild.
        /// </summary>
        public long Version
        {
            get { return _Version; }
            set
            {
                if (_Version != value)
                {
                    _Version = value;
                    OnPropertyChanged("Version");
                }
            }
        }

        public void NewVersion()
        {
            Version++;
        }

        private AssetTimestampRow lastrow = null;

        //Fuege Timestamps in Span ein
        /// <summary>
        /// aktualisiere TimeLineSpans
        /// </summary>
        /// <param name="timestamps">Liste der Timestamps des assets</param>
        public void InsertTimestamps(List<AssetTimestamp> timestamps, bool candeletetimestamps)
        {
            if (asset == null) return;
            // Reloading needs an AssetTimestampRow for the asset; without one, the stamps and
            // spans are left as they are.
            bool refresh = true;
            AssetTimestampRow row = Common.DatabaseHelper.GetAssetTimestampRowByAssetID(asset.AssetID);
            if (row == null)
            {
                refresh = false;
            }
            else
            {
                if (lastrow != null)
                {
                    if (lastrow.Version == row.Version)
                    {
                        refresh = false;
                    }
                }
            }
            // The stamp list is emptied and refilled from timestamps, then the spans are rebuilt
            // from it.
            if (refresh)
            {
                if (stamplist == null)
                {
                    stamplist = new TimeLineStampList(asset);
                }
                else
                {
                    stamplist.Clear();
                }

                stamplist.Load(timestamps, candeletetimestamps);
                UpdateSpans();
            }
        }

        /// <summary>
        /// Erzeuge TimeLineSpans aus AssetTimestamps
        /// </summary>
        public void UpdateSpans()
        {
            // Rebuilds the spans from scratch by pairing each marker with the next one in time
            // order. Spans are dropped before the dispo check, so with dispo disabled the list
            // stays empty and Version is not bumped.
            int oldcount = list == null ? 0 : list.Count;
            NeedsUpdate = false;
            if (list == null)
            {
                list = new TimeKeyList<TimeLineSpan>();
            }
            else
            {
                list.Clear();
            }

            if (Common.DispoHelper == null || !Common.DispoHelper.DispoEnabled)
                return;


            TimeLineSpan oldSelectedSpan = null;
            if (SelectedSpan != null)
            {
                oldSelectedSpan = new TimeLineSpan(SelectedSpan);
            }
            int counter = 1;

            List<AssetTimestamp> listCopy = stamplist.values();

            if (listCopy.Count < 2)
            {
                NewVersion();
                return;
            }

            // A marker with non-zero State and a LocationID opens a span ending at the next
            // marker, if the two are more than one second apart. Example: markers 8:00 (State 2,
            // location 5), 10:00 (State 0), 11:00 (State 1, location 7) and 12:00 (State 0) give
            // spans 8:00–10:00 with span type index 1 and 11:00–12:00 with index 0.
            AssetTimestamp oldstamp = listCopy[0];
            while (counter < listCopy.Count)
            {
                var stamp = listCopy[counter];
                if (oldstamp != null && stamp != null)
                {
                    if (oldstamp.State != 0)
                    {
                        if (oldstamp.LocationID is long) //start of span
                        {
                            if ((stamp.Timestamp - oldstamp.Timestamp).TotalSeconds > 1)
                            {
                                TimeLineSpan insert = new TimeLineSpan(null)
                                {
                                    from = oldstamp.TimestampLocal,
                                    until = stamp.TimestampLocal,
                                    LocationID = oldstamp.LocationID,
                                    amount = oldstamp.Amount,
                                    OrderItemID = oldstamp.OrderItemID,
                                    ProcessingState = oldstamp.ProcessingState,
                                    OwnerID = oldstamp.OwnerID
                                };
                                // State is one-based into the span types, hence the - 1; a State
                                // outside 1..SpanTypeCount leaves the span type unset.
                                if (Common.DispoHelper != null && oldstamp.State > 0 && oldstamp.State <= Common.DispoHelper.SpanTypeCount)
                                {
                                    insert.spantype = Common.DispoHelper.GetSpanType(oldstamp.State - 1);
                                }

                                // A second span with the same start ends the rebuild at once: the
                                // spans built so far stay, but the selection is not restored and
                                // Version is not bumped.
                                if (list.ContainsKey(insert.from))
                                {
                                    return;
                                }
                                insert = new TimeLineSpan(insert, this);
                                list.Add(insert.from, insert);
                            }
                        }
                    }
                }
                counter++;
                oldstamp = stamp;
            }

            //associate oldselected with new selectedspan
            if (oldSelectedSpan != null)
            {
                // The new selection is the rebuilt span with the largest Overlap with a copy of
                // the old one; ties keep the earlier span, and an empty list clears the selection.
                TimeLineSpan maxOverlapSpan = null;
                foreach (TimeLineSpan i in list.Values)
                {
                    if (maxOverlapSpan == null)
                        maxOverlapSpan = i;
                    else
                        if (oldSelectedSpan.Overlap(maxOverlapSpan) < oldSelectedSpan.Overlap(i))
                        maxOverlapSpan = i;
                }
                SelectedSpan = maxOverlapSpan;
            }
            NewVersion();
        }

        /// <summary>
        /// Merges one pushed timestamp into the markers and flags the spans as stale through
        /// NeedsUpdate; the spans themselves change only when UpdateSpans runs.
        /// </summary>
        public void UpdateTimestamp(AssetTimestamp stamp)
        {
            if (stamp == null) return;
            stamplist.LoadUpdatedTimestamp(stamp);
        }

        /// <summary>
        /// Stored on the stamp list: LoadUpdatedTimestamp sets it and UpdateSpans clears it.
        /// </summary>
        public bool NeedsUpdate
        {
            get { return stamplist.NeedsUpdate; }
            set { stamplist.NeedsUpdate = value; }
        }

        /// <summary>
        /// Fuege Timestamp in List ein
        /// </summary>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        /// <param name="location"></param>
        /// <param name="amount"></param>
        /// <param name="spanType"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool CreateSpan(DateTime startdate, DateTime enddate, Location location, int amount, SpanType spanType, User user, int processingstate, long? orderitemid)
        {
            // Rejects starts before 1970 and a start after the end; equal times pass. If the next
            // span starts inside the new range, the end is cut back to that start. Example:
            // creating 9:00–12:00 when a span starts at 11:00 gives 9:00–11:00.
            if (startdate < new DateTime(1970, 1, 1)) return false;
            if (startdate > enddate) return false;

            if (Common.DispoHelper == null || !Common.DispoHelper.DispoEnabled)
                return false;

            TimeLineSpan newspan = new TimeLineSpan(null) { from = startdate, until = enddate };
            if (list.Values != null)
            {
                TimeLineSpan next = getNext(newspan.from);
                if (next != null && next.from < newspan.until)
                {
                    newspan.until = next.from;
                }
            }

            // user is dereferenced here, so a null user throws.
            newspan.OwnerID = user.UserID;
            newspan.amount = amount;
            newspan.spantype = spanType;
            newspan.location = location;
            newspan.OrderItemID = orderitemid;
            newspan.ProcessingState = processingstate;
            // Add ignores the span if its start is already taken, yet true is still returned.
            Add(newspan);
            return true;
        }
        public override string ToString()
        {
            // Spans joined with ", ", or an empty string when there are none.
            if (list.Count < 1) return "";
            string result = "";
            foreach (TimeLineSpan span in list.Values)
            {
                if (result.Length == 0)
                {
                    result = span.ToString();
                }
                else
                {
                    result = result + ", " + span.ToString();
                }
            }
            return result;
        }
        public void WriteCache()
        {
            stamplist.IsWriteCacheEmpty();
        }
    }
}
