/*
 * Checks the exceptions ChromiumIpc.Create throws when the engine cannot start. It also checks
 * that a user data folder the connection generated is removed once the connection is disposed.
 */
using System.IO;
using DotNetBrowser.Engine;
using DotNetBrowser.Internals.Ipc;
using Xunit;

namespace DotNetBrowser.Tests.Ipc
{
    /// <summary>
    /// Starting the engine process fails with the exception that names the cause.
    /// </summary>
    public class ProcessStartTests
    {
        [Fact]
        public void MissingExecutable()
        {
            // A new empty folder holds no engine executable.
            string directory = StandIn.TemporaryDirectory();

            Assert.Throws<ChromiumBinariesMissingException>(() => ChromiumIpc.Create(StandIn.Options(directory)));
        }

        [Fact]
        public void UserDataInUse()
        {
            string userData = StandIn.TemporaryDirectory();
            // The first connection stays open inside the using block, so the second start finds
            // the folder in use.
            using (ChromiumIpc.Create(StandIn.Options(userDataDirectory: userData)))
            {
                Assert.Throws<UserDataInUseException>(
                    () => ChromiumIpc.Create(StandIn.Options(userDataDirectory: userData)));
            }
        }

        [Fact]
        public void GeneratedUserDataDirectoryIsDeletedWhenTheProcessExits()
        {
            string userData;
            using (ChromiumIpc ipc = ChromiumIpc.Create(StandIn.Options()))
            {
                userData = ipc.Options.UserDataDirectory;
                Assert.True(Directory.Exists(userData));
            }

            // Disposing the connection ends the process, after which the generated folder no
            // longer exists.
            Assert.False(Directory.Exists(userData));
        }
    }
}
