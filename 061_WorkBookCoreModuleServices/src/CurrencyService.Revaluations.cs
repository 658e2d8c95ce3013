/*
 * Converts amounts between currencies using a currency table's dated rates, and manages currency
 * revaluation records: single and list reads, creation, patching, finalizing and reading their
 * detail rows. Creation and patching run the same private check helpers, which throw message
 * exceptions, before anything is written, and both end with the check that blocks a second
 * unfinished revaluation of the same type in the same company. Finalizing reuses the single-record
 * read, runs the open-revaluation check, calls a stored procedure and then reads the record again.
 * The detail queries join through the employee-company table so only companies where the session
 * user has finance access yield rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlTypes;
using System.Threading.Tasks;
using ARSoft.Tools.Net;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants.Attributes;
using WorkBook.RestEngine.Patching;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.JournalEntry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using ServiceStack;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;

namespace WorkBook.Core.Module.Services
{
	[Authenticate]
	public partial class CurrencyService : WorkBookService
	{
        /// <summary>
        /// The rate table comes from CurrencyTableId if given, else from the company, else from the
        /// job's company. Each rate is stored against the table's base currency, and the base
        /// itself counts as 100. The result is Amount times the from-rate over the to-rate. For
        /// example, Amount 10, from-rate 750 and a to-currency equal to the base (100) give 10 *
        /// 750 / 100 = 75.
        /// </summary>
        public async Task<decimal> Get(CurrencyConvertRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // Returns before any lookup, so equal currency ids give back the amount even if
            // neither id exists.
            if (request.FromCurrencyId == request.ToCurrencyId)
                return request.Amount;

            SqlExpression<CurrencyTable> q = Db.From<CurrencyTable>();
            if (request.CurrencyTableId.HasValue)
                q.Where(x => x.Id == request.CurrencyTableId);
            else
            {
                // In the company and job paths, the table is reached through
                // Company.CurrencyTableID.
                q.Join<Company>((x, y) => x.Id == y.CurrencyTableID);

                if (request.CompanyId.HasValue)
                    q.Where<Company>(x => x.Id == request.CompanyId);
                else if (request.JobId.HasValue)
                {
                    // Chains Job to Company so the job's company decides which table is used.
                    q.Join<Company, WorkBook.Shared.ServiceModel.DTO.Job.Job>((x, y) => x.Id == y.CompanyId);
                    q.Where<WorkBook.Shared.ServiceModel.DTO.Job.Job>(x => x.Id == request.JobId);
                }
                else
                    throw new ArgumentOutOfRangeException("Either CurrencyTableId, CompanyId or JobId MUST be supplied!");

            }

            // A missing table, company or job all end up as a null row here.
            var ratetable = await Db.SingleAsync(q);
            if (ratetable == null)
                throw new ArgumentOutOfRangeException("Invalid CurrencyTableId, CompanyId or JobId");

            // Both currencies are resolved only to prove they exist; their data is not used
            // further.
            var x = await ResolveAsync<List<CurrencyDTO>>(new CurrencyRequest[] {
                new CurrencyRequest{ Id = request.FromCurrencyId, },
                new CurrencyRequest { Id = request.ToCurrencyId },
                });

            if (x == null || !x.Select(x => x.Id).Contains(request.FromCurrencyId) || !x.Select(x => x.Id).Contains(request.ToCurrencyId))
                throw new ArgumentOutOfRangeException("Invalid from or to currency");

            // Writes the default back into the request, so the rate queries below read the same
            // date.
            if (!request.PerDate.HasValue)
                request.PerDate = DateTime.Now.Date;

            // Clamps early dates to the smallest value SqlDateTime can hold, so the date parameter
            // stays within the SQL datetime range.
            if (request.PerDate.Value < SqlDateTime.MinValue.Value)
                request.PerDate = SqlDateTime.MinValue.Value;

            // Stays 100 when the target currency is the table's base.
            decimal rate1num = 100;
            if (ratetable.BaseCurrencyId != request.ToCurrencyId)
            {
                // Takes the newest rate whose StartDate is on or before the date, so a rate holds
                // until a later one starts.
                var rate1 =
                    await Db.SingleAsync(Db.From<CurrencyRate>().Where(x => x.CurrencyTableId == ratetable.Id && x.CurrencyId == request.ToCurrencyId && x.StartDate <= request.PerDate.Value.Date).OrderByDescending(x => x.StartDate));
                if (rate1 == null)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.DateToCalCurrencyNotFoundERR), MessageEnum.DateToCalCurrencyNotFoundERR);

                rate1num = rate1.Rate;
                // A zero target rate would be a divisor below, so the method returns 0 instead.
                if (rate1num == 0)
                    return 0;
            }

            // Stays 100 when the source currency is the base; from and to both being the base was
            // already handled by the equal-id check.
            decimal rate2num = 100;

            if (ratetable.BaseCurrencyId != request.FromCurrencyId)
            {
                var rate2 =
                    await Db.SingleAsync(Db.From<CurrencyRate>().Where(x => x.CurrencyTableId == ratetable.Id && x.CurrencyId == request.FromCurrencyId && x.StartDate <= request.PerDate.Value.Date).OrderByDescending(x => x.StartDate));
                if (rate2 == null)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.DateToCalCurrencyNotFoundERR), MessageEnum.DateToCalCurrencyNotFoundERR);

                rate2num = rate2.Rate;
                // A zero source rate would make the product 0 anyway, so it returns early.
                if (rate2num == 0)
                    return 0;
            }

            return request.Amount * (rate2num / rate1num);
        }

        /// <summary>
        /// Throws if another revaluation of the same type and company has a status below Finalized.
        /// The Id filter keeps a record from blocking itself during a patch. A new record still has
        /// Id 0, so every such open record blocks it.
        /// </summary>
        private async Task checkOpenCurrencyRevaluations(CurrencyRevaluation current)
        {
            var q = Db.From<CurrencyRevaluation>();

            q.Where(x => x.TypeId == current.TypeId && x.CompanyId == current.CompanyId && x.Id != current.Id && x.StatusId < (int)RevaluationStatusEnum.Finalized);
            if (await Db.ExistsAsync(q))
                throw new WorkBookMessageException(GetMessage(MessageEnum.RevaluationIsAlreadyRunningERR));
        }

        /// <summary>
        /// A null group passes, and a given group must belong to the same company.
        /// </summary>
        private async Task checkRevaluationAccountingGroup(int companyId, int? accountingGroupId)
        {
            if (accountingGroupId.HasValue && !(await Db.ExistsAsync<AccountGroup>(x => x.CompanyId == companyId && x.Id == accountingGroupId)))
                throw MessageException(MessageEnum.RevaluationAccountingGroupDoesNotExistWithinCompanyERR);
        }

        /// <summary>
        /// Same rule as the accounting group check, applied to reporting groups.
        /// </summary>
        private async Task checkRevaluationReportingGroupId(int companyId, int? reportingGroupId)
        {
            if (reportingGroupId.HasValue && !(await Db.ExistsAsync<ReportingGroup>(x => x.CompanyId == companyId && x.Id == reportingGroupId)))
                throw MessageException(MessageEnum.RevaluationAccountingGroupDoesNotExistWithinCompanyERR);
        }

        /// <summary>
        /// A null currency passes, and a given one must exist.
        /// </summary>
        private async Task checkRevaluationCurrencyId(int? currencyId)
        {
            if (currencyId.HasValue && !(await Db.ExistsAsync<CurrencyDTO>(x => x.Id == currencyId)))
                throw MessageException(MessageEnum.RevaluationInvalidCurrencyIdERR);
        }

        /// <summary>
        /// Only the Open and Closed type values are accepted, and any other value gets a server
        /// exception.
        /// </summary>
        private void checkRevaluationTypeId(int typeId)
        {
            if (!new List<int>() { (int)RevaluationTypeEnum.Open, (int)RevaluationTypeEnum.Closed }.Contains(typeId))
                throw new WorkBookServerException($"Invalid currency revaluation type. Please provide {(int)RevaluationTypeEnum.Open} or {(int)RevaluationTypeEnum.Closed}, see enum 102 for additional information");
        }

        /// <summary>
        /// Returns null for an unknown id. It makes no finance access check, so callers that need
        /// one run CheckAccessToFinance on the result.
        /// </summary>
        [RequiredRole(GlobalConstants.GlobalAdminRoleId)]
        public async Task<CurrencyRevaluation> Get(CurrencyRevaluationRequest request)
        {
            return await Db.SingleByIdAsync<CurrencyRevaluation>(request.Id);
        }

        /// <summary>
        /// With no CompanyId, every company is returned. Cancelled records are left out unless
        /// ShowCancelled is set.
        /// </summary>
        [RequiredRole(GlobalConstants.GlobalAdminRoleId)]
        public async Task<List<CurrencyRevaluation>> Get(CurrencyRevaluationsRequest request)
        {
            var q = Db.From<CurrencyRevaluation>();

            if (request.CompanyId.HasValue)
            {
                q.Where(x => x.CompanyId == request.CompanyId);
            }

            if (!request.ShowCancelled)
            {
                q.Where(x => x.StatusId != (int)RevaluationStatusEnum.Cancelled);
            }

            return await Db.SelectAsync<CurrencyRevaluation>(q);
        }

        [RequiredRole(GlobalConstants.GlobalAdminRoleId)]
        public async Task<CurrencyRevaluation> Patch(CurrencyRevaluationsPatchRequest request)
        {
            // The patch object holds the stored record as Original and the patched values as
            // Current.
            var po = await this.PatchObject<CurrencyRevaluation>(_userSessionProvider, request.Patch);

            // Only these fields may be patched, and a change to any other field is rejected.
            po.CheckForAllowedChanges(x => new { x.AccountGroupId, x.CompanyId, x.CurrencyId, x.Date, x.ReportingGroupId, x.TypeId });
            // Access is checked on the stored company first, so a user cannot move a record out of
            // a company they lack finance rights in.
            await CheckAccessToFinance(po.Original.CompanyId, true);

            // A record is locked once it has a journal number or its status is past Draft.
            if (po.Original.JournalNumber != 0 || po.Original.StatusId > (int)RevaluationStatusEnum.Draft)
                throw MessageException(MessageEnum.RevaluationInvalidToUpdate);

            // Moving to another company needs that company to exist and finance access to it as
            // well.
            if (po.Changed(x => x.CompanyId))
            {
                var company = await Db.SingleByIdAsync<Company>(po.Current.CompanyId);
                if (company == null)
                    throw new WorkBookServerException("Company does not exist");

                await CheckAccessToFinance(po.Current.CompanyId, true);
            }

            // The date is validated only when it changes.
            if (po.Changed(x => x.Date))
                SqlParametersValidator.ValidateDateTime(po.Current.Date, nameof(po.Current.Date));

            // Group and currency checks run against the current CompanyId, so a company change
            // also revalidates both groups.
            if (po.AnyChanged(x => new { x.AccountGroupId, x.CompanyId }))
                await checkRevaluationAccountingGroup(po.Current.CompanyId, po.Current.AccountGroupId);

            if (po.AnyChanged(x => new { x.ReportingGroupId, x.CompanyId }))
                await checkRevaluationReportingGroupId(po.Current.CompanyId, po.Current.ReportingGroupId);

            // Currency and type checks run only when their own field changes, since neither
            // depends on the company.
            if (po.Changed(x => x.CurrencyId))
                await checkRevaluationCurrencyId(po.Current.CurrencyId);

            if (po.Changed(x => x.TypeId))
                checkRevaluationTypeId(po.Current.TypeId);

            // Always runs, because a change of company or type can collide with another open
            // revaluation.
            await checkOpenCurrencyRevaluations(po.Current);

            return await po.Execute(true);
        }

        [RequiredRole(GlobalConstants.GlobalAdminRoleId)]
        public async Task<List<CurrencyRevaluationDetailVisualization>> Get(CurrencyRevaluationDetailByRevaluationIdRequest request)
        {
            // Reuses the single-record read, so an unknown id yields an empty list, not an error.
            var currentRevaluation = await Get(new CurrencyRevaluationRequest { Id = request.Id });

            if (currentRevaluation == null)
                return new List<CurrencyRevaluationDetailVisualization>();

            await CheckAccessToFinance(currentRevaluation.CompanyId, true);

            var q = Db.From<CurrencyRevaluationDetail>();

            q.Join<CurrencyRevaluationDetail, CurrencyRevaluation>((detail, curRev) => detail.CurrencyRevaluationId == curRev.Id);

            // Inner join on the user's finance access, so rows from other companies drop out even
            // without the check above.
            q.Join<CurrencyRevaluation, EmployeeCompany>((curRev, access) => curRev.CompanyId == access.CompanyId && access.EmployeeId == this.UserSession.UserId && access.AllowFinance == true);

            // These inner joins drop details whose ReferenceId has no receivable transaction or
            // whose transaction has no financial partner.
            q.Join<CurrencyRevaluationDetail, AccountReceivableTransactions>((detail, transaction) => detail.ReferenceId == transaction.Id);
            q.Join<AccountReceivableTransactions, FinancialPartner>((transaction, partner) => transaction.AccountId == partner.Id);

            q.Where(x => x.CurrencyRevaluationId == request.Id);

            return await Db.SelectAsync<CurrencyRevaluationDetailVisualization>(q);
        }


        [RequiredRole(GlobalConstants.GlobalAdminRoleId)]
        public async Task<CurrencyRevaluationDetail> Get(CurrencyRevaluationDetailRequest request)
        {
            var q = Db.From<CurrencyRevaluationDetail>();

            q.Join<CurrencyRevaluationDetail, CurrencyRevaluation>((detail, curRev) => detail.CurrencyRevaluationId == curRev.Id);

            // Only details in companies where the user has finance access can match.
            q.Join<CurrencyRevaluation, EmployeeCompany>((curRev, empComp) => curRev.CompanyId == empComp.CompanyId && empComp.EmployeeId == UserSession.UserId && empComp.AllowFinance == true);

            q.Where(x => x.Id == request.Id);

            var row = await Db.SingleAsync(q);

            // After a row is found, the parent is read and its company checked again. A missing
            // parent gives null.
            if (row != null)
            {
                var parent = await Get(new CurrencyRevaluationRequest { Id = row.CurrencyRevaluationId });

                if (parent == null)
                    return null;

                await CheckAccessToFinance(parent.CompanyId, true);
            }

            return row;
        }

        /// <summary>
        /// No filter beyond finance access, so details of every revaluation in the user's companies
        /// are returned.
        /// </summary>
        [RequiredRole(GlobalConstants.GlobalAdminRoleId)]
        public async Task<List<CurrencyRevaluationDetail>> Get(CurrencyRevaluationDetailsRequest request)
        {
            var q = Db.From<CurrencyRevaluationDetail>();

            q.Join<CurrencyRevaluationDetail, CurrencyRevaluation>((detail, curRev) => curRev.Id == detail.CurrencyRevaluationId);

            q.Join<CurrencyRevaluation, EmployeeCompany>((curRev, access) => curRev.CompanyId == access.CompanyId && access.EmployeeId == this.UserSession.UserId && access.AllowFinance == true);

            return await Db.SelectAsync<CurrencyRevaluationDetail>(q);
        }

        [RequiredRole(GlobalConstants.GlobalAdminRoleId)]
        public async Task<CurrencyRevaluation> Put(CurrencyRevaluationPutRequest request)
        {
            // Existence and finance access are checked before the request fields are looked at.
            var company = await Db.SingleByIdAsync<Company>(request.CompanyId);
            if (company == null)
                throw new WorkBookServerException("Company does not exist");

            await CheckAccessToFinance(request.CompanyId, true);

            if (!request.Date.HasValue)
                throw MessageException(MessageEnum.InvalidDate);

            if (!request.TypeId.HasValue)
                throw MessageException(MessageEnum.RevaluationInvalidTypeId);

            // New revaluations always start as Draft, with a UTC creation time and the session
            // user as creator.
            var newItem = new CurrencyRevaluation()
            {
                CompanyId = request.CompanyId,

                StatusId = (int)RevaluationStatusEnum.Draft,

                CreatedDate = DateTime.UtcNow,
                CreatedEmployeeId = UserSession.UserId,

                Date = request.Date.Value,
                TypeId = request.TypeId.Value,
                ReportingGroupId = request.ReportingGroupId,
                AccountGroupId = request.AccountGroupId,
                CurrencyId = request.CurrencyId,
            };

            // All checks run before the insert, so a failing check leaves no row behind.
            SqlParametersValidator.ValidateDateTime(newItem.Date, nameof(newItem.Date));
            await checkRevaluationAccountingGroup(newItem.CompanyId, newItem.AccountGroupId);
            await checkRevaluationReportingGroupId(newItem.CompanyId, newItem.ReportingGroupId);
            await checkRevaluationCurrencyId(newItem.CurrencyId);
            checkRevaluationTypeId(newItem.TypeId);
            await checkOpenCurrencyRevaluations(newItem);

            // Asks for the generated identity, which comes back as a long and is cast to the int
            // Id.
            var id = (int)await Db.InsertAsync(newItem, true);
            newItem.Id = id;

            return newItem;
        }

        [RequiredRole(GlobalConstants.GlobalAdminRoleId)]
        public async Task<CurrencyRevaluation> Post(CurrencyRevaluationFinalizeRequest request)
        {
            var data = await Get(new CurrencyRevaluationRequest { Id = request.RevaluationId });

            if (data == null)
                throw MessageException(MessageEnum.RevaluationMissingForCompanyERR);

            await CheckAccessToFinance(data.CompanyId, true);

            // The finalize is refused while another open revaluation of the same type and company
            // exists.
            await checkOpenCurrencyRevaluations(data);

            using (var proc = Db.SqlProc("CurrencyRevaluationFinalize", new { p1 = UserSession.UserId, p2 = request.RevaluationId, p3 = 0 }))
                await proc.ExecuteNonQueryAsync();

            // Reads the record again so the caller sees the state the stored procedure left.
            return await Get(new CurrencyRevaluationRequest { Id = request.RevaluationId });
        }

    }
}
