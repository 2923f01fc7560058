/*
 * Holds one asset's AssetTimestamp markers sorted by their cleaned Timestamp and mirrors changes
 * into an ITimestampWriteCache obtained from the DispoHelper. Creates, updates and deletes go to
 * the cache first, and the list is then updated with what the cache returns. Load and
 * LoadUpdatedTimestamp put server data into the list without writing. A marker with no Location
 * ends a booking, and Add, RemoveStart and RemoveEnd use this to keep a neighbouring booking's
 * start when markers meet at the same time. Most writes stop while dispo is disabled or the server
 * is locked.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElneRel.SmartDispo.BusinessObjects
{
    //Liste der Zeitstempel im Span
    public class TimeLineStampList
    {
        /// <summary>
        /// Keyed by Timestamp after CleanTime, so a lookup must use a cleaned time; Get, GetIndex,
        /// GetBefore, RemoveStart, RemoveEnd and RemoveClean clean the time themselves.
        /// </summary>
        private TimeKeyList<AssetTimestamp> stamplist = new TimeKeyList<AssetTimestamp>();

        private Asset _Asset { get; }
        private ITimestampWriteCache Cache { get; set; }
        public TimeLineStampList(Asset asset)
        {
            // Null when there is no DispoHelper; IsWriteCacheEmpty and CleanUp allow for that.
            Cache = Common.DispoHelper?.CreateWriteCache(this);
            _Asset = asset;
        }

        public Asset Asset => _Asset;

        /// <summary>
        /// Anzahl der Zeitstempel
        /// </summary>
        /// <returns></returns>
        public int Count()
        {
            return stamplist.Count;
        }

        /// <summary>
        /// Liste mit Zeitstempeln
        /// </summary>
        /// <returns></returns>
        public List<AssetTimestamp> values()
        {
            // Returns a new list, so callers can iterate while markers change.
            return stamplist.Values.ToList<AssetTimestamp>();
        }
        /// <summary>
        /// Set by LoadUpdatedTimestamp when server data arrived; the span list reads and clears it.
        /// </summary>
        public bool NeedsUpdate = false;

        public bool IsWriteCacheEmpty()
        {
            if (Cache == null) return true;
            return Cache.EmptyAddList();
        }

        internal void CleanUp()
        {
            if (Cache == null) return;
            Cache.CleanUp();
        }

        /// <summary>
        /// Aenderung eines Timestamps. Der Update wird an den Server delegiert.
        /// </summary>
        /// <param name="olddate"></param>
        /// <param name="stamp"></param>
        public void ChangeStamp(DateTime olddate, AssetTimestamp stamp)
        {
            // Replaces the marker at the cleaned olddate with stamp; nothing happens when there is
            // none.
            if (stamp == null) return;
            AssetTimestamp oldstamp = Get(olddate);
            if (oldstamp == null) return;
            ChangeStampIntern(ref oldstamp, stamp);
        }

        private void ChangeStampIntern(ref AssetTimestamp oldstamp, AssetTimestamp stamp)
        {
            if (Common.DispoHelper == null || !Common.DispoHelper.DispoEnabled)
                return;

            if (Common.DispoHelper != null && Common.DispoHelper.ServerLocked) return;
            // Copying ID and Version makes the cache update the existing record instead of
            // creating one; the old key is removed before storing, so a changed time moves the
            // entry.
            stamp.AssetTimestampID = oldstamp.AssetTimestampID;
            stamp.Version = oldstamp.Version;
            stamp.Timestamp = Common.DispoHelper.CleanTime(stamp.Timestamp);

            AssetTimestamp updated = Cache.UpdateAssetTimestamp(stamp);
            stamplist.Remove(oldstamp.Timestamp);
            stamplist[stamp.Timestamp] = updated;
        }

        /// <summary>
        ///Entfernung eines Timestamps. Der Remove wird an den Server delegiert.
        /// </summary>

        public void RemoveCleanLowLevel(AssetTimestamp stamp, bool alwaysdirect = false)
        {
            // The key is the cleaned Timestamp, as every other method keys the list.
            DateTime key = Common.DispoHelper?.CleanTime(stamp.Timestamp)??stamp.Timestamp;
            Cache.DeleteAssetTimestamp(stamp, alwaysdirect);
            stamplist.Remove(key);
        }

       private void RemoveStampIntern( DateTime date)
        {
            if (Common.DispoHelper == null || !Common.DispoHelper.DispoEnabled)
                return;

            AssetTimestamp asstimestamp = new AssetTimestamp();
            // Only an existing marker is deleted, and not while the server is locked.
            if (!stamplist.TryGetValue(date, out asstimestamp)) return;

            if (Common.DispoHelper != null && Common.DispoHelper.ServerLocked) return;
            RemoveCleanLowLevel(asstimestamp);
        }

        /// <summary>
        /// //Einfuegung eines Timestamps. Fuegt den AssetTimestamp per Update an den asset an-der Server wir den update delegieren
        /// </summary>
        /// <param name="stamp"></param>
       private void AddStampIntern(ref AssetTimestamp stamp)
        {
        if (stamp==null)return;

            if (Common.DispoHelper == null || !Common.DispoHelper.DispoEnabled)
                return;

            if (Common.DispoHelper != null && Common.DispoHelper.ServerLocked) return ;

            //Der Timestamp wird vph Cache erzeugt
            stamp = Cache.CreateAssetTimestamp(stamp);
            // Because stamp is passed by ref, the caller's variable now holds the object returned
            // by the cache, or null if creation failed.
            if (stamp == null) return;
            //Falls Erfolg wird der Timestamp in die Liste eingefuegt
            stamplist.Add(stamp.Timestamp, stamp);
        }

        /// <summary>
        /// Cleans the time, then resolves a clash with an existing marker. One with no Location is
        /// replaced, a new marker with no Location never replaces one that has a Location, and
        /// between two markers with a Location the new one wins. Example: with 8:00–10:00 booked,
        /// adding 10:00–12:00 makes its start replace the 10:00 end marker, and a later end marker
        /// at 10:00 leaves that start alone.
        /// </summary>
        public void Add(ref AssetTimestamp stamp)
        {
            if (stamp == null) return;
            if (Common.DispoHelper == null || !Common.DispoHelper.DispoEnabled)
                return;

            stamp.Timestamp = Common.DispoHelper != null ? Common.DispoHelper.CleanTime(stamp.Timestamp) : stamp.Timestamp;

            if (stamplist.ContainsKey(stamp.Timestamp))
            {
                AssetTimestamp oldstamp = new AssetTimestamp();
                if (!stamplist.TryGetValue(stamp.Timestamp, out oldstamp)) return; ;

                if (oldstamp.Location == null)//Startmarker
                {
                    ChangeStampIntern(ref oldstamp, stamp);
                    return;
                }
                if (stamp.Location == null) return;//Endmarker 

                ChangeStampIntern(ref oldstamp, stamp);
                return;
            }
            AddStampIntern(ref stamp);
        }

        /// <summary>
        /// Deletes through the DispoHelper rather than the cache and without the enabled or lock
        /// checks, then empties the list.
        /// </summary>
        internal void RemoveAll()
        {
            foreach (AssetTimestamp timestamp in stamplist.Values)
            {
                Common.DispoHelper?.DeleteAssetTimestamp(timestamp);
            }
            stamplist.Clear();
        }

        /// <summary>
        /// Inserts without writing; a marker at an existing key is ignored, so the one loaded first
        /// wins.
        /// </summary>
        public void Load(AssetTimestamp stamp, bool candeletetimestamps)
        {
            if (stamp == null) return;
            if (Common.DispoHelper == null || !Common.DispoHelper.DispoEnabled)
                return;

            if (stamplist.ContainsKey(stamp.Timestamp)) return;
            stamplist.Add(stamp.Timestamp, stamp);
        }

        /// <summary>
        /// Cleans the times of the passed objects in place, then walks backwards, so among equal
        /// times the last element of the list is kept. Stamps that clash with a kept or already
        /// present marker are deleted directly through the cache when candeletetimestamps is set.
        /// Example: two stamps at 8:00 at positions 0 and 1 load position 1 and delete position 0.
        /// </summary>
        public void Load(List<AssetTimestamp> list, bool candeletetimestamps)
        {
            foreach (AssetTimestamp stamp in list)
            {
                if (stamp == null) continue;
                stamp.Timestamp = Common.DispoHelper != null ? Common.DispoHelper.CleanTime(stamp.Timestamp) : stamp.Timestamp;

            }
            for (int i = list.Count - 1; i >= 0; i--)
            {
                AssetTimestamp stamp = list[i];
                if (stamp == null)
                {
                    continue;
                }
                if (stamplist.ContainsKey(stamp.Timestamp))
                {
                    if (candeletetimestamps)
                        Cache.DeleteAssetTimestamp(stamp, true);
                    continue;
                }
                Load(stamp, candeletetimestamps);
            }
        }

        public void RemoveStart(DateTime date)
        {
            if (Common.DispoHelper == null || !Common.DispoHelper.DispoEnabled)
                return;


            date = Common.DispoHelper != null ? Common.DispoHelper.CleanTime(date) : date;
            if (stamplist.ContainsKey(date))
            {
                // With nothing before it, or a preceding marker without Location, the marker is
                // deleted. Otherwise the preceding marker opens a booking that runs up to date, so
                // this marker is turned into one without LocationID. It keeps its ID and Version,
                // so the cache updates it in place and that booking keeps its end.
                AssetTimestamp stampbefore = GetBefore(date);
                if (stampbefore == null)
                {
                    RemoveStampIntern(date); return;
                }

                if (stampbefore.Location == null)
                {
                    RemoveStampIntern(date); return;
                }

                int index = GetIndex(date);
                if (index < 0) return;
                AssetTimestamp oldstamp = stamplist.ElementAt(index);

                AssetTimestamp stamp = new AssetTimestamp()
                {
                    Timestamp = date,
                    LocationID = null,
                    AssetTimestampID = oldstamp.AssetTimestampID,
                    AssetID = stampbefore.AssetID,

                    CreatedBy = stampbefore.CreatedBy,
                    OwnerID = stampbefore.OwnerID,
                    OrderItemID = stampbefore.OrderItemID,
                    State = stampbefore.State,
                    Status = stampbefore.Status,
                    Version = oldstamp.Version
                };
                ChangeStampIntern(ref oldstamp, stamp);
            }
        }

        public void RemoveEnd(DateTime date)
        {
            if (Common.DispoHelper == null || !Common.DispoHelper.DispoEnabled)
                return;


            date = Common.DispoHelper != null ? Common.DispoHelper.CleanTime(date) : date;
            if (stamplist.ContainsKey(date))
            {
                AssetTimestamp timestamp = new AssetTimestamp();
                if (!stamplist.TryGetValue(date, out timestamp)) return;
                if (timestamp == null) return;
                // Only a marker with no Location is deleted; if another booking starts at this
                // time, its start marker stays.
                if (timestamp.Location == null)
                {
                    RemoveStampIntern(date);
                }
            }
        }

        public void RemoveClean(DateTime date)
        {
            // Deletes whatever marker sits at the cleaned date, without the Location checks of
            // RemoveStart and RemoveEnd.
            date = Common.DispoHelper != null ? Common.DispoHelper.CleanTime(date) : date;

            if (stamplist.ContainsKey(date))
            {
                RemoveStampIntern(date);
            }
        }

        private AssetTimestamp Get(DateTime date)
        {
            if (stamplist == null) return null;
            if (stamplist.Count < 1) return null;
            date = Common.DispoHelper != null ? Common.DispoHelper.CleanTime(date) : date;

            if (stamplist.ContainsKey(date))
            {
                int index = stamplist.IndexOfKey(date);
                return stamplist.Values[index];
            }
            return null;
        }

        private int GetIndex(DateTime date)
        {
            if (stamplist == null) return -1;
            if (stamplist.Count < 1) return -1;
            date = Common.DispoHelper != null ? Common.DispoHelper.CleanTime(date) : date;
            if (stamplist.ContainsKey(date))
            {
                return stamplist.IndexOfKey(date);
            }
            return -1;
        }


        /// <summary>
        /// For an existing key, returns the preceding entry by index (null for the first);
        /// otherwise scans backwards for the last marker whose TimestampLocal is before the cleaned
        /// date.
        /// </summary>
        private AssetTimestamp GetBefore(DateTime date)
        {
            if (stamplist == null) return null;
            if (stamplist.Count < 1) return null;

            date = Common.DispoHelper != null ? Common.DispoHelper.CleanTime(date) : date;

            if (stamplist.ContainsKey(date))
            {
                int index = stamplist.IndexOfKey(date);
                if (index < 1) return null;
                return stamplist.Values[index - 1];
            }
            for (int i = stamplist.Count - 1; i >= 0; i--)
            {
                AssetTimestamp stamp = stamplist.Values[i];
                if (stamp == null)
                {
                    continue;
                }
                if (stamp.TimestampLocal < date)
                {
                    return stamp;
                }
            }
            return null;
        }
        internal void Clear()
        {
            stamplist.Clear();
        }
        /// <summary>
        /// Matches by AssetTimestampID first: a deleted status removes the entry, otherwise it
        /// moves to the new time and replaces any marker there. Without a match, a stamp that is
        /// not deleted is inserted and replaces one at the same time; a deleted one is ignored.
        /// </summary>
        internal void LoadUpdatedTimestamp(AssetTimestamp stamp)
        {
            if (stamp == null) return;
            if (Common.DispoHelper == null || !Common.DispoHelper.DispoEnabled)
                return;

            stamp.Timestamp = Common.DispoHelper != null ? Common.DispoHelper.CleanTime(stamp.Timestamp) : stamp.Timestamp;
            NeedsUpdate = true;
            foreach (AssetTimestamp old in stamplist.Values)
            {
                if (old.AssetTimestampID == stamp.AssetTimestampID)
                {
                    if (stamp.Status == (int)StatusValues.svDeleted)
                    {
                        stamplist.Remove(old.Timestamp);
                        return;
                    }
                    stamplist.Remove(old.Timestamp);
                    stamplist[stamp.Timestamp] = stamp;
                    return;
                }
            }
            if (stamp.Status != (int)StatusValues.svDeleted)
            {
                if (stamplist.ContainsKey(stamp.Timestamp))
                {
                    stamplist.Remove(stamp.Timestamp);
                    stamplist.Add(stamp.Timestamp, stamp);
                }
                else
                {
                    stamplist.Add(stamp.Timestamp, stamp);
                }
                return;
            }
        }

        public override string ToString()
        {
            if (stamplist.Count < 1) return "";
            string result = "";
            foreach (AssetTimestamp assetstamp in stamplist.Values)
            {
                if (result.Length == 0)
                {
                    result = assetstamp.Timestamp.ToString();
                }
                else
                {
                    result = result + ", " + assetstamp.Timestamp.ToString();
                }
            }
            return result;
        }
        /// <summary>
        /// Like ToString, but formats each time as a DateTimeOffset, whose offset comes from the
        /// DateTime's Kind.
        /// </summary>
        public string ToString2()
        {
            if (stamplist.Count < 1) return "";
            string result = "";
            foreach (AssetTimestamp assetstamp in stamplist.Values)
            {
                if (result.Length == 0)
                {
                    result = new DateTimeOffset(assetstamp.Timestamp).ToString();
                }
                else
                {
                    result = result + ", " + new DateTimeOffset(assetstamp.Timestamp).ToString();
                }
            }
            return result;
        }
    }
}
