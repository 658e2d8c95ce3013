/*
 * Deletes a material calculation for a job after an access check on that job, then broadcasts the
 * deletion on the MaterialUpdated notifier channel. The two deletes run in sequence, and the
 * notification goes out only after both have completed.
 */
using WorkBook.Shared.ServiceModel;
using ServiceStack.Validation;
using WorkBook.Jobs.BusinessModel;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Jobs.Misc.Validation; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Jobs.DataAccess;

namespace WorkBook.Jobs.Logic;

public class MaterialLogic : IMaterialLogic
{
    private readonly PelreTiaResolver _workBookResolver;
    private readonly INotifier _notifier;
    private readonly IUserSessionProvider _wbUserSession;
    private readonly IMaterialDbContext _dbContext;

    public MaterialLogic(PelreTiaResolver workBookResolver, INotifier notifier, IUserSessionProvider wbUserSession, IMaterialDbContext dbContext)
    {
        _workBookResolver = workBookResolver;
        _notifier = notifier;
        _wbUserSession = wbUserSession;
        _dbContext = dbContext;
    }

    public async Task<bool> DeleteMaterialRequest(int jobId, int materialCalculationId)
    {
        // The returned bool is not inspected, so the deletes go ahead unless the resolve throws;
        // this must stay before them.
        await _workBookResolver.ResolveAsync<bool>(new JobAccessCheckRequest
        {
            Id = jobId
        });
        
        // The data delete completes before the calculation delete starts, and no transaction wraps
        // the two calls here.
        await _dbContext.DeleteMaterialCalculationData(materialCalculationId);
        await _dbContext.DeleteMaterialCalculation(materialCalculationId);

        // Subscribers receive the calculation id as StockPriceCalculationId, along with Action
        // "Delete" and the job id.
        _notifier.SendToChannel("MaterialUpdated", new
        {
            StockPriceCalculationId = materialCalculationId,
            Action = "Delete",
            JobId = jobId
        });

        return true;
    }

}
