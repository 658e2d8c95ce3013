/*
 * Creates and edits subsistence allowance rates for a company and attaches approvers to them, all
 * through the OrmLite connection Db. Each operation first runs existence checks against the
 * database. Any failed check becomes a WorkBookMessageException carrying a MessageEnum code and
 * its text from GetMessage. Put and Patch share the same name, calculator unit and currency rules,
 * and both push a SubsistenceRateUpdated message to the calling user after saving. Patch refuses
 * to change a rate once any approver row exists for it, so a rate is edited before Post attaches
 * approvers to it.
 */
using System;
using ServiceStack;
using System.Linq.Expressions;
using WorkBook.RestEngine;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.CarFleetEntry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.SubsistenceAllowanceEntry; (namespace held by no part)
using WorkBook.FinanceAdministration.DataAccess;
// using WorkBook.FinanceAdministration.DataAccess.FinanceAdministration.Accounts.AccountInformation; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    public partial class SubsistenceAllowanceEntryService : WorkBookService
    {
        /// <summary>
        ///  Ekle diyetler.
        /// </summary>
        /// <param name="request">
        ///  Diyetler Request.
        /// </param>
        /// <returns>
        /// Subsistence allowance.
        /// </returns>
        public async Task<SubsistenceAllowance> Put(SubsistenceAllowanceSetupEntryPutRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Whitespace-only names are rejected the same as empty ones, since Trim turns "   "
            // into "".
            if (request.SubsistenceName.Trim() == "")
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NameFieldCannotBeEmpty), MessageEnum.NameFieldCannotBeEmpty);
            }

            // The company must exist before any other field is looked at, so an unknown company
            // reports CompanyNotFound even when other fields are also invalid.
            bool companyExist = await Db.ExistsAsync<Company>(x => x.Id == request.CompanyId);

            if (!companyExist)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CompanyNotFound), MessageEnum.CompanyNotFound);
            }

            // CalculatorUnit is tested by EnumValueCheck against the CalculatorUnits enum set; any
            // value it does not accept aborts with WrongEnumValue before the currency lookups run.
            if (EnumValueCheck(WBEnumsEnum.CalculatorUnits, request.CalculatorUnit) == false)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.WrongEnumValue), MessageEnum.WrongEnumValue);
            }
            // Two separate lookups are made on the same currency id. This one demands an unblocked
            // row with that id, and the next one rejects the request if a blocked row with that id
            // is found.
            bool currencyCompanyExist = await Db.ExistsAsync<CurrencyDTO>(x => x.Id == request.CurrencyId && x.Blocked == false);
            if (!currencyCompanyExist)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyCompanyNotFound), MessageEnum.CurrencyCompanyNotFound);
            }
            bool currencyExist = await Db.ExistsAsync<CurrencyDTO>(x => x.Id == request.CurrencyId && x.Blocked==true);
            if (currencyExist)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyCompanyExist), MessageEnum.CurrencyCompanyExist);
            }

            SubsistenceAllowance itemComponent = new SubsistenceAllowance();

            itemComponent.CompanyId = request.CompanyId;
            itemComponent.SubsistenceName = request.SubsistenceName;
            itemComponent.CalculatorUnit = request.CalculatorUnit;
            // UnitRate and ActivityId are optional; when the request leaves them null, the new
            // entity keeps its own default values for them.
            if (request.UnitRate != null)
            {
                itemComponent.UnitRate = (decimal)request.UnitRate;
            }
            itemComponent.CurrencyId = request.CurrencyId;
            if (request.ActivityId != null)
            {
                itemComponent.ActivityId = (int)request.ActivityId;
            }

            // New rates are stored inactive; nothing in this method turns them on.
            itemComponent.Active = false;

            // selectIdentity: true makes InsertAsync return the generated key as a long. It is
            // narrowed to int and written back so the returned object and the notification carry
            // the stored id.
            long lastInsertId = await Db.InsertAsync(itemComponent, selectIdentity: true);
            itemComponent.Id = (int)lastInsertId;
            
            // The message goes only to the current session's user, after the insert has succeeded.
            // The action "Insert" lets the receiver tell it apart from the Patch message.
            SendToUser(UserSession.UserId, "SubsistenceRateUpdated", new { itemComponent.Id, request.CompanyId, action = "Insert" });
            
            return itemComponent;
        }
		   /// <summary>
        ///  Ekle diyetler.
        /// </summary>
        /// <param name="request">
        ///  Diyetler Request.
        /// </param>
        /// <returns>
        /// Approver.
        /// </returns>
        public async Task<SubsistenceAllowanceApprover> Post(SubsistenceAllowanceAddApproverRequest request)
        {
            // Checks run in a fixed order and stop at the first failure, so a request with several
            // bad fields reports only the earliest one.
            bool companyExist = await Db.ExistsAsync<Company>(x => x.Id == request.CompanyId);
            if (!companyExist)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CompanyNotFound), MessageEnum.CompanyNotFound);
            }
            // Matching both id and company stops an approver from being attached to another
            // company's rate.
            bool subsistenceExist = await Db.ExistsAsync<SubsistenceAllowance>(x => x.Id == request.SubsistenceId && x.CompanyId == request.CompanyId);
            if (!subsistenceExist)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubsistenceRateNotFound), MessageEnum.SubsistenceRateNotFound);
            }
            // Process, position and user are each optional; a null value skips its check entirely.
            if (request.ProcessId != null)
            {
                bool processExist = await Db.ExistsAsync<ProcessManagementJob>(x => x.Id == request.ProcessId && x.ApprovalProcess == true);
                if (!processExist)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ProcessNotApprove), MessageEnum.ProcessNotApprove);
                }
            }
            if (request.PositionId != null)
            {
                // The position is accepted only as a work-center job of the requested process with
                // ProcessJobType 3.
                bool workCenterJobExist = await Db.ExistsAsync<ProcessWorkCenterJobs>(x => x.ProcessManagementJobId == request.ProcessId && x.ProcessJobType == 3 && x.WorkCenterJobId == request.PositionId);
                if (!workCenterJobExist)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.PositionNotFound), MessageEnum.PositionNotFound);
                }
            }
            if (request.UserId != null)
            {
                // Only users marked active can be added as approvers.
                bool userExist = await Db.ExistsAsync<WBUsers>(x => x.Id == request.UserId && x.Active == true);
                if (!userExist)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.UserNotFound), MessageEnum.UserNotFound);
                }
            }
            // All three branches below insert the same approver fields. The only refused case is
            // an existing row with the same allowance, step, position and user. Example: with user
            // 5 already at step 1, a request for user 7 at step 1 is inserted, while user 5 again
            // at step 1 with the same position throws StepNumberAlreadyInUser.
            var subsistenceAllowanceApprovers = await Db.SelectAsync(Db.From<SubsistenceAllowanceApprover>()
                .Where(x => x.SubsistenceId == request.SubsistenceId));

            // This is the first approver for this allowance, so it is inserted without any step
            // check.
            if (subsistenceAllowanceApprovers.Count == 0)
            {
                SubsistenceAllowanceApprover list = new SubsistenceAllowanceApprover();

                list.CompanyId = request.CompanyId;
                list.ProcessId = request.ProcessId;
                list.SubsistenceId = request.SubsistenceId;
                list.StepNumber = request.StepNumber;
                list.PositionId = request.PositionId;
                list.UserId = request.UserId;

                // The generated key is written back as in Put, so the caller receives the new
                // row's id.
                long lastInsertId = await Db.InsertAsync(list, selectIdentity: true);
                list.Id = (int)lastInsertId;

                return list;
            }
            else
            {
                // No approver uses this step number yet for this allowance, so any position and
                // user may take it.
                var subsistenceAllowanceApprover = await Db.SelectAsync<SubsistenceAllowanceApprover>(x=>x.SubsistenceId==request.SubsistenceId && x.StepNumber==request.StepNumber);
                
                if (subsistenceAllowanceApprover.Count == 0)
                {
                    SubsistenceAllowanceApprover list = new SubsistenceAllowanceApprover();

                    list.CompanyId = request.CompanyId;
                    list.ProcessId = request.ProcessId;
                    list.SubsistenceId = request.SubsistenceId;
                    list.StepNumber = request.StepNumber;
                    list.PositionId = request.PositionId;
                    list.UserId = request.UserId;

                    long lastInsertId = await Db.InsertAsync(list, selectIdentity: true);
                    list.Id = (int)lastInsertId;

                    return list;
                }

                else
                {
                     // The step is already in use. An identical position and user pair at that
                     // step is a duplicate and is refused, while a different pair adds another
                     // approver at the same step.
                     var subsistenceStepNumberAllowanceApprover = await Db.SelectAsync<SubsistenceAllowanceApprover>(x =>x.SubsistenceId==request.SubsistenceId && x.StepNumber==request.StepNumber && x.PositionId == request.PositionId && x.UserId == request.UserId);
                        if(subsistenceStepNumberAllowanceApprover.Count>0){
                            throw new WorkBookMessageException(GetMessage(MessageEnum.StepNumberAlreadyInUser), MessageEnum.StepNumberAlreadyInUser);
                        }
                        else{
                            SubsistenceAllowanceApprover list = new SubsistenceAllowanceApprover();

                        list.CompanyId = request.CompanyId;
                        list.ProcessId = request.ProcessId;
                        list.SubsistenceId = request.SubsistenceId;
                        list.StepNumber = request.StepNumber;
                        list.PositionId = request.PositionId;
                        list.UserId = request.UserId;

                        long lastInsertId = await Db.InsertAsync(list, selectIdentity: true);
                        list.Id = (int)lastInsertId;

                        return list;
                        }
                }
            }
        }
		
		
					/// <summary>
	/// Edit
	/// </summary>
	/// <param name="request">
	/// Request
	/// </param>
	public async Task<SubsistenceAllowance> Patch(SubsistenceAllowanceSetupEntryPatchRequest request)
	{
		if (request == null)
		{
			throw new ArgumentNullException(nameof(request));
		}

        bool companyExist = await Db.ExistsAsync<Company>(x => x.Id == request.CompanyId);
        if (!companyExist)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CompanyNotFound), MessageEnum.CompanyNotFound);
        }

        // Once any approver is registered for this allowance, the rate can no longer be edited.
        // This check runs before the rate itself is loaded, so an id with approvers fails with
        // ApproverRegistered before not-found is considered.
        bool approveExist = await Db.ExistsAsync<SubsistenceAllowanceApprover>(x => x.CompanyId == request.CompanyId && x.SubsistenceId == request.Id );

        if (approveExist)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ApproverRegistered), MessageEnum.ApproverRegistered);
        }

		// The rate is loaded with the synchronous Single call. The company filter means an id from
		// another company is reported as not found.
		var component = Db.Single<SubsistenceAllowance>(x => x.Id == request.Id && x.CompanyId == request.CompanyId);
		if (component == null)
		{
			throw new WorkBookMessageException(GetMessage(MessageEnum.ItemComponentEntryNotFound), MessageEnum.ItemComponentEntryNotFound);
		}
		// A null field in the request means "leave unchanged"; only supplied fields are validated
		// and copied onto the loaded entity.
		if (request.SubsistenceName != null)
		{
			// As in Put, a supplied name that trims to empty is rejected rather than ignored.
			if (request.SubsistenceName.Trim() == "")
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.NameFieldCannotBeEmpty), MessageEnum.NameFieldCannotBeEmpty);
			}

			component.SubsistenceName = request.SubsistenceName;
		}
        // A new calculator unit passes the same EnumValueCheck as in Put before it replaces the
        // stored one.
        if(request.CalculatorUnit != null){
            if (EnumValueCheck(WBEnumsEnum.CalculatorUnits, request.CalculatorUnit) == false)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.WrongEnumValue), MessageEnum.WrongEnumValue);
            }
            component.CalculatorUnit = request.CalculatorUnit;
        }
        if(request.UnitRate != null){
            component.UnitRate = (decimal)request.UnitRate;
        }
        // The currency gets the same two lookups as in Put, but only when a new currency id is
        // supplied.
        if(request.CurrencyId != null){
		bool currencyCompanyExist = await Db.ExistsAsync<CurrencyDTO>(x => x.Id == request.CurrencyId && x.Blocked == false);
        if (!currencyCompanyExist)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyCompanyNotFound), MessageEnum.CurrencyCompanyNotFound);
        }
        bool currencyExist = await Db.ExistsAsync<CurrencyDTO>(x => x.Id == request.CurrencyId && x.Blocked==true);
        if (currencyExist)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyCompanyExist), MessageEnum.CurrencyCompanyExist);
        }
            component.CurrencyId = (int)request.CurrencyId;
        }
        if(request.ActivityId != null){
            component.ActivityId = (int)request.ActivityId;
        }
			// UpdateAsync writes the whole entity, so unchanged columns are rewritten with the
			// values just loaded.
			await Db.UpdateAsync(component);
            // This is sent only after the update succeeds, with action "Update" and the same
            // message name used by Put.
            SendToUser(UserSession.UserId, "SubsistenceRateUpdated", new { component.Id, request.CompanyId, action = "Update" });
		
            return component;
	}
    }
}
