/*
 * Serves activity records to authenticated callers: one endpoint reads a single activity by id,
 * and another replaces one activity id with another by calling the stored procedure ActReplace.
 * The replace path sends the procedure's parameters, reads back a boolean output flag, and
 * broadcasts an ActivityDeleted notification only when that flag is true. The flag is then
 * returned as the response.
 */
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
    /// <summary>
    /// Created once per service instance in the constructor, over the same _dbConnector the base
    /// service exposes.
    /// </summary>
    private readonly WorkBook.Shared.DataAccess.DoesItExists.IDoesItExistsQuerier _doesItExistsQuerier;
    #endregion

    #region Constructors
    public ActivityService() => _doesItExistsQuerier = new WorkBook.Shared.DataAccess.DoesItExists.DoesItExistsQuerier(_dbConnector);
    #endregion

    #region DML
    #endregion

    #region DQL
    #region Get
    /// <summary>
    /// Looks the activity up by primary key; OrmLite's SingleById yields null rather than throwing
    /// when no row has that id.
    /// </summary>
    public async Task<Activity> Get(ActivityRequest request)
    {
      return await Db.SingleByIdAsync<Activity>(request.Id);
    }


    #endregion

    #region Post
    /// <summary>
    /// Only sessions holding role "2" can reach this replace endpoint; other callers are rejected
    /// before the method body runs.
    /// </summary>
    [RequiredRole("2")]
    public async Task<bool> Post(ActivityReplaceRequest request)
    {


      // The procedure receives the session user id along with the old and new activity ids, and
      // ParentOnly is fixed at 0 for every call.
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
        // The output parameter must be added before execution so the procedure has a slot to write
        // into, and it is read only after the await completes.
        var IsUpdated = proc.AddParam("IsUpdated", null, direction: ParameterDirection.Output, dbType: DbType.Boolean);
        await proc.ExecuteNonQueryAsync();

        // Notifying only on a reported update means a replace that changed nothing sends no
        // ActivityDeleted message to channel listeners.
        if ((bool)IsUpdated.Value) { 
             base.SendToChannel(new ActivityDeleted(request.Id, request.NewId));
           }
            return (bool)IsUpdated.Value;


      }
    }
    #endregion

    #region Put
    #endregion

    #region Delete

    #endregion
    #endregion
  }
}
