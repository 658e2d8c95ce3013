/*
 * Pushes a live update notice for chosen rows of one profit forecast, grouped by the employees who
 * may review those rows. For the requested rows the handler reads the detail id each row carries
 * in dimension number 15, and the employee marked with review access. It then maps each such
 * employee to the detail ids of the rows they review. That map goes out on a client update channel
 * with the forecast id and an update type. Both queries join on the forecast id, so requested row
 * ids that belong to another forecast are dropped.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Data;
using System.Data.Common;
using System.Linq.Expressions;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.BusinessModel.Models.Invoice;
using WorkBook.FinanceAdministration.BusinessModel.Models.MobilePay;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Integration.Skat.Logic;
using WorkBook.RestEngine.Shared.Helpers;
using WorkBook.Settings.Exceptions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Enums;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Enums.Settings;
using WorkBook.Integration.Skat.BusinessModel;
using WorkBook.Settings.BusinessModel.Model;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.Media;
using WorkBook.Integration.Pagero.ServiceModel.Response;
using WorkBook.Settings.Platform;
using WorkBook.Integration.Pagero.ServiceModel.View;
using CsvHelper;
using CsvHelper.Configuration;
using ServiceStack.Text;
using WorkBook.Report.ServiceModel.Response;
using System.Security.Cryptography;
using WorkBook.Report.BusinessModel.Models;
using WorkBook.Utility.Helpers;
using System.Net.Http;
using Newtonsoft.Json;
using WorkBook.FinanceAdministration.DataAccess.Queries.Invoice;
using WorkBook.FinanceAdministration.DataAccess.Projections.Invoice.View;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Settings.Platform.Loaders;
using WorkBook.Shared.ServiceModel.FileUpload;
using WorkBook.Integration.Pagero.Logic.ValidationHandler;
using WorkBook.Utility.Abstractions.FileUpload;
using WorkBook.Report.DataAccess.Queries;
using WorkBook.Utility.Extensions;
using System.Security.Principal;
using WorkBook.Shared.Enums.Invoice;
using ServiceStack.Logging;
using Microsoft.Extensions.Logging;
using WorkBook.Settings.Constants;
using WorkBook.FinanceAdministration.BusinessModel.Payment;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Attributes;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Invoice;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Invoice;
using WorkBook.FinanceAdministration.BusinessModel.ValueLists;
using WorkBook.Shared.ServiceModel.FileUpload.View;
using WorkBook.StorageProvider;
using WorkBook.Integration.Pagero.BusinessModel.View.Metadata;
using WorkBook.FinanceAdministration.BusinessModel.Costs;
using WorkBook.FinanceAdministration.Module.Services.SpecialJournal;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Invoice;
using WorkBook.Integration.Pagero.BusinessModel.View;
using WorkBook.RestEngine.Logic;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversations;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Responses.Conversations;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {

        #region notifyChannel
        /// <summary>
        /// Returns true whether or not a notification was sent, so a caller cannot tell from the
        /// result that the guard below skipped the work.
        /// </summary>
        public async Task<bool> Any(ProfitForecastSendClientNotifications request)
        {
            // A negative forecast id, or a null or empty row id list, skips both queries and the
            // send, so no message goes out.
            if (request.ProfitForecastId >= 0 && request.ProfitForecastDataIds != null && request.ProfitForecastDataIds.Any())
            {
                // Reads distinct pairs of row id and detail id, restricted to rows of the
                // requested forecast and to dimension number 15.
                List<ProfitForecastDataDimension> profitForecastDataEmployee = await Db.From<ProfitForecastDataDimension>()
                .Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id && y.ProfitForecastId == request.ProfitForecastId)
                .WBIn(x => x.ProfitForecastDataId, request.ProfitForecastDataIds)
                .Where(x => x.DimensionNumber == 15)
                .SelectDistinct(x => new
                {
                    x.ProfitForecastDataId,
                    x.DimensionDetailId
                }).WBSelectAsync();

                // Keyed by row id, so ToDictionary throws if one row yields two different detail
                // ids for dimension 15; each row is expected to carry at most one.
                var profitForecastDataModel = profitForecastDataEmployee.ToDictionary(x => x.ProfitForecastDataId, x => x.DimensionDetailId);

                // Only reviewers with ReviewAccess set count. Rows without such a reviewer get no
                // entry here and so never reach the notification.
                List<ProfitForecastDataResponsibleEmployee> profitForecastDataResponsibleEmployee = await Db.From<ProfitForecastDataResponsibleEmployee>()
                        .Where(x => x.ReviewAccess == true)
                        .Join<ProfitForecastData>((x, y) => x.ProfitForecastDataId == y.Id && y.ProfitForecastId == request.ProfitForecastId)
                        .WBIn(x => x.ProfitForecastDataId, request.ProfitForecastDataIds)
                        .SelectDistinct(x => new { x.ProfitForecastDataId, x.EmployeeId })
                        .WBSelectAsync();

                // Maps each row id to a single employee id; two distinct reviewing employees on
                // the same row would make ToDictionary throw.
                var profitForecastDataAccessModelDictionary = profitForecastDataResponsibleEmployee.ToDictionary(x => x.ProfitForecastDataId, x => x.EmployeeId);

                // Built fresh per request and sent as ModelAccessList.
                var profitForecastDataAccessModel = new Dictionary<int, List<int>>();

                // Each pair holds the row id in user.Key and the employee id in user.Value.
                // Because the detail map is a dictionary, the lookup below yields zero or one id,
                // so a reviewed row with no dimension 15 entry still adds its employee, with an
                // empty list.
                foreach (var user in profitForecastDataAccessModelDictionary)
                {
                    // Keys are employee ids, so an employee who reviews several rows gets the
                    // detail ids of all those rows. With rows 7 and 8 both reviewed by
                    // employee 3, the entry for 3 holds the detail ids of both rows.
                    var detailIds = profitForecastDataModel
                        .Where(x => x.Key == user.Key)
                        .Select(x => x.Value)
                        .ToList();
                    // The first list found for an employee is stored as is, and later lists for
                    // that employee are appended to it, so each employee key appears once.
                    if (profitForecastDataAccessModel.TryGetValue(user.Value, out var existingDetailIds))
                        existingDetailIds.AddRange(detailIds);
                    else
                        profitForecastDataAccessModel[user.Value] = detailIds;
                }
                
                // Listeners on this channel receive the forecast id, the employee to detail ids
                // map and the fixed type Update; the outcome of the send does not change the
                // returned value.
                SendToChannel("ProfitForecastDataClientUpdated", data: new
                {
                    ProfitForecastId = request.ProfitForecastId,
                    ModelAccessList = profitForecastDataAccessModel,
                    NotificationType = "Update"
                });
            }
            return true;
        }

        #endregion
    }
}
