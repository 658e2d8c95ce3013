/*
 * Four methods share one validation sequence, and each passes a pair of distinct, positive
 * resource ids to a different update on the dimension job default data context. A false result
 * means the ids were equal and nothing was called. Invalid ids throw a WorkBookMessageException
 * before any data access, with message text looked up through the injected service by MessageEnum
 * value.
 */
using WorkBook.Resources.DataAccess;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Resources.Logic;

public class DimensionJobDefaultLogic(PelreTiaService wbService, IDimensionJobDefaultDbContext dbContext) : IDimensionJobDefaultLogic
{
    private readonly PelreTiaService _wbService = wbService;
    private readonly IDimensionJobDefaultDbContext _dbContext = dbContext;


    /// <summary>
    /// Returns true only after the account-manager update has been awaited. Any exception from the
    /// data context propagates to the caller unchanged.
    /// </summary>
    public async Task<bool> DimensionJobAccountManagersUpdate(int fromResourceId, int toResourceId)
    {
        // Checked first, so equal ids such as (0, 0) return false rather than throwing.
        if (fromResourceId == toResourceId)
        {
            return false;
        }

        // For (0, 7) this branch throws with the missing-parameter message.
        if (fromResourceId <= 0)
        {
            throw new WorkBookMessageException(_wbService.GetMessage(MessageEnum.MissingParameter)
                , messageId: MessageEnum.MissingParameter);
        }

        // For (5, 0) the source check passes and this branch throws with the invalid-parameter
        // message instead.
        if (toResourceId <= 0)
        {
            throw new WorkBookMessageException(_wbService.GetMessage(MessageEnum.InvalidParameter)
                , messageId: MessageEnum.InvalidParameter);
        }

        await _dbContext.UpdateDimensionJobAccountManagers(fromResourceId, toResourceId);

        return true;
    }

    /// <summary>
    /// Uses the same checks in the same order as the account-manager method and differs only in the
    /// data context update it awaits.
    /// </summary>
    public async Task<bool> DimensionProductionManagersUpdate(int fromResourceId, int toResourceId)
    {
        if (fromResourceId == toResourceId)
        {
            return false;
        }

        if (fromResourceId <= 0)
        {
            throw new WorkBookMessageException(_wbService.GetMessage(MessageEnum.MissingParameter)
                , messageId: MessageEnum.MissingParameter);
        }

        if (toResourceId <= 0)
        {
            throw new WorkBookMessageException(_wbService.GetMessage(MessageEnum.InvalidParameter)
                , messageId: MessageEnum.InvalidParameter);
        }

        await _dbContext.UpdateDimensionProductionManagers(fromResourceId, toResourceId);

        return true;
    }

    /// <summary>
    /// The same validation pattern as above, ending in the project-manager update.
    /// </summary>
    public async Task<bool> DimensionProjectManagersUpdate(int fromResourceId, int toResourceId)
    {
        if (fromResourceId == toResourceId)
        {
            return false;
        }

        if (fromResourceId <= 0)
        {
            throw new WorkBookMessageException(_wbService.GetMessage(MessageEnum.MissingParameter)
                , messageId: MessageEnum.MissingParameter);
        }

        if (toResourceId <= 0)
        {
            throw new WorkBookMessageException(_wbService.GetMessage(MessageEnum.InvalidParameter)
                , messageId: MessageEnum.InvalidParameter);
        }

        await _dbContext.UpdateDimensionProjectManagers(fromResourceId, toResourceId);

        return true;
    }

    /// <summary>
    /// The same validation pattern as above, ending in the sales-manager update.
    /// </summary>
    public async Task<bool> DimensionSalesManagersUpdate(int fromResourceId, int toResourceId)
    {
        if (fromResourceId == toResourceId)
        {
            return false;
        }

        if (fromResourceId <= 0)
        {
            throw new WorkBookMessageException(_wbService.GetMessage(MessageEnum.MissingParameter)
                , messageId: MessageEnum.MissingParameter);
        }

        if (toResourceId <= 0)
        {
            throw new WorkBookMessageException(_wbService.GetMessage(MessageEnum.InvalidParameter)
                , messageId: MessageEnum.InvalidParameter);
        }

        await _dbContext.UpdateDimensionSalesManagers(fromResourceId, toResourceId);

        return true;
    }
}
