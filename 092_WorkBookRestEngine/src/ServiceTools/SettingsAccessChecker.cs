/*
 * Decides which companies the session user may reach for a given CompanyEmployeeAccess flag set,
 * either throwing a message exception or returning the permitted company ids. Each public overload
 * routes into the private CheckAccess. That method validates the ids against the company store and
 * applies a rule by account type. It then intersects the ids with the companies the
 * employee-company querier grants for the user. The boolean wrappers turn the returned list into
 * "any" or "all" results. noAccessToCompany builds the error that lists the missing access kinds
 * and the company names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;

namespace WorkBook.RestEngine.ServiceTools;

public class SettingsAccessChecker : ISettingsAccessChecker
{
    private ICompanyQuerier companyQuerier;
    private IEmployeeCompanyQuerier employeeCompanyQuerier;
    private PelreTiaResolver workBookResolver;
    private IMessageProvider messageProvider;
    private IUserSessionProvider userSessionProvider;

    public SettingsAccessChecker(ICompanyQuerier companyQuerier, IEmployeeCompanyQuerier employeeCompanyQuerier, PelreTiaResolver workBookResolver, IMessageProvider messageProvider, IUserSessionProvider userSessionProvider)
    {
        this.companyQuerier = companyQuerier;
        this.employeeCompanyQuerier = employeeCompanyQuerier;
        this.workBookResolver = workBookResolver;
        this.messageProvider = messageProvider;
        this.userSessionProvider = userSessionProvider;
    }

    public async Task CheckAccess(int companyId, CompanyEmployeeAccess access)
    {
        await CheckAccess( access, true, false, new List<int>() { companyId } );
    }

    public async Task CheckAccess(IEnumerable<int> companies, CompanyEmployeeAccess access)
    {
        await CheckAccess(access, true, false, companies);
    }

    public async Task CheckAccess(CompanyEmployeeAccess access)
    {
        await HasAccessToAnyCompany( access );
    }

    /// <summary>
    /// Returns true when the single company passes. When raising is on, a refusal throws instead of
    /// returning false.
    /// </summary>
    public async Task<bool> CheckAccessToJob(int companyId, bool RaiseError = true)
    {
        return  ( await CheckAccess(CompanyEmployeeAccess.Job, RaiseError, false, new List<int>() { companyId })).Count > 0;
    }

    /// <summary>
    /// A null company id falls back to the company of the current user session.
    /// </summary>
    public async Task<bool> CheckAccessToFinance(int? companyId, bool RaiseError = true)
    {
        if (companyId == null)
            companyId = userSessionProvider.UserSession.CompanyId;

        return ( await CheckAccess(CompanyEmployeeAccess.Finance, RaiseError, false, new List<int>() { (int)companyId })).Count > 0;
    }

    public async Task<List<int>> CheckAccessToFinance(bool RaiseError = true, bool AllCompanies = false, IEnumerable<int> Companies = null)
    {
        return await CheckAccess(CompanyEmployeeAccess.Finance, RaiseError, AllCompanies, Companies);
    }

    /// <summary>
    /// Returns true only when the number of permitted companies equals the number of ids passed in.
    /// </summary>
    public async Task<bool> CheckAccessToFinance(IEnumerable<int> companyIds, bool RaiseError = true)
    {
        return ((await CheckAccess(CompanyEmployeeAccess.Finance, RaiseError, false, companyIds))).Count == companyIds.Count();
    }

    /// <summary>
    /// Without a company id, the check asks whether the user has settings access to any company.
    /// </summary>
    public async Task<bool> CheckAccessToSettings(int? companyId = null, bool RaiseError = true)
    {
        if (companyId != null)
            return (await CheckAccess(CompanyEmployeeAccess.Settings, RaiseError, false, new List<int>() { (int)companyId })).Count > 0;

        return await HasAccessToAnyCompanySettings(RaiseError);
    }

    public async Task<bool> CheckAccessToSettings(IEnumerable<int> companyIds, bool RaiseError = true)
    {
        return (await CheckAccess(CompanyEmployeeAccess.Settings, RaiseError, false, companyIds)).Count == companyIds.Count();
    }

    /// <summary>
    /// Never throws for missing access. It returns only the permitted subset, or every permitted
    /// company when allCompanies is set.
    /// </summary>
    public async Task<List<int>> GetCompanyIdsWithAccessToSettings(IEnumerable<int> companyIds = null, bool allCompanies = false)
    {
        return await CheckAccess(CompanyEmployeeAccess.Settings, false, allCompanies, companyIds);
    }

    private async Task<bool> HasAccessToAnyCompanySettings(bool raiseError = true)
    {
        return await HasAccessToAnyCompany(CompanyEmployeeAccess.Settings, raiseError);
    }

    /// <summary>
    /// Checks across all companies with raising turned off, then throws the generic account-type
    /// error itself when raiseError is set and nothing was found.
    /// </summary>
    private async Task<bool> HasAccessToAnyCompany(CompanyEmployeeAccess access, bool raiseError = true)
    {
        var hasAccess = (await CheckAccess(access, false, true)).Count > 0;
        if (raiseError && !hasAccess)
            throw messageProvider.MessageException(MessageEnum.userAccountTypeNoAccess);
        return hasAccess;
    }

    /// <summary>
    /// Unless allCompanies is set, a null or empty id list throws. With allCompanies, the ids come
    /// from the full company list and any ids passed in are ignored.
    /// </summary>
    private async Task<List<int>> CheckAccess(CompanyEmployeeAccess access, bool raiseError, bool allCompanies, IEnumerable<int> companyIds = null)
    {
        if (access == CompanyEmployeeAccess.None)
            throw new WorkBookServerException("No access");

        if (!allCompanies)
            if (companyIds == null || !(companyIds.Any()))
                throw messageProvider.MessageException(MessageEnum.Error);

        if (allCompanies)
        {
            companyIds = await this.companyQuerier.GetCompanyIds(null);
        }
        else
        {

            // Ids that the querier does not return are reported by value in the exception.
            var companyNames = await companyQuerier.GetCompanyIds(companyIds);
            var WrongCompanies = companyIds.Except(companyNames);
            if (WrongCompanies.Any())
                throw new WorkBookServerException($"One or more provided companies does not exists: {string.Join(", ", WrongCompanies)}");
        }

        // A request that includes the Settings flag needs an Admin or Finance account type. Other
        // users get an exception, or an empty list when raiseError is false.
        if ( 
            ( access & CompanyEmployeeAccess.Settings) == CompanyEmployeeAccess.Settings &&
            ( this.userSessionProvider.UserSession.UserAccountType != (int)UserAccountTypeEnum.Admin &&  this.userSessionProvider.UserSession.UserAccountType != (int)UserAccountTypeEnum.Finance ) )
        {
                if (raiseError)
                {
                    throw messageProvider.MessageException( MessageEnum.userAccountTypeNoAccess );
                }
                else
                    return new List<int>();
        }


        // For Admins the Settings bit is removed, so only the other requested flags must appear in
        // their employee-company access.
        var AccessVar = access;
        if (this.userSessionProvider.UserSession.UserAccountType == (int)UserAccountTypeEnum.Admin)
        {
            AccessVar = access & ~CompanyEmployeeAccess.Settings;
        }

        var companies = await employeeCompanyQuerier.GetCompanyIdsWithUserAccess(this.userSessionProvider.UserSession.UserId, AccessVar);
        var CompaniesWithAccess = new List<int>();
        List<int> CompaniesWithoutAccess = new List<int>();

        // Duplicate ids collapse here. For example, ids [3, 3, 7] where only 3 is granted give [3]
        // with access and [7] without.
        if (!allCompanies)
            CompaniesWithAccess =  companyIds.Distinct().Where(x => companies.Contains(x)).ToList();
        else
            CompaniesWithAccess = companies.ToList();

        if (!allCompanies)
            CompaniesWithoutAccess = companyIds.Distinct().Except(CompaniesWithAccess).ToList();

        // When raiseError is false, missing companies are dropped without notice and the partial
        // list is returned.
        if (0 < CompaniesWithoutAccess.Count)
        {
            if (raiseError)
                await noAccessToCompany(access, CompaniesWithoutAccess);
        }

        return CompaniesWithAccess;
    }



    /// <summary>
    /// Always ends by throwing. It names each access flag that was requested, taken from the
    /// CompanyEmployeeAccess enum descriptions, and the companies lacking that access.
    /// </summary>
    private async Task noAccessToCompany(CompanyEmployeeAccess access, IEnumerable<int> CompaniesWitchoutAccess)
    {
        var accessEnums = new List<string>();
        var enums = (await workBookResolver.ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.CompanyEmployeeAccess})).ToDictionary(x => x.Value, y => y.Description);

        // Walks the single bits 1, 2, 4 and onward up to the Settings value. Every set bit must
        // have a description entry, or the dictionary lookup throws.
        for (var flag = 1; flag <= (int)CompanyEmployeeAccess.Settings; flag <<= 1)
        {
            if (((int)access & flag) != 0) accessEnums.Add(enums[flag]);
        }

        var Companies = await this.companyQuerier.GetCompanyNames(CompaniesWitchoutAccess);

        // Company names are shown only when one was found for every missing id; otherwise the list
        // is left empty.
        throw this.messageProvider.MessageException(MessageEnum.CompaniesNoAccessToAccess, new string[] {
            string.Join(", ", accessEnums),
            ( Companies.Count() == CompaniesWitchoutAccess.Count() ) ? string.Join(", ", Companies) : "" });
    }
}
