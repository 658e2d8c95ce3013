/*
 * Serves finance journals and postings to employees: access checks, lookups, approval, cancelling
 * approval, posting, and reading journal entries. Each request keyed by journal number and company
 * first resolves the journal's id and then hands off to the id-keyed handler. Id-keyed handlers
 * load the journal through the single-journal Get, which also runs the journal access check.
 * State-changing handlers then call a stored procedure, reload the journal and push a
 * notification. Posting runs on a raw SqlCommand that shares the ORM connection and transaction,
 * so the error rows it returns can be folded into the exception the procedure raises.
 */
using System.Data;
using System.Text;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceJournalEntry;
// using WorkBook.FinanceAdministration.Module.Services.Core; (namespace held by no part)
using WorkBook.FinanceAdministration.Module.Services.General.Validators;
// using WorkBook.FinanceAdministration.Module.Services.GeneralLedger.Validators; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;

namespace WorkBook.FinanceAdministration.Module.Services.General;

[Authenticate]
[RequiredRole("Employee")]
public partial class GeneralService : WorkBookService
{
    /// <summary>
    /// Built once per service instance and used only during approval, to decide whether the
    /// journal's entries may be approved.
    /// </summary>
    private IJournalValidator journalValidator;

    public GeneralService()
    {
        // Both repositories share the service's _dbConnector, and the validator also gets the
        // message provider for its texts.
        IDepartmentRepository departmentRepository = new DepartmentRepository(_dbConnector);
        journalValidator = new JournalValidator(departmentRepository, new FinanceJournalEntryRepository(_dbConnector), _messageProvider);
    }

    #region Utilities

    /// <summary>
    /// Returns an unexecuted query so callers can add filters: journals still AwaitingApproval
    /// where the resource (the session user by default) is a non-deleted approver. The join matches
    /// on journal number and company together, because a journal number alone does not identify a
    /// journal.
    /// </summary>
    private SqlExpression<FinanceJournal> getJournalForApproval(int? resourceId = null)
    {
        resourceId ??= UserSession.UserId;
        SqlExpression<FinanceJournal> ev = Db.From<FinanceJournal>().Join<FinanceJournalApprover>((fj, fja) => fj.JournalNumber == fja.JournalNumber && fj.CompanyId == fja.CompanyId).Where<FinanceJournal>(x => x.ApprovalStatus == (int)FinanceApprovalStatus.AwaitingApproval).Where<FinanceJournalApprover>(x => x.ResourceId == resourceId && x.Deleted == false);
        return ev;
    }

    /// <summary>
    /// Fills a missing employee or company from the session, changing the request object itself. A
    /// pending approver of this journal gets true straight away; anyone else gets whatever
    /// CheckAccessToFinance yields for the company.
    /// </summary>
    public async Task<bool> Get(FinanceJournalAccessRequest request)
    {
        request.EmployeeId ??= UserSession.UserId;
        request.CompanyId ??= UserSession.CompanyId;
        SqlExpression<FinanceJournal> ev = getJournalForApproval(request.EmployeeId);
        ev.Where<FinanceJournal>(x => x.JournalNumber == request.JournalNumber && request.CompanyId == x.CompanyId);
        // Only journals still AwaitingApproval match here, so once a journal leaves that status
        // its approvers need finance access like everyone else.
        if (await Db.ExistsAsync(ev))
        {
            return true;
        }

        return await CheckAccessToFinance(request.CompanyId ?? UserSession.CompanyId, true);
    }

    #endregion

    #region Finance journal postings

    /// <summary>
    /// Limits postings to companies where the resource has an EmployeeCompany row with AllowFinance
    /// set, so the access rule lives in the join rather than in a separate check.
    /// </summary>
    private SqlExpression<FinancePosting> getFinancePostings(int? resourceId = null)
    {
        resourceId ??= UserSession.UserId;
        SqlExpression<FinancePosting> ev = Db.From<FinancePosting>().Join<EmployeeCompany>((fp, ec) => fp.CompanyId == ec.CompanyId && ec.EmployeeId == resourceId).Where<EmployeeCompany>(x => x.AllowFinance == true);
        return ev;
    }

    // Moved in from the left-out FennoRel GeneralService.cs: the postings by id, of the companies the user has finance access to.
    public async Task<List<FinancePosting>> Get(params FinancePostingRequest[] requests)
    {
        // One query for all requested ids; duplicates or unknown ids add no rows.
        var qry = getFinancePostings().WBIn(x => x.Id, requests.Select(x => x.Id));
        return await Db.WBSelectAsync(qry);
    }

    public async Task<FinancePosting> Get(FinancePostingRequest request)
    {
        // Reuses the batch overload so the same company filter applies; SingleOrDefault turns no
        // match into null.
        var dbPst = (await Get(new FinancePostingRequest[] { request })).SingleOrDefault();
        if (dbPst == null)
        {
            var qry = Db.From<FinancePosting>()
                        .Where(x => x.Id == request.Id);
            // This lookup has no access filter, because it only picks which company the access
            // check should run against.
            qry.Select(x => x.CompanyId);

            // Nullable scalar so a missing row yields null rather than zero.
            int? companyId = await Db.ScalarAsync<int?>(qry);

            // When no posting came back, the access check runs against the owning company, or
            // the session's company if the id matches no row, so the caller gets an access
            // error instead of null when they lack rights.
            await CheckAccessToFinance(companyId ?? UserSession.CompanyId, true);
        }

        // Null reaches the caller only when the access check did not throw.
        return dbPst;
    }

    /// <summary>
    /// Finds the id by number and company without an access filter, then delegates so the id
    /// overload applies the access check; returns null if no journal has that number in that
    /// company.
    /// </summary>
    public async Task<FinanceJournal> Get(FinanceJournalByJournalNumberRequest request)
    {
        SqlExpression<FinanceJournal> ev = Db.From<FinanceJournal>()
            .Where(x => x.JournalNumber == request.JournalNumber && x.CompanyId == request.CompanyId)
            .Select(x => x.Id);
        int? id = await Db.ScalarAsync<int?>(ev);
        if (!id.HasValue)
        {
            return null;
        }

        return await Get(new FinanceJournalRequest { Id = id.Value });
    }

    /// <summary>
    /// A plain select by ids with no access filtering; the single-id overload adds the check.
    /// </summary>
    public async Task<List<FinanceJournal>> Get(FinanceJournalRequest[] requests)
    {
        SqlExpression<FinanceJournal> ev = Db.From<FinanceJournal>().WBIn(x => x.Id, requests.Select(y => y.Id));
        return await Db.WBSelectAsync(ev);
    }

    public async Task<FinanceJournal> Get(FinanceJournalRequest request)
    {
        // SingleOrDefault gives null when the id matches no journal, and null is returned without
        // any access check.
        FinanceJournal journal = (await Get(new[] { request })).SingleOrDefault();
        if (journal != null)
        {
            // The journal's approvers pass; anyone else needs finance access to its company, or this throws.
            await Get(new FinanceJournalAccessRequest { CompanyId = journal.CompanyId, JournalNumber = journal.JournalNumber });
        }

        return journal;
    }

    /// <summary>
    /// Approval order: load the journal (with access check), run the edit check, check finance
    /// access, require entries unless a system setting waives that, validate the entries, run the
    /// approver procedure, then reload and notify.
    /// </summary>
    [RequiredRole("2")]
    public async Task<FinanceJournal> Post(FinanceJournalApproveRequest request)
    {
        FinanceJournal journal = await Get(new FinanceJournalRequest { Id = request.Id });
        if (journal == null)
        {
            return journal;
        }

        checkEditJournal(journal, true);
        await CheckAccessToFinance(journal.CompanyId);

        SqlExpression<FinanceJournalEntry> ev = Db.From<FinanceJournalEntry>().Where(x => x.JournalNumber == journal.JournalNumber && x.CompanyId == journal.CompanyId);
        // When Finance_ApprovalWithoutEntries is true, a journal with no entries may be approved,
        // and the validator below then receives an empty list.
        if (!GetSystemVariable<bool>(SystemVariableEnum.Finance_ApprovalWithoutEntries))
        {
            if (!await Db.ExistsAsync(ev))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NotAllowedToApprovedIncompleteJournals), MessageEnum.NotAllowedToApprovedIncompleteJournals);
            }
        }

        List<FinanceJournalEntry> entries = await Db.SelectAsync(ev);
        // A false result from the validator blocks approval with the LocationNotOpenForApproval
        // message before the database is changed.
        if (!await journalValidator.CanApproveJournal(entries))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.LocationNotOpenForApproval), MessageEnum.LocationNotOpenForApproval);
        }

        // The procedure takes the acting user, company and journal number; the using block
        // disposes the command after it runs.
        using (IDbCommand sp = Db.SqlProc("FinJournalCheckAndAddApprovers", new { UID = UserSession.UserId, CompId = journal.CompanyId, JournNo = journal.JournalNumber }))
        {
            await sp.ExecuteNonQueryAsync();
        }

        // Reloaded so the returned and broadcast journal reflects what the procedure wrote; this
        // reload runs the access check again.
        journal = await Get(new FinanceJournalRequest { Id = request.Id });

        FinanceJournalNotification notification = new FinanceJournalNotification
        {
            Id = journal.Id,
            Journal = journal,
            Type = NotificationType.Add
        };
        SendToChannel(notification);
        
        return journal;
    }

    /// <summary>
    /// Checks finance access for the requested company before resolving the number, then the id
    /// overload repeats its own checks.
    /// </summary>
    [RequiredRole("2")]
    public async Task<FinanceJournal> Post(FinanceJournalApproveByJournalNumberRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);
        FinanceJournal journal = await Get(new FinanceJournalByJournalNumberRequest { CompanyId = request.CompanyId, JournalNumber = request.JournalNumber });
        if (journal == null)
        {
            return journal;
        }

        return await Post(new FinanceJournalApproveRequest { Id = journal.Id });
    }

    /// <summary>
    /// Unlike approval, cancelling runs no edit check and no entry or validator check, only finance
    /// access and the FinJournalCancelApproval procedure.
    /// </summary>
    [RequiredRole("2")]
    public async Task<FinanceJournal> Post(FinanceJournalCancelApprovalRequest request)
    {
        FinanceJournal journal = await Get(new FinanceJournalRequest { Id = request.Id });
        if (journal == null)
        {
            return journal;
        }

        await CheckAccessToFinance(journal.CompanyId);
        using (IDbCommand sp = Db.SqlProc("FinJournalCancelApproval", new { UID = UserSession.UserId, CompId = journal.CompanyId, JournNo = journal.JournalNumber }))
        {
            await sp.ExecuteNonQueryAsync();
        }

        journal = await Get(new FinanceJournalRequest { Id = request.Id });

        FinanceJournalNotification notification = new FinanceJournalNotification
        {
            Id = journal.Id,
            Journal = journal,
            Type = NotificationType.Add
        };
        SendToChannel(notification);
        
        return journal;
    }

    /// <summary>
    /// Same resolve-and-delegate pattern as approval by journal number.
    /// </summary>
    [RequiredRole("2")]
    public async Task<FinanceJournal> Post(FinanceJournalCancelApprovalByJournalNumberRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);
        FinanceJournal journal = await Get(new FinanceJournalByJournalNumberRequest { CompanyId = request.CompanyId, JournalNumber = request.JournalNumber });
        if (journal == null)
        {
            return journal;
        }

        return await Post(new FinanceJournalCancelApprovalRequest { Id = journal.Id });
    }

    [RequiredRole("2")]
    public async Task<FinanceJournal> Post(FinanceJournalPostRequest request)
    {
        // Get finance journal
        FinanceJournal journal = await Get(new FinanceJournalRequest { Id = request.Id });
        if (journal == null)
        {
            return journal;
        }

        // Check user access on Finance
        await CheckAccessToFinance(journal.CompanyId);

        // Runs synchronously on the request thread; errors from the procedure surface as
        // exceptions from here.
        PostJournal(journal);

        journal = await Get(new FinanceJournalRequest { Id = request.Id });

        FinanceJournalNotification notification = new FinanceJournalNotification
        {
            Id = journal.Id,
            Journal = journal,
            Type = NotificationType.Add
        };
        SendToChannel(notification);

        return journal;
    }

    /// <summary>
    /// Reads every result set the procedure returns, collecting each row as an entry error. The
    /// rows serve only to enrich the exception: a SqlException carrying a WorkBook message, raised
    /// after at least one row was read, is replaced by the merged message, while any other
    /// exception propagates unchanged.
    /// </summary>
    private void PostJournal(FinanceJournal journal)
    {
        using SqlCommand sqlCommand = CreateFinPostJournalCommand(Db, UserSession.UserId, journal.CompanyId, journal.JournalNumber);

        List<FinanceJournalEntryError> errors = [];

        try
        {
            using SqlDataReader reader = sqlCommand.ExecuteReader();
            // do/while consumes the first result set before NextResult advances, so rows from
            // every set are gathered.
            do
            {
                while (reader.Read())
                {
                    errors.Add(ReadEntry(reader));
                }
            } while (reader.NextResult());
        }
        catch (SqlException eX) when (eX.IsExceptionWithWorkBookMessage() && errors.Count > 0)
        {
            throw MergeDetails(eX, errors);
        }
    }

    /// <summary>
    /// ParseServerMessage splits the server message into a key, used as the MessageEnum, and the
    /// text. A trailing period becomes a colon so the text can head the list of reasons.
    /// </summary>
    private static Exception MergeDetails(SqlException originalException, List<FinanceJournalEntryError> errors)
    {
        StringBuilder sb = new StringBuilder();

        var (k, v) = originalException.ParseServerMessage();

        var firstLine = v;
        if (firstLine.EndsWith('.'))
        {
            firstLine = firstLine.Substring(0, firstLine.Length - 1) + ":";
        }

        sb.AppendLine(firstLine);

        // Rows with empty messages are dropped. GroupBy keeps the order in which each message
        // first appears, and only the first ten distinct messages are listed.
        foreach (var x in
                 (from x in errors where (!string.IsNullOrEmpty(x.ErrorMessage)) group x by x.ErrorMessage into g select g).Take(10))
        {
            // Each line uses the first row's ToString plus the group size; for example, three rows
            // with ErrorNo 12 and the same message give "12 - message (3)".
            sb.AppendLine($"{x.First()} ({x.Count()})");
        }
        
        return new WorkBookMessageException(sb.ToString(), (MessageEnum)k);
    }

    /// <summary>
    /// Unwraps the ORM connection to a SqlConnection and throws InvalidOperationException if it is
    /// not SQL Server. The caller owns and disposes the returned command.
    /// </summary>
    private static SqlCommand CreateFinPostJournalCommand(IDbConnection db, int userId, int companyId, int journalNumber)
    {
        SqlConnection? sqlConnection = db.ToDbConnection() as SqlConnection;
        if (sqlConnection is null)
        {
            throw new InvalidOperationException("Database connection is not a SQL connection.");
        }

        // When the ORM has an open transaction, the command must enlist the same SqlTransaction,
        // since SqlClient refuses to execute on a connection with a pending local transaction
        // otherwise; with none open, Transaction stays null.
        IDbTransaction? transaction = db.GetTransaction();
        SqlTransaction? sqlTransaction = transaction?.ToDbTransaction() as SqlTransaction;
        if (transaction != null && sqlTransaction is null)
        {
            throw new InvalidOperationException("Database transaction is not a SQL transaction");
        }

        SqlCommand sqlCommand = new SqlCommand("FinPostJournal", sqlConnection)
        {
            CommandType = CommandType.StoredProcedure,
            Transaction = sqlTransaction
        };
        sqlCommand.Parameters.AddWithValue("UID", userId);
        sqlCommand.Parameters.AddWithValue("CompId", companyId);
        sqlCommand.Parameters.AddWithValue("JournNo", journalNumber);
        sqlCommand.Parameters.AddWithValue("OutputErrors", true);
        sqlCommand.Parameters.AddWithValue("GenericErrorMsg", true);
        sqlCommand.Parameters.AddWithValue("SkipProjectCheck", false);

        return sqlCommand;
    }

    // Moved from the left-out GeneralService.7.cs, which declared it and did not use it.
    private sealed record FinanceJournalEntryError(string ErrorMessage, int JournalNumber, int? ErrorNumber = null)
    {
        /// <summary>
        /// MergeDetails relies on this format. A null ErrorNumber leaves the line starting with " -
        /// ".
        /// </summary>
        public override string ToString()
        {
            return $"{ErrorNumber} - {ErrorMessage}";
        }
    }

    /// <summary>
    /// Ordinals are looked up by name for each row, so every result set must have ErrorMsg, ErrorNo
    /// and JournNo columns, or GetOrdinal throws. ErrorMsg and ErrorNo may be NULL, but JournNo
    /// must hold an int.
    /// </summary>
    private static FinanceJournalEntryError ReadEntry(SqlDataReader reader)
    {
        int messageOrdinal = reader.GetOrdinal("ErrorMsg");
        int errorNoOrdinal = reader.GetOrdinal("ErrorNo");
        int journNoOrdinal = reader.GetOrdinal("JournNo");

        string? errorMsg = reader.IsDBNull(messageOrdinal) ? null : reader.GetString(messageOrdinal);
        int? errorNo = reader.IsDBNull(errorNoOrdinal) ? null : reader.GetInt32(errorNoOrdinal);

        return new FinanceJournalEntryError(errorMsg, reader.GetInt32(journNoOrdinal), errorNo);
    }

    [RequiredRole("2")]
    public async Task<FinanceJournal> Post(FinanceJournalPostByJournalNumberRequest request)
    {
        await CheckAccessToFinance(request.CompanyId);

        FinanceJournal journal = await Get(new FinanceJournalByJournalNumberRequest { CompanyId = request.CompanyId, JournalNumber = request.JournalNumber });
        if (journal == null)
        {
            return journal;
        }

        return await Post(new FinanceJournalPostRequest { Id = journal.Id });
    }

    #endregion

    #region Journals Entries

    /// <summary>
    /// The access request names the session user explicitly, and a false answer becomes an HTTP
    /// 403. All entries for that company and journal number are returned, or an empty list when
    /// there are none.
    /// </summary>
    [RequiredRole("3")]
    public async Task<List<FinanceJournalEntry>> Get(FinanceJournalEntriesByJournalNumberRequest request)
    {
        bool hasAccess = await Get(new FinanceJournalAccessRequest
        {
            EmployeeId = UserSession.UserId,
            CompanyId = request.CompanyId,
            JournalNumber = request.JournalNumber
        });
        if (!hasAccess)
        {
            throw HttpError.Forbidden("Access to this journal is not allowed.");
        }

        SqlExpression<FinanceJournalEntry> ev = Db.From<FinanceJournalEntry>().Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == request.JournalNumber);
        return await Db.SelectAsync(ev);
    }

    /// <summary>
    /// An unknown id yields an empty list rather than an error. A found journal passes the access
    /// check twice: once while loading it and again in the journal-number overload.
    /// </summary>
    [RequiredRole("3")]
    public async Task<List<FinanceJournalEntry>> Get(FinanceJournalEntriesRequest request)
    {
        FinanceJournal journal = await Get(new FinanceJournalRequest { Id = request.Id });
        if (journal == null)
        {
            return [];
        }

        return await Get(new FinanceJournalEntriesByJournalNumberRequest { CompanyId = journal.CompanyId, JournalNumber = journal.JournalNumber });
    }

    #endregion
}
