/*
 * Keeps items in a thread-safe dictionary keyed by each item's own Id. On disposal, every stored
 * item that is disposable is disposed before the dictionary is emptied.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace DotNetBrowser.Util
{
    internal class Repository<TId, TValue> : ObservedDisposableBase, IRepository<TId, TValue> where TValue : class, IRepositoryItem<TId>
    {
        private readonly ConcurrentDictionary<TId, TValue> values = new ConcurrentDictionary<TId, TValue>();
        
        public void Add(TValue item)
        {
            if (item == null || item.Id == null)
            {
                return;
            }

            // Null items and items with a null Id are skipped. An item whose Id is already stored
            // replaces the old item, and the old item is not disposed.
            values.AddOrUpdate(item.Id, item, (k, v) => item);
        }

        public TValue GetById(TId id)
        {
            if (id == null)
            {
                return null;
            }

            values.TryGetValue(id, out var value);
            return value;
        }

        public TValue Remove(TId id)
        {
            // An unknown Id gives null. Unlike GetById, a null id is passed on to the dictionary,
            // which throws for null keys.
            values.TryRemove(id, out var value);
            return value;
        }

        protected override void PerformDisposing()
        {
            // Values returns a snapshot, so items added or removed during this loop do not disturb
            // it.
            ICollection<TValue> collection = values.Values;
            foreach (var value in collection)
            {
                (value as System.IDisposable)?.Dispose();
            }

            values.Clear();

            base.PerformDisposing();
        }
    }
}
