// Stand-in for the maker's Tools library: namespace Tools.Collections (SyncObservableCollection, a locked list that reports its changes).
using System.Collections;
using System.Collections.Specialized;

namespace Tools.Collections;

/// <summary>
/// A list whose reads and writes are locked, so threads can share it, and that reports each
/// change through <see cref="CollectionChanged"/> after the lock is released. Enumeration runs
/// over a snapshot.
/// </summary>
public class SyncObservableCollection<T> : IList<T>, IReadOnlyList<T>
{
    private readonly List<T> _items = [];
    private readonly object _sync = new();

    /// <summary>
    /// The one handler told of every change; setting it replaces the handler set before.
    /// </summary>
    public EventHandler<NotifyCollectionChangedEventArgs>? CollectionChanged { get; set; }

    public int Count
    {
        get
        {
            lock (_sync)
                return _items.Count;
        }
    }

    public bool IsReadOnly => false;

    public T this[int index]
    {
        get
        {
            lock (_sync)
                return _items[index];
        }
        set
        {
            T old;
            lock (_sync)
            {
                old = _items[index];
                _items[index] = value;
            }
            OnChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, value, old, index));
        }
    }

    public void Add(T item)
    {
        int index;
        lock (_sync)
        {
            _items.Add(item);
            index = _items.Count - 1;
        }
        OnChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
    }

    public void Insert(int index, T item)
    {
        lock (_sync)
            _items.Insert(index, item);
        OnChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
    }

    public bool Remove(T item)
    {
        int index;
        lock (_sync)
        {
            index = _items.IndexOf(item);
            if (index < 0)
                return false;
            _items.RemoveAt(index);
        }
        OnChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
        return true;
    }

    public void RemoveAt(int index)
    {
        T item;
        lock (_sync)
        {
            item = _items[index];
            _items.RemoveAt(index);
        }
        OnChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
    }

    /// <summary>
    /// Moves the item at <paramref name="oldIndex"/> to <paramref name="newIndex"/>.
    /// </summary>
    public void Move(int oldIndex, int newIndex)
    {
        T item;
        lock (_sync)
        {
            item = _items[oldIndex];
            _items.RemoveAt(oldIndex);
            _items.Insert(newIndex, item);
        }
        OnChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, item, newIndex, oldIndex));
    }

    public void Clear()
    {
        lock (_sync)
            _items.Clear();
        OnChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    public bool Contains(T item)
    {
        lock (_sync)
            return _items.Contains(item);
    }

    public int IndexOf(T item)
    {
        lock (_sync)
            return _items.IndexOf(item);
    }

    public void CopyTo(T[] array, int arrayIndex)
    {
        lock (_sync)
            _items.CopyTo(array, arrayIndex);
    }

    /// <summary>
    /// A copy of the items as they are now.
    /// </summary>
    public T[] ToArray()
    {
        lock (_sync)
            return _items.ToArray();
    }

    public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)ToArray()).GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    protected virtual void OnChanged(NotifyCollectionChangedEventArgs args) => CollectionChanged?.Invoke(this, args);
}
