/*
 * Thread-safe map from Id to item that owns its items: on disposal each stored item that
 * implements IDisposable is disposed before the map is cleared.
 */
namespace DotNetBrowser.Util
{
    using System.Collections.Concurrent;

    internal class Repository<TId, TValue> : ObservedDisposableBase, IRepository<TId, TValue> where TValue : class, IRepositoryItem<TId>
    {
        readonly ConcurrentDictionary<TId, TValue> values = new ConcurrentDictionary<TId, TValue>();

        #region IRepository<TId,TValue> members

        public void Add(TValue item)
        {
            if ((item == null) || (item.Id == null))
            {
                return;
            }

            // An item whose Id is already present replaces the stored one; null items and items
            // with a null Id are ignored.
            values?.AddOrUpdate(item.Id, item, (k, v) => item);
        }

        public TValue GetById(TId id)
        {
            if (id == null)
            {
                return null;
            }

            TValue value;
            // A missing Id leaves value at its default, so the result is null.
            values.TryGetValue(id, out value);
            return value;
        }

        public TValue Remove(TId id)
        {
            TValue value;
            values.TryRemove(id, out value);
            return value;
        }

        #endregion

        protected override void PerformDisposing()
        {
            var val = values.Values;
            foreach (var item in val)
            {
                (item as System.IDisposable)?.Dispose();
            }
            values.Clear();

            base.PerformDisposing();
        }
    }
}
