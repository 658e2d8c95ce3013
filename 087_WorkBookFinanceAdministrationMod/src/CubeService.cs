/*
 * Serves read-only lookups of finance postings, project figures and employee time from cube
 * tables. Each Get handler first rejects zero ids and passes its date bounds to
 * SqlParametersValidator. It then confirms that the caller may see the company involved, and only
 * after that builds an OrmLite query, adding each optional filter when its request field is set.
 * CompanyAccessCheck decides access by looking for an EmployeeCompany row that links the session
 * user to the company with the finance or job permission that cube needs. Single-row lookups
 * return null when the row or employee is missing, before any access check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module.Services
{
    /// <summary>
    /// ServiceStack rejects unauthenticated callers and callers without role "1" before any handler
    /// here runs.
    /// </summary>
    [Authenticate]
    [RequiredRole("1")]
    public class CubeService : WorkBookService
    {
        public async Task<CubeFinance> Get(CubePostingRequest request)
        {
            // A zero id counts as missing and is rejected before the database is touched.
            if(request.Id == 0) throw new ArgumentException("Id");

            CubeFinance postingValue = await Db.SingleByIdAsync<CubeFinance>(request.Id);

            if(postingValue == null)
                return null;

            // A posting with no company skips CheckAccessToFinance, and CompanyAccessCheck then
            // gets a null company, so it passes if the user has finance access to any company at
            // all.
            if(postingValue.CompanyId.HasValue)
                await CheckAccessToFinance(postingValue.CompanyId.Value);

            await CompanyAccessCheck(financeAccess: true, jobAccess: false, companyId: postingValue.CompanyId);

            return postingValue;
        }

        public async Task<List<CubeFinance>> Get(CubePostingsRequest request)
        {
            SqlParametersValidator.ValidateDateTime(request.FromPostDate, "FromPostDate");
            SqlParametersValidator.ValidateDateTime(request.ToPostDate, "ToPostDate");
            if(request.CompanyId == 0) throw new ArgumentException("CompanyId");

            await CheckAccessToFinance(request.CompanyId);

            await CompanyAccessCheck(financeAccess: true, jobAccess: false, companyId: request.CompanyId);

            // Both date bounds are inclusive. Each later Where call on the expression is ANDed in,
            // so the optional filters only narrow this range.
            SqlExpression<CubeFinance> selection = Db.From<CubeFinance>()
                .Where(x => x.CompanyId == request.CompanyId
                && x.PostDate >= request.FromPostDate
                && x.PostDate <= request.ToPostDate);

            if(request.JournalNumber != null)
                selection.Where(x => x.JournalNumber == request.JournalNumber);

            if(request.JobId != null)
                selection.Where(x => x.JobId == request.JobId);

            return await Db.SelectAsync<CubeFinance>(selection);
        }

        public async Task<CubeProject> Get(CubeProjectRequest request)
        {
            // Both keys must be nonzero, because together they form the base filter for the single
            // project row.
            if(request.ExpenseType == 0) throw new ArgumentException("ExpenseType");
            if(request.ReferenceId == 0) throw new ArgumentException("ReferenceId");

            var selection = Db.From<CubeProject>()
                .Where(x => x.ExpenseType == request.ExpenseType && x.ReferenceId == request.ReferenceId);

            if(!request.ReferenceNumber.IsNullOrEmpty())
                selection.Where(x => x.ReferenceNumber == request.ReferenceNumber);

            if(request.JobId != null)
                selection.Where(x => x.JobId == request.JobId);

            // The company to check is only known from the found row, so a missing row yields null
            // instead of an access error.
            var projectValue = await Db.SingleAsync<CubeProject>(selection);

            if(projectValue == null)
                return null;

            // Project data needs AllowJobAccess on the job's company rather than finance
            // permission.
            await CompanyAccessCheck(financeAccess: false, jobAccess: true, projectValue.JobCompanyId);

            return projectValue;
        }

        public async Task<List<CubeProject>> Get(CubeProjectsRequest request)
        {
            SqlParametersValidator.ValidateDateTime(request.FromJobEndDate, "FromJobEndDate");
            SqlParametersValidator.ValidateDateTime(request.ToJobEndDate, "ToJobEndDate");
            if(request.JobCompanyId == 0) throw new ArgumentException("JobCompanyId");

            // One job-access check on the requested company covers every row returned, because the
            // query is pinned to that company.
            await CompanyAccessCheck(financeAccess: false, jobAccess: true, companyId: request.JobCompanyId);

            SqlExpression<CubeProject> selection = Db.From<CubeProject>()
                .Where(x => x.JobCompanyId == request.JobCompanyId
                && x.JobEndDate >= request.FromJobEndDate
                && x.JobEndDate <= request.ToJobEndDate);

            if(request.JobStatusId != null)
                selection.Where(x => x.JobStatusId == request.JobStatusId);

            if(request.CustomerId != null)
                selection.Where(x => x.CustomerId == request.CustomerId);

            if(request.ActivityNumber != null)
                selection.Where(x => x.ActivityNumber == request.ActivityNumber);

            // A null JobIds list leaves all jobs in. Otherwise only the listed job ids are kept.
            if(request.JobIds != null)
                selection.WBIn(x => x.JobId, request.JobIds);

            return await Db.WBSelectAsync<CubeProject>(selection);
        }

        public async Task<CubeTime> Get(CubeTimeRequest request)
        {
            SqlParametersValidator.ValidateDateTime(request.DayDate, "DayDate");
            if(request.EmployeeId == 0) throw new ArgumentException("EmployeeId");

            // The employee's company, as the other cubes check theirs (the company link alone).
            var employee = await Db.SingleByIdAsync<Employee>(request.EmployeeId);
            // An unknown employee yields null without any access check.
            if(employee == null)
                return null;

            // With both flags false, any EmployeeCompany link to the employee's company is enough.
            await CompanyAccessCheck(financeAccess: false, jobAccess: false, companyId: employee.CompanyId);

            var selection = Db.From<CubeTime>()
                .Where(x => x.EmployeeId == request.EmployeeId
                && x.DayDate == request.DayDate.Date);

            List<CubeTime> t = await Db.SelectAsync<CubeTime>(selection);
            // SingleOrDefault gives null for no rows and throws if more than one row matches.
            return t.SingleOrDefault();
        }

        public async Task<List<CubeTime>> Get(CubeTimesRequest request)
        {
            SqlParametersValidator.ValidateDateTime(request.FromDayDate, "FromDayDate");
            SqlParametersValidator.ValidateDateTime(request.ToDayDate, "ToDayDate");
            if(request.EmployeeIds == null) throw new WorkBookServerException("EmployeeId list required (not null)!");

            // The employees' companies, as the other cubes check theirs (the company link alone).
            var employeeCompanies = Db.From<Employee>().Select(x => x.CompanyId);
            employeeCompanies.WBIn(x => x.Id, request.EmployeeIds);
            // Distinct checks each company once. If any one company fails, the whole request
            // throws. Ids with no Employee row add no company to check.
            foreach(var companyId in (await Db.WBSelectAsync<Employee, int>(employeeCompanies)).Distinct())
                await CompanyAccessCheck(financeAccess: false, jobAccess: false, companyId: companyId);

            SqlExpression<CubeTime> selection = Db.From<CubeTime>()
                .Where(x => x.DayDate >= request.FromDayDate && x.DayDate <= request.ToDayDate);

            selection.WBIn(x => x.EmployeeId, request.EmployeeIds);

            return await Db.WBSelectAsync<CubeTime>(selection);
        }

        /// <summary>
        /// Narrows the session user's EmployeeCompany rows by each requested flag and by the
        /// company, ANDed together. A null company adds no company filter.
        /// </summary>
        private async Task CompanyAccessCheck(bool financeAccess, bool jobAccess, int? companyId)
        {
            var selection = Db.From<EmployeeCompany>();
            selection.Where(x => x.EmployeeId == UserSession.UserId);

            if(financeAccess)
                selection.Where(x => x.AllowFinance == true);

            if(jobAccess)
                selection.Where(x => x.AllowJobAccess == true);

            if(companyId != null)
                selection.Where(x => x.CompanyId == companyId.Value);

            // If no row survives the filters, the caller gets a localized not-allowed message
            // instead of data.
            bool companyAccessPermission = await ServiceStackHacks.ExistsAsync<EmployeeCompany>(Db, selection);
            if(!companyAccessPermission)
                throw new WorkBookMessageException(GetMessage(MessageEnum.COR_YouAreNotAllowedToAccessTheRequestedCompany), MessageEnum.COR_YouAreNotAllowedToAccessTheRequestedCompany);

            return;
        }
    }
}
