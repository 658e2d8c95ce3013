/*
 * Creates two kinds of record: a mileage entry for an employee and a mileage rate owned by a
 * company. Creating an entry checks job access and the employee, then runs the JobMileageAdd
 * stored procedure. It reads back the new id through an output parameter, reloads the entry with
 * Get and publishes an insert notice. Creating a rate resolves and checks each referenced record
 * before inserting. Any failed check throws before the insert, so nothing is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.PersonalExpense.BusinessModel;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries;

[Authenticate]
public partial class MileageEntryService : WorkBookService
{
    public async Task<MileageDTO> Post(MileageCreateRequest request)
    {
        // The job check runs only when a job is given. Its bool result is discarded, so it can
        // stop the request only by throwing.
        if (request.JobId is not null)
        {
            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = request.JobId.Value
            });
        }

        // The validated employee supplies the department sent to the procedure, so that value
        // comes from stored data rather than from the request.
        var employee = await _mileageEntryLogic.ValidateMileageEntryEmployee(request.ResourceId);

        // Inactive employees are rejected before the database is touched.
        if (!employee.Active)
            throw MessageException(MessageEnum.EmployeeInvalidException);

        // Anonymous-object members become named procedure parameters. The using block disposes the
        // command after the reload and notification inside it.
        using (var cmd = Db.SqlProc("JobMileageAdd",
                   new
                   {
                       LoggedInUserID = UserSession.UserId,
                       JobID = request.JobId,
                       Personnel = request.ResourceId,
                       TripDate = request.TripDate,
                       ResourcePaymentSettlementType = request.EmployeePaymentSettlementType,
                       StartLocationID = request.StartLocationId,
                       EndLocationID = request.EndLocationId,
                       DistanceOneWay = request.DistanceOneWay,
                       OneWay = request.OneWay,
                       Comment = request.Comment,
                       Duration = request.Duration,
                       MileageRateID = request.MileageRateId,
                       ApproveEntry = request.ApproveEntry,
                       EmployeeDepartment = employee.DepartmentId
                   }))
        {
            // The output parameter must be added before execution, so the procedure can return the
            // new entry's id in it.
            var idParam = cmd.AddParam("JobMileageId", direction: System.Data.ParameterDirection.Output);
            await cmd.ExecuteNonQueryAsync();
            // The entry is reloaded through Get. That way the returned DTO and the notification
            // carry the stored values, not the request's values.
            var dto = await Get(new MileageRequest
            {
                Id = idParam.ParseDbParameter<int>()
            });

            // The notice is sent only after a successful insert and reload. Its employee id is
            // taken from the reloaded entry.
            SendToChannel("MileageEntryUpdated",
                new
                {
                    WorkBookMileageId = dto.Id,
                    WorkBookEmployeeId = dto.EmployeeId,
                    Action = "Insert"
                });
            return dto;
        }
    }

    public async Task<MileageRate> Post(MileageRateInsertRequest request)
    {
        // A missing company is rejected before the settings access check runs.
        var company = await ResolveAsync<Company>(new CompanyRequest
        {
            Id = request.CompanyId
        });
        if (company is null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.CompanyDoesNotExist),
                MessageEnum.CompanyDoesNotExist);

        await CheckAccessToSettings(request.CompanyId);

        if (request.ActivityId is not null)
        {
            // The lookup is filtered to activities that allow mileage entry. A null or empty
            // result therefore covers both an unknown activity and one not enabled for mileage.
            var activities = await ResolveAsync<List<Activity>>(new ActivitiesRequest
            {
                ActivityId = request.ActivityId.Value,
                CompanyId = request.CompanyId,
                AllowMileageEntry = true
            });

            if (activities == null || activities.Count == 0)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityNotAllowedToBeMileageEntry),
                    MessageEnum.ActivityNotAllowedToBeMileageEntry);
        }

        if (request.SalesTaxCodeId is not null)
        {
            // Only existence is checked for the tax code. Unlike the VAT code and the accounts,
            // its company is not compared.
            var taxCode = await ResolveAsync<SalesTaxCodeDTO>(new SalesTaxCodeRequest
            {
                Id = request.SalesTaxCodeId.Value
            });
            if (taxCode is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.SalesTaxCodeDoesNotExist),
                    MessageEnum.SalesTaxCodeDoesNotExist);
        }

        if (request.AccountReceiveableOrPayableVATId is not null)
        {
            var VATCode =
                await ResolveAsync<AccountReceiveableOrPayableVAT>(new ARPVATRequest
                {
                    Id = request.AccountReceiveableOrPayableVATId.Value
                });
            if (VATCode is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccountReceiveableOrPayableVATDoesNotExist),
                    MessageEnum.AccountReceiveableOrPayableVATDoesNotExist);

            // A VAT code from another company fails with a server exception, not a message
            // exception.
            if (VATCode.CompanyId != request.CompanyId)
                throw new WorkBookServerException("VAT code belongs to another company.");
        }

        // Currency is the one required reference, and the null-forgiving operator below relies on
        // this check.
        if (request.CurrencyId is null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyIdCannotBeNullMessage),
                MessageEnum.CurrencyIdCannotBeNullMessage);

        var currency = await ResolveAsync<CurrencyDTO>(new CurrencyRequest
        {
            Id = request.CurrencyId!.Value
        });
        if (currency is null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyDoesNotExist),
                MessageEnum.CurrencyDoesNotExist);

        if (request.ExpenditureAccountID is not null)
        {
            var expenditureAccount = await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest
            {
                Id = request.ExpenditureAccountID.Value
            });
            if (expenditureAccount is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanaceAccountNotLoading),
                    MessageEnum.FinanaceAccountNotLoading);

            if (expenditureAccount.CompanyId != request.CompanyId)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceAccountBelongToAnotherCompany),
                    MessageEnum.FinanceAccountBelongToAnotherCompany);

            // Only account types 0 and 1 pass; an account with type 2, for example, throws. The
            // equalisation account below goes through the same three checks.
            if (!new List<int> { 0, 1 }.Contains(expenditureAccount
                    .AccountType))
                throw new WorkBookServerException("Account type invalid");
        }


        if (request.EqualisationAccountID is not null)
        {
            var equalisationAccount = await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest
            {
                Id = request.EqualisationAccountID.Value
            });
            if (equalisationAccount is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanaceAccountNotLoading),
                    MessageEnum.FinanaceAccountNotLoading);

            if (equalisationAccount.CompanyId != request.CompanyId)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FinanceAccountBelongToAnotherCompany),
                    MessageEnum.FinanceAccountBelongToAnotherCompany);

            if (!new List<int> { 0, 1 }.Contains(equalisationAccount
                    .AccountType))
                throw new WorkBookServerException("Account type invalid");
        }

        // The reference fields tie the rate to the requesting company. They are set before the
        // request's matching properties are copied on.
        var newObject = new MileageRate
        {
            ReferenceType = 1,
            ReferenceId = request.CompanyId
        };

        newObject.PopulateWith(request);

        // Passing true makes InsertAsync return the new identity as a long, which is cast to int
        // here.
        var newId = (int)await Db.InsertAsync(newObject, true);

        // The row is read back so the caller gets the values as stored, including the identity and
        // any database defaults.
        var newRecord = await Db.SingleByIdAsync<MileageRate>(newId);

        return newRecord;
    }
}
