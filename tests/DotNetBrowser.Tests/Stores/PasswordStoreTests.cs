/*
 * Tests the password store of the default profile: adding, listing, removing and clearing records,
 * and refusing a record whose URL is not a URL. Each test gets a fresh engine, which is disposed
 * afterwards.
 */
using System;
using DotNetBrowser.Engine;
using DotNetBrowser.Passwords;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Stores
{
    /// <summary>
    /// The password store of a profile, behind the license check.
    /// </summary>
    public class PasswordStoreTests : IDisposable
    {
        private readonly IEngineImpl engine = TestEngine.Create();

        public void Dispose() => engine.Dispose();

        [Fact]
        public void StoreListsRemovesAndClearsRecords()
        {
            IPasswordStore store = engine.Profiles.Default.PasswordStore;
            var first = new PasswordRecord.Builder {Login = "ann", Url = "http://127.0.0.1/a", Password = "1"}.Build();
            var second = new PasswordRecord.Builder {Login = "bob", Url = "http://127.0.0.1/b", Password = "2"}.Build();

            store.Add(first);
            store.Add(second);
            // Records come back in the order they were added. Both are saved records, so the
            // never-saved list stays empty.
            Assert.Equal(new[] {first, second}, store.AllSaved);
            Assert.Empty(store.AllNeverSaved);

            store.Remove(first);
            // All is expected to hold only the record that is left after the removal.
            Assert.Equal(new[] {second}, store.All);

            store.Clear();
            Assert.Empty(store.All);
        }

        [Fact]
        public void RecordTheEngineRefusesIsNotAdded()
        {
            IPasswordStore store = engine.Profiles.Default.PasswordStore;

            // The engine refuses this record's URL, so Add throws ArgumentException, and the next
            // line checks that nothing was stored.
            Assert.Throws<ArgumentException>(() =>
                store.Add(new PasswordRecord.Builder {Login = "ann", Url = "no url"}.Build()));
            Assert.Empty(store.All);
        }
    }
}
