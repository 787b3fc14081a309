/*
 * Resolves and checks the directories the library writes to: a crash dump folder under the user's
 * roaming application data and a fresh user data folder path per call. ValidateDirectory makes a
 * path absolute, creates it if missing and then checks it with IsWritableDirectory, which proves
 * write access by creating and deleting a temporary file.
 */
namespace DotNetBrowser.Util
{
    using System;
    using System.IO;
    using DotNetBrowser.Internals;
    using DotNetBrowser.Logging;
    using DotNetBrowser.Os;

    internal static class Directories
    {
        public static string DefaultCrashDumpDirectory
        {
            get
            {
                var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create);
                // If the application data folder cannot be resolved, the path stays empty and is
                // returned as is without validation; otherwise it ends in
                // DotNetBrowser/dotnetbrowser.dmp.dir.
                var path = !string.IsNullOrWhiteSpace(appData) ? Path.Combine(appData, "DotNetBrowser", "dotnetbrowser.dmp.dir") : "";
                try
                {
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        path = ValidateDirectory(path);
                    }
                }
                catch (Exception e)
                {
                    // Any failure to create the folder or write to it is logged and reported as an
                    // empty string, so callers get no exception from this getter.
                    var logger = LoggerProvider.GetChromiumProcessLogger();
                    logger.Severe("Failed to access dump folder: " + path, e);
                    return "";
                }
                return path;
            }
        }

        public static string GenerateUserDataDirectory(string chromiumDirectory)
        {
            string dataDirectory;
            if (Platforms.Current.IsLinux())
            {
                dataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
                dataDirectory = Path.Combine(dataDirectory, ".DotNetBrowser");
            }
            else
            {
                dataDirectory = chromiumDirectory;
            }

            // Each call appends data/ and a new hyphenated GUID, so repeated calls give distinct
            // paths; the folder itself is not created here.
            return Path.Combine(dataDirectory, "data", Guid.NewGuid().ToString("D"));
        }

        public static bool IsWritableDirectory(string directory)
        {
            if (!Directory.Exists(directory))
            {
                return false;
            }

            // The probe file gets a random name so it does not collide with existing files. Only
            // IOException and UnauthorizedAccessException count as not writable; any other
            // exception from the probe reaches the caller.
            var tempFile = Path.Combine(directory, Path.GetRandomFileName());
            try
            {
                using (new StreamWriter(tempFile))
                {
                }

                File.Delete(tempFile);
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }

            return true;
        }

        public static string ValidateDirectory(string path, bool requireWritePermission = true)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                throw new ArgumentException("Value cannot be null or whitespace.", "path");
            }

            path = Path.GetFullPath(path);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            if (requireWritePermission && !IsWritableDirectory(path))
            {
                throw new IOException("There is no write permission to the directory " + path);
            }

            return path;
        }
    }
}
