/*
 * Checks that paths name existing files or directories, throwing ArgumentException otherwise.
 */
using System;
using System.IO;

namespace DotNetBrowser.Validation
{
    internal class PathValidations
    {
        public void DirectoryExists(string argument, string parameterName)
        {
            // Directory.Exists returns false rather than throwing for null or malformed paths, so
            // those also end in the exception.
            if (!Directory.Exists(argument))
            {
                throw new ArgumentException($"The '{parameterName}' parameter does not represent an existing directory.");
            }
        }
        
        public void FileExists(string argument, string parameterName)
        {
            if (!File.Exists(argument))
            {
                throw new ArgumentException($"The '{parameterName}' parameter does not represent an existing file: {argument}");
            }
        }

        /// <summary>
        /// Stops at the first missing file and names it by index, e.g. "paths[2]" for the third
        /// entry.
        /// </summary>
        public void FilesExist(string[] argument, string parameterName)
        {
            for (var i = 0; i < argument.Length; i++)
            {
                FileExists(argument[i], $"{parameterName}[{i}]");
            }
        }
    }
}
