// Stand-in for the engine process (see Program.cs): the records and switches its stores keep for each profile.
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
    /// A setting of each profile that is on until the library turns it off (spell checking, the PDF viewer).
    /// </summary>
    internal sealed class ProfileSwitch
    {
        private readonly HashSet<ProfileId> off = new HashSet<ProfileId>();

        public bool IsOn(ProfileId profile)
        {
            lock (off)
            {
                return !off.Contains(profile);
            }
        }

        public IMessage Set(ProfileId profile, bool? on)
        {
            lock (off)
            {
                if (on == true)
                {
                    off.Remove(profile);
                }
                else
                {
                    off.Add(profile);
                }
            }

            return new Empty();
        }
    }
}
