using ARSoft.Tools.Net;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using System;
using System.Collections.Generic;
using System.Data;
 using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.Core.Module.Interfaces;
using WorkBook.Core.Module.Queriers.Core.CompanyActivity;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
using WorkBook.Resources.DataAccess.Queriers.Texts;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.DoesItExists;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Queriers.Exceptions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Customers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseLineEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.ProjectRegistration;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.ProjectRegistrationTemplate;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.StockRegistrationEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.WorkOrderSchedule;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.GeneralJournalLines;
using WorkBook.Shared.ServiceModel.DTO.Settings.ModuleControls;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Companies;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;
using WorkBook.UrlHelper;
using WorkBook.Utility.Abstractions;


namespace WorkBook.Core.Module.Services
{
  [Authenticate]
  public partial class ActivityService : WorkBookService
  {
    #region Private
    private readonly WorkBook.Shared.DataAccess.DoesItExists.IDoesItExistsQuerier _doesItExistsQuerier;
    #endregion

    #region Constructors
    public ActivityService() => _doesItExistsQuerier = new WorkBook.Shared.DataAccess.DoesItExists.DoesItExistsQuerier(_dbConnector);
    #endregion

    #region DML
    #endregion

    #region DQL
    #region Get
    public async Task<Activity> Get(ActivityRequest request)
    {
      return await Db.SingleByIdAsync<Activity>(request.Id);
    }


    #endregion

    #region Post
    [RequiredRole("2")]
    public async Task<bool> Post(ActivityReplaceRequest request)
    {


      using (var proc = Db.SqlProc(
         "ActReplace",
         new
         {
           @UserID = UserSession.UserId,
           @OldActivityId = request.Id,
           @NewActivityId = request.NewId,
           @ParentOnly=0

         }))
      {
        // ActReplace reports through this output parameter whether it replaced anything; its value
        // is read only after the procedure has run.
        var IsUpdated = proc.AddParam("IsUpdated", null, direction: ParameterDirection.Output, dbType: DbType.Boolean);
        await proc.ExecuteNonQueryAsync();

        // The deleted notification goes out only when the procedure reports an update, so a no-op
        // replace sends nothing.
        if ((bool)IsUpdated.Value) { 
             base.SendToChannel(new ActivityDeleted(request.Id, request.NewId));
           }
            return (bool)IsUpdated.Value;


      }
    }
    #endregion

    #region Put
    [RequiredRole("2")]
    public async Task<List<ActivityVisualization>> Patch(ActivityPatchRequest[] requests)
    {
      if (!requests.Any()) { return new List<ActivityVisualization>();}
      // Every patch is loaded and applied before any validation or write, so one invalid request
      // rejects the whole batch.
      var patches = await requests.MapAsync(async request =>
      {
        var item = (await Db.GetByIdAsync<Activity>(request.Id));
        var dataObject = this.CreateDataContainer<Activity>(item);
        request.ThrowIfInvalidModification(dataObject);

        await request.ApplyToAsync(dataObject);
        return dataObject;
      });

      foreach (var patch in patches)
      {
        // Triggers are disabled on every patch before any update runs.
        patch.DisableTriggers = true;
        if (patch.Changed(x => x.ActivityText) && string.IsNullOrEmpty(patch.Current.ActivityText))
        {
          throw new WorkBookMessageException( base.GetMessage(MessageEnum.ActivityDescriptionCanNotBeEmpty));
        }
        if (patch.Changed(x => x.Id))
        {
          throw new WorkBookMessageException(base.GetMessage(MessageEnum.CannotChangeIDWhenPosting));
        }
        // The template check runs only when the id changed to a non-null value; clearing it to
        // null is always allowed.
        if (patch.Changed(x => x.ExpenseJustificationTemplateId) && patch.Current.ExpenseJustificationTemplateId.HasValue && !(await _doesItExistsQuerier.ExpenseJustificationTemplateExists(patch.Current.ExpenseJustificationTemplateId.Value,true)))
        {
          throw new WorkBookMessageException(base.GetMessage(MessageEnum.ExpenseJustificationTemplateMissing), MessageEnum.ExpenseJustificationTemplateMissing);
        }
      }

      List<int> returnIds = new List<int>();
      HashSet<int> updatedActivites = new HashSet<int>();


      #region Validation Checks
      List<MessageEnum> area = new List<MessageEnum>();
      // Deactivation is checked only for activities whose Active flag changed to false.
      area.AddRange(await CanDeactivateActivity(patches.Where(x => x.Changed(y => y.Active) && !x.Current.Active).Select(x => (x.Current.Id, (int?)null)), false));

      // Each later check runs only while no problem has been found, so at most the first failing
      // area's checks add to the list.
      if (!area.Any())
      {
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
        // The collected problems replace the ¤T1¤ token in the message, one per line, and nothing
        // is saved.
        throw new WorkBookMessageException(base.GetMessage(MessageEnum.CouldNotSaveActivitiesDueTo).Replace("¤T1¤", area.Select(x => base.GetMessage(x).Showcase(GetMessageShowFields(x))).Join("\n")), MessageEnum.CouldNotSaveActivitiesDueTo);
      }
      #endregion
      bool companyActivitiesUpdated = false;


      await CreateTransactionAsync(async () =>
      {

        foreach (var patch in patches)
        {
          updatedActivites.Add(patch.Current.Id);
          // A change to expense justification or dimension switches the notification below to the
          // full list refresh.
          if (patch.Changed(x => x.AllowExpenseJustification) ||
            patch.Changed(x => x.AllowDimension)
            )
          {
            companyActivitiesUpdated = true;
          }
          await Db.UpdateAsync(patch.Current);

          // Any patched activity without a DimensionActivityDefault row gets one with a null
          // company.
          if (!await Db.ExistsAsync<DimensionActivityDefault>(x => x.ActivityId == patch.Current.Id))
          {
            await Db.InsertAsync(new DimensionActivityDefault { ActivityId = patch.Current.Id, CompanyId = null });
          }

          // When assembled material registration is turned off, module control values that point
          // at this activity's assembled materials are deleted.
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

          // When material registration is turned off, project registrations and templates that use
          // this activity's materials have MaterialId cleared to null.
          if (patch.Changed(x => x.AllowMaterialRegistration) && !patch.Current.AllowMaterialRegistration)
          {

            int[] ids = (await Db.SelectAsync<Material>(Db.From<Material>().WBIn(x => x.ActivityId, new int[] { patch.Current.Id }))).Select(x => x.Id).ToArray();

            if (ids.Length > 0)
            {
              // Material in Projects needs settings to be certain none is lurking for a null id
              await Db.UpdateAsync<ProjectRegistrationMaterial>(new ProjectRegistrationMaterial { MaterialId=null}, Db.From<ProjectRegistrationMaterial>().WBIn(x => x.MaterialId, ids));

              await Db.UpdateAsync<ProjectRegistrationMaterialTemplate>(new ProjectRegistrationMaterialTemplate { MaterialId = null }, Db.From<ProjectRegistrationMaterialTemplate>().WBIn(x => x.MaterialId, ids));
            }
          }

        }
       
      });

      // More than one updated activity, or a company-level flag change, sends one list
      // notification; a single plain update sends an ActivityUpdated for that id.
      if (updatedActivites.Count > 1 | companyActivitiesUpdated)
      {
        base.SendToChannel(new ActivityListUpdatedNotification());
      }
      else if (updatedActivites.Count == 1) 
        {
        base.SendToChannel(new ActivityUpdated(updatedActivites.First()));

        }

      SqlExpression<ActivityVisualization> activitySelect = Db.From<ActivityVisualization>();
      // returnIds is never filled, so this query filters on an empty id list.
      activitySelect.WBIn(x => x.Id, returnIds);
 
      return await Db.WBSelectAsync(activitySelect);
    }
    #endregion

    #region Delete

    #endregion
    #endregion
  }
}
