/*
 * Extends ObservableCollection with a batch mode. While LargeUpdate is true, collection-changed
 * events are dropped, and turning it off raises a single Reset; AddRangeFast and Sort wrap their
 * bulk edits this way.
 */
namespace ElneRel.SmartDispo.BusinessObjects
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Collections.Specialized;
  using System.Diagnostics;
  public class ObservableCollectionEx<T> : ObservableCollection<T>
  {
    private bool _largeUpdate;
    protected bool inCollectionChanged;

    public ObservableCollectionEx()
    {
    }

    public ObservableCollectionEx(IEnumerable<T> collection) : base(collection)
    {
    }

    public bool LargeUpdate
    {
      get { return _largeUpdate; }
      set
      {
        _largeUpdate = value;
        // Setting the flag to false raises Reset even when it was already false, so listeners
        // re-read everything.
        if (!_largeUpdate)
          OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
      }
    }

    protected override void ClearItems()
    {
      base.ClearItems();
    }

    protected override void InsertItem(int index, T item)
    {
      base.InsertItem(index, item);
    }

    protected override void MoveItem(int oldIndex, int newIndex)
    {
      base.MoveItem(oldIndex, newIndex);
    }

    protected override void RemoveItem(int index)
    {
      base.RemoveItem(index);
    }

    protected override void SetItem(int index, T item)
    {
      base.SetItem(index, item);
    }

    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
    {
      if (LargeUpdate)
        return;

      // Guards against a handler that changes the collection again: the nested event is dropped
      // and only traced. Count and indexer property notifications are separate from this and still
      // fire.
      if (inCollectionChanged)
      {
        Trace.WriteLine("inCollectionChanged of " + typeof(T).Name);
        return;
      }
      inCollectionChanged = true;
      base.OnCollectionChanged(e);
      inCollectionChanged = false;
    }

    public void AddRangeFast(IEnumerable<T> collection)
    {
      LargeUpdate = true;
      // An empty input still produces one Reset.
      foreach (T t in collection)
        Add(t);
      LargeUpdate = false;
    }

    /// <summary>
    /// Raises one Add event per item.
    /// </summary>
    public void AddRange(IEnumerable<T> collection)
    {
      foreach (T t in collection)
        Add(t);
    }

    public void Sort(Comparison<T> comparer)
    {
      LargeUpdate = true;
      List<T> list = new List<T>();
      list.AddRange(this);
      list.Sort(comparer);
      // Clears the collection and re-adds the sorted copy, so listeners see one Reset at the end
      // instead of a Remove or Add per item.
      Clear();
      foreach (T t in list) 
        Add(t);
      LargeUpdate = false;
    }
  }
}
