// Stand-in for the engine process (see Program.cs): the records its stores keep for each profile.
using System;
using System.Collections.Generic;
using DotNetBrowser.Internal.Rpc;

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
}
