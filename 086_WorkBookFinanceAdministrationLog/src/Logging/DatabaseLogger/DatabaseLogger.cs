/*
 * Logs field changes between an original and a current object to the database, using two
 * strategies. The builder-style setters load the comparer, the strategies and the company and user
 * ids; each returns the logger so calls can be chained. GenerateChangeLog compares the two objects
 * and asks the changes strategy to build entries. It keeps only whitelisted fields whose value
 * differs from the last one inserted. It sends the rest to the insert strategy, records them in
 * LoggedChangesToDatabase and then clears Changes. Both strategies are used without a null check,
 * so they must be set before GenerateChangeLog runs on objects that differ.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.FinanceAdministration.Logic.Comparing;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.Logging.DatabaseLogger;

public class DatabaseLogger<T, TK>
    where T : IIdentifier
    where TK : ILoggedChanges
{
    public ObjectComparer<T> Comparer { get; private set; }

    /// <summary>
    /// Pending entries keyed by field name. They are filled by PopulateChanges and cleared only
    /// after a successful insert, so they stay after a failed insert.
    /// </summary>
    public Dictionary<string, TK> Changes { get; set; }

    public int CompanyId { get; private set; }
    public int UserId { get; private set; }
    
    private IInsertLoggingStrategy<TK> InsertLoggingStrategy { get; set; }
    
    private IGetChangesStrategy<T, TK> GetChangesStrategy { get; set; }

    /// <summary>
    /// The last inserted entry per field across all GenerateChangeLog calls on this instance. It
    /// lets a repeat call skip a value that is already logged.
    /// </summary>
    public Dictionary<string, TK> LoggedChangesToDatabase { get; private set; }

    public DatabaseLogger()
    {
        Comparer = new ();
        Changes = new ();
        LoggedChangesToDatabase = new ();
    }

    public DatabaseLogger<T, TK> SetOriginal(T original)
    {
        Comparer.ChangeOriginal(original);
        return this;
    }
    
    public DatabaseLogger<T, TK> SetCurrent(T current)
    {
        Comparer.ChangeCurrent(current);
        return this;
    }

    public DatabaseLogger<T, TK> SetInsertStrategy(IInsertLoggingStrategy<TK> strategy)
    {
        InsertLoggingStrategy = strategy;
        return this;
    }

    public DatabaseLogger<T, TK> SetGetChangesStrategy(IGetChangesStrategy<T, TK> strategy)
    {
        GetChangesStrategy = strategy;
        return this;
    }
    
    /// <summary>
    /// With updateExistingLogs, only entries currently in Changes get the new id;
    /// LoggedChangesToDatabase is left as it is.
    /// </summary>
    public DatabaseLogger<T, TK> SetCompanyId(int id, bool updateExistingLogs = false)
    {
        CompanyId = id;
        if (updateExistingLogs)
        {
            UpdateCompanyOrUserIdInChangeLogs(updateCompany: true);   
        }
        return this;
    }
    
    public DatabaseLogger<T, TK> SetUserId(int id, bool updateExistingLogs = false)
    {
        UserId = id;
        if (updateExistingLogs)
        {
            UpdateCompanyOrUserIdInChangeLogs(updateUserId: true);   
        }
        return this;
    }
    
    /// <summary>
    /// Returns an empty dictionary when the comparer finds no difference, and in that case neither
    /// strategy is called.
    /// </summary>
    public async Task<Result<Dictionary<string, TK>>> GenerateChangeLog()
    {
        List<ComparedChanges> changes = Comparer.GetChangedFieldsWithOldAndNewValue();

        Dictionary<string, TK> changesForTheDatabase = new ();
        if (changes.Any())
        {
            PopulateChanges(changes);
            
            // Every pending entry is sent, including any left over from an earlier failed insert.
            Result<bool> isSuccess = await InsertLoggingStrategy.InsertLogs(Changes.Select(x => x.Value).ToList());
            if (!isSuccess.IsSuccess)
            {
                // Changes is not cleared on failure, so a later call retries these entries along
                // with any new ones.
                return isSuccess.ParseError<Dictionary<string, TK>>();
            }
            
            // The returned dictionary is the CreateCopy result. Changes itself is cleared
            // afterwards.
            changesForTheDatabase = Changes.CreateCopy();

            PopulateLoggedChangesToDbWithChangesInsertedToDb(changesForTheDatabase);

            Changes.Clear();
        }

        return Result.Success(changesForTheDatabase);
    }

    /// <summary>
    /// Newer entries overwrite older ones for the same field, so each key keeps only its latest
    /// inserted value.
    /// </summary>
    private void PopulateLoggedChangesToDbWithChangesInsertedToDb(Dictionary<string, TK> loggedChanges)
    {
        foreach (KeyValuePair<string, TK> log in loggedChanges)
        {
            if (LoggedChangesToDatabase.ContainsKey(log.Key))
            {
                LoggedChangesToDatabase[log.Key] = log.Value;
            }
            else
            {
                LoggedChangesToDatabase.Add(log.Key, log.Value);
            }
        }
    }

    /// <summary>
    /// The strategy receives this logger, so the generic builder can read CompanyId, UserId, the
    /// comparer and the pending Changes.
    /// </summary>
    private void PopulateChanges(List<ComparedChanges> changes)
    {
        HashSet<string> fieldsToLog = GetChangesStrategy.GetFieldsToLog();

        Dictionary<string, TK> changesFromDbChangesStrategy = GetChangesStrategy.GetChanges(this, changes);
        
        foreach (KeyValuePair<string, TK> change in changesFromDbChangesStrategy)
        {
            if (fieldsToLog.Contains(change.Key))
            {
                // If Comment was logged earlier with current value "b", a new compared change to
                // "b" is skipped, while a change to "c" is kept.
                if (LoggedChangesToDatabase.TryGetValue(change.Key, out TK valueFromDb))
                {
                    if (valueFromDb.CurrentValue == change.Value.CurrentValue)
                    {
                        continue;
                    }
                }
            
                if (Changes.ContainsKey(change.Key))
                {
                    Changes[change.Key] = change.Value;
                }
                else
                {
                    Changes.Add(change.Key, change.Value);
                }
            }
        }
    }

    private void UpdateCompanyOrUserIdInChangeLogs(bool updateCompany = false, bool updateUserId = false)
    {
        // Both private callers pass exactly one flag, so from inside this class the throw is not
        // reached.
        if (!updateCompany && !updateUserId)
        {
            throw new System.ArgumentException("Try again...");
        }

        foreach (ILoggedChanges change in Changes.Select(x => x.Value))
        {
            if (updateCompany)
            {
                change.CompanyId = CompanyId;
            }

            if (updateUserId)
            {
                change.UserId = UserId;
            }
        }
    }
}
