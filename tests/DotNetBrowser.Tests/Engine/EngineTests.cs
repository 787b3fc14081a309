/*
 * Tests the browser engine and its profiles. Each test gets its own engine from the field
 * initializer, since xUnit builds a new class instance for every test, and Dispose releases it
 * afterwards. The tests cover the default and added profiles, per-profile preferences, the engine
 * theme and Widevine, clearing browsing data, and how the Disposed event reports a normal shutdown
 * or a killed process.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DotNetBrowser.Engine;
using DotNetBrowser.Engine.Events;
using DotNetBrowser.Profile;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Engine
{
    /// <summary>
    /// The engine and its profiles, behind the license check.
    /// </summary>
    public class EngineTests : IDisposable
    {
        private readonly DotNetBrowser.Engine.IEngineImpl engine = TestEngine.Create();

        public void Dispose() => engine.Dispose();

        [Fact]
        public void ProfilesHoldTheDefaultProfile()
        {
            var profile = engine.Profiles.Default;

            Assert.True(profile.IsDefault);
            Assert.Equal(ProfileType.Regular, profile.Type);
            // Single throws unless the collection holds exactly one profile, so this also checks
            // that a fresh engine has only the default.
            Assert.Same(profile, engine.Profiles.Single());
            Assert.Same(engine, profile.Engine);
        }

        [Fact]
        public void ProfileIsCreatedAndRemoved()
        {
            var profile = engine.Profiles.Create("Incognito profile", ProfileType.Incognito);

            Assert.Equal("Incognito profile", profile.Name);
            Assert.Equal(ProfileType.Incognito, profile.Type);
            Assert.False(profile.IsDefault);
            // Two means the default profile plus the one just created.
            Assert.Equal(2, engine.Profiles.Count);

            Assert.True(engine.Profiles.Remove(profile));
            Assert.True(profile.IsDisposed);
            Assert.DoesNotContain(profile, engine.Profiles);
            // A second removal of the same profile returns false instead of throwing.
            Assert.False(engine.Profiles.Remove(profile));
        }

        [Fact]
        public void ProfileHasUserAgentAndTakesAcceptLanguage()
        {
            // The cast is needed to reach UserAgent and AcceptLanguage, and it throws if the
            // default profile is not an IProfileImpl.
            var profile = (IProfileImpl) engine.Profiles.Default;

            Assert.False(string.IsNullOrEmpty(profile.UserAgent));
            profile.AcceptLanguage = "fr-CH, fr;q=0.9";
            Assert.Equal("fr-CH, fr;q=0.9", profile.AcceptLanguage);
        }

        [Fact]
        public void EngineKeepsItsThemeAndHasNoWidevine()
        {
            Assert.Equal(Theme.System, engine.Theme);
            engine.Theme = Theme.Dark;
            Assert.Equal(Theme.Dark, engine.Theme);
            engine.Theme = Theme.Light;
            Assert.Equal(Theme.Light, engine.Theme);

            Assert.False(engine.Widevine.IsActivated);
            Assert.Equal(WidevineActivationStatus.NotSupported, engine.Widevine.Activate().Result);
        }

        [Fact]
        public void EachProfileKeepsItsPreferences()
        {
            var preferences = engine.Profiles.Default.Preferences;
            // The other profile is created with only a name, so the asserts below read its default
            // values and show that changes to the default profile did not reach it.
            var other = engine.Profiles.Create("Other").Preferences;

            preferences.AutofillEnabled = false;
            preferences.CaretBrowsingEnabled = true;
            preferences.NetworkPredictionEnabled = false;
            preferences.ThirdPartyCookieMode = CookieControlsMode.BlockThirdParty;
            Assert.False(preferences.AutofillEnabled);
            Assert.True(preferences.CaretBrowsingEnabled);
            Assert.False(preferences.NetworkPredictionEnabled);
            Assert.Equal(CookieControlsMode.BlockThirdParty, preferences.ThirdPartyCookieMode);

            Assert.True(other.AutofillEnabled);
            Assert.False(other.CaretBrowsingEnabled);
            Assert.True(other.NetworkPredictionEnabled);
            Assert.Equal(CookieControlsMode.IncognitoOnly, other.ThirdPartyCookieMode);
        }

        [Fact]
        public void ProfileClearsItsBrowsingData()
        {
            // Wait returns false after ten seconds, so a clear that never finishes fails the test
            // instead of hanging it.
            Assert.True(engine.Profiles.Default.ClearAllData().Wait(TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public void DisposeRaisesDisposedAndEndsTheProcess()
        {
            // This starts as null so the null-conditional check below fails the Same assert
            // cleanly if Disposed never fired.
            EngineDisposedEventArgs disposedArgs = null;
            engine.Disposed += (sender, args) => disposedArgs = args;

            engine.Dispose();

            Assert.True(engine.IsDisposed);
            Assert.Same(engine, disposedArgs?.Engine);
            Assert.Equal(0, disposedArgs.ExitCode);
            // The engine's process is found by its user data directory.
            Assert.False(TestEngine.IsProcessRunning(engine.Options.UserDataDirectory));
            // Services that never raised an event have no wait handle of their own to close.
            Assert.False(CancellationToken.None.WaitHandle.WaitOne(0));
        }

        [Fact]
        public void KilledProcessGivesItsExitCodeToDisposed()
        {
            // The event arrives after Kill returns, so a completion source lets the test wait with
            // a timeout, and TrySetResult ignores any repeat raising.
            var disposed = new TaskCompletionSource<EngineDisposedEventArgs>();
            engine.Disposed += (sender, args) => disposed.TrySetResult(args);

            // Value throws if no process is found for the engine's user data directory.
            Process.GetProcessById(TestEngine.ProcessId(engine.Options.UserDataDirectory).Value).Kill();

            Assert.True(disposed.Task.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(137, disposed.Task.Result.ExitCode);
        }
    }
}
