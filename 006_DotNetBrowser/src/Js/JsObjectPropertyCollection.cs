/*
 * Gives a collection-style view of a page object's properties, with indexers, lookups and removals
 * by name, index or symbol. Each indexer first turns its key into a property key on the owner and
 * then gets or sets through it. Every other member passes straight to the owner member of the same
 * kind.
 */
using System.Collections.Generic;
using DotNetBrowser.Util;

namespace DotNetBrowser.Js
{
    /// <summary>
    /// The properties of a page object, by name, index or symbol. Every member asks the page, so
    /// nothing is cached here.
    /// </summary>
    internal class JsObjectPropertyCollection : ObservedDisposableBase, IJsObjectPropertyCollection
    {
        private readonly JsObject owner;

        public JsObjectPropertyCollection(JsObject owner)
        {
            // The owner is kept for the collection's lifetime, and the collection holds no other
            // state.
            this.owner = owner;
        }

        public object this[string name]
        {
            get => owner.GetProperty(owner.CreatePropertyKey(name));
            set => owner.SetProperty(owner.CreatePropertyKey(name), value);
        }

        public object this[uint index]
        {
            get => owner.GetProperty(owner.CreatePropertyKey(index));
            set => owner.SetProperty(owner.CreatePropertyKey(index), value);
        }

        public object this[IJsSymbol name]
        {
            get => owner.GetProperty(owner.CreatePropertyKey(name));
            set => owner.SetProperty(owner.CreatePropertyKey(name), value);
        }

        public IEnumerable<string> Names => owner.PropertyNames;

        public IEnumerable<string> OwnPropertyNames => owner.OwnPropertyNames;

        public IEnumerable<IJsSymbol> PropertySymbols => owner.PropertySymbols;

        /// <summary>
        /// Contains and Remove pass the raw key to the owner, without building a property key first
        /// as the indexers do.
        /// </summary>
        public bool Contains(string name) => owner.HasProperty(name);

        public bool Contains(uint index) => owner.HasProperty(index);

        public bool Contains(IJsSymbol name) => owner.HasProperty(name);

        public bool Remove(string name) => owner.RemoveProperty(name);

        public bool Remove(uint index) => owner.RemoveProperty(index);

        public bool Remove(IJsSymbol name) => owner.RemoveProperty(name);
    }
}
