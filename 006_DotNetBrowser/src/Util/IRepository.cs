namespace DotNetBrowser.Util
{
    /// <summary>
    /// A store of items that are looked up by their own id.
    /// </summary>
    internal interface IRepository<TId, TValue> where TValue : class, IRepositoryItem<TId>
    {
        void Add(TValue item);

        TValue GetById(TId id);

        /// <summary>
        /// Returns the removed item, or null if there was none.
        /// </summary>
        TValue Remove(TId id);
    }
}
