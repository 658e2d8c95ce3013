/*
 * Handles subsistence allowance data in two layers: individual employee entries
 * (JobSubsistenceAllowance), which can be deleted or approved, and company-level allowance setups
 * (SubsistenceAllowance), which can be listed, read, created, patched and deleted. Deleting an
 * entry first runs employeeAccessCheck against the entry's resource, then refuses entries whose
 * approval status or journal number says they have moved on. Setup writes validate the name,
 * calculator unit, company and currency before touching the database. Creating a setup and
 * deleting an entry each push a notification to the current user through SendToUser. Approval
 * itself is handed to a follow-up handler through ResolveAsync.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Model;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared;
// using WorkBook.Resources.Module.Utils; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Attributes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Currency; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using System.Linq.Expressions;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate]
    public partial class SubsistenceAllowanceEntryService : WorkBookService
    {
        [RequiredRole("Employee")]
        public async Task<bool> Delete(SubsistenceAllowanceEntryDeleteRequest request)
        {
            // A missing entry returns false before any access check or notification.
            var allowance = await Db.SingleAsync<JobSubsistenceAllowance>(x => x.Id == request.Id);

            if (allowance == null)
                return false;

            // Entries with no ResourceId skip the access check entirely.
            if (allowance.ResourceId.HasValue)
                await employeeAccessCheck(allowance.ResourceId.Value);

            // Any approval status of 20 or more is refused; for example, 19 passes and 20 throws.
            if (allowance.ApprovalStatus >= 20)
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.CannotDeleteApprovedSubsistenceAllowance), MessageEnum.CannotDeleteApprovedSubsistenceAllowance);

            if (allowance.JournalNumber != 0)
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.CannotDeleteExportedSubsistenceAllowance), MessageEnum.CannotDeleteExportedSubsistenceAllowance);

            // The notification goes out before the delete runs. The delete repeats the status and
            // journal conditions, so a row that changed after it was read is left in place, yet
            // true is still returned.
            SendToUser(UserSession.UserId, "SubsistenceAllowanceEntryUpdated", new { Id = request.Id, type = "Delete" });

            await Db.DeleteAsync<JobSubsistenceAllowance>(x =>
                x.Id == request.Id && 
                x.ApprovalStatus < 20 &&
                x.JournalNumber == 0
            );
            
            return true;
        }
        
        [RequiredRole("Employee")]
        public async Task<bool> Post(SubsistenceAllowanceEntryApproveRequest request)
        {
            // The result of the follow-up approve handler is passed straight back to the caller.
            return await this.ResolveAsync<bool>(new FollowUpSubsistenceApproveRequest { Id = request.Id });
        }
        
        [RequiredRole("Employee")]
        public async Task Post(SubsistenceAllowanceEntryApproveRequest[] requests)
        {
            // Items are approved one at a time in array order. Their results are discarded, and an
            // exception stops the remaining items.
            foreach (var i in requests)
                await Post(i);
        }

        public async Task<List<SubsistenceAllowance>> Get(SubsistenceAllowanceSetupEntriesRequest request)
        {
            var query = Db
                .From<SubsistenceAllowance>();

            // A null or false IncludeInactive both limit the list to active setups.
            if (request.IncludeInactive != true)
                query.Where(x => x.Active == true);

            // Without a CompanyId, setups from every company are returned.
            if (request.CompanyId.HasValue)
                query.Where(x => x.CompanyId == request.CompanyId);

            return await Db.SelectAsync(query);
        }

        public async Task<SubsistenceAllowance> Get(SubsistenceAllowanceSetupEntryRequest request)
        {
            // Returns null when no setup has this id.
            return await Db.SingleAsync<SubsistenceAllowance>(x => x.Id == request.Id);
        }

        [RequiredRole("2")]
        public async Task<SubsistenceAllowance> Patch(SubsistenceAllowanceSetupPatchRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            // po tracks which fields the patch touches (Changed) and the values after the patch is
            // applied (Current). Every check below looks only at changed fields.
            var po = await this.PatchObject<SubsistenceAllowance>(_userSessionProvider, request.Patch);

            // Id and CompanyId cannot be changed by a patch. Both cases reuse the
            // CannotUpdateSubsistenceName message.
            if (po.Changed(x => x.Id) || po.Changed(x => x.CompanyId))
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.CannotUpdateSubsistenceName), MessageEnum.CannotUpdateSubsistenceName);
            
            // Names that are empty or contain only whitespace, such as "  ", are rejected.
            if (po.Changed(x => x.SubsistenceName))
            if (po.Current.SubsistenceName.Trim() == "")
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.SubsistenceCannotBeEmpty), MessageEnum.SubsistenceCannotBeEmpty);

            if (po.Changed(x => x.CalculatorUnit))
            if (!EnumValueCheck(WBEnumsEnum.SubsistenceAllowanceCalculatorUnit, po.Current.CalculatorUnit))
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.InvalidSubsistenceCalculatorUnit), MessageEnum.InvalidSubsistenceCalculatorUnit);

            // A changed CurrencyId must point to a currency that exists and is not blocked.
            if (po.Changed(x => x.CurrencyId) && !await Db.ExistsAsync<CurrencyDTO>(x => x.Id == po.Current.CurrencyId && x.Blocked == false))
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.InvalidCurrencyId), MessageEnum.InvalidCurrencyId);

            if (po.Changed(x => x.CurrencyId) && await Db.ExistsAsync<CurrencyDTO>(x => x.Id == po.Current.CurrencyId && x.Blocked == true))
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.CurrencyIsBlocked), MessageEnum.CurrencyIsBlocked);

            // Applies the patch and returns the resulting setup.
            return await po.Execute(true);
        }

        [RequiredRole("2")]
        public async Task<SubsistenceAllowance> Put(SubsistenceAllowanceSetupEntryPutRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            // Names that are empty or contain only whitespace are rejected, the same rule the
            // patch path uses.
            if (request.SubsistenceName.Trim() == "")
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.SubsistenceCannotBeEmpty), MessageEnum.SubsistenceCannotBeEmpty);

            // Checks run in order and the first failure throws: company, then calculator unit,
            // then currency.
            if (!await Db.ExistsAsync<Company>(x => x.Id == request.CompanyId))
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.CompanyMustExist), MessageEnum.CompanyMustExist);
            if (!EnumValueCheck(WBEnumsEnum.SubsistenceAllowanceCalculatorUnit, request.CalculatorUnit))
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.InvalidSubsistenceCalculatorUnit), MessageEnum.InvalidSubsistenceCalculatorUnit);

            if (!await Db.ExistsAsync<CurrencyDTO>(x => x.Id == request.CurrencyId && x.Blocked == false))
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.InvalidCurrencyId), MessageEnum.InvalidCurrencyId);

            if (await Db.ExistsAsync<CurrencyDTO>(x => x.Id == request.CurrencyId && x.Blocked == true))
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.CurrencyIsBlocked), MessageEnum.CurrencyIsBlocked);

            var subsistence = new SubsistenceAllowance();
            subsistence.CompanyId = request.CompanyId;
            subsistence.SubsistenceName = request.SubsistenceName;
            subsistence.CalculatorUnit = request.CalculatorUnit;
            // When UnitRate or ActivityId is absent, the field keeps its default value.
            if (request.UnitRate.HasValue)
                subsistence.UnitRate = request.UnitRate.Value;
            subsistence.CurrencyId = request.CurrencyId;
            if (request.ActivityId.HasValue)
                subsistence.ActivityId = request.ActivityId.Value;
            // New setups start inactive, so the default list request (IncludeInactive not true)
            // leaves them out until they are activated.
            subsistence.Active = false;

            // selectIdentity makes InsertAsync return the generated key as a long. It is narrowed
            // to int for the entity's Id.
            long id = await Db.InsertAsync<SubsistenceAllowance>(subsistence, selectIdentity: true);
            subsistence.Id = (int)id;

            // The notification carries the company so receivers can tell which company's rates
            // changed.
            SendToUser(UserSession.UserId, "SubsistenceRateUpdated", new { Id = subsistence.Id, CompanyId = request.CompanyId, type = "Insert" });
            return subsistence;
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(SubsistenceAllowanceSetupEntryDeleteRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            // A setup referenced by any entry cannot be deleted. This check runs before the
            // existence lookup, so an unknown id with no references simply returns false.
            if (await Db.ExistsAsync<JobSubsistenceAllowance>(x => x.SubsistenceId == request.Id))
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.CannotDeleteUsedSubsistenceAllowance), MessageEnum.CannotDeleteUsedSubsistenceAllowance);

            var subsistence = await Db.SingleByIdAsync<SubsistenceAllowance>(request.Id);
            if (subsistence == null)
                return false;

            await Db.DeleteByIdAsync<SubsistenceAllowance>(subsistence.Id);

            return true;
        }

        public async Task<List<SubsistenceAllowanceGroupAvailableSubsistenceAllowance>> Get(SubsistenceAllowanceSetupEntryAvailableRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            if (!await Db.ExistsAsync<SubsistencePriceList>(x => x.Id == request.Id))
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.SubsistanceAllowanceGroupNotFound), MessageEnum.SubsistanceAllowanceGroupNotFound);
            if (!await Db.ExistsAsync<Company>(x => x.Id == request.CompanyId))
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.CompanyMustExist), MessageEnum.CompanyMustExist);

            // The database function receives the price list id and the company id as named
            // parameters and returns rows mapped onto the result type.
            return await Db.SqlListAsync<SubsistenceAllowanceGroupAvailableSubsistenceAllowance>(
                "SELECT * FROM SubsistenceAllowanceGrpAvailableSubsistenceAllowance(@SubsistenceAllowanceGrpId, @CompanyID)", 
                new { SubsistenceAllowanceGrpId = request.Id, CompanyID = request.CompanyId}
            );
        }

        public async Task<List<int>> Get(SubsistenceAllowanceAllowedEmployeesListRequest request)
        {
            // Selects the ids of active employees in companies where the current user has an
            // EmployeeCompany row. An employee is included when that row allows finance, or when
            // it allows subsistence and the employee is the user, is managed by the user, or has
            // the user as traffic manager. Unlike employeeAccessCheck, this query does not accept
            // the timesheet approver relation. The Resource join keeps only accounts with
            // UserAccountType below 5.
            var emp = Db.From<Employee>()
                .Join<Employee, Resource>((e,r) => e.Id == r.Id)
                .Join<Employee, EmployeeCompany>((e, ec) => ec.EmployeeId == this.UserSession.UserId && e.CompanyId == ec.CompanyId)
                    .Where<Employee>(e => e.Active == true)
                    .Where<Employee, EmployeeCompany>((e, ec) =>
                        ec.AllowFinance == true ||
                        (ec.AllowSubsistence == true && (e.Id == this.UserSession.UserId || e.ManagerResourceId == this.UserSession.UserId || e.TrafficManagerResourceId == this.UserSession.UserId))
                    )
                    .Where<Resource>(r => r.UserAccountType < 5)
                    .Select(x => x.Id);

            // Returns only the Id column as a flat list, which is empty when nothing matches.
            return await Db.ColumnAsync<int>(emp);
        }

        /// <summary>
        /// Throws unless the current user may act for employeeId. That requires either the user's
        /// own id, or an EmployeeCompany row for the user in the employee's company that allows
        /// finance, or that allows subsistence together with a manager, timesheet approver or
        /// traffic manager link.
        /// </summary>
        private async Task employeeAccessCheck(int employeeId)
        {
            // A user acting on their own entries needs no query.
            if (employeeId != UserSession.UserId)
            {
                var query = Db.From<EmployeeCompany>()
                .Join<EmployeeCompany, Employee>((ec, e) => ec.CompanyId == e.CompanyId)
                    .Where<EmployeeCompany, Employee>((ec, e) =>
                        e.Id == employeeId &&
                        ec.EmployeeId == this.UserSession.UserId &&
                        (ec.AllowFinance == true || (ec.AllowSubsistence == true && (e.Id == this.UserSession.UserId || e.ManagerResourceId == this.UserSession.UserId || e.TimeSheetApproverResourceId == this.UserSession.UserId || e.TrafficManagerResourceId == this.UserSession.UserId)))
                    );

                // The helper treats the built query as an existence test. No matching row means
                // the error below is thrown.
                if (!await ServiceStackHacks.ExistsAsync(Db, query))
                {
                    throw new WorkBookMessageException(this.GetMessage(MessageEnum.EmployeeUnavailableForSignIRFModule), MessageEnum.EmployeeUnavailableForSignIRFModule);
                }
            }
        }

        public async Task<List<SubsistenceAllowanceApprover>> Get(SubsistenceAllowanceApproversRequest request)
        {
            if (request == null)
                throw new ArgumentNullException("request");

            // Returns the approvers linked to the setup id in the request, or an empty list when
            // there are none.
            var query = Db
                .From<SubsistenceAllowanceApprover>();

            query.Where(x => x.SubsistenceId == request.Id);

            return await Db.SelectAsync(query);
        }
    }
}
