/*
 * Serves finance years and their finance periods: lookups, creation, patching, closing, reverting,
 * renaming, deleting and moving periods. Creating a year inserts the year row and then calls the
 * period-creation handler inside the same CreateTransactionAsync block, which splits the year into
 * calendar-month periods. Closing, reverting, renaming, deleting and moving are handed to stored
 * procedures through Db.SqlProc, with the session user id passed where the procedure takes one.
 * The write handlers call CheckAccessToFinance with the company id before touching data.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Shared.ReturnValues; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceYears;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using static System.Collections.Specialized.BitVector32;
// using WorkBook.Shared.Constants.WB; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.DTO;
using System.Data;
using Microsoft.Data.SqlClient;
// using WorkBook.Utility.WBLogging; (namespace held by no part)
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module.Services.FinanceYears
{
    /// <summary>
    /// ServiceStack's Authenticate attribute requires an authenticated session for every handler in
    /// the class, and the handlers marked RequiredRole("2") also require that role.
    /// </summary>
    [Authenticate]
    public class FinanceYearService : WorkBookService
    {
        public async Task<FinanceYear> Get(FinanceYearRequest request)
        {
            // OrmLite's SingleByIdAsync yields null when no row has the id, so callers can receive
            // null here.
            var result = await Db.SingleByIdAsync<FinanceYear>(request.Id);
            return result;
        }

        public async Task<List<FinanceYear>> Get(FinanceYearsRequest request)
        {
            var expression = Db.From<FinanceYear>();
            // When no company filter is given at all, an empty list is returned instead of every
            // company's years.
            if (request.CompanyIds.IsNullOrEmpty() && request.CompanyId == 0)
            {
                return [];
            }
            if (request.CompanyIds.IsNullOrEmpty() && request.CompanyId != 0)
            {
                // A single CompanyId is folded into CompanyIds so that one WBIn filter serves both
                // forms; this writes back into the request object.
                request.CompanyIds = [request.CompanyId];
            }
            expression.WBIn<FinanceYear, List<int>>(x => (int?)x.CompanyId, request.CompanyIds);

            // An explicit year index wins over a date. A date selects the year whose inclusive
            // range contains it, e.g. 2024-03-15 matches a year running 2024-01-01 to 2024-12-31.
            if (request.FinanceYear != null)
            {
                expression.Where(x => x.FinanceYearIndex == request.FinanceYear);
            }
            else if (request.FinanceYearDate != null)
            {
                expression.Where(x => request.FinanceYearDate >= x.StartDate && request.FinanceYearDate <= x.EndDate);
            }
            var result = await Db.WBSelectAsync(expression);
            return result;
        }

        [RequiredRole("2")]
        public async Task<FinanceYear> Put(FinanceYearCreateRequest request)
        {
            // Both date checks run before the access check and before any transaction is opened.
            if (request.StartDate.Year < 1990)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.YEAR_BEFORE_1990));
            }
            if (request.StartDate > request.EndDate)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.STARTDATE_AFTER_ENDDATE));
            }
            await CheckAccessToFinance(request.CompanyId);
            return await CreateTransactionAsync(async () =>
            {
                var year = new FinanceYear
                {
                    CompanyId = request.CompanyId,
                    FinanceYearIndex = request.FinanceYearIndex,
                    FinYearNumber = request.FinanceYearNumber,
                    StartDate = request.StartDate,
                    EndDate = request.EndDate
                };
                try
                {
                    // With selectIdentity the insert returns the new identity as a long, which is
                    // cast to int so the periods below can refer to the year.
                    year.Id = (int)await Db.InsertAsync(year, selectIdentity: true);
                    // Calls the period-creation handler directly, so the year and its monthly
                    // periods are written within the same transaction block.
                    await Put(new FinancePeriodCreateRequest()
                    {
                        CompanyId = request.CompanyId,
                        FinanceYearId = year.Id,
                        StartDate = request.StartDate,
                        EndDate = request.EndDate
                    });
                    return year;
                }
                catch (SqlException ex) when (ex.Number == 2601)
                {
                    // Violation of UNIQUE KEY constraint refering to company and finance year number
                    throw new WorkBookMessageException(GetMessage(MessageEnum.UNIQUE_FINANCE_YEAR), MessageEnum.UNIQUE_FINANCE_YEAR);
                }
            });
        }

        [RequiredRole("2")]
        public async Task<FinanceYear> Patch(FinanceYearPatchRequest request)
        {
            IPatchDataObject<FinanceYear> patchObject = await this.PatchObject(_userSessionProvider, request.Patch);
            await CheckAccessToFinance(patchObject.Original.CompanyId);
            // FinYearNumber is the only field that may change: one changed field is allowed if it
            // is FinYearNumber, otherwise none. Changing FinYearNumber and StartDate gives 2 > 1
            // and throws.
            if (patchObject.GetChangedFields().Count > (patchObject.Changed(x => x.FinYearNumber) ? 1 : 0))
            {
                throw new WorkBookMessageException("Not allowed to change field(s) " + string.Join(", ", patchObject.GetChangedFields()));
            }

            return await patchObject.Execute(true);
        }

        [RequiredRole("2")]
        public async Task<bool> Put(FinanceYearCloseRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);
            // The closure itself is done by FinYearClosure. The anonymous object's property names
            // become the procedure's parameter names, so renaming a property changes the parameter
            // sent.
            using (var proc = Db.SqlProc("FinYearClosure", new
            {
                UserId = UserSession.UserId,
                request.CompanyId,
                request.Id,
                request.FinancePeriodId,
                request.VoucherNumber,
                request.EquityAccountId,
                request.OperatingAccountId,
                request.Description,
                request.BookAndClose,
            }))
            {
                await proc.ExecuteNonQueryAsync();
                // True is returned whenever the procedure call does not throw; there is no result
                // to inspect.
                return true;
            }
        }

        [RequiredRole("2")]
        public async Task<bool> Post(FinanceYearRevertRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);
            // A reversal is identified by journal number, not by year id.
            using (var proc = Db.SqlProc("FinYearClosureReverse", new
            {
                UserId = UserSession.UserId,
                request.CompanyId,
                request.JournalNumber,
                request.BookAndClose,
            }))
            {
                await proc.ExecuteNonQueryAsync();
                return true;
            }
        }

        [RequiredRole("2")]
        public async Task<bool> Post(FinanceYearRenameRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);
            // The rename goes through FinYearRename rather than the patch handler above.
            using (var proc = Db.SqlProc("FinYearRename", new
            {
                request.Id,
                request.CompanyId,
                request.FinanceYearNo
            }))
            {
                await proc.ExecuteNonQueryAsync();
                return true;
            }
        }


        [RequiredRole("2")]
        public async Task<bool> Delete(FinanceYearDeleteRequest request)
        {
            // The request carries only the year id, so the company is read from the year row to
            // run the access check. When no row matches, the check is skipped and FinDeleteYear is
            // still called with the id.
            var companyExpression = Db.From<FinanceYear>()
                .Where(x => x.Id == request.Id)
                .Select(x => x.CompanyId);
            int? companyId = await Db.ScalarAsync<int?>(companyExpression);
            if (companyId.HasValue)
            {
                await CheckAccessToFinance(companyId.Value);
            }
            using (var proc = Db.SqlProc("FinDeleteYear", new
            {
                Id = request.Id,
            }))
            {
                await proc.ExecuteNonQueryAsync();
                return true;
            }
        }

        public async Task<FinancePeriod> Get(FinancePeriodRequest request)
        {
            var result = await Db.SingleByIdAsync<FinancePeriod>(request.Id);
            return result;
        }

        public async Task<FinancePeriod> Get(FinancePeriodByCompanyAndPostingDateRequest request)
        {
            // SqlParametersValidator checks the posting date before it is used in the query.
            SqlParametersValidator.ValidateDateTime(request.PostingDate, nameof(request.PostingDate));
            var expression = Db.From<FinancePeriod>();
            expression.Where(x => x.CompanyId == request.CompanyId);
            // Comparing against PostingDate.Date drops the time of day, and both bounds are
            // inclusive, so a posting on a period's last day at 23:00 still matches.
            expression.Where(x => x.StartDate <= request.PostingDate.Date && x.EndDate >= request.PostingDate.Date);
            var result = await Db.SelectAsync(expression);
            // Exactly one period must contain the date: a gap (zero matches) and an overlap (two
            // or more) both raise the same message.
            if (1 < result.Count || result.Count == 0)
            {
                throw MessageException(MessageEnum.THIS_POSTING_DATE_FALLS_IN_THIS_NUMBER_OF_FINANCE_PERIOD);
            }

            // At this point the list holds one element, which is returned.
            return result.FirstOrDefault();
        }

        public async Task<List<FinancePeriod>> Get(FinancePeriodsRequest request)
        {
            var expression = Db.From<FinancePeriod>();
            // Each filter is optional; with none set, periods of every company are returned.
            if (request.CompanyId != null)
            {
                expression.Where(x => x.CompanyId == request.CompanyId);
            }
            if (request.FinanceYearId != null)
            {
                expression.Where(x => x.YearId == request.FinanceYearId);
            }
            // AllowPosting false means no filter, not a filter for periods that block posting.
            if (request.AllowPosting)
            {
                expression.Where(x => x.AllowPosting == request.AllowPosting);
            }

            // Only when NotifyIfZeroFinancePeriod is set does an empty result become an exception.
            if (!request.NotifyIfZeroFinancePeriod)
            {
                return await Db.SelectAsync(expression);
            }

            var financePeriods = await Db.SelectAsync(expression);
            if (financePeriods.Count() == 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ZERO_OPEN_PERIODS));
            }
            return financePeriods;
        }

        public async Task<FinancePeriodInterval> Get(FinancePeriodIntervalRequest request)
        {
            // Reuses the list handler with just company and year set, so AllowPosting adds no
            // filter.
            var periods = await Get(new FinancePeriodsRequest() { CompanyId = request.CompanyId, FinanceYearId = request.FinanceYearId });
            // Returning null for no periods means fromDate and toDate always have values when read
            // below.
            if(periods.Count == 0)
            {
                return null;
            }
            DateTime? fromDate = null;
            DateTime? toDate = null;
            // Takes the earliest start and latest end over the periods, e.g. 1 Jan–31 Jan and 1
            // Feb–29 Feb give 1 Jan to 29 Feb. Gaps between periods are not detected.
            foreach (FinancePeriod finPeriod in periods)
            {
                if (!fromDate.HasValue || finPeriod.StartDate < fromDate.Value)
                {
                    fromDate = finPeriod.StartDate;
                }
                if(!toDate.HasValue || finPeriod.EndDate > toDate.Value)
                {
                    toDate = finPeriod.EndDate;
                }
            }
            return new FinancePeriodInterval()
            {
                FromDate = fromDate.Value,
                ToDate = toDate.Value
            };
        }


        [RequiredRole("2")]
        public async Task<bool> Post(FinancePeriodMoveRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);
            await CreateTransactionAsync(async () =>
            {
                // PeriodNo is read only to confirm that the period id exists before any procedure
                // runs.
                var expression = Db.From<FinancePeriod>()
                    .Where(x => x.Id == request.PeriodId)
                    .Select(x => x.PeriodNo);
                var periodNumber = await Db.ScalarAsync<int?>(expression);
                if (!periodNumber.HasValue)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.PERIOD_NOT_FOUND));
                }
                // The day and month deltas are passed unchanged to FinMoveFinancePeriods.
                using (var proc1 = Db.SqlProc("FinMoveFinancePeriods", new
                {
                    companyId = request.CompanyId, 
                    financePeriodId = request.PeriodId,
                    fromDay = request.FromDeltaDay,
                    fromMonth = request.FromDeltaMonth,
                    toDay = request.ToDeltaDay,
                    toMonth = request.ToDeltaMonth
                }))
                {
                    await proc1.ExecuteNonQueryAsync();
                }
                // Renumbering is optional and runs after the move, inside the same transaction
                // block.
                if (request.RenamePeriodNumer)
                {
                    using (var proc2 = Db.SqlProc("FinRenamePeriodNumbers", new
                    {
                        CompanyId = request.CompanyId,
                        Id = request.PeriodId
                    }))
                    {
                        await proc2.ExecuteNonQueryAsync();
                    }
                }

            });
            return true;
        }

        [RequiredRole("2")]
        public async Task<FinancePeriod> Patch(FinancePeriodPatchRequest request)
        {
            IPatchDataObject<FinancePeriod> patchObject = await this.PatchObject(_userSessionProvider, request.Patch);
            await CheckAccessToFinance(patchObject.Original.CompanyId);
            // Except removes the permission flags and CustomerFinanceBudgetId from the changed
            // field names; whatever remains is a field that may not be patched here.
            IEnumerable<string> changedFields = patchObject.GetChangedFields().Except(GetFieldNames<FinancePeriod>(x => new
            {
                x.AllowPosting,
                x.AllowJobPosting,
                x.AllowTimeRegistration,
                x.AllowMaterialRegistration,
                x.AllowVoucherRegistration,
                x.AllowAdjustmentsRegistration,
                x.AllowSalesInvoices,
                x.AllowSubsistenceAllowance,
                x.AllowPersonalExpense,
                x.AllowPurchaseOrders,
                x.AllowMillage,
                x.AllowEditChecklist,
                x.AllowFinancePostingOfAccrualVouchers,
                x.CustomerFinanceBudgetId
            }));
            // The remaining names are joined into the exception message.
            if (changedFields.Any())
            {
                throw new InvalidOperationException("The following fields cannot be modified directly:" + Environment.NewLine + changedFields.Join(","));
            }
            var result = await patchObject.Execute(true);

            return result;
        }

        public async Task<List<FinancePeriod>> Put(FinancePeriodCreateRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);
            // ThisEnd starts one day before StartDate so the loop runs at least once whenever
            // StartDate is not after EndDate.
            DateTime ThisEnd = request.StartDate.AddDays(-1);
            DateTime ThisStart = request.StartDate;
            int PeriodNumber = 1;
            return await CreateTransactionAsync(async () =>
             {
                 List<FinancePeriod> periodList = [];
                 // Each pass emits one period ending at its month's end or at EndDate. For
                 // 2024-01-15 to 2024-03-10: period 1 is 15–31 Jan, period 2 is 1–29 Feb, period 3
                 // is 1–10 Mar.
                 while (ThisEnd < request.EndDate)
                 {
                     // Going to the first of the month, adding a month and subtracting a day gives
                     // the last day of ThisStart's month.
                     DateTime monthbegin = new DateTime(ThisStart.Year, ThisStart.Month, 1);
                     monthbegin = monthbegin.AddMonths(1);
                     ThisEnd = monthbegin.AddDays(-1);
                     if (ThisEnd > request.EndDate)
                     {
                         ThisEnd = request.EndDate;
                     }
                     var period = new FinancePeriod
                     {
                         CompanyId = request.CompanyId,
                         YearId = request.FinanceYearId,
                         PeriodNo = PeriodNumber,
                         StartDate = ThisStart,
                         EndDate = ThisEnd,
                     };
                     // A period number already present for this company and year is not inserted
                     // again, but the number still advances. A repeated call therefore only adds
                     // missing numbers, and the returned list holds only newly inserted periods.
                     if((await Db.SelectAsync<FinancePeriod>(x => x.CompanyId == request.CompanyId && x.YearId == request.FinanceYearId && x.PeriodNo == PeriodNumber)).Count == 0)
                     {
                         period.Id = (int)await Db.InsertAsync(period, selectIdentity: true);
                         periodList.Add(period);
                     }
                     // The next period starts the day after this one ends, so periods are
                     // contiguous.
                     ThisStart = ThisEnd.AddDays(1);
                     PeriodNumber++;
                 }
                 return periodList;
             });
        }
        [RequiredRole("2")]
        public async Task<List<FinanceYearClosureLog>> Get(FinanceYearEndingRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);
            var expression = Db.From<FinanceYearClosureLog>();
            // The inner join to the journal drops closure logs without a journal; the filter then
            // keeps only uncancelled journals of the company.
            expression.Join<FinanceJournal>((fyc, fj) => fj.JournalNumber == fyc.JournalNumber);
            expression.Where<FinanceJournal>(x => x.Cancelled == false && x.CompanyId == request.CompanyId);
            expression.Where<FinanceYearClosureLog>(x => x.FinanceYearId == request.YearId);
            return await Db.SelectAsync<FinanceYearClosureLog>(expression);
        }


        [RequiredRole("2")]
        public async Task<string> Get(FinanceYearEndingVoucherSequenceRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);
            var expression = Db.From<FinanceJournalHeader>();
            // Picks the journal header that the company has set as its period-closure journal
            // type.
            expression.Join<Company>((fjh, c) => c.JournalTypeIDPeriodClosures == fjh.Id);
            expression.Where<Company>(x => x.Id == request.CompanyId);

            // SingleAsync gives null when the company has no such header.
            var fjh = await Db.SingleAsync(expression);
            // Null is returned when there is no header or the header has no finance sequence.
            if (fjh is not null && fjh.FinanceSequenceId.HasValue)
            {
                var sequenceRequest = new VoucherSequenceRequest() { CompanyId = request.CompanyId, SequenceId = fjh.FinanceSequenceId.Value };
                // The sequence is resolved by passing a VoucherSequenceRequest to ResolveAsync,
                // and its string is returned as is.
                return await ResolveAsync(sequenceRequest);
            }
            else
            {
                return null;
            }
        }

    }
}
