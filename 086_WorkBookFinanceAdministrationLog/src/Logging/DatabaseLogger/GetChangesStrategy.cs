/*
 * Builds one logged-change entry per compared field, using the logger's reference, company and
 * user ids and a UTC timestamp. When the logger already holds pending entries, a field is rebuilt
 * only if it is new or its current value differs from the pending one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.FinanceAdministration.Logic.Comparing;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.Logic.Logging.DatabaseLogger;

public static class GetChangesStrategy<T, TK>
    where T : IIdentifier
    where TK : ILoggedChanges
{
    public static Dictionary<string, TK> GetChanges(DatabaseLogger<T, TK> databaseLogger, List<ComparedChanges> changes)
    {
        int refId = databaseLogger.Comparer.ReferenceId;
        int companyId = databaseLogger.CompanyId;
        int userId = databaseLogger.UserId;

        if (databaseLogger.Changes == null || databaseLogger.Changes.Count == 0)
        {
            // ToDictionary throws if two compared changes share the same Field.
            return changes.ToDictionary(x => x.Field, y => CreateNewLogInstance(refId, companyId, userId, y));
        }

        Dictionary<string, TK> dictionary = new ();
        foreach (ComparedChanges change in changes)
        {
            // Example: if "Comment" is pending with current value "b" and the comparer again
            // reports "b", no entry is made for it.
            if (!databaseLogger.Changes.TryGetValue(change.Field, out TK loggedChanges) || loggedChanges.CurrentValue != change.CurrentValue)
            {
                dictionary.Add(change.Field, CreateNewLogInstance(refId, companyId, userId, change));
            }
        }

        return dictionary;
    }

    /// <summary>
    /// Creates TK by reflection, so TK needs a public constructor taking these seven arguments in
    /// this order.
    /// </summary>
    private static TK CreateNewLogInstance(int ReferenceId, int CompanyId, int UserId, ComparedChanges change) =>
        (TK)Activator.CreateInstance(typeof(TK), ReferenceId, change.Field, change.OriginalValue, change.CurrentValue, CompanyId, UserId, System.DateTime.UtcNow);
}
