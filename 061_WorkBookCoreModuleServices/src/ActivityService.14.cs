/*
 * Handles activity requests for ActivityService: moving phases and replacing activities through
 * stored procedures, inserting cost rows and activities, and patching batches of activities. Put
 * inserts an activity together with one CompanyActivity and one DimensionActivityDefault row per
 * company and one ActivityLanguage row per activated language, all in one transaction. Patch turns
 * each request into a patch object and rejects bad field changes. It then runs cross-table checks
 * that collect messages, and updates rows and clears dependent data inside a transaction. Finally
 * it sends a notification to the channel. CheckValid validates account tuples against the
 * FinanceAccount table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
// using WorkBook.ServiceModel; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Core.Invoicing; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.Sales.Customer; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Sales.Idea; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Sales.Offer; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Logistic.Product; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Responses.Core;
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Accessories.Attachments; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.TimeRegistration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Core.Settings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.SystemAdministration.ItemGroup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.SystemAdministration.UserProductLine; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.SystemAdministration.Countries; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.SystemAdministration.Currencies; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.SystemAdministration.Attachment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Emails; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Purchase.Vendor; (namespace held by no part)
using WorkBook.Shared.Media;
// using WorkBook.Shared.ServiceModel.DTO.SystemAdministration.Users; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Accessories.Prompt; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.TimeRegistration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Invoicing; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.SystemAdministration.UserGroup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.ActivityAction; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Tracking; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Period; (namespace held by no part)
// using Semver; (nothing of it is used here)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CompanyType; (namespace held by no part)
using System.Linq;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.RestEngine;
using System.Data.Common;
using System.Linq.Expressions;

using ServiceStack.OrmLite;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.ProjectRegistration;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.ProjectRegistrationTemplate;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.StockRegistrationEntry;
using WorkBook.Shared.ServiceModel.DTO.Settings.ModuleControls;
namespace WorkBook.Core.Module.Services;

public partial class ActivityService : WorkBookService
{
    /// <summary>
    /// Moves a phase through the ActPhaseRenumMove procedure, then reads back a neighbouring phase.
    /// When MoveUp is true it reads id + 1, otherwise id - 1. For example, Id 5 with MoveUp true
    /// returns phase 6, and with MoveUp false returns phase 4.
    /// </summary>
    public async Task<ActivityPhase> Post(ActivityPhaseRenumRequest request)
    {
        using var cmd = Db.SqlProc("ActPhaseRenumMove", new
        {
            UserId = UserSession.UserId,
            Id = request.Id,
            MoveUp = request.MoveUp
        });
        // The procedure has to finish before the read, so the returned row already reflects the
        // move.
        await cmd.ExecuteNonQueryAsync();

        return request.MoveUp == true ? await Db.SingleByIdAsync<ActivityPhase>(request.Id + 1) : await Db.SingleByIdAsync<ActivityPhase>(request.Id - 1);
    }

    /// <summary>
    /// Replaces activity Id by NewId through the ActReplace procedure, which reports through the
    /// IsUpdated output parameter whether anything changed.
    /// </summary>
    public async Task<bool> Post(ActivityReplaceRequest request)
    {
        using var cmd = Db.SqlProc("ActReplace", new { UserId = UserSession.UserId, Id = request.Id, NewId = request.NewId });
        // The output parameter only carries a value after the command has executed, so it is read
        // after the await below.
        var updated = cmd.AddParam("IsUpdated", direction: ParameterDirection.Output, dbType: DbType.Boolean);
        await cmd.ExecuteNonQueryAsync();

        // ActivityDeleted, carrying both the old and the new id, is sent only when the procedure
        // reported a change. The same flag is the result.
        if ((bool)updated.Value)
            SendToChannel(new ActivityDeleted(request.Id, request.NewId));

        return (bool)updated.Value;
    }

    /// <summary>
    /// Each tuple is (account id, company id, is vendor invoice). All accounts are fetched in one
    /// query, then the tuples are checked in order. The first failure throws: unknown id, account
    /// owned by another company, account type other than 0 or 1, blocked account, or vendor invoice
    /// not allowed on the account.
    /// </summary>
    private async Task CheckValid(ICollection<(int, int, bool)> accounts)
    {
        var query = Db.From<FinanceAccount>();
        query.WBIn(x => x.Id, accounts.Select(x => x.Item1));
        // Only the columns the checks below need are read.
        query.Select(x => new { x.Id, x.CompanyId, x.AccountType, x.Blocked, x.AllowVendorInvoice });

        // Keyed by Id so each tuple costs one lookup. Repeated account ids in the tuples just
        // check the same account again.
        var accountsDictionary = (await Db.WBSelectAsync(query)).ToDictionary(x => x.Id, x => x);
        foreach (var (accountId, companyId, vendorInvoice) in accounts)
        {
            if (!accountsDictionary.ContainsKey(accountId))
                throw MessageException(MessageEnum.AccountIdNotValid);

            var account = accountsDictionary[accountId];
            if (account.CompanyId != companyId)
                throw new WorkBookServerException("The finance account belongs to another company than the row you are trying to update");

            if (account.AccountType != 0 && account.AccountType != 1)
                throw MessageException(MessageEnum.AccountIsNotAnExpenseAccount);

            if (account.Blocked)
                throw MessageException(MessageEnum.AccountIsBlocked);

            if (vendorInvoice && !account.AllowVendorInvoice)
                throw MessageException(MessageEnum.AccountDoesNotAllowVendorInvoice);
        }
    }

    /// <summary>
    /// Inserts the cost row and writes the generated identity back into the request, which is then
    /// returned.
    /// </summary>
    public async Task<ActivityDepartmentCost> Post(ActivityDepartmentCost request)
    {
        request.Id = (await Db.InsertAsync(request, selectIdentity: true)).ConvertTo<int>();
        return request;
    }

    /// <summary>
    /// The existing-id check runs before the zero-id check, so a zero id that already exists
    /// reports the duplicate message. Empty text defaults to "NEW ACTIVITY", UpdateDate is stamped
    /// in UTC, and ActivityInserted is sent.
    /// </summary>
    public async Task<Shared.ServiceModel.DTO.Core.Activities.Activity> Post(Shared.ServiceModel.DTO.Core.Activities.Activity request)
    {
        if (await Db.CountAsync<Shared.ServiceModel.DTO.Core.Activities.Activity>(x => x.Id == request.Id) > 0)
            throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityWithThisIdAlreadyExists), MessageEnum.ActivityWithThisIdAlreadyExists);

        if (request.Id == 0)
            throw new WorkBookMessageException(GetMessage(MessageEnum.ActivityIdHasToBeDefined), MessageEnum.ActivityIdHasToBeDefined);

        if (string.IsNullOrEmpty(request.ActivityText))
            request.ActivityText = "NEW ACTIVITY";

        request.UpdateDate = DateTime.UtcNow;

        await CreateTransactionAsync(async () =>
        {
        });

        SendToChannel(new ActivityInserted(request.Id));
        return request;
    }

    /// <summary>
    /// Requires role "2". It runs the same checks and defaults as the Post above, then writes the
    /// activity and its per-company and per-language rows.
    /// </summary>
    [RequiredRole("2")]
    public async Task<Activity> Put(Activity request)
    {
      if (await Db.CountAsync<Activity>(x => x.Id == request.Id) > 0)
      {
        throw new WorkBookMessageException(base.GetMessage(MessageEnum.ActivityAlreadyExists), MessageEnum.ActivityAlreadyExists);
      }

			if (request.Id == 0) 
			{
				throw new WorkBookMessageException(base.GetMessage(MessageEnum.ActivityIdIsZero), MessageEnum.ActivityIdIsZero);
			}

      if (string.IsNullOrEmpty(request.ActivityText))
      {
        request.ActivityText = "NEW ACTIVITY";
      }


      request.UpdateDate = DateTime.UtcNow;
      // All inserts share one transaction, so a failure leaves no activity without its company or
      // language rows.
      await CreateTransactionAsync(async () =>

      {
        await Db.InsertAsync<Activity>(request);

        List<Company> Companies = await Db.SelectAsync<Company>();

        // For example, 3 companies and 2 activated languages give 1 activity row, 3
        // CompanyActivity rows, 3 DimensionActivityDefault rows and 2 ActivityLanguage rows.
        foreach(var company in  Companies)
        {
          await Db.InsertAsync(new CompanyActivity { CompanyId=company.Id,ActivityId=request.Id});

          // Table should be filled upforeach new company 
          await Db.InsertAsync(new DimensionActivityDefault { CompanyId = company.Id, ActivityId = request.Id });
        }


        // The table ActivityLanguage should be filled up for all supported language 

        List<ActivatedLanguage> languages = await Db.SelectAsync<ActivatedLanguage>();

        foreach(var language in languages)
        {
          await Db.InsertAsync(new ActivityLanguage { ActivityId = request.Id,  LanguageId = language.Id});
        }

      });


        // Sent only after the transaction has completed.
        base.SendToChannel(new ActivityInserted(request.Id));

      return request;
    }

    /// <summary>
    /// Wraps the batch method for one request. SingleOrDefault yields null when the batch returns
    /// no row and throws if it returns more than one.
    /// </summary>
    [RequiredRole("2")]
    public async Task<ActivityVisualization?> Patch(ActivityPatchRequest request)
    {
        return (await Patch([request])).SingleOrDefault();
    }

    [RequiredRole("2")]
    public async Task<List<ActivityVisualization>> Patch(ActivityPatchRequest[] requests)
    {
      // An empty batch returns at once without touching the database.
      if (!requests.Any()) { return new List<ActivityVisualization>();}
      // Each request becomes a patch object that exposes the Current values and Changed checks
      // used below.
      var patches = await requests.MapAsync(async request => await this.PatchObject<Activity>(_userSessionProvider, request.Patch));

      foreach (var patch in patches)
      {
        patch.DisableTriggers = true;
        // Per-patch checks throw on the first problem, before any cross-table check or write. They
        // cover emptied text, a changed Id, and a template id that does not exist.
        if (patch.Changed(x => x.ActivityText) && string.IsNullOrEmpty(patch.Current.ActivityText))
        {
          throw new WorkBookMessageException( base.GetMessage(MessageEnum.ActivityDescriptionCanNotBeEmpty));
        }
        if (patch.Changed(x => x.Id))
        {
          throw new WorkBookMessageException(base.GetMessage(MessageEnum.CannotChangeIDWhenPosting));
        }
        // The template is checked only when it changed to a non-null value, so clearing it is
        // allowed.
        if (patch.Changed(x => x.ExpenseJustificationTemplateId) && patch.Current.ExpenseJustificationTemplateId.HasValue && !(await _doesItExistsQuerier.ExpenseJustificationTemplateExists(patch.Current.ExpenseJustificationTemplateId.Value,true)))
        {
          throw new WorkBookMessageException(base.GetMessage(MessageEnum.ExpenseJustificationTemplateMissing), MessageEnum.ExpenseJustificationTemplateMissing);
        }
      }

      List<int> returnIds = new List<int>();
      HashSet<int> updatedActivites = new HashSet<int>();


      #region Validation Checks
      // Cross-table problems are collected in area. Each later check runs only while area is still
      // empty, so the final message lists either the deactivation messages or the single later
      // one.
      List<MessageEnum> area = new List<MessageEnum>();
      // Only patches that switch Active off are passed, each paired with a null second value.
      area.AddRange(await CanDeactivateActivity(patches.Where(x => x.Changed(y => y.Active) && !x.Current.Active).Select(x => (x.Current.Id, (int?)null)), false));

      if (!area.Any())
      {
        // Switching off material registration is refused when any MileageRate row references one
        // of those activities.
        IEnumerable<IPatchDataObject<Activity>> hasMaterialReg = patches.Where(x => x.Changed(y => y.AllowMaterialRegistration) && !x.Current.AllowMaterialRegistration);
        if (hasMaterialReg.Any())
        {
          SqlExpression<MileageRate> sel = Db.From<MileageRate>().WBIn(x => x.ActivityId, hasMaterialReg.Select(x => x.Current.Id));
          if (await Db.ExistsAsync(sel))
          {
            area.Add(MessageEnum.ActivityHasMileageRateRegistration);
          }
        }
      }

      if (!area.Any())
      {
        // Switching off expense registration is refused when any FinancialPartner uses one of
        // those activities as its CreditorActivityId.
        IEnumerable<IPatchDataObject<Activity>> hasExpensRes = patches.Where(x => x.Changed(y => y.AllowExpenseRegistration) && !x.Current.AllowExpenseRegistration);
        if (hasExpensRes.Any())
        {
          SqlExpression<FinancialPartner> sel = Db.From<FinancialPartner>().WBIn(x => x.CreditorActivityId, hasExpensRes.Select(x => x.Current.Id));
          if (await Db.ExistsAsync(sel))
          {
            area.Add(MessageEnum.ActivityHasExpensesCreditors);
          }
        }
      }

      if (area.Any())
      {
        // All collected messages, joined by newlines, replace the ¤T1¤ placeholder. For example,
        // two messages A and B fill the slot with "A\nB".
        throw new WorkBookMessageException(base.GetMessage(MessageEnum.CouldNotSaveActivitiesDueTo).Replace("¤T1¤", area.Select(x => base.GetMessage(x)).Join("\n")), MessageEnum.CouldNotSaveActivitiesDueTo);
      }
      #endregion
      bool companyActivitiesUpdated = false;


      // Every update and cleanup below runs in one transaction, after all checks have passed.
      await CreateTransactionAsync(async () =>
      {

        foreach (var patch in patches)
        {
          updatedActivites.Add(patch.Current.Id);
          // A change to AllowExpenseJustification or AllowDimension marks company-level data as
          // changed, which forces the list-wide notification later.
          if (patch.Changed(x => x.AllowExpenseJustification) ||
            patch.Changed(x => x.AllowDimension)
            )
          {
            companyActivitiesUpdated = true;
          }
          await Db.UpdateAsync(patch.Current);

          // Gives any activity that lacks one a default dimension row with a null CompanyId.
          if (!await Db.ExistsAsync<DimensionActivityDefault>(x => x.ActivityId == patch.Current.Id))
          {
            await Db.InsertAsync(new DimensionActivityDefault { ActivityId = patch.Current.Id, CompanyId = null });
          }

          // Switching off assembled-material registration deletes module-control values of the
          // AssemledMaterial type whose IntValue points at one of this activity's assembled
          // materials.
          if (patch.Changed(x => x.AllowAssembledMaterialRegistration) && !patch.Current.AllowAssembledMaterialRegistration)
          {
            int[] ids = (await Db.SelectAsync<AssemledMaterial>(Db.From<AssemledMaterial>().WBIn(x => x.ActivityId, new int[] { patch.Current.Id }))).Select(x => x.Id).ToArray();

            if (ids.Length > 0)
            {
              SqlExpression<ModuleControlItemValue> sel = Db.From<ModuleControlItemValue>().Where(x => x.DataType == ModuleControlItemDataTypeEnum.AssemledMaterial)
                .WBIn(x => x.IntValue, ids);

              await Db.DeleteAsync(sel);
            }

          }

          // Switching off material registration sets MaterialId to null on project registration
          // materials and templates that reference this activity's materials. The material rows
          // themselves are kept.
          if (patch.Changed(x => x.AllowMaterialRegistration) && !patch.Current.AllowMaterialRegistration)
          {

            int[] ids = (await Db.SelectAsync<MaterialDTO>(Db.From<MaterialDTO>().WBIn(x => x.ActivityId, new int[] { patch.Current.Id }))).Select(x => x.Id).ToArray();

            if (ids.Length > 0)
            {
              // Material in Projects needs settings to be certain none is lurking for a null id
              await Db.UpdateOnlyAsync(() => new ProjectRegistrationMaterial { MaterialId=null}, Db.From<ProjectRegistrationMaterial>().WBIn(x => x.MaterialId, ids));

              await Db.UpdateOnlyAsync(() => new ProjectRegistrationMaterialTemplate { MaterialId = null }, Db.From<ProjectRegistrationMaterialTemplate>().WBIn(x => x.MaterialId, ids));
            }
          }

        }
       
      });

      // More than one updated activity, or any company-level change, sends the list-wide
      // notification. Exactly one updated activity sends ActivityUpdated with its id.
      if (updatedActivites.Count > 1 | companyActivitiesUpdated)
      {
        base.SendToChannel(new ActivityListUpdatedNotification());
      }
      else if (updatedActivites.Count == 1) 
        {
        base.SendToChannel(new ActivityUpdated(updatedActivites.First()));

        }

      SqlExpression<ActivityVisualization> activitySelect = Db.From<ActivityVisualization>();
      activitySelect.WBIn(x => x.Id, returnIds);
 
      return await Db.WBSelectAsync(activitySelect);
    }
}
