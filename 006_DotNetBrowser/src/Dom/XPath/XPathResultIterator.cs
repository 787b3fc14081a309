/*
 * Adapts a function that returns the next XPath result node into a single-use sequence, so results
 * can be walked with foreach.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DotNetBrowser.Dom;

namespace DotNetBrowser.Dom.XPath
{
    internal class XPathResultIterator : IEnumerable<INode>, IEnumerator<INode>
    {
        private Func<INode> IterateNext { get; }
        public INode        Current     { get; private set; }

        object IEnumerator.Current => Current;

        public XPathResultIterator(Func<INode> iterateNextAction)
        {
            IterateNext = iterateNextAction;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Returns itself, so a second enumeration continues from where the first stopped.
        /// </summary>
        public IEnumerator<INode> GetEnumerator()
        {
            return this;
        }

        /// <summary>
        /// A null from the function ends iteration and leaves Current null.
        /// </summary>
        public bool MoveNext()
        {
            Current = IterateNext();
            return Current != null;
        }

        public void Reset()
        {
            throw new NotSupportedException("Unable to reset XPath iterator. Re-evaluation is required.");
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
