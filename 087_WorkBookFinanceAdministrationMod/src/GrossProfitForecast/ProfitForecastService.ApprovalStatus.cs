/*
 * Handles profit forecast changes and access for the current user, working through the shared Db
 * connection and UserSession. It writes a forecast's approval status, and it works out the
 * resource id behind a forecast data row; each result is published with SendToChannel using the
 * action type "Update". It checks whether the user holds review or publish-view responsibility on
 * a forecast's data rows, falling back to a company-level finance check. It also groups the user's
 * responsibility rows by each data row's revenue type, project type and revenue item.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Module._2024;
using WorkBook.Integration.Pagero.Logic.Base;
using WorkBook.RestEngine;
using WorkBook.Settings.BusinessLogic.Interfaces;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media.Services;
using WorkBook.Shared.ServiceModel.DTO.Crm;
using WorkBook.Shared.ServiceModel.DTO.Database;
using WorkBook.Shared.ServiceModel.DTO.DocumentSuite;
using WorkBook.Shared.ServiceModel.DTO.Finance;
using WorkBook.Shared.ServiceModel.DTO.Finance.ServiceModels;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ServiceModels;
using WorkBook.Shared.ServiceModel.DTO.Global;
using WorkBook.Shared.ServiceModel.DTO.HolidaySchedule;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Order;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Shared;
using WorkBook.Shared.ServiceModel.DTO.Storage;
using WorkBook.Shared.ServiceModel.DTO.System;
using WorkBook.Shared.ServiceModel.Services.Storage;
using WorkBook.StorageProvider;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast {
  public partial class ProfitForecastService : WorkBookService {
    #region Profit Forecast Approval Status

    public async Task UpdateProfitForecastApprovalStatus(int ForecastId, int Status) {
      // A ProfitForecast carrying only ApprovalStatus is written with just that column listed, so
      // no other column of the matching forecast is touched.
      await Db.UpdateOnlyFieldsAsync(new ProfitForecast() { ApprovalStatus = Status }, x => x.ApprovalStatus, x => x.Id == ForecastId);
      SendToChannel("ProfitForecastApprovalStatusUpdated", new { Id = ForecastId, Status, ActionType = "Update" });
    }

    #endregion

    #region Profit Forecast

    public async Task UpdateProfitForecast(int profitForecastDataId) {
      ProfitForecastData profitData = await Db.SingleByIdAsync<ProfitForecastData>(profitForecastDataId);
      if (profitData is null) {
        // The data row is required because its reference type and ids decide how the resource is
        // found.
        throw MessageException(MessageEnum.ProfitForecast_DataCouldNotBeFound);
      }
      var companyId = 0;
      var source = Db.From<Resource>();

      // Reference type 1 reaches the owning Resource through CustomerProject and then Job, matched
      // on the row's JobId; type 2 goes straight through Pipeline, matched on ReferenceId.
      if (profitData.ReferenceTypeId == 1) {
        source.Join<Resource, CustomerProject>((res, project) => res.Id == project.ResourceId);
        source.Join<CustomerProject, Job>((project, job) => project.Id == job.ProjectId);
        source.Where<Job>(x => x.JobID == profitData.JobId);
      } else if (profitData.ReferenceTypeId == 2) {
        source.Join<Shared.ServiceModel.DTO.Pipeline.Pipeline>((r, p) => r.Id == p.ResourceId);
        source.Where<Shared.ServiceModel.DTO.Pipeline.Pipeline>(x => x.Id == profitData.ReferenceId);
      }

      // Only Resource.Id is selected, so ScalarAsync returns it, and it is published as companyId.
      source.Select(x => x.Id);
      companyId = await Db.ScalarAsync<int>(source);

      SendToChannel("ProfitForecastUpdated", new { profitData.ProfitForecastId, profitData.ReferenceTypeId, companyId, ActionType = "Update" });
    }

    #endregion


    #region Availability

    public async Task CheckProfitForecastAccessRows(ProfitForecast profitForecast, bool publishView = false, HashSet<int> profitForecastDataIds = null) {

      if (profitForecast is null) { throw MessageException(MessageEnum.ProfitForecast_CouldNotBeFound); }

      // Searches for a responsibility row for the current user on any data row belonging to this
      // forecast, joined through ProfitForecastData.
      var profitDataReponsibleBehaviour = Db.From<ProfitForecastDataResponsibleEmployee>();

      profitDataReponsibleBehaviour.Join<ProfitForecastData>((x,y) => x.ProfitForecastDataId == y.Id && y.ProfitForecastId == profitForecast.Id);
      profitDataReponsibleBehaviour.Where(x => x.EmployeeId == UserSession.UserId);

      // publishView chooses the required flag: PublishViewAccess for the publish view,
      // ReviewAccess otherwise.
      if (publishView) {
        profitDataReponsibleBehaviour.Where(x => x.PublishViewAccess);
      } else {
        profitDataReponsibleBehaviour.Where(x => x.ReviewAccess);
      }
      // A non-empty set limits the search to those data rows; null or an empty set lets any data
      // row of the forecast grant access.
      if (profitForecastDataIds != null && profitForecastDataIds.Any()) {
        profitDataReponsibleBehaviour.WBIn(x => x.ProfitForecastDataId, profitForecastDataIds, default);
      }
      var hasAccess = await Db.ExistsAsync(profitDataReponsibleBehaviour);
      // With no matching responsibility row, access is decided by the finance check on the
      // forecast's companies instead.
      if (!hasAccess) {
        await CheckAccessToFinance(GetCompanies(profitForecast.Companies), true);
      }
    }

    #endregion

    #region Reponsibles

    /// <summary>
    /// Returns the current user's responsibility rows for one forecast, keyed by the revenue type,
    /// project type and revenue item of the data row each belongs to.
    /// </summary>
    public async Task<Dictionary<ProfitForecastDataKey, List<ProfitForecastDataResponsibleEmployee>>> GetProfitDataResponsibleEmployee(int profitForecastId) {
      var rows = await Db.SelectAsync(Db
        .From<ProfitForecastDataResponsibleEmployee>()
        .Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id && y.ProfitForecastId == profitForecastId)
        .Where<ProfitForecastDataResponsibleEmployee>(x => x.EmployeeId == UserSession.UserId));
      var dataIds = rows.Select(v => v.ProfitForecastDataId).Distinct().ToList();

      // A second query loads only the three key fields for the data rows the user is responsible
      // for, instead of whole rows.
      var ids = await Db.SelectAsync<(int Id, int RevenueTypeId, int ProjectTypeId, int ProjectRevenueItemId)>(Db.From<ProfitForecastData>()
        .Where(x => dataIds.Contains(x.Id))
        .Select(x => new { x.Id, x.RevenueTypeId, x.ProjectTypeId, x.ProjectRevenueItemId }));

      // One new key object is built per data row id; for example, rows 5 and 7 with equal values
      // still get two separate key objects.
      var profitForecastDicts = ids.ToDictionary(x => x.Id, x => new ProfitForecastDataKey() {
        RevenueTypeId = x.RevenueTypeId,
        ProjectTypeId = x.ProjectTypeId,
        ProjectRevenueItemId = x.ProjectRevenueItemId
      });

      var response = new Dictionary<ProfitForecastDataKey, List<ProfitForecastDataResponsibleEmployee>>();

      // Each responsibility row is appended to the list of its data row's key, creating the list
      // on the first row seen for that key.
      foreach(ProfitForecastDataResponsibleEmployee val in rows) {
        ProfitForecastDataKey key = profitForecastDicts[val.ProfitForecastDataId];
        if (response.ContainsKey(key)) {
          response[key].Add(val);
        }else {
          response.Add(key, new List<ProfitForecastDataResponsibleEmployee> { val });
        }
      }
      return response;
    }

    #endregion
  }
}
