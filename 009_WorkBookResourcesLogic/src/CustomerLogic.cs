/*
 * Checks a pair of resource ids and, if they differ and are both positive, passes them to the
 * customer data context's finance-manager update. The returned flag tells whether that update ran.
 */
using WorkBook.Resources.DataAccess;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Resources.Logic;

public class CustomerLogic(PelreTiaService wbService, ICustomerDbContext dbContext) : ICustomerLogic
{
    private readonly PelreTiaService _wbService = wbService;
    private readonly ICustomerDbContext _dbContext = dbContext;



    public async Task<bool> FinanceManagersUpdate(int fromResourceId, int toResourceId)
    {
        // This test runs before the range checks, so (0, 0) or (-3, -3) returns false without
        // throwing and without calling the data context.
        if (fromResourceId == toResourceId)
        {
            return false;
        }

        // A non-positive source id is reported as a missing parameter, while a non-positive target
        // id is reported as an invalid one.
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

        await _dbContext.UpdateFinanceManagers(fromResourceId, toResourceId);

        return true;
    }
}
