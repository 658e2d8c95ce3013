using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Module;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Shared.Caching; (namespace held by no part)
using WorkBook.Settings.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.DataAccess.Utility.Results; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.Sql; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.Conversations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Operations.Conversations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Operations.FinanceAdministration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Operations.Resources; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Conversations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Conversations.ConversationEntry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.MaterialEntry; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services.CostEntries;

[Authenticate]
public partial class MaterialEntryService : WorkBookService
{
    #region Material Entries

    public async Task<MaterialExpenseDTO> Get(MaterialEntryRequest request)
    {
        // SingleAsync gives null when no row matches the id.
        return await Db.SingleAsync<MaterialExpenseDTO>(x => x.Id == request.Id);
    }

    public async Task<List<MaterialExpenseDTO>> Get(MaterialEntriesRequest request)
    {
        var query = Db.From<MaterialExpenseDTO>();
        query.Where(x => x.JobId == request.JobId);

        var results = await Db.SelectAsync(query);

        IList<MaterialExpenseDTO> finalResult = request.TrueFalseToIsNull(results);

        return finalResult.ToList();
    }

    public async Task<List<MaterialExpenseDTO>> Get(MaterialApprovalFollowupRequest request)
    {
        // A missing ResourceId means the signed-in user, so external callers normally send no id.
        request.ResourceId ??= UserSession.UserId;

        // Only in-process calls may ask for another user's queue. External requests for a
        // different ResourceId are rejected before any data is read.
        if (request.ResourceId != UserSession.UserId && !Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("You are not allowed to externally get approval entries for other users.");
        }

        // Checked up front so an unknown resource gets an error rather than an empty list that
        // looks like "nothing to approve".
        if (!await Db.ExistsAsync<Resource>(x => x.Id == request.ResourceId))
        {
            throw new WorkBookServerException("Resource doesn't exist");
        }

        var query = Db.From<MaterialExpenseDTO>();
        // Only pending entries with JournalNumber 0 are listed. Once an entry has a journal number
        // it drops out even if approvals are still open.
        query.Where(x => x.ApprovalStatus == (int)MaterialExpenseApproval.Pending && x.JournalNumber == 0);

        // Only give the entries where this user should approve on
        query.CustomJoin($@"INNER JOIN ( SELECT	jmea.JobMatExpId
						                    FROM	dbo.JobMatExpApprover jmea
						                    WHERE	jmea.IsApproved=0 AND jmea.IsDeleted=0 AND jmea.ResourceId = {request.ResourceId}
						                    AND		NOT EXISTS (SELECT	'' 
						                    FROM	dbo.JobMatExpApprover AS jmea2
						                    WHERE	jmea2.JobMatExpId = jmea.JobMatExpId 
						                    AND		jmea2.Priority < jmea.Priority 
						                    AND		jmea2.IsApproved = 0 
						                    AND     jmea2.IsDeleted = 0)
						                    GROUP BY JobMatExpId, jmea.ResourceId) AS ma
				                    ON ma.JobMatExpId = {query.Column<MaterialExpenseDTO>(x => x.Id)}");

        // The join keeps an entry only when this resource holds an open, non-deleted approval and
        // no open approval has a lower Priority. For example, with open priorities 1 (A) and 2
        // (B), only A sees the entry until A approves. The GROUP BY returns the entry once even if
        // the resource is listed several times.
        var approvalEntries = await Db.SelectAsync(query);

        return approvalEntries;
    }

    #endregion

    #region Material Companies

    public async Task<List<MaterialCompany>> Get(MaterialCompanyAccessRequest request)
    {
        var query = Db.From<MaterialCompany>();
        query.Where(x => x.MaterialId == request.MaterialId);

        return await Db.SelectAsync(query);
    }

    public async Task<MaterialCompany> Get(MaterialCompanyAccessSingleRequest request)
    {
        // Returns null for an unknown id instead of throwing.
        return await Db.SingleByIdAsync<MaterialCompany>(request.Id);
    }

    #endregion

    #region Material Approvers

    public async Task<List<MaterialExpenseApprover>> Get(MaterialApproversRequest request)
    {
        var query = Db.From<MaterialExpenseApprover>();
        // Soft-deleted approvers are left out. Language and company rows below have no such
        // filter.
        query.Where(x => x.MaterialId == request.MaterialId
                         && !x.Deleted);

        return await Db.SelectAsync(query);
    }

    #endregion

    #region Material Languages

    public async Task<List<MaterialLanguage>> Get(MaterialLanguagesRequest request)
    {
        var query = Db.From<MaterialLanguage>();
        query.Where(x => x.MaterialId == request.MaterialId);

        return await Db.SelectAsync(query);
    }

    public async Task<MaterialLanguage> Get(MaterialLanguageSingleRequest request)
    {
        return await Db.SingleByIdAsync<MaterialLanguage>(request.Id);
    }

    #endregion
}
