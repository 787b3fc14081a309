/*
 * Lists a profile's stored password records, with separate lists for saved and never-saved ones,
 * and lets callers add, remove or clear them.
 */
using System.Collections.Generic;
 using DotNetBrowser.Profile;

namespace DotNetBrowser.Passwords
{
    public interface IPasswordStore
    {
        IReadOnlyList<PasswordRecord> All { get; }

        IReadOnlyList<PasswordRecord> AllNeverSaved { get; }

        IReadOnlyList<PasswordRecord> AllSaved { get; }

        IProfile Profile { get; }

        void Add(PasswordRecord record);
        void Clear();
        void Remove(PasswordRecord record);
    }
}
