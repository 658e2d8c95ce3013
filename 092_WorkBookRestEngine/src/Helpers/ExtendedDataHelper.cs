/*
 * Parses filter strings made of id;value pairs into dictionaries that group every value under its
 * filter. GenerateExtendedData maps known numeric ids to filter names through a fixed table, and
 * can keep unknown or non-numeric ids as raw string keys. GenerateExtendedDimensionsData keeps
 * numeric ids as they are, optionally folding ids 30 and 31 onto 20 and 21 through
 * extendedToDimension. Both return an empty dictionary for null or empty input and throw when no
 * pair is found at all.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace WorkBook.RestEngine.Helpers
{
    public static class ExtendedDataHelper
    {
        /// <summary>
        /// Example: "1;5,3;7,1;9" gives Tags [5, 9] and Employees [7]. Values stay in input order
        /// and duplicates are kept, so "1;5,1;5" gives Tags [5, 5].
        /// </summary>
        public static Dictionary<string, List<int>> GenerateExtendedData(string extended, bool allowExtendedKeys = false)
        {
            var result = new Dictionary<string, List<int>>();

            if (string.IsNullOrEmpty(extended))
            {
                return result;
            }

            // \w also matches letters and underscores, so a pair such as "abc;4" matches here and
            // is handled by the non-numeric branch below. Text between pairs is ignored; only a
            // string with no pair at all reaches the throw.
            var reg = @"([\w]+);([\d]+)";

            var collection = Regex.Matches(extended, reg);

            if (collection.Count == 0)
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException("Filter is not in correct format\n" + extended + "\nyou might need to delete your current filter");
            }

            var extendedFilterKeys = new Dictionary<int, string>
            {
                [1] = "Tags",
                [2] = "Skills",
                [3] = "Employees",
                [4] = "Author",
                [5] = "Customers",
                [6] = "ResourceType",
                [7] = "InterestCodes",
                [8] = "TicketTypes",
                [9] = "FileType",
                [10] = "Companies",
                [11] = "Creditor",
                [12] = "Debtor",
                [13] = "Contacts",
                [14] = "Country",
                [15] = "ResourceGroups",
                [16] = "Period",
                [17] = "JobStatus",
                [18] = "Priority",
                [19] = "Team",
                [20] = "Department",
                [21] = "ServiceLine",
                [22] = "AssignedTo",
                [23] = "TicketStatus",
                [24] = "Position",
                [25] = "Projects",
                [26] = "ProfileType",
                [27] = "JobIds",
                [28] = "TaskResponsible",
                [29] = "EmploymentType",
                [30] = "JobProjectManager",
                [31] = "JobAccountManager",
                [32] = "Milestone",
                [33] = "TaskProgressStatus",
                [34] = "ScrumSprints",
            };

            foreach (Match match in collection)
            {
                int filterId, filterValue;
                // A group 1 too large for int fails TryParse and falls to the else branch, where
                // with allowExtendedKeys "99999999999;4" is kept under the key "99999999999". A
                // value that overflows int drops the pair in every branch.
                if (int.TryParse(match.Groups[1].Value, out filterId) && int.TryParse(match.Groups[2].Value, out filterValue))
                {
                    if (extendedFilterKeys.ContainsKey(filterId))
                    {
                        if (!result.ContainsKey(extendedFilterKeys[filterId]))
                        {
                            result.Add(extendedFilterKeys[filterId], new List<int>());
                        }
                        result[extendedFilterKeys[filterId]].Add(filterValue);
                    }
                    else if(allowExtendedKeys)
                    {
                        // Unknown numeric ids are stored under their parsed decimal text, so
                        // "099;4" lands under "99". Without allowExtendedKeys they are dropped.
                        var filterKey = filterId.ToString();
                        if (!result.ContainsKey(filterKey))
                        {
                            result.Add(filterKey, new List<int>());
                        }
                        result[filterKey].Add(filterValue);
                    }
                }
                else
                {
                    // Reached when group 1 is not an int, such as a word key. It is kept exactly
                    // as written, but only when allowExtendedKeys is set.
                    if(int.TryParse(match.Groups[2].Value, out filterValue) && allowExtendedKeys
                    )
                    {
                        if (!result.ContainsKey(match.Groups[1].Value))
                        {
                            result.Add(match.Groups[1].Value, new List<int>());
                        }
                        result[match.Groups[1].Value].Add(filterValue);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Example: "30;4,20;6" with fixJobManagers gives {20: [4, 6]}. Without it, the result is
        /// {30: [4], 20: [6]}.
        /// </summary>
        public static Dictionary<int, List<int>> GenerateExtendedDimensionsData(string extended, bool fixJobManagers = false)
        {
            var result = new Dictionary<int, List<int>>();

            if (string.IsNullOrEmpty(extended))
                return result;

            // Digits only, so word keys never match here. A pair whose id or value overflows int
            // fails TryParse and is skipped without error.
            var reg = @"([\d]+);([\d]+)";

            var collection = Regex.Matches(extended, reg);

            if (collection.Count == 0)
            {
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException("Filter is not in correct format\n" + extended + "\nyou might need to delete your current filter");
            }

            foreach (Match match in collection)
            {
                int filterId = 0, filterValue = 0;
                if (int.TryParse(match.Groups[1].Value, out filterId) && int.TryParse(match.Groups[2].Value, out filterValue))
                {
                    // The remap happens before grouping, so values of a remapped id merge into any
                    // list already held for its target id.
                    if (fixJobManagers)
                    {
                        filterId = extendedToDimension(filterId);
                    }

                    if (!result.ContainsKey(filterId))
                    {
                        result.Add(filterId, new List<int>());
                    }

                    result[filterId].Add(filterValue);
                }
            }

            return result;
        }

        /// <summary>
        /// Only 30 and 31 change, to 20 and 21; every other id passes through unchanged.
        /// </summary>
        static int extendedToDimension(int extendedDimension)
        {
            switch (extendedDimension)
            {
                case 30:
                    return 20;
                case 31:
                    return 21;
                default:
                    return extendedDimension;
            }
        }
    }
}
