/*
 * Bulk-updates employees' per-company access flags and creates employee price groups, hourly
 * prices and creditor mappings. Writes run only after an access check: settings access for a list
 * of companies or a single company, or access to the employee. The cross-company update builds one
 * SqlExpression over EmployeeCompany for each method id and passes it to WBUpdateOnlyValueAsync
 * together with one boolean value and a field set. Creation methods read the stored row back by
 * its new id, so the caller gets the saved record. Creditor mapping runs three stored procedures
 * in a fixed order, and the hourly price insert is announced on a channel before it returns.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.Settings.BusinessModel.Utility.Rest; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Exceptions;
using System.Data.Common;
// using WorkBook.Shared.Media.ServiceModel.Requests; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Material; (namespace held by no part)
// using WorkBook.Settings.DataAccess.Repositories; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Employee; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.Employees;

[Authenticate]
public partial class EmployeeSettingsService : WorkBookService
{
    /// <summary>
    /// A null MethodId makes the method return without reading or writing anything.
    /// </summary>
    public async Task UpdateCrossCompanyAccessSet(EmployeeCrossCompanyAccessSetMultiRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        if (request.MethodId is not null)
        {
            // Collects the companies where the calling user's own EmployeeCompany row has
            // AllowEmployeeSetup set. Every update below is limited to employees whose home
            // company is in this list.
            var existSQE = base.Db.From<EmployeeCompany>().Where<EmployeeCompany>(x => x.EmployeeId == base.UserSession.UserId && x.AllowEmployeeSetup == true).Select(x => x.CompanyId);
            List<int> companyIds = await base.Db.SelectAsync<int>(existSQE);
            // The caller may not set up employees in any company, so the request is refused with
            // SETTING0303.
            if (companyIds.Count == 0)
            {
                throw new WorkBookMessageException(base.GetMessage(MessageEnum.SETTING0303), MessageEnum.SETTING0303);
            }
            await CheckAccessToSettings(companyIds);
            SqlExpression<EmployeeCompany> ec = base.Db.From<EmployeeCompany>();
            // Every column named in fields is set to this same value. For example, case 4 writes
            // false into all twenty flags.
            bool value;
            Expression<Func<EmployeeCompany, object>> fields;
            switch (request.MethodId)
            {
                // The join matches both the employee id and the company id, so only each
                // employee's home-company row is selected. Job access is granted where it is
                // missing.
                case 1:
                    ec.Join<EmployeeCompany, Employee>((ec, e) => ec.EmployeeId == e.Id && ec.CompanyId == e.CompanyId);
                    ec.WBIn<EmployeeCompany, Employee>(e => e.CompanyId, companyIds);
                    // Rows that already have the target value are filtered out. Rows already
                    // granted therefore do not count as updated.
                    ec.Where(x => x.AllowJobAccess == false);
                    value = true;
                    fields = x => new
                    {
                        AllowJobAccess = x.AllowJobAccess
                    };
                    break;
                // The join is on employee id only, so every company row of the matched employees
                // is selected, not just the home one. Job access is granted on all of them.
                case 2:
                    ec.Join<EmployeeCompany, Employee>((ec, e) => ec.EmployeeId == e.Id);
                    ec.WBIn<EmployeeCompany, Employee>(e => e.CompanyId, companyIds);
                    ec.Where(x => x.AllowJobAccess == false);
                    value = true;
                    fields = x => new
                    {
                        AllowJobAccess = x.AllowJobAccess
                    };
                    break;
                // The join excludes the home company, so only the employees' other-company rows
                // lose job access.
                case 3:
                    ec.Join<EmployeeCompany, Employee>((ec, e) => ec.EmployeeId == e.Id && ec.CompanyId != e.CompanyId);
                    ec.WBIn<EmployeeCompany, Employee>(e => e.CompanyId, companyIds);
                    ec.Where(x => x.AllowJobAccess == true);
                    value = false;
                    fields = x => new
                    {
                        AllowJobAccess = x.AllowJobAccess
                    };
                    break;
                // Selects rows for companies marked inactive, where the resource's UserAccountType
                // is not 1 and at least one of the twenty flags is true. All twenty flags are then
                // cleared.
                case 4:
                    ec.Join<EmployeeCompany, Resource>((ec, r) => ec.EmployeeId == r.Id);
                    ec.Join<EmployeeCompany, Company>((ec, c) => ec.CompanyId == c.Id);
                    ec.Join<EmployeeCompany, Employee>((ec, e) => ec.EmployeeId == e.Id);
                    ec.WBIn<EmployeeCompany, Employee>(e => e.CompanyId, companyIds);
                    ec.Where(x => x.AllowLogin == true || x.AllowTime == true || x.AllowMileage == true || x.AllowMaterial == true || x.AllowSubsistence == true || x.AllowExpense == true || x.AllowVoucherRegistration == true || x.AllowJobAccess == true || x.AllowJobCreate == true || x.AllowJobStatus0 == true || x.AllowJobStatus1 == true || x.AllowJobStatus2 == true || x.AllowJobStatus3 == true || x.AllowJobStatus4 == true || x.AllowJobStatus5 == true || x.AllowEmployeeSetup == true || x.AllowFinance == true || x.AllowEmployee == true || x.AllowTaskBooking == true || x.AllowPipelineAccess == true);
                    ec.Where<Resource>(r => r.UserAccountType != 1);
                    ec.Where<Company>(c => c.Active == false);
                    value = false;
                    fields = x => new
                    {
                        AllowLogin = x.AllowLogin,
                        AllowTime = x.AllowTime,
                        AllowMileage = x.AllowMileage,
                        AllowMaterial = x.AllowMaterial,
                        AllowSubsistence = x.AllowSubsistence,
                        AllowExpense = x.AllowExpense,
                        AllowVoucherRegistration = x.AllowVoucherRegistration,
                        AllowJobAccess = x.AllowJobAccess,
                        AllowJobCreate = x.AllowJobCreate,
                        AllowJobStatus0 = x.AllowJobStatus0,
                        AllowJobStatus1 = x.AllowJobStatus1,
                        AllowJobStatus2 = x.AllowJobStatus2,
                        AllowJobStatus3 = x.AllowJobStatus3,
                        AllowJobStatus4 = x.AllowJobStatus4,
                        AllowJobStatus5 = x.AllowJobStatus5,
                        AllowEmployeeSetup = x.AllowEmployeeSetup,
                        AllowFinance = x.AllowFinance,
                        AllowEmployee = x.AllowEmployee,
                        AllowTaskBooking = x.AllowTaskBooking,
                        AllowPipelineAccess = x.AllowPipelineAccess
                    };
                    break;
                default:
                    // Any other method id fails, and the id is placed in the message.
                    throw new WorkBookServerException("Method {Method} is not supported".Replace("{Method}", request.MethodId.Value.ToString()));
            }
            // An update that changes zero rows raises SETTING0304. This happens when nothing
            // matched or every matching row already held the value, so repeating the same request
            // fails the second time.
            if (await base.Db.WBUpdateOnlyValueAsync(value, fields, ec) == 0)
            {
                throw new WorkBookMessageException(base.GetMessage(MessageEnum.SETTING0304), MessageEnum.SETTING0304);
            }
        }

    }

    /// <summary>
    /// The DTO is inserted as received, with no mapping. The identity returned by the insert is
    /// then used to fetch the group through the Get overload.
    /// </summary>
    public async Task<EmployeePriceGroup> Post(EmployeePriceGroup request)
    {
        await CheckAccessToSettings();
        int id = (int)(await base.Db.InsertAsync(request, selectIdentity: true));
        return await Get(new EmployeePriceGroupRequest
        {
            Id = id
        });
    }

    /// <summary>
    /// EmpHrsPriceAdd creates the hourly price row for the employee on behalf of the current user.
    /// The new row id comes back only through the NewRecID output parameter.
    /// </summary>
    public async Task<EmployeeHoursPrice> Post(EmployeePriceHourNewRequest request)
    {
        await EmployeeAccessCheck(request.EmployeeId);
        using IDbCommand cmd = base.Db.SqlProc("EmpHrsPriceAdd", new
        {
            UserId = base.UserSession.UserId,
            EmployeeId = request.EmployeeId
        });
        // The output parameter has to be attached before execution. Its Value is read only after
        // ExecuteNonQueryAsync completes.
        IDbDataParameter outputParameterOfNewId = cmd.AddParam("NewRecID", null, ParameterDirection.Output, DbType.Int32);
        await cmd.ExecuteNonQueryAsync();
        // Subscribers are told about the insert before the row is read back.
        SendToChannel("EmployeeHoursPriceUpdated", new
        {
            Id = Convert.ToInt32(outputParameterOfNewId.Value),
            Action = "Insert",
            EmployeeId = request.EmployeeId
        });
        return await base.Db.SingleByIdAsync<EmployeeHoursPrice>(Convert.ToInt32(outputParameterOfNewId.Value));
    }

    /// <summary>
    /// The financial partner is resolved from the request ids. Its CompanyId is used for the access
    /// check, and its Id, not request.FinancialPartnerId, is what goes into EmpCreditorAdd.
    /// </summary>
    public async Task<EmployeeCreditorMapping> Post(EmployeeCreditorMappingCreateRequest request)
    {
        FinancialPartner fp = await new EconomyRepository().GetFinancialPartner(new FinancialPartnerRequest
        {
            CompanyGroupId = request.CompanyGroupId,
            DepartmentId = request.DepartmentId,
            FinancialPartnerId = request.FinancialPartnerId,
            GraphicalProfileId = request.GraphicalProfileId
        }, base.UserSession.UserId);
        await CheckAccessToSettings(fp.CompanyId);
        int newRecId = 0;
        // Step one of three stages the employee's current creditor data with IsOverwrite 0. This
        // call runs synchronously, unlike the add step.
        using (IDbCommand cmd2 = base.Db.SqlProc("EmpCreditMoveToTemp", new
        {
            EmployeeId = request.EmployeeId,
            UserId = base.UserSession.UserId,
            IsOverwrite = 0
        }, commandTimeout: 60))
        {
            cmd2.ExecuteNonQuery();
        }
        // Step two creates the mapping and returns its id through NewRecID. That id is needed by
        // step three and by the final Get.
        using (IDbCommand cmd = base.Db.SqlProc("EmpCreditorAdd", new
        {
            CompanyId = fp.CompanyId,
            FinancialPartnerId = fp.Id,
            DepartmentId = request.DepartmentId,
            EmployeeId = request.EmployeeId,
            SalaryBehalfOf = request.SalaryBehalfOf,
            SalaryFromDate = request.SalaryFromDate,
            ExpenseBehalfOf = request.ExpenseBehalfOf,
            ExpenseFromDate = request.ExpenseFromDate,
            UserId = base.UserSession.UserId
        }, commandTimeout: 60))
        {
            IDbDataParameter outputParameterOfNewId = cmd.AddParam("NewRecID", null, ParameterDirection.Output, DbType.Int32);
            await cmd.ExecuteNonQueryAsync();
            newRecId = Convert.ToInt32(outputParameterOfNewId.Value);
        }
        // Step three makes the staged data permanent. It passes the new credit id with IsInsert
        // true, so it must run after the add step has produced newRecId.
        using (IDbCommand cmd3 = base.Db.SqlProc("EmpCreditMoveToPerm", new
        {
            EmployeeId = request.EmployeeId,
            ExpenseBehalfOf = request.ExpenseBehalfOf,
            ExpenseFromDate = request.ExpenseFromDate,
            NewCreditId = newRecId,
            IsInsert = true,
            UserId = base.UserSession.UserId
        }, commandTimeout: 60))
        {
            cmd3.ExecuteNonQuery();
        }
        // The mapping is returned as read through the Get overload using the id produced by
        // EmpCreditorAdd.
        return await Get(new EmployeeCreditorMappingRequest
        {
            Id = newRecId
        });
    }
}
