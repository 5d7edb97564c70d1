/*
 * Keeps an order's record items in a synchronized observable list and gives each added or inserted
 * record a back-reference to this collection. The CollectionChanged property forwards to the inner
 * list's handler, so assigning it replaces the handler there. Removal releases a record before
 * taking it out of the list. Reordering renumbers ItemNo from list positions. Release and Dispose
 * release every record but leave all of them in the list.
 */
#nullable enable
using Artemis.Bussiness.Data;
using Artemis.Shared.Api;
using Tools;
using Tools.Collections;
using System.Collections.Specialized;
using Tools.Diagnostics;

namespace Artemis.App.Services.Collections
{
    public class OrdersCollection : IDisposable
    {
        private readonly object _records_sync = new();

        public EventHandler<NotifyCollectionChangedEventArgs>? CollectionChanged
        {
            get => RecordsCollection.CollectionChanged;
            set => RecordsCollection.CollectionChanged = value;
        }

        public readonly SyncObservableCollection<ArtOrderRecordItem> RecordsCollection = new SyncObservableCollection<ArtOrderRecordItem>();

        public EventHandler<EventArgs>? OnChange;

        public IEnumerator<ArtOrderRecordItem> GetEnumerator()
        {
            return RecordsCollection.GetEnumerator();
        }

        public IEnumerable<ArtOrderRecordItem> Items => RecordsCollection;

        /// <summary>
        /// The back-reference is set before Add, so any handler raised by the add already sees the
        /// record owned by this collection.
        /// </summary>
        public void AddRecord(ArtOrderRecordItem record)
        {
            record.OrdersCollection = this;
            RecordsCollection.Add(record);
        }

        public bool RemoveRecord(ArtOrderRecordItem record)
        {
            if (record != null)
            {
                // Release runs before the removal is tried. A record that was not in the list is
                // still released, and the method then returns false.
                record.Release();
                if (RecordsCollection.Remove(record))
                {
                    return true;
                }
            }

            return false;
        }

        public bool Remove(string? guid)
        {
            if (guid != null)
            {
                // Guids match without regard to case, and only the first match is taken. A second
                // record with the same guid stays in the list.
                var itemExists = RecordsCollection.FirstOrDefault(r => r != null && string.Equals(r.Guid, guid, StringComparison.OrdinalIgnoreCase));
                if (itemExists != null)
                {
                    itemExists.Release();
                    if (RecordsCollection.Remove(itemExists))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public void Insert(int index, ArtOrderRecordItem record)
        {
            record.OrdersCollection = this;
            RecordsCollection.Insert(index, record);
        }

        protected virtual void CallOnChange(object sender, EventArgs args)
        {
            // The handler always gets this collection as sender, whatever sender was passed in.
            OnChange?.Invoke(this, args);
        }

        public void VoidCollection()
        {
            RecordsCollection.Clear();
        }

        public void UpdatePosition(int oldIndex, int newIndex)
        {
            // Both indices must be below Count and must differ. Otherwise nothing moves and ItemNo
            // values are left as they are.
            if (oldIndex < RecordsCollection.Count && newIndex < RecordsCollection.Count && oldIndex != newIndex)
            {
                RecordsCollection.Move(oldIndex, newIndex);
                CalculateItemNo();
            }
        }

        public void CalculateItemNo()
        {
            for (int index = 0; index < RecordsCollection.Count; index++)
            {
                // ItemNo becomes the zero-based position. For example, moving index 3 to 0 gives
                // the moved record ItemNo 0, and the records that were at 0 to 2 become 1 to 3.
                RecordsCollection[index].ItemNo = index;
            }
        }

        public void Release()
        {
            // The loop runs over an array copy, so it is not disturbed if a record's Release
            // changes the list.
            foreach (var item in RecordsCollection.ToArray())
            {
                item.Release();
            }
        }
        public void Dispose()
        {
            Release();
        }
    }
}
