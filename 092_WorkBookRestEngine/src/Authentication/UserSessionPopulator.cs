/*
 * Fills a WorkBookUserSession once a sign-in path has accepted a user. Each public method stamps
 * its own provider and authentication flags. It then calls shared helpers in a fixed order:
 * PopulateFromUserLoginResource copies identity, role and two-factor fields; PopulateFromResource
 * reads the login resource joined to employee and company, sets company, currency, week start,
 * languages and release state, and throws LanguageNotTranslatedException when a language is not
 * translated; PopulateFromEnvironment stamps the database version. Overrides specific to a sign-in
 * path come after the helpers because the helpers overwrite those fields. The report path skips
 * the helpers and the database entirely.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using AuthenticationService;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Configuration;
using WorkBook.RestEngine.Db;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.RestEngine.Authentication;

public class UserSessionPopulator : IUserSessionPopulator
{
	/// <summary>
	/// Language id used when a login resource has no language set, or when a report session still
	/// holds zero.
	/// </summary>
	private const int DefaultLCID = 1033;

	private readonly IDbConnector dbConnector;
	private readonly IDbEnvironment dbEnvironment;
	private readonly IEnvironmentSettings environmentSettings;
	/// <summary>
	/// Supplies BetaEnabled, which decides whether a resource's own release state is copied into
	/// the session.
	/// </summary>
	private readonly UserSessionPopulatorOptions defaults;

	/// <summary>
	/// All four dependencies are required; a null argument throws ArgumentNullException.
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
		this.environmentSettings = environmentSettings ?? throw new ArgumentNullException(nameof(environmentSettings));
		this.defaults = defaults ?? throw new ArgumentNullException(nameof(defaults));
	}

	/// <summary>
	/// A full interactive sign-in. It keeps RememberMe from the context and marks the session as
	/// using an external password when the credentials use LDAP.
	/// </summary>
	public async Task PopulatePasswordBasedUserSession(SignInContext context, UserLoginInfo userLoginInfo, DateTime utcNow)
	{
		var session = context.UserSession ?? throw new ArgumentException("The sign-in context must contain a non-null session.", nameof(context));

		session.AuthProvider = context.AuthProviderName;
		session.RememberMe = context.RememberMe;
		session.IsAuthenticated = true;
		session.ExternalPassword = userLoginInfo.CredentialsInfo.UsesLdap;

		EnsureCsrfTokenIsSet(session);
		session.IPAddress = context.IPAddress.ToString();
		PopulateFromUserLoginResource(session, userLoginInfo.LoginResource);
		await PopulateFromResource(session, userLoginInfo.LoginResource.ResourceId);
		PopulateFromEnvironment(session);
		// Set last because PopulateFromUserLoginResource copied the resource's previous login time
		// into LastLoginDate.
		session.LastLoginDate = utcNow;
	}

	/// <summary>
	/// Like the password path, but RememberMe and ExternalPassword are left as they were.
	/// </summary>
	public async Task PopulateSsoUserSession(SignInContext context, SsoLoginInfo ssoLoginInfo, DateTime utcNow)
	{
		var session = context.UserSession ?? throw new ArgumentException("The sign-in context must contain a non-null session.", nameof(context));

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
	/// Refreshes an existing session. AuthProvider, RememberMe and IsAuthenticated stay unchanged,
	/// and an existing CSRF token is kept.
	/// </summary>
	public async Task RepopulateUserSession(SignInContext context, UserLoginInfo userLoginInfo, DateTime utcNow)
	{
		var session = context.UserSession ?? throw new ArgumentException("The sign-in context must contain a non-null session.", nameof(context));

		EnsureCsrfTokenIsSet(session);
		session.IPAddress = context.IPAddress.ToString();
		PopulateFromUserLoginResource(session, userLoginInfo.LoginResource);
		await PopulateFromResource(session, userLoginInfo.LoginResource.ResourceId);
		PopulateFromEnvironment(session);
		session.LastLoginDate = utcNow;
	}

	/// <summary>
	/// Does not set IPAddress or a CSRF token. LastLoginDate stays at the resource's stored last
	/// login rather than a new time.
	/// </summary>
	public async Task PopulateImpersonatedSession(WorkBookUserSession session, ResourceImpersonationInfo resourceInfo)
	{
		if (session is null)
		{
			throw new ArgumentNullException(nameof(session));
		}

		// A provider already set on the session is kept; only a null provider becomes
		// Providers.Internal.
		session.AuthProvider = session.AuthProvider ?? Constants.Providers.Internal;
		session.IsAuthenticated = true;

		PopulateFromUserLoginResource(session, resourceInfo.LoginResource);
		await PopulateFromResource(session, resourceInfo.LoginResource.ResourceId);
		PopulateFromEnvironment(session);

		// Runs after PopulateFromUserLoginResource, which set both fields from the resource, so an
		// impersonated session never asks for two-factor authentication.
		session.RequiresTwoFactorAuthentication = false;
		session.TwoFactorUniqueReference = null;
	}

	/// <summary>
	/// Needs no database access: it only flags the session as an authenticated API session with the
	/// report role.
	/// </summary>
	public void PopulateReportSession(SignInContext context)
	{
		var session = context.UserSession;

		if (session is null)
		{
			throw new ArgumentNullException(nameof(session));
		}

		session.AuthProvider = context.AuthProviderName;
		session.IsAuthenticated = true;
		session.API = true;
		session.Roles.Add(Constants.Roles.Report);
		session.IPAddress = context.IPAddress.ToString();

		// A non-zero language already on the session is kept; only zero falls back to DefaultLCID.
		if (session.InterfaceLCID == 0)
		{
			session.InterfaceLCID = DefaultLCID;
		}

		if (session.ReportingLCID == 0)
		{
			session.ReportingLCID = DefaultLCID;
		}
	}

	/// <summary>
	/// No CSRF token is generated on this path.
	/// </summary>
	public async Task PopulateApiUserSession(SignInContext context, ApiUserLoginInfo apiUserLoginInfo, DateTime utcNow)
	{
		var session = context.UserSession ?? throw new ArgumentException("The sign-in context must contain a non-null session.", nameof(context));

		session.AuthProvider = context.AuthProviderName;
		session.IsAuthenticated = true;

		session.IPAddress = context.IPAddress.ToString();
		PopulateFromUserLoginResource(session, apiUserLoginInfo.LoginResource);
		await PopulateFromResource(session, apiUserLoginInfo.LoginResource.ResourceId);
		PopulateFromEnvironment(session);

		// Must come after PopulateFromUserLoginResource, which sets API from HasApiOnlyRole; this
		// forces it to true for every API-key session.
		session.API = true;
		session.LastLoginDate = utcNow;
	}

	/// <summary>
	/// Populates the specified user session from a loginresourceDTO.
	/// </summary>
	/// <param name="session">The session to populate</param>
	/// <param name="resourceId">The resource id</param>
	/// <returns><see cref="Task" />-object.</returns>
	private async Task PopulateFromResource(WorkBookUserSession session, int resourceId)
	{
		var db = dbConnector.Db;

		// Single() throws InvalidOperationException unless the query yields exactly one row for
		// the resource id.
		var (loginResource, employee, company) = (await db.SelectMultiAsync<LoginResourceDTO, Employee, Company>(
			db.From<LoginResourceDTO>()
				.LeftJoin<LoginResourceDTO, Employee>((lr, emp) => lr.Id == emp.Id)
				.LeftJoin<Employee, Company>((emp, comp) => emp.CompanyId == comp.Id)
				.Where(lr => lr.Id == resourceId)
		)).Single();

		// Only resource type 2 takes company, currency, week start and report profile from its
		// joined employee and company. Any other type takes company, currency and week start from
		// an active company row, through three separate scalar queries, and its ReportProfileId is
		// left as it was.
		if (loginResource.ResourceTypeId == 2)
		{
			session.CompanyId = company.Id;
			// Employee settings win over company settings. For example, an employee currency of
			// null with a company CurrencyID of 5 gives 5.
			session.DisplayCurrencyId = employee.DisplayCurrencyId ?? company.CurrencyID;
			session.WeekStart = employee.WeekStart ?? company.WeekStart;
			session.ReportProfileId = employee.ReportProfileId;
		}
		else
		{
			session.CompanyId = await db.SqlScalarAsync<int>("select top 1 compid from comp where comp.IsActive = 1");
			session.DisplayCurrencyId = await db.SqlScalarAsync<int>("select top 1 CurrencyId from comp where comp.IsActive = 1");
			session.WeekStart = await db.SqlScalarAsync<int>("select top 1 WeekStart from comp where comp.IsActive = 1");
		}

		if (session.WeekStart == 7)
		{
			session.WeekStart = 0; // This is because system use sunday instead of 0 as default week start in SQL
		}

		session.PortalId = loginResource.PortalId;
		session.DisplayName = loginResource.Name;
		session.Email = loginResource.Email;
		// A null language on the resource falls back to DefaultLCID, so both language ids are set
		// before the translation check.
		session.InterfaceLCID = loginResource.InterfaceLCID ?? DefaultLCID;
		session.ReportingLCID = loginResource.ReportLCID ?? DefaultLCID;
		// If this throws, the fields set above stay on the session, while ReleaseState and
		// everything after PopulateFromResource in the caller remain unset.
		await AssertLanguagesAreTranslated(session.InterfaceLCID, session.ReportingLCID);

		// Examples: BetaEnabled false gives 1 whatever the resource says; BetaEnabled true with a
		// null ReleaseState gives 1; BetaEnabled true with ReleaseState 3 gives 3.
		session.ReleaseState = defaults.BetaEnabled ? loginResource.ReleaseState ?? 1 : 1;
	}

	private void PopulateFromEnvironment(WorkBookUserSession session)
	{
		session.DatabaseVersion = dbEnvironment.WorkBookVersion;
	}

	private async Task AssertLanguagesAreTranslated(params int[] lcids)
	{
		// count languages that are translated
		var count = await dbConnector.Db.CountAsync(dbConnector.Db.From<LanguageDTO>().Where(x => lcids.Contains(x.Id) && x.IsTranslated));
		// Compares translated rows against distinct ids, so repeated ids count once. Interface
		// 1033 and reporting 1033 need one translated row. If one of two different ids is
		// untranslated, the count is 1, which is less than 2, so it throws with both ids.
		if (count < lcids.Distinct().Count())
		{
			throw new LanguageNotTranslatedException(lcids);
		}
	}

	/// <summary>
	/// Populates the specified user session from a UserLoginResourceDTO.
	/// </summary>
	/// <param name="session">The session to populate</param>
	/// <param name="loginResource">The resource to populate from</param>
	private void PopulateFromUserLoginResource(WorkBookUserSession session, UserLoginResource loginResource)
	{
		// Overwrites identity fields on every populate path, so a reused session takes on the new
		// resource's values.
		session.UserAuthId = null;
		session.UserAuthName = loginResource.UserLogin;
		session.UserId = loginResource.ResourceId;
		session.UserName = loginResource.UserLogin;
		session.UserAccountType = (int?)loginResource.AccountType;
		session.ResourceTypeId = (int)loginResource.ResourceType;
		// ApplicationAccessRoleId must have a value; Value on an empty nullable throws
		// InvalidOperationException.
		session.ApplicationAccessRoleId = loginResource.ApplicationAccessRoleId!.Value;
		session.API = loginResource.HasApiOnlyRole;
		session.RequiresTwoFactorAuthentication = loginResource.Requires2FA;
		// Null unless the resource requires two-factor authentication.
		session.TwoFactorUniqueReference = CreateTOTPUniqueReference(loginResource);
		session.LastLoginDate = loginResource.LastLogin;
		// Hashes the resource id together with the database name, so the same user in two
		// databases gets two different ids.
		session.GainsightUserId = GetAnonymizedId(loginResource.ResourceId, dbEnvironment.DatabaseName);
	}

	private static void EnsureCsrfTokenIsSet(WorkBookUserSession session)
	{
		// Only an empty token is replaced, so repeated population keeps the token the client
		// already holds.
		if (string.IsNullOrEmpty(session.CSRFToken))
		{
			session.CSRFToken = GenerateCsrfToken();
		}
	}

	/// <summary>
	/// 16 random bytes from the cryptographic generator encode to a 24-character Base64 string
	/// ending in "==".
	/// </summary>
	private static string GenerateCsrfToken()
	{
		using RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create();
		var bytes = new byte[16];
		rng.GetBytes(bytes);
		return Convert.ToBase64String(bytes);
	}

	/// <summary>
	/// Generates a unique identifier that is consitent for this resource and database.
	/// This identifier is used to identify the user to the Gainsight Product AI
	/// <a href="https://support.gainsight.com/gainsight_nxt/Configuration_and_Admin/Settings/Set_up_Product_Engagement_Tracking_-_Detailed_Guide">Product Engagement Tracking.</a>
	/// As it is user specific and client specific we must not leak any information, thus must make it anonymous.
	/// </summary>
	private static string GetAnonymizedId(int resourceId, string databaseName)
	{
		// Example: resource id 12 with database name "Prod" gives the input "12prod". Lowercasing
		// makes the id independent of the name's casing.
		var input = $"{resourceId}{databaseName.ToLower()}";

		using MD5 md5 = System.Security.Cryptography.MD5.Create();
		byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
		byte[] hash = md5.ComputeHash(inputBytes);

		var sb = new System.Text.StringBuilder();
		for (var i = 0; i < hash.Length; i++)
		{
			// Each of the 16 MD5 bytes becomes two uppercase hex digits, giving a 32-character id.
			sb.Append(hash[i].ToString("X2"));
		}

		return sb.ToString();
	}

	/// <summary>
	/// Creates a TOTP Unique Reference from the MD5 hash of the resourceId and the TOTPSecretKey for the application.
	/// This is used to better uniquely differentiate users who may share the same Authentication Item, but use a different TOTPSecretKey
	/// This ensures they have different TOTP codes representing each unique identity.
	/// </summary>
	private string CreateTOTPUniqueReference(UserLoginResource loginResource)
	{
		if (!loginResource.Requires2FA)
		{
			return null;
		}

		System.Text.Encoding encoding = System.Text.Encoding.Default;

		using MD5 md5 = new MD5CryptoServiceProvider();

		string resourceIdAsString = loginResource.ResourceId.ToString();

		// The 16-byte MD5 digest of the resource id's decimal text becomes a 24-character Base64
		// string.
		var initialSecretKeyHashString = Convert.ToBase64String(md5.ComputeHash(encoding.GetBytes(resourceIdAsString)));

		using SHA512Managed sha512 = new();

		var per = loginResource.TotpSecretKey;
		// The Base64 digest is concatenated with the secret key and hashed with SHA-512, giving 64
		// bytes, or 88 Base64 characters. The result is deterministic, so it changes only when the
		// resource id or the key changes; a null key adds nothing to the string.
		var finalSecretKeyHashString = Convert.ToBase64String(sha512.ComputeHash(encoding.GetBytes(initialSecretKeyHashString + per)));

		return finalSecretKeyHashString;
	}
}
