/*
 * Collects the ids of time registrations for one company, dated up to an end date, that are ready
 * for posting. It builds a candidate set with one query and then removes ids through further
 * queries. If an active company-wide approval role of type 1 exists, the base query keeps only
 * approved registrations. Otherwise, customer-limited and job-limited approval roles remove
 * unapproved entries afterwards. Entries dated inside a finance period that disallows job posting
 * are removed last, and an empty result can raise a message exception.
 */
#nullable enable
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data;
// using WorkBook.Shared.ServiceModel.DTO.Job.Request; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Company.Request; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Utility;
// using WorkBook.Shared.ServiceModel.Common; (namespace held by no part)
using System.Web;
using System.Linq;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.RestEngine;
using System;
using WorkBook.Utility.Abstractions;
using System.Linq.Expressions;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    public partial class ProjectPostingTimeService : WorkBookService
    {
        public async Task<HashSet<int>> GetTimeRegIds(int companyId, DateTime endDate, int? jobId, bool raiseError = false)
        {
            // True only when an active type-1 approval role applies to the whole company, with
            // neither a customer limit nor a job limit.
            var onlyApproved = await Db.ExistsAsync<ApprovalRole>(x => x.ApprovalTypeId == 1 && x.CompanyId == companyId && x.Active == true && x.LimitToCustomerId == null && x.LimitToJobId == null);

            var query = Db.From<TimeRegDTO>();
            query.Join<Job>((tr, j) => tr.JobId == j.Id);
            // Jobs whose PostMethodTime is 1 are left out, so their registrations never become
            // candidates.
            query.Where<Job>(x => x.CompanyId == companyId && x.PostMethodTime != 1);
            // A JournalNumber of 0 marks a registration with no journal yet; PostDate is inclusive
            // of endDate.
            query.Where<TimeRegDTO>(x => x.JournalNumber == 0 && x.Hours != null && x.PostDate <= endDate);
            // Both the sale and the cost currency pair must be filled in, or the registration is
            // skipped.
            query.Where(x => x.SaleCurrencyId != null && x.SaleCurrencyAmount != null);
            query.Where(x => x.CostCurrencyId != null && x.CostCurrencyAmount != null);


            if (jobId.HasValue)
            {
                query.Where(x => x.JobId == jobId.Value);
            }

            //Don't add to invoice list if the hours registration is not approved, if the user only have approve approved job hours
            if (onlyApproved)
            {
                // Only status 40 passes here; the later checks treat any status below 40 as
                // unapproved.
                query.Where(x => x.ApprovalStatus == 40);
            }

            query.Select(x => x.Id);
            query.OrderBy(x => x.PostDate);

            // ColumnDistinctAsync yields a HashSet, which the later ExceptWith calls shrink in
            // place.
            var timeRegistrationList = await Db.ColumnDistinctAsync<int>(query);
            // Don't add to result list if the user an unapproved time registration
            if (!onlyApproved)
            {
                // Removes candidates whose job's project resource matches a customer-limited
                // approval role and that are still below status 40.
                var unapprovedQuery = Db.From<TimeRegDTO>();
                unapprovedQuery.Join<TimeRegDTO, Job>((tr, j) => tr.JobId == j.Id);
                unapprovedQuery.Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id);
                unapprovedQuery.Join<CustomerProject, ApprovalRole>((cp, a) => cp.ResourceId == a.LimitToCustomerId);
                // WBIn limits each follow-up query to the ids still in the set, so every removal
                // step works on the shrunk set.
                unapprovedQuery.WBIn(x => x.Id, timeRegistrationList);
                unapprovedQuery.Where<ApprovalRole>(x => x.ApprovalTypeId == 1 && x.CompanyId == companyId && x.Active == true && x.LimitToCustomerId != null);
                unapprovedQuery.Where<TimeRegDTO>(x => x.Hours != null && x.ApprovalStatus < 40);
                unapprovedQuery.Select(x => x.Id);

                timeRegistrationList.ExceptWith(await Db.ColumnDistinctAsync<int>(unapprovedQuery));

                // Same as the customer check, but matching roles limited to the registration's own
                // job.
                unapprovedQuery = Db.From<TimeRegDTO>();
                unapprovedQuery.Join<TimeRegDTO, ApprovalRole>((tr, a) => tr.JobId == a.LimitToJobId);
                unapprovedQuery.WBIn(x => x.Id, timeRegistrationList);
                unapprovedQuery.Where<ApprovalRole>(x => x.ApprovalTypeId == 1 && x.CompanyId == companyId && x.Active == true && x.LimitToJobId != null);
                unapprovedQuery.Where<TimeRegDTO>(x => x.Hours != null && x.ApprovalStatus < 40);
                unapprovedQuery.Select(x => x.Id);

                timeRegistrationList.ExceptWith(await Db.ColumnDistinctAsync<int>(unapprovedQuery));
            }

            // Removes candidates whose PostDate falls between a company finance period's start and
            // end dates, inclusive, where that period has AllowJobPosting false.
            var notLockedFinancePeriodQuery = Db.From<TimeRegDTO>();
            notLockedFinancePeriodQuery.Join<TimeRegDTO, Job>((tr, j) => tr.JobId == j.Id);
            notLockedFinancePeriodQuery.Join<Job, FinancePeriod>((j, fp) => j.CompanyId == fp.CompanyId);
            notLockedFinancePeriodQuery.WBIn(x => x.Id, timeRegistrationList);
            notLockedFinancePeriodQuery.Where<TimeRegDTO, FinancePeriod>((tr, fp) => tr.PostDate >= fp.StartDate && tr.PostDate <= fp.EndDate);
            notLockedFinancePeriodQuery.Where<FinancePeriod>(x => x.CompanyId == companyId && x.AllowJobPosting == false);
            notLockedFinancePeriodQuery.Where<TimeRegDTO>(x => x.Hours != null && x.JournalNumber == 0 && x.Hours != 0 && x.PostDate <= endDate);
            notLockedFinancePeriodQuery.Select(x => x.Id);
            timeRegistrationList.ExceptWith(await Db.ColumnDistinctAsync<int>(notLockedFinancePeriodQuery));


            // With raiseError set, an empty set throws instead of being returned.
            if (raiseError && timeRegistrationList.Count == 0)
            {
                throw MessageException(MessageEnum.NoUnpostedTimeRegFound);
            }
            return timeRegistrationList;
        }
    }
}
