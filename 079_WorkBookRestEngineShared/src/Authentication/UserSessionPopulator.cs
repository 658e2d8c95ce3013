/*
 * Fills a WorkBookUserSession after sign-in, with one public method for each kind of sign-in.
 * Every path except the report one first copies identity fields from the supplied login resource.
 * It then loads company, currency, week start, language and release settings from the database by
 * resource id, and finally stamps the database version. The database step also reads the
 * resource's employee-company rows and derives one administration right for the session's company.
 * A language without a translation throws midway, which leaves the session only partly filled.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Shared.Authentication.DTO;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.RestEngine.Shared.Authentication;

public class UserSessionPopulator : IUserSessionPopulator
{
    private const int DefaultLCID = 1033;
    private readonly IDbConnector dbConnector;
    private readonly IDbEnvironment dbEnvironment;
    private readonly IEnvironmentSettings environmentSettings;
    private readonly UserSessionPopulatorOptions defaults;

    /// <summary>
    /// A null dependency throws ArgumentNullException, so the other methods use these fields
    /// without checks.
    /// </summary>
    public UserSessionPopulator(
        IDbConnector dbConnector,
        IDbEnvironment dbEnvironment,
        IEnvironmentSettings environmentSettings,
        UserSessionPopulatorOptions defaults
    )
    {
        this.dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
        this.dbEnvironment = dbEnvironment ?? throw new ArgumentNullException(nameof(dbEnvironment));
        this.environmentSettings =
            environmentSettings ?? throw new ArgumentNullException(nameof(environmentSettings));
        this.defaults = defaults ?? throw new ArgumentNullException(nameof(defaults));
    }

    /// <summary>
    /// Password sign-in: marks the session authenticated under the context's provider, keeps
    /// RememberMe, clears ExternalPassword and reloads everything from the resource.
    /// </summary>
    public async Task PopulatePasswordBasedUserSession(
        SignInContext context,
        UserLoginInfo userLoginInfo,
        DateTime utcNow
    )
    {
        var session = context.UserSession;
        if (session == null)
        {
            throw new ArgumentException(
                "The sign-in context must contain a non-null session.",
                nameof(context)
            );
        }

        session.AuthProvider = context.AuthProviderName;
        session.RememberMe = context.RememberMe;
        session.IsAuthenticated = true;
        session.ExternalPassword = false;
        EnsureCsrfTokenIsSet(session);
        session.IPAddress = context.IPAddress.ToString();
        PopulateFromUserLoginResource(session, userLoginInfo.LoginResource);
        await PopulateFromResource(session, userLoginInfo.LoginResource.ResourceId);
        PopulateFromEnvironment(session);
        // Done last so utcNow replaces the previous login date that PopulateFromUserLoginResource
        // copied from the resource.
        session.LastLoginDate = utcNow;
    }

    /// <summary>
    /// SSO sign-in: the same steps as the password path, except that RememberMe and
    /// ExternalPassword keep whatever values the session already has.
    /// </summary>
    public async Task PopulateSsoUserSession(SignInContext context, SsoLoginInfo ssoLoginInfo, DateTime utcNow)
    {
        var session = context.UserSession;
        if (session == null)
        {
            throw new ArgumentException(
                "The sign-in context must contain a non-null session.",
                nameof(context)
            );
        }

        session.AuthProvider = context.AuthProviderName;
        session.IsAuthenticated = true;
        EnsureCsrfTokenIsSet(session);
        session.IPAddress = context.IPAddress.ToString();
        PopulateFromUserLoginResource(session, ssoLoginInfo.LoginResource);
        await PopulateFromResource(session, ssoLoginInfo.LoginResource.ResourceId);
        PopulateFromEnvironment(session);
        session.LastLoginDate = utcNow;
    }

    /// <summary>
    /// Refreshes an existing session from current data: AuthProvider and IsAuthenticated stay as
    /// they were, an existing CSRF token is kept, and the rest is reloaded.
    /// </summary>
    public async Task RepopulateUserSession(SignInContext context, UserLoginInfo userLoginInfo, DateTime utcNow)
    {
        var session = context.UserSession;
        if (session == null)
        {
            throw new ArgumentException(
                "The sign-in context must contain a non-null session.",
                nameof(context)
            );
        }

        EnsureCsrfTokenIsSet(session);
        session.IPAddress = context.IPAddress.ToString();
        PopulateFromUserLoginResource(session, userLoginInfo.LoginResource);
        await PopulateFromResource(session, userLoginInfo.LoginResource.ResourceId);
        PopulateFromEnvironment(session);
        session.LastLoginDate = utcNow;
    }

    /// <summary>
    /// Impersonation sets no CSRF token and no IP address, and it keeps the resource's own last
    /// login date. It also keeps any provider already on the session, falling back to the same
    /// value as Constants.Providers.Internal.
    /// </summary>
    public async Task PopulateImpersonatedSession(WorkBookUserSession session, ResourceImpersonationInfo resourceInfo)
    {
        if (session == null)
        {
            throw new ArgumentNullException(nameof(session));
        }

        session.AuthProvider = session.AuthProvider ?? "internalLoginProvider";
        session.IsAuthenticated = true;
        PopulateFromUserLoginResource(session, resourceInfo.LoginResource);
        await PopulateFromResource(session, resourceInfo.LoginResource.ResourceId);
        PopulateFromEnvironment(session);

        // Impersonating another user correlates to a trusted login, therefore 2FA checks are not relevant here
        session.RequiresTwoFactorAuthentication = false;
        // Cleared after PopulateFromUserLoginResource, which would otherwise build it from the
        // resource's TOTP secret whenever 2FA is required.
        session.TwoFactorUniqueReference = null;
    }

    /// <summary>
    /// Report sign-in touches no database: it adds the Report role and flags the session as API.
    /// Only languages that are still 0 are replaced with 1033, so a language already on the session
    /// is kept.
    /// </summary>
    public void PopulateReportSession(SignInContext context)
    {
        var session = context.UserSession;
        if (session == null)
        {
            throw new ArgumentNullException(nameof(session));
        }

        session.AuthProvider = context.AuthProviderName;
        session.IsAuthenticated = true;
        session.API = true;
        session.Roles.Add("Report");
        session.IPAddress = context.IPAddress.ToString();

        if (session.InterfaceLCID == 0)
        {
            session.InterfaceLCID = DefaultLCID;
        }

        if (session.ReportingLCID == 0)
        {
            session.ReportingLCID = DefaultLCID;
        }
    }

    public async Task PopulateApiUserSession(SignInContext context, ApiUserLoginInfo apiUserLoginInfo,
        DateTime utcNow)
    {
        var session = context.UserSession;
        if (session == null)
        {
            throw new ArgumentException(
                "The sign-in context must contain a non-null session.",
                nameof(context)
            );
        }

        session.AuthProvider = context.AuthProviderName;
        session.IsAuthenticated = true;
        session.IPAddress = context.IPAddress.ToString();
        PopulateFromUserLoginResource(session, apiUserLoginInfo.LoginResource);
        await PopulateFromResource(session, apiUserLoginInfo.LoginResource.ResourceId);
        PopulateFromEnvironment(session);
        // Must follow PopulateFromUserLoginResource, which sets API from HasApiOnlyRole; assigning
        // it here flags every API-key session whatever its role.
        session.API = true;
        session.LastLoginDate = utcNow;
    }

    /// <summary>
    /// Loads the resource with its employee and company through left joins, and Single throws
    /// unless exactly one row comes back. Employees take their settings from their own rows, with
    /// the employee's currency and week start overriding the company's. Other resource types take
    /// company, currency and week start from active comp rows.
    /// </summary>
    private async Task PopulateFromResource(WorkBookUserSession session, int resourceId)
    {
        var db = dbConnector.Db;
        var query = db.From<LoginResourceDTO>()
            .LeftJoin<LoginResourceDTO, Employee>((lr, emp) => lr.Id == emp.Id)
            .LeftJoin<Employee, Company>((emp, comp) => emp.CompanyId == comp.Id)
            .Where<LoginResourceDTO>(lr => lr.Id == resourceId);

        var result = await db.SelectMultiAsync<LoginResourceDTO, Employee, Company>(query);

        var (loginResource, employee, company) = result.Single();

        if (loginResource.ResourceTypeId == (short) ResourceType.Employee)
        {
            session.CompanyId = company.Id;
            session.DepartmentId = employee.DepartmentId;
            session.DisplayCurrencyId = employee.DisplayCurrencyId ?? company.CurrencyID;
            session.WeekStart = employee.WeekStart ?? company.WeekStart;
            session.ReportProfileId = employee.ReportProfileId;
        }
        else
        {
            // Three separate queries, each reading one column from the first active comp row the
            // database returns.
            session.CompanyId = await db.SqlScalarAsync<int>("select top 1 compid from comp where comp.IsActive = 1");
            session.DisplayCurrencyId =
                await db.SqlScalarAsync<int>("select top 1 CurrencyId from comp where comp.IsActive = 1");
            session.WeekStart =
                await db.SqlScalarAsync<int>("select top 1 WeekStart from comp where comp.IsActive = 1");
        }

        // The resource's employee-company rows, as EmployeeCompanyQuerier reads them: its access in each company (the
        // field filter reads them through GetCompaniesAccess), and its administration right in the session's company
        // (062's required-fields follow-up), which is its employee setup access there (CHOSEN: no column holds another).
        session.CompaniesAccess = await db.SelectAsync(db.From<EmployeeCompany>().Where(x => x.EmployeeId == resourceId));
        var sessionCompanyAccess = session.CompaniesAccess.FirstOrDefault(x => x.CompanyId == session.CompanyId);
        session.AccessRightsForCompany = new CompanyAccessRights();
        // Exactly one right is added, with AccessLevel 1 only when AllowEmployeeSetup is true on
        // the row for the session's company. It is 0 when that flag is false or null, and also
        // when no such row exists and FirstOrDefault returned null.
        session.AccessRightsForCompany.AccessRights.Add(new CompanyAccessRight { Access = CompanyEmployeeAccess.Administration, AccessLevel = sessionCompanyAccess?.AllowEmployeeSetup == true ? 1 : 0 });

        // Note: Weekstart in session is 0-based enum across all logic
        if (session.WeekStart == 7)
        {
            // Maps 7 to 0 to fit the 0-based range; every other value passes through unchanged.
            session.WeekStart = 0;
        }

        session.PortalId = loginResource.PortalId;
        session.DisplayName = loginResource.Name;
        session.Email = loginResource.Email;
        session.InterfaceLCID = loginResource.InterfaceLCID ?? DefaultLCID;
        session.ReportingLCID = loginResource.ReportLCID ?? DefaultLCID;

        // Check translation for LCIDs on login resource with default values if they are not set
        await AssertLanguagesAreTranslated(session.InterfaceLCID, session.ReportingLCID);

        // With beta disabled every session gets OfficialRelease; with it enabled the resource's
        // own state is used, and null defaults to OfficialRelease.
        session.ReleaseState = defaults.BetaEnabled
            ? loginResource.ReleaseState ?? (int) ReleaseState.OfficialRelease
            : (int) ReleaseState.OfficialRelease;
    }

    private void PopulateFromEnvironment(WorkBookUserSession session)
    {
        session.DatabaseVersion = dbEnvironment.WorkBookVersion;
    }

    /// <summary>
    /// Counts the LanguageDTO rows among the given ids that are marked translated and compares that
    /// with the number of distinct ids. For example, interface 1030 and report 1033 with only 1033
    /// translated gives 1 &lt; 2 and throws. Using 1033 for both gives 1 = 1 and passes.
    /// </summary>
    private async Task AssertLanguagesAreTranslated(params int[] lcids)
    {
        var translatedLanguagesCount = await dbConnector.Db.CountAsync(
            dbConnector.Db.From<LanguageDTO>().Where(x => lcids.Contains(x.Id) && x.IsTranslated)
        );

        if (translatedLanguagesCount < lcids.Distinct().Count())
        {
            throw new LanguageNotTranslatedException(lcids);
        }
    }

    private void PopulateFromUserLoginResource(WorkBookUserSession session, UserLoginResource loginResource)
    {
        session.UserAuthId = null; // Not in use anymore
        session.UserAuthName = loginResource.UserLogin;
        session.UserId = loginResource.ResourceId;
        session.UserName = loginResource.UserLogin;
        session.UserAccountType = (int?) loginResource.AccountType;
        session.ResourceTypeId = (int) loginResource.ResourceType;
        // Value throws InvalidOperationException when the resource has no application access role
        // id, so every populate path needs that id set.
        session.ApplicationAccessRoleId = loginResource.ApplicationAccessRoleId!.Value;
        session.API = loginResource.HasApiOnlyRole;
        session.RequiresTwoFactorAuthentication = loginResource.Requires2FA;
        session.TwoFactorUniqueReference = CreateTOTPUniqueReference(loginResource);
        // The password, SSO, repopulate and API paths overwrite this with utcNow; impersonated
        // sessions keep it.
        session.LastLoginDate = loginResource.LastLogin;


        // Populate Gainsight analytics
        session.GainsightUserId =
            GetAnonymizedId(loginResource.ResourceId, dbEnvironment.DatabaseName);
    }

    /// <summary>
    /// An existing token is left untouched, so repopulating a session does not change the token a
    /// client already holds.
    /// </summary>
    private static void EnsureCsrfTokenIsSet(WorkBookUserSession session)
    {
        if (string.IsNullOrEmpty(session.CSRFToken))
        {
            session.CSRFToken = GenerateCsrfToken();
        }
    }

    /// <summary>
    /// Encodes 16 random bytes from the cryptographic generator as base64, which always gives 24
    /// characters ending in "==".
    /// </summary>
    private static string GenerateCsrfToken()
    {
        using var randomNumberGenerator = RandomNumberGenerator.Create();
        const int numBytes = 16;
        var b = new byte[numBytes];
        randomNumberGenerator.GetBytes(b);
        return Convert.ToBase64String(b);
    }

    // Fits gainsight requirements for becoming and annoymized ID
    // 1. Start with the resourceID
    // 2. Append the database name or ID
    // 3. MD5-hash that string .
    // 4. Use that resulting string as the anonymous user identifier
    private static string GetAnonymizedId(int resourceId, string databaseName)
    {
        // For example, resource 42 in database "WB" hashes "42wb", and MD5's 16 bytes become 32
        // uppercase hex characters, so the id stays the same for each resource and database.
        var baseString = $"{resourceId}{databaseName.ToLower()}";
        using var md5 = MD5.Create();
        var inputBytes = Encoding.ASCII.GetBytes(baseString);
        var hash = md5.ComputeHash(inputBytes);

        // Convert the byte array to hexadecimal string
        var sb = new StringBuilder();
        for (var i = 0; i < hash.Length; i++)
        {
            sb.Append(hash[i].ToString("X2"));
        }

        return sb.ToString();
    }

    /// <summary>
    /// Returns null unless the resource requires 2FA. Otherwise it base64-encodes the MD5 of the
    /// resource id's decimal string, appends the TOTP secret, and returns the SHA-512 of that text
    /// as base64, 88 characters long. The value depends only on resource id and secret, so it
    /// changes when the secret changes.
    /// </summary>
    private string? CreateTOTPUniqueReference(UserLoginResource loginResource)
    {
        if (!loginResource.Requires2FA)
        {
            return null;
        }

        // Note that previously, the loginProvider would supply the Gateway user guid as platform UID. Since
        // we need this generated on the server, we basically use the logic directly from here instead
        var encoding = Encoding.Default;
        using var md5Hasher = new MD5CryptoServiceProvider();
        var totpUID = loginResource.ResourceId.ToString();
        var md5Hash = Convert.ToBase64String(md5Hasher.ComputeHash(encoding.GetBytes(totpUID)));
        using var sha512 = new SHA512Managed();
        var totpSecret = loginResource.TotpSecretKey!;
        return Convert.ToBase64String(sha512.ComputeHash(encoding.GetBytes(md5Hash + totpSecret)));
    }
}
