/*
 * Sorts product view models by a fixed priority table keyed on upgrade code, then by product name
 * within the same priority.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Animation;
using IxvaTro.InstallationManager.ViewModels;

namespace IxvaTro.InstallationManager.Comparers
{
    internal class ProductViewModelComparer : IComparer<ProductViewModel>
    {
        /// <summary>
        /// Codes missing from the table get 999. They sort after the entries ranked 1 and 2 but
        /// before the ones ranked 1000 to 1004.
        /// </summary>
        private const int UNPRIORITIZED = 999;

        // Account for any SKUs contributing to product displaying names.
        private readonly IReadOnlyDictionary<string, int> desiredSortOrder = new Dictionary<string, int>
        {
            { "68707d57-6d82-25e9-ea2a-ec01dbadf5e4", 1 },
            { "6c8e1683-89b2-32d7-cc78-427b51f93153", 2 },
            { "1ee267a1-0008-437f-a9ce-f869d27a1ba0", 1000 },
            { "1ee267a1-0010-437f-a9ce-f869d27a1ba0", 1001 },
            { "1ee267a1-0002-437f-a9ce-f869d27a1ba0", 1002 },
            { "1ee267a1-0007-437f-a9ce-f869d27a1ba0", 1003 },
            { "1ee267a1-0009-437f-a9ce-f869d27a1ba0", 1004 }
        };

        /// <summary>
        /// A null argument gets an empty key and an empty name. The empty key is not in the table,
        /// so it falls to UNPRIORITIZED.
        /// </summary>
        public int Compare(ProductViewModel x, ProductViewModel y)
        {
            static string key(ProductViewModel productViewModel) =>
                $"{productViewModel?.UpgradeCode ?? string.Empty}";
            var xKey = key(x);
            var yKey = key(y);

            static string name(ProductViewModel productViewModel) =>
                $"{productViewModel?.ProductName ?? string.Empty}";
            var xName = name(x);
            var yName = name(y);

            // Dictionary string lookup is exact and case-sensitive, so an upgrade code in a
            // different letter case counts as unprioritized.
            var xPriority = desiredSortOrder.GetValueOrDefault(xKey, UNPRIORITIZED);
            var yPriority = desiredSortOrder.GetValueOrDefault(yKey, UNPRIORITIZED);
            // Ties are broken by ordinal name comparison. For two unlisted products, "Alpha" sorts
            // before "beta" because 'A' (65) is less than 'b' (98), and equal names return 0.
            var result = xPriority == yPriority ? string.Compare(xName, yName, StringComparison.Ordinal) : xPriority.CompareTo(yPriority);

            return result;
        }
    }
}
