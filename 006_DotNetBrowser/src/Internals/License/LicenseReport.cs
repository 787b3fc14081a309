using System;
using System.Collections.Generic;
using System.Linq;

namespace DotNetBrowser.Internals.License
{
    /// <summary>
    /// What the license lookup checked and picked from.
    /// </summary>
    internal sealed class LicenseReport
    {
        public IReadOnlyList<LicenseSourceCheck> Checks { get; }

        /// <summary>
        /// The key that is actually used, or <c>null</c> if no key was found.
        /// </summary>
        public LicenseSourceCheck Selected { get; }

        /// <summary>
        /// The key that was found somewhere, but is superseded by <see cref="Selected"/>.
        /// </summary>
        public LicenseSourceCheck Replaced { get; }

        public bool HasKey => Selected != null;

        public string Key => Selected?.Key;

        /// <summary>
        /// Whether there is any point in telling the customer that the license was not found.
        /// </summary>
        public bool IsAnythingConfigured =>
            Checks.Any(check => check.IsPublic &&
                                (check.Outcome == LicenseCheckOutcome.SetButEmpty
                                 || check.Outcome == LicenseCheckOutcome.FoundButEmpty
                                 || check.Outcome == LicenseCheckOutcome.Unreadable
                                 || check.SimilarFileNames.Count > 0));

        /// <summary>
        /// IsAnythingConfigured counts only public checks. A plain NotFound without similar names,
        /// or a Found, does not count.
        /// </summary>
        public LicenseReport(IEnumerable<LicenseSourceCheck> checks)
        {
            var checkList = checks.ToList();
            Checks = checkList;

            var candidates = AcceptedChecks(checkList);
            if (candidates.Count == 0)
            {
                return;
            }

            // The order of the checks is the priority, and the last accepted key wins. With an
            // environment key, a resource key and an options key, the options key is selected.
            Selected = candidates[candidates.Count - 1];
            var replaced = candidates.Count > 1 ? candidates[candidates.Count - 2] : null;
            // Replaced is set only for a public source with a different key after normalizing. An
            // internal source or the same key is not reported as replaced.
            if (replaced != null && replaced.IsPublic && replaced.NormalizedKey != Selected.NormalizedKey)
            {
                Replaced = replaced;
            }
        }

        /// <summary>
        /// The valid keys that were found, in the order they would be used. The last one wins.
        /// </summary>
        private static List<LicenseSourceCheck> AcceptedChecks(IEnumerable<LicenseSourceCheck> checks)
        {
            //A key found in several sources takes part in priority only once, where it was found first.
            //The engine options always take part.
            var accepted = new List<LicenseSourceCheck>();
            var seen = new HashSet<string>(StringComparer.Ordinal);
            foreach (var check in checks)
            {
                if (check.Outcome != LicenseCheckOutcome.Found)
                {
                    continue;
                }

                // Keys are compared ordinally on Key. With resource key A, application directory
                // key B and path directory key A, only A from the resource and B are accepted, so
                // B is selected. The options key is always accepted, so it wins even when it
                // equals an earlier one.
                if (check.Kind == LicenseSourceKind.EngineOptions || seen.Add(check.Key))
                {
                    accepted.Add(check);
                }
            }

            return accepted;
        }
    }
}
