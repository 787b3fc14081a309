/*
 * Turns a LicenseReport into text for the customer. DescribeChecks lists the public checks, engine
 * options first, then resources, then files, each with its outcome and any similar file names.
 * DescribeSelection names the source of the key and the key it replaced, and Describe joins both
 * under a heading. Internal checks are never named.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace DotNetBrowser.Internals.License
{
    internal static class LicenseReportFormatter
    {
        private const string Indent = "  ";
        private const string OptionsName = "EngineOptions.LicenseKey";

        private static readonly string NewLine = Environment.NewLine;

        public static string DescribeChecks(LicenseReport report)
        {
            var sb = new StringBuilder();
            // OrderBy is stable, so checks of the same kind keep their report order.
            foreach (var check in report.Checks.Where(check => check.IsPublic).OrderBy(check => DisplayOrder(check.Kind)))
            {
                // Each entry starts with a newline, so the result can follow a heading directly.
                sb.Append(NewLine).Append(Indent).Append("- ").Append(DescribeCheck(check));

                if (check.SimilarFileNames.Count > 0)
                {
                    // For example: "A similar file is there: DotNetBrowser.license.txt".
                    sb.Append(NewLine).Append(Indent).Append(Indent)
                        .Append(check.SimilarFileNames.Count == 1 ? "A similar file is there: " : "Similar files are there: ")
                        .Append(string.Join(", ", check.SimilarFileNames));
                }
            }

            return sb.ToString();
        }

        public static string DescribeSelection(LicenseReport report)
        {
            var selected = report.Selected;
            if (selected == null)
            {
                // With no key, the result is empty and Describe omits the selection line.
                return string.Empty;
            }

            // An Internal key is mentioned only generically, without its source.
            var text = selected.IsPublic
                ? "The key was read from " + DescribeSource(selected) + "."
                : "The key was configured outside the application.";
            // LicenseReport sets Replaced only for a public source holding a different key.
            if (report.Replaced != null)
            {
                text += NewLine + "It replaced a key found in " + DescribeSource(report.Replaced) + ".";
            }

            return text;
        }

        public static string Describe(LicenseReport report)
        {
            var checks = "License key sources checked:" + DescribeChecks(report);
            var selection = DescribeSelection(report);
            return selection.Length == 0 ? checks : checks + NewLine + selection;
        }

        private static string DescribeSource(LicenseSourceCheck check)
        {
            switch (check.Kind)
            {
                case LicenseSourceKind.EngineOptions:
                    return OptionsName;
                case LicenseSourceKind.EmbeddedResource:
                    return $"the embedded resource \"{check.Name}\" of {check.AssemblyFileName}";
                // Covers the directory kinds, such as ApplicationDirectory, using the combined
                // file path.
                default:
                    return "the file " + check.FilePath;
            }
        }

        private static string DescribeCheck(LicenseSourceCheck check)
        {
            switch (check.Kind)
            {
                case LicenseSourceKind.EngineOptions:
                    return OptionsName + ": " + DescribeValueOutcome(check.Outcome);
                case LicenseSourceKind.EmbeddedResource:
                    // A NotFound resource check carries the lowercased name and the number of
                    // assemblies searched, e.g. "not found in 42 loaded assemblies."
                    return check.Outcome == LicenseCheckOutcome.NotFound
                        ? $"Embedded resource \"{check.Name}\": not found in {check.SearchedAssemblyCount} loaded assemblies."
                        : $"Embedded resource \"{check.Name}\" of {check.AssemblyFileName}: " + DescribeContentOutcome(check, "resource");
                default:
                    return $"File \"{check.Name}\" in {TrimSeparator(check.Directory)}: " + DescribeContentOutcome(check, "file");
            }
        }

        private static string DescribeValueOutcome(LicenseCheckOutcome outcome)
        {
            switch (outcome)
            {
                case LicenseCheckOutcome.NotSet:
                    return "not set.";
                case LicenseCheckOutcome.SetButEmpty:
                    return "set, but the value is empty.";
                // Found is the remaining case.
                default:
                    return "set.";
            }
        }

        private static string DescribeContentOutcome(LicenseSourceCheck check, string noun)
        {
            switch (check.Outcome)
            {
                case LicenseCheckOutcome.NotFound:
                    return "not found.";
                case LicenseCheckOutcome.FoundButEmpty:
                    return $"found, but the {noun} is empty.";
                case LicenseCheckOutcome.Unreadable:
                    // The trailing period is trimmed, so "Access denied." reads "(Access denied)."
                    // and not "(Access denied.).".
                    return $"could not be read ({check.Error?.TrimEnd('.')}).";
                default:
                    return "found.";
            }
        }

        /// <summary>
        /// "C:\App\" becomes "C:\App" and "/opt/app/" becomes "/opt/app".
        /// </summary>
        private static string TrimSeparator(string directory)
        {
            // A drive root has to keep its separator, or "C:\" would read as the current directory on Windows.
            return string.IsNullOrEmpty(directory) || Path.GetPathRoot(directory) == directory
                ? directory
                : directory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }

        /// <summary>
        /// Lower values are shown first. ApplicationDirectory and Internal share 2, and Internal is
        /// filtered out before sorting.
        /// </summary>
        private static int DisplayOrder(LicenseSourceKind kind)
        {
            switch (kind)
            {
                case LicenseSourceKind.EngineOptions:
                    return 0;
                case LicenseSourceKind.EmbeddedResource:
                    return 1;
                default:
                    return 2;
            }
        }
    }
}
