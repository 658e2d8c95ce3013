using ServiceStack;
using ServiceStack.Configuration;
using ServiceStack.OrmLite;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Leads; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Bim; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Documents; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Resource.ParameterChoice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Resource.RequestBounding; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Resource.ScrumPool; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Media.DocDir; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Bim; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Resource.ParameterChoice; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Resource.RequestBounding; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Resource.ScrumPool; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Calendar; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings.Resource; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings.Resource.RequestBounding; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Settings.Resource.ScrumPool; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Use; (namespace held by no part)
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;


namespace WorkBook.Settings.Module.Services.Employees
{
    [Authenticate]
    public partial class EmployeeSettingsService : WorkBookService
    {
        public async Task<bool> Delete(EmployeePriceHourDeleteRequest request)
        {
            var ehpaExp = GetAccessCheckExpression()
                .Where(ehp => ehp.Id == request.Id);

            // The record is loaded through the access check first; a price the user may not see is
            // treated as missing and the delete returns false without touching the database.
            var ehp = await Db.SingleAsync(ehpaExp);

            if (ehp != null)
            {
                using (var cmd = Db.SqlProc("EmpHrsPriceDelete", new
                {
                    UserId = UserSession.UserId,
                    request.Id
                }))
                {
                    await cmd.ExecuteNonQueryAsync();

                    // Listeners get the employee id from the record read before deletion, because
                    // the row no longer exists once the procedure has run.
                    SendToChannel("EmployeeHoursPriceUpdated",
                        new { request.Id, OperationName = nameof(Delete), EmployeeId = ehp.EmployeeId });

                    return true;
                }
            }

            return false;
          
       }

        /// <summary>
        /// Throws unless the current user belongs to the employee's company with AllowEmployeeSetup
        /// set. It returns normally only when access is granted.
        /// </summary>
        private async Task ValidateEmployee(int employeeId)
        {
            var testExp = Db.From<Employee>()
                .Join<Employee, EmployeeCompany>((e, ec) => e.CompanyId == ec.CompanyId && ec.EmployeeId == UserSession.UserId)
                .Where<EmployeeCompany>(ec => ec.AllowEmployeeSetup == true)
                .Where(x => x.Id == employeeId);

            if (!await Db.ExistsAsync(testExp))
            {
                // Only the company name is selected, for the error message; an unknown employee id
                // leads to the generic message instead.
                var companyExp = Db.From<Employee>()
                    .Join<Employee, Company>((e, c) => e.CompanyId == c.Id)
                    .Where(x => x.Id == employeeId)
                    .Select<Company>(x => new { Name = x.Name });

                var company = await Db.SingleAsync<Company>(companyExp);

                if (company != null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.InsufficientRightsChangingResourcesOfCompany, company.Name), MessageEnum.InsufficientRightsChangingResourcesOfCompany);
                }
                else
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.InsufficientRightsChangingParametersCompany), MessageEnum.InsufficientRightsChangingParametersCompany);
                }
            }
        }

        public async Task<EmployeeHoursPrice> Get(EmployeePriceHourRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var ehpaExp = GetAccessCheckExpression();
            ehpaExp.Where(ehp => ehp.Id == request.Id);

            return await Db.SingleAsync(ehpaExp);
        }



        /// <summary>
        /// Returns the price valid today: the newest record whose ValidFrom is on or before today.
        /// If the employee has only future-dated prices, it falls back to the earliest one, so a
        /// null result means no visible record exists at all.
        /// </summary>
        public async Task<EmployeeHoursPrice> GetCurrentPrice(EmployeeCurrentPricesHourRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var qexp = GetAccessCheckExpression();
            qexp.Where(ehp => ehp.EmployeeId == request.Id);

            // The clone is taken before the date filter, so the fallback query keeps only the
            // access check and the employee filter.
            var qexpOld = qexp.Clone();

            // Compares against the local date at midnight, so a price starting later today still
            // counts as valid today.
            qexp.Where(ehp => ehp.ValidFrom <= DateTime.Now.Date);
            qexp.OrderByDescending(x => x.ValidFrom);

            qexpOld.OrderBy(x => x.ValidFrom);

            // Relies on the ordering so that the single row returned is the most recent one that
            // has already started.
            var rp = await Db.SingleAsync(qexp);

            if (rp == null)
                rp = await Db.SingleAsync(qexpOld);

            return rp;

        }

        /// <summary>
        /// Looks up the group by id without the access check used for price records.
        /// </summary>
        public async Task<EmployeePriceGroup> Get(EmployeePriceGroupRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            return await Db.SingleByIdAsync<EmployeePriceGroup>(request.Id);
        }
    }
}
