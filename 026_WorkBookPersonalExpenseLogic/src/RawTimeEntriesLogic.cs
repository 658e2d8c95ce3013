/*
 * Fetches raw time registrations limited to the resources the caller may access, then blanks cost
 * and sale figures based on two system variables and the session's account type. GetRawTimeEntries
 * first resolves accessible resource ids from the supplied expression, then passes those ids to
 * the entry query, and finally hands the list to FilterCostSale, which edits the entries in place.
 */
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Logic;

public class RawTimeEntriesLogic : IRawTimeEntriesLogic
{
    private readonly IRawTimeEntriesDbContext _dbContext;
    private readonly IConfigurationFromDbGetter _configurationFromDbGetter;
    private readonly IUserSessionProviderAsync _userSessionProvider;
    
    public RawTimeEntriesLogic(IRawTimeEntriesDbContext dbContext, IConfigurationFromDbGetter configurationFromDbGetter, IUserSessionProviderAsync userSessionProvider)
    {
        _dbContext = dbContext;
        _configurationFromDbGetter = configurationFromDbGetter;
        _userSessionProvider = userSessionProvider;
    }
    /// <summary>
    /// Both arguments are required; a null for either throws ArgumentNullException before any
    /// database call.
    /// </summary>
    public async Task<List<TimeRegDTO>> GetRawTimeEntries(RawTimeEntriesRequest request, SqlExpression<Resource> sqlExpressionResource)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        if (sqlExpressionResource == null)
        {
            throw new ArgumentNullException(nameof(sqlExpressionResource));
        }
        
        // Access must be resolved first because the entry query takes the resulting ids as its
        // filter.
        var resourceIdsWithAccess = await _dbContext.GetResourcesWithAccess(sqlExpressionResource);
        var timeEntries = await _dbContext.GetRawTimeEntries(request, resourceIdsWithAccess);
        
        return await FilterCostSale(timeEntries);
    }
    
    /// <summary>
    /// Returns the same list instance it receives, with Cost, Sale or both set to null on every
    /// entry when the session may not see them.
    /// </summary>
    async Task<List<TimeRegDTO>> FilterCostSale(List<TimeRegDTO> timeEntries)
    {
        var userSession = await _userSessionProvider.GetUserSessionAsync();

        // Setting 0 admits account types up to 3, settings 1 or 3 admit only type 1, and settings
        // 2 or 4 admit types below 3; any other value hides cost. For example, setting 2 gives
        // true for account type 2 and false for type 3.
        var canSeeCostInTimeRegistration =
            _configurationFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.DisplayCostInTimeRegistrationList) switch
            {
                0 => userSession.UserAccountType is <= 3,
                1 or 3 => userSession.UserAccountType == 1,
                2 or 4 => userSession.UserAccountType is < 3,
                _ => false
            };
            
        // Sale uses the same mapping but matches only settings 0 to 2, so settings 3 or 4 hide
        // sale for every account type.
        var canSeeSaleInTimeRegistration =
            _configurationFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.DisplaySaleInTimeRegistrationList) switch
            {
                0 => userSession.UserAccountType is <= 3, 
                1 => userSession.UserAccountType == 1,
                2 => userSession.UserAccountType is < 3,
                _ => false
            };

        // If both is displayed they do not need to be removed
        if (canSeeCostInTimeRegistration && canSeeSaleInTimeRegistration)
        {
            return timeEntries;
        }

        foreach (var item in timeEntries)
        {
            if (!canSeeCostInTimeRegistration)
            {
                item.Cost = null;
            }

            if (!canSeeSaleInTimeRegistration)
            {
                item.Sale = null;
            }
        }
        
        return timeEntries;
    }
}
