/*
 * Handles three gross profit forecast requests: patching the access flags on a responsible role,
 * auto-setting review status on a forecast, and pushing channel messages to responsible employees.
 * The patch path loads the stored row through PatchObject and limits which fields may change. It
 * then checks that the parent method exists, rejects a second review-access holder and applies the
 * patch before broadcasting an update. Auto-set fetches responsible data once and passes it to one
 * of three finance service routines, chosen by the forecast's fields. Notifications map each
 * responsible row to a dimension and send four channel messages for it.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.GrossProfitForecast;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

[Authenticate]
[RequiredRole("2")]
public partial class ProfitForecastService : WorkBookService
{
    /// <summary>
    /// Patches an existing ProfitForecastMethodResponsibleRole object
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<ProfitForecastMethodResponsibleRole> Patch(ProfitForecastMethodResponsibleRolePatchRequest request)
    {
        // The returned object holds both the stored row (Original) and the patched row (Current),
        // which later checks compare.
        var po = await this.PatchObject<ProfitForecastMethodResponsibleRole>(this._userSessionProvider, request.Patch);
        
        // The anonymous selector names the only two fields this patch may touch.
        po.CheckForAllowedChanges(x => new { x.ReviewAccess, x.PublishViewAccess });
        
        // With nothing changed, the stored row is returned with no lookup, write or channel
        // message.
        if( !po.GetChangedFields().Any() )
            return po.Original;
        
        // The method is loaded to confirm it exists and to supply its Name for the error messages
        // below.
        var pfMethod = await this.Db.SingleByIdAsync<ProfitForecastMethod>(po.Current.ProfitForecastMethodId);
        
        if (pfMethod == null)
            throw MessageException(MessageEnum.ProfitForecastMethodNotFound);
        
        ProfitForecastMethodResponsibleRole pfMethodResponsibleRole = null;
        
        // Ensure to only allow access to the user has not been set as responsible in this instance
        if (await this.Db.ExistsAsync<ProfitForecastMethodResponsibleRole>(x => x.ProfitForecastMethodId == po.Current.ProfitForecastMethodId && x.ReferenceTypeId == po.Current.ReferenceTypeId && x.ReviewAccess == true)
            && po.Current.ReviewAccess
            && (po.Changed<bool>(x => x.ReviewAccess) || !po.Current.ReviewAccess))
        {
            // This branch is reached when some role for the same method and reference type already
            // has review access, and the patch turns ReviewAccess on. For example, if role A holds
            // review access and role B is patched from false to true, the request throws here.
            if (po.Current.ReferenceTypeId == 1)
                throw MessageException(MessageEnum.ProfitForecastMethodEmployeeNotAllowedAccess, pfMethod.Name);
            // Reference type 2 gets the department message, and type 1 above gets the employee
            // message.
            if (po.Current.ReferenceTypeId == 2)
                throw MessageException(MessageEnum.ProfitForecastMethodDepartmentNotAllowedAccess, pfMethod.Name);
        }
        else
            pfMethodResponsibleRole = await po.Execute(true);
        
        // Sent after the patch is applied, so listeners reload the row by its Id.
        this.SendToChannel("ProfitForecastMethodResponsibleRoleUpdated", new { Id = po.Current.Id, Action = "Update" });
        
        // Returns the row produced by Execute rather than the patch object.
        return pfMethodResponsibleRole;
    }

    public async Task<bool> Any(ProfitForecastAutoSetReviewStatus request)
    {
        var profitForecast = await this.Db.SingleByIdAsync<ProfitForecast>(request.ProfitForecastId);
        
        if( profitForecast == null )
            throw MessageException(MessageEnum.ProfitForecastNotFound);
		
        // Fetched once before branching, so all three routines receive the same responsible data.
        var responsibleIds = await this._financeProfitForecastService.GetResponsibleDataFromResponsibleRole(profitForecast.TenantId, profitForecast.ProfitForecastMethodId);

        // A non-null ProfitForecastMethodFieldOfProfitForecast takes precedence over the
        // sub-forecast flag. Plain AutoSetReviewStatus runs only when neither applies.
        if( profitForecast.ProfitForecastMethodFieldOfProfitForecast != null )
            await this._financeProfitForecastService.AutoSetReviewStatusOnAllForecast(request.ProfitForecastId, responsibleIds);
        else if( profitForecast.ProfitForecastMethodFieldOfSubProfitForecast ) 
            await this._financeProfitForecastService.AutoSetReviewStatusOnAllSubForecasts(request.ProfitForecastId, responsibleIds);
        else
            await this._financeProfitForecastService.AutoSetReviewStatus(request.ProfitForecastId, responsibleIds);

        // Returns true whenever the chosen routine completes, and failures surface as exceptions.
        return true;
    }
    
    /// <summary>
    /// Sends client notifications for the updated gross profit forecast
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<bool> Any(ProfitForecastSendClientNotifications request)
    {
        var dataSetKeyDic = new Dictionary<int, int>();
        
        // Collects the distinct non-null DimensionId values of forecast data rows that have at
        // least one responsible employee joined.
        var dimensionIds = await this.Db.ColumnAsync<int>(this.Db.From<ProfitForecastData>()
            .Join<ProfitForecastDataResponsibleEmployee>((x,y) => x.Id == y.ProfitForecastDataId )
            .Where(x => x.ProfitForecastId == request.ProfitForecastId && x.DimensionId != null).Select<ProfitForecastData>(x => x.DimensionId).Distinct());
        
        // Loads those dimension rows so each responsible row can be mapped to the dimension's own
        // DimensionId.
        var dimensionProfitForecastData = await this.Db.SelectAsync(this.Db.From<ProfitForecastDataDimension>().Where(x => dimensionIds.Contains(x.Id)).Select());
        
        foreach(var responsible in await this.Db.SelectAsync(this.Db.From<ProfitForecastDataResponsibleEmployee>().Where(x => x.ProfitForecastId == request.ProfitForecastId)))
        {
            // The responsible's DimensionId is matched against a dimension row Id. When no row
            // matches, the key carries 0.
            var dimensionId = dimensionProfitForecastData.FirstOrDefault(x => x.Id == responsible.DimensionId)?.DimensionId ?? 0;
            
            if( !dataSetKeyDic.TryGetValue(responsible.ProfitForecastId, out int notificationCount) )
                dataSetKeyDic[responsible.ProfitForecastId] = notificationCount = (int)await this.Db.CountAsync<ProfitForecastDomainNotification>(x => x.UserId == responsible.EmployeeId);

            // The channel is specific to one employee, and its name is built from the tenant id
            // and the employee id.
            this.SendToChannel($"{this._appInfo.TenantId}_SalesLine_{responsible.EmployeeId}", new 
            { 
                Dataset = "ProfitForecastData_Information",
                Key = new
                {
                    ProfitForecastId = responsible.ProfitForecastId,
                    EmployeeId = responsible.EmployeeId,
                    DimensionId = dimensionId
                }
            });

            // Messages go out once per responsible row, so an employee with several rows receives
            // repeats on the shared channel.
            this.SendToChannel($"{this._appInfo.TenantId}_MaView_Employees", new
            {
                Dataset = "ReportTaskProfitForecastAnalysisTopBar2_Information",
                Key = 
                    new
                    {
                        EmployeeId = responsible.EmployeeId,
                        ProfitForecastId = responsible.ProfitForecastId,
                        DimensionId = dimensionId
                    }
            });
            
            this.SendToChannel($"{this._appInfo.TenantId}_MaView_Employees", new
            {
                Dataset = "ReportProfitForecastTopBarEdit_Information",
                Key = 
                    new
                    {
                        EmployeeId = responsible.EmployeeId
                    }
            });

            this.SendToChannel($"{this._appInfo.TenantId}_MaView_Employees", new
            {
                Dataset = "AccountingEmployeeNotificationCount",
                Key = 
                    new
                    {
                        EmployeeId = responsible.EmployeeId
                    }
            });
        }
        
        return true;
    }
}
