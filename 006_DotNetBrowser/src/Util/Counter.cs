/*
 * Counts up and down under a lock and, after each change, calls the supplied action with whether
 * the count is now above zero.
 */
using System;

namespace DotNetBrowser.Util
{
    internal class Counter
    {
        private readonly Action<bool> action;
        private int count;

        private readonly object syncLock = new object();

        public Counter(Action<bool> action)
        {
            this.action = action;
        }

        public static Counter operator ++(Counter counter)
        {
            counter.Add(1);
            return counter;
        }

        public static Counter operator --(Counter counter)
        {
            counter.Add(-1);
            return counter;
        }

        private void Add(int delta)
        {
            int count;
            lock (this.syncLock)
            {
                count = this.count += delta;
            }
            // Runs outside the lock on every change, not only when the count crosses zero: 0→1
            // passes true, 1→0 passes false, and 0→-1 passes false.
            this.action(count > 0);
        }
    }
}
