// Stand-in for the engine process (see Program.cs): the records and switches its stores keep for each profile or browser.
using System;
using System.Collections.Generic;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// A list of records for each profile (passwords, cards, words, ...), safe to use from the
    /// tasks that answer commands.
    /// </summary>
    internal sealed class ProfileRecords<T>
    {
        private readonly Dictionary<ProfileId, List<T>> profiles = new Dictionary<ProfileId, List<T>>();

        public void Add(ProfileId profile, T record)
        {
            lock (profiles)
            {
                Of(profile).Add(record);
            }
        }

        /// <summary>
        /// A copy of the records of a profile, in the order they were added.
        /// </summary>
        public List<T> All(ProfileId profile)
        {
            lock (profiles)
            {
                return new List<T>(Of(profile));
            }
        }

        public T Find(ProfileId profile, Predicate<T> match)
        {
            lock (profiles)
            {
                return Of(profile).Find(match);
            }
        }

        /// <summary>
        /// Removes the matching records and tells whether there were any.
        /// </summary>
        public bool Remove(ProfileId profile, Predicate<T> match)
        {
            lock (profiles)
            {
                return Of(profile).RemoveAll(match) > 0;
            }
        }

        public void Clear(ProfileId profile)
        {
            lock (profiles)
            {
                Of(profile).Clear();
            }
        }

        private List<T> Of(ProfileId profile)
        {
            if (!profiles.TryGetValue(profile, out List<T> records))
            {
                records = new List<T>();
                profiles.Add(profile, records);
            }

            return records;
        }
    }

    /// <summary>
    /// A setting of each profile or browser that stays as it starts until the library sets it (spell checking,
    /// the PDF viewer, the profile preferences, drag and drop).
    /// </summary>
    internal sealed class Switch<TId>
    {
        private readonly HashSet<TId> changed = new HashSet<TId>();
        private readonly bool initial;

        public Switch(bool initial = true)
        {
            this.initial = initial;
        }

        public bool IsOn(TId id)
        {
            lock (changed)
            {
                return changed.Contains(id) != initial;
            }
        }

        public IMessage Set(TId id, bool? on)
        {
            lock (changed)
            {
                if ((on == true) == initial)
                {
                    changed.Remove(id);
                }
                else
                {
                    changed.Add(id);
                }
            }

            return new Empty();
        }
    }
}
