/*
 * Two POST handlers for employee settings. The first copies one employee's per-company access
 * flags onto other employees. It reads the source employee's EmployeeCompany rows and the target
 * employees' rows for the selected companies, builds one patch for each target and company pair,
 * and sends each patch through the Patch handler. The second checks settings access and then runs
 * a stored procedure that deactivates an employee price group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic;
// using WorkBook.Settings.Logic.Employees; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
// using WorkBook.Shared.ServiceModel.DTO.Visualization; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
// using WorkBook.Shared.ServiceModel.Responses.Employees; (namespace held by no part)
// using  WorkBook.Shared.Constants.Enums; (namespace held by no part)
using WorkBook.Shared.Constants;
using static ServiceStack.Diagnostics.Events;
using WorkBook.Shared.Media;
using ServiceStack.OrmLite.Legacy;

namespace WorkBook.Settings.Module.Services.Employees
{
    [Authenticate]
    public partial class EmployeeSettingsService : WorkBookService
    {
        public async Task<bool> Post(EmployeeCrossCompanyAccessCopyRequest request)
        {
            // Null or empty company or target lists are rejected before any database query runs.
            if (request.CompanyIds == null || !request.CompanyIds.Any())
                throw new WorkBookServerException("No companies was selected");

            if (request.ToResourceIds == null || !request.ToResourceIds.Any())
                throw new WorkBookServerException("No employees was selected");

            // This builds the query for the source employee's rows in the selected companies; it
            // runs on the next statement.
            var ExistingEmployeeCompany = Db.From<EmployeeCompany>()
                .WBIn(x => x.CompanyId, request.CompanyIds)
                .Where(x => x.EmployeeId == request.FromResourceId);

            var AllEmployeeCompanyList = await Db.WBSelectAsync(ExistingEmployeeCompany);

            // Only the key columns are read for target rows, because only Id, EmployeeId and
            // CompanyId are taken from them.
            var EmployeeCompanyList = await Db.WBSelectAsync(Db.From<EmployeeCompany>()
                .WBIn(x => x.CompanyId, request.CompanyIds)
                .WBIn(x => x.EmployeeId, request.ToResourceIds)
                .Select(x => new { x.Id, x.EmployeeId, x.CompanyId }));


            foreach (var id in request.ToResourceIds)
            {   
                foreach (var compId in request.CompanyIds)
                {
                    // First throws if a target has no row for this company, so every target must
                    // already be linked to every selected company. The same holds for the source
                    // employee below.
                    var job = EmployeeCompanyList.First(x => x.EmployeeId == id && x.CompanyId == compId);

                    var originalData = CreatePatchDictionary(AllEmployeeCompanyList.First(x => x.CompanyId == compId), false);
                    var dicOriginal = CreatePatchDictionary(job, false);

                    var patchDic = new Dictionary<string, string>();

                    var validKeys = new string[]
                    {
                        "AllowTime", "AllowMileage", "AllowMaterial", "AllowExpense", "AllowSubsistence", "AllowVoucherRegistration", 
                        "AllowJobAccess", "AllowJobCreate", "AllowJobStatus0", "AllowJobStatus1", "AllowJobStatus2", "AllowJobStatus3", "AllowJobStatus4", "AllowJobStatus5",
                        "AllowEmployee", "AllowEmployeeSetup", "AllowFinance", "AllowPipelineAccess", "AllowSettingAccess"
                    };

                    // Identity keys come from the target row, so the patch updates the target's
                    // record, while the flag values come from the source. For example, copying
                    // from employee 5 to employee 7 in company 2 keys the patch on row (7,2) and
                    // copies AllowTime and the other flags from row (5,2).
                    patchDic.Add("Id", dicOriginal["Id"]);
                    patchDic.Add("EmployeeId", dicOriginal["EmployeeId"]);
                    patchDic.Add("CompanyId", dicOriginal["CompanyId"]);

                    foreach (var key in validKeys)
                    {
                        patchDic.Add(key, originalData[key]);
                    }

                    // Patches are awaited one at a time: 3 targets across 2 companies give 6
                    // patches.
                    await Patch(new EmployeeCrossCompanyAccessPatchRequest { Patch = patchDic });
                }
            }

            return true;
        }

        public async Task<bool> Post(EmployeePriceGroupDeactivateRequest request)
        {
            await CheckAccessToSettings();

            // The procedure receives the session user's id together with the requested Id, and the
            // command is disposed when the method exits.
            using var dbCommand = Db.SqlProc("EmpPriceGroupDeactivate", new
            {
                EmployeeConnectUserId = base.UserSession.UserId,
                Id = request.Id,
            });

            await dbCommand.ExecuteNonQueryAsync();

            return true;
        }
    }
}
