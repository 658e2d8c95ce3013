using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.FinanceJournal; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Tax; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Vat; (namespace held by no part)
using WorkBook.Report.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Shared.ServiceModel.Dimensions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Enums.DimensionCheckEnums; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.ServiceModel.Enums.Attributes; (namespace held by no part)
using WorkBook.Settings.DataAccess;
using WorkBook.Shared.Constants;
// using WorkBook.Report.DataAccess.ReportBuilder; (namespace held by no part)
// using WorkBook.Shared.Constants.Constants; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.DimensionCheck;
// using WorkBook.Shared.ServiceModel.DimensionCheck.Interface; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.Visualization;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.General; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Dimension.Visualization;
using System.Linq.Expressions;
using Newtonsoft.Json;
// using WorkBook.Logic.FinanceAdministration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.VAT; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Salary; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Responses.Dimension; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Dimensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses.Core;
// using WorkBook.Shared.ServiceModel.DTO.Order; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Order.Order; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.InAccount; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.DTOBuilder; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.ProductionOrder; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.General
{
    [Authenticate]
    [RequiredRole("Employee")]
    public partial class GeneralService : WorkBookService
    {
        public async Task<List<int>> Get(GetFinanceAccountFilteredIds request)
        {
            // Only sessions whose ResourceTypeId equals 2 may read account ids; every other value
            // is rejected before any query runs.
            if (UserSession.ResourceTypeId != 2)
                throw new WorkBookServerException("You're not previliged to use this service.");

            var sqlExpression = Db.From<FinanceAccount>();
            // A null or empty list applies no company filter, so accounts of all companies are
            // returned.
            if (request.CompanyIds != null && request.CompanyIds.Count > 0)
            {
                sqlExpression.WBIn(x => x.CompanyId, request.CompanyIds);
            }
            // A null Blocked returns blocked and unblocked accounts alike.
            if (request.Blocked != null)
                sqlExpression.Where(x => x.Blocked == request.Blocked);

            // Only the Id column is selected, matching the List<int> result.
            sqlExpression.Select(x => x.Id);

            return await Db.WBSelectAsync<FinanceAccount, int>(sqlExpression);
        }

        public async Task<List<FinanceJournal>> Get(FinanceJournalsRequest request)
        {
            // The inner join keeps only journals of companies where the current user has
            // AllowFinance set. Without a CompanyId, the result is every such journal across all
            // those companies.
            var query = Db.From<FinanceJournal>()
                .Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId && y.AllowFinance == true);

            if (request.CompanyId != null)
            {
                // The explicit access check runs before the company filter is added, so a
                // requested company is checked even though the join already limits rows.
                await CheckAccessToFinance(request.CompanyId.Value);
                query.Where(x => x.CompanyId == request.CompanyId);
            }

            return await Db.SelectAsync(query);
        }

        public async Task<DimensionEditCheckResponse> Get(DimensionEditCheckFinanceJournalRequest request)
        {
            // Relies on the numeric order of UserAccountType: any account type ranked above
            // SupportStandard is refused, so reordering the enum changes who gets through.
            if (UserSession.UserAccountType > (int)UserAccountType.SupportStandard)
                throw HttpError.MethodNotAllowed("Insufficient access");
            
            // The journal is found through its entry, matching on both CompanyId and
            // JournalNumber, because journal numbers alone do not identify a journal across
            // companies.
            var sqlExpression = Db.From<FinanceJournal>()
                .Join<FinanceJournalEntry>((j, e) => j.CompanyId == e.CompanyId && j.JournalNumber == e.JournalNumber)
                .Where<FinanceJournalEntry>(x => x.Id == request.Id);

            var journal = await Db.SingleAsync(sqlExpression);

            // The journal is checked as editable before company access is verified; both must pass
            // for a response.
            checkEditJournal(journal);

            // Check that user is allowed to Edit for the current CompanyId
            await CheckAccessToFinance(journal.CompanyId);

            return new DimensionEditCheckResponse { CompanyId = journal.CompanyId };
        }

        public async Task<DimensionEditCheckResponse> Get(DimensionEditCheckFinancePostingRequest request)
        {
            // Refuses every request regardless of its contents.
            throw new WorkBookServerException("Finance postings cannot be edited");
        }

        /// <summary>
        /// Throws when the journal may not be edited: not found, booked or cancelled (the rules and messages of the
        /// journal edit validation); with the new-journal check also while it waits on approval (approval status above
        /// 10), when it must be rejected before it is edited.
        /// </summary>
        private void checkEditJournal(FinanceJournal journal, bool withNewJournalCheck = true)
        {
            if (journal == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceJournalNotFound), MessageEnum.FinanceJournalNotFound);

            if (journal.Booked)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceJournalBookedCannotBeEdited), MessageEnum.FinanceJournalBookedCannotBeEdited);

            if (journal.Cancelled)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceJournalCancelledCannotBeEdited), MessageEnum.FinanceJournalCancelledCannotBeEdited);

            if (withNewJournalCheck && journal.ApprovalStatus > 10)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceJournalMustBeEditedAsRejected), MessageEnum.FinanceJournalMustBeEditedAsRejected);
        }
    }
}
