/*
 * Wraps another sign-in manager and acts after each password, two-factor, SSO or API-key attempt.
 * It maps the inner result to two decisions: whether the attempt counts toward the per-user,
 * per-IP lockout, and which reason, if any, is written as a LoginFailed audit row. The inner call
 * runs first, lockout registration comes next, and the audit insert comes last. User lookups that
 * only enrich the audit row swallow exceptions, so a failed lookup gives an "Unknown user" row
 * instead of an error. Impersonation, report sign-in, revalidation and sign-out pass straight
 * through.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public class SignInManagerFailureLogger : ISignInManager
	{
		private readonly ISignInManager innerSignInManager;
		private readonly ILoginInfoRepository loginInfoRepository;
		private readonly IApiKeyRepository apiKeyRepository;
		private readonly IUserIpLockOutRepository ipLockOut;
		private readonly IDbConnector dbConnector;
		private readonly IDateTimeProvider dateTimeProvider;
		private readonly IEnvironmentSettings environmentSettings;

		public SignInManagerFailureLogger(ISignInManager signInManager,
			ILoginInfoRepository loginInfoRepository,
			IApiKeyRepository apiKeyRepository,
			IUserIpLockOutRepository ipLockOut,
			IDbConnector dbConnector,
			IDateTimeProvider dateTimeProvider,
			IEnvironmentSettings environmentSettings)
		{
			innerSignInManager = signInManager ?? throw new ArgumentNullException(nameof(signInManager));
			this.loginInfoRepository = loginInfoRepository ?? throw new ArgumentNullException(nameof(loginInfoRepository));
			this.apiKeyRepository = apiKeyRepository ?? throw new ArgumentNullException(nameof(apiKeyRepository));
			this.ipLockOut = ipLockOut ?? throw new ArgumentNullException(nameof(ipLockOut));
			this.dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
			this.dateTimeProvider = dateTimeProvider ?? throw new ArgumentNullException(nameof(dateTimeProvider));
			this.environmentSettings = environmentSettings ?? throw new ArgumentNullException(nameof(environmentSettings));
		}

		/// <summary>
		/// Exposes the inner manager's options. SignInWithSso reads SsoUserName from here to choose
		/// its lookup.
		/// </summary>
		public SignInOptions Options => innerSignInManager.Options;


		public async Task<SignInResult> SignInWithPassword(SignInContext context, string loginName, string password)
		{
			var result = await innerSignInManager.SignInWithPassword(context, loginName, password);

			// Wrong password, lockout, unknown user, not-allowed and bad-IP outcomes count toward
			// lockout and are also audited. License, language and SSO-required outcomes are only
			// audited. Success and the outcomes needing a further step do neither. A result not
			// listed throws InvalidOperationException, even though the inner sign-in has already
			// run.
			var (registerFailedLogin, auditMessage) = result switch
			{
				SignInResult.Success => (false, (string) null),
				SignInResult.TwoFactorRequired => (false, (string) null),
				SignInResult.TwoFactorSetupRequired => (false, (string) null),
				SignInResult.PasswordChangeRequired => (false, (string) null),
				SignInResult.InvalidLicense => (false, "Invalid license"),
				SignInResult.LanguageNotTranslated => (false, "User language not translated"),
				SignInResult.Failed => (true, "Incorrect password"),
				SignInResult.LockedOut => (true, "User locked out"),
				SignInResult.NotFound => (true, "User not found"),
				SignInResult.NotAllowed => (true, "User found but not allowed"),
				SignInResult.UnauthorizedIp => (true, "Unauthorized source IP address"),
				SignInResult.SsoRequired => (false, "User must authenticate via SSO"),
				_ => throw new InvalidOperationException()
			};

			if (registerFailedLogin)
			{
				await RegisterFailureForLockout(context, loginName);
			}

			if (!string.IsNullOrEmpty(auditMessage))
			{
				UserLoginInfo userLoginInfo = null;
				// Lookup failures are ignored so the audit row is still written. A null result
				// makes the row read "Unknown user: " plus the typed name.
				try
				{
					userLoginInfo = await loginInfoRepository.GetUserLoginInfo(loginName);
				}
				catch { }
				await RegisterFailureForAudit(context, auditMessage, loginName, userLoginInfo?.LoginResource);
			}

			return result;
		}

		public async Task<TwoFactorSignInResult> SignInWithTwoFactor(SignInContext context, string oneTimeToken)
		{
			// The name comes from the session, not a parameter, and is read before the inner call.
			// When it is null the lockout step is skipped, but an audit row can still be written.
			var userName = context.UserSession.UserName;
			var result = await innerSignInManager.SignInWithTwoFactor(context, oneTimeToken);

			// Only LockedOut and Failed count toward lockout. NotAuthenticated is neither counted
			// nor audited.
			var (registerFailedLogin, auditMessage) = result switch
			{
				TwoFactorSignInResult.Success => (false, (string) null),
				TwoFactorSignInResult.NotAuthenticated => (false, (string) null),
				TwoFactorSignInResult.NotConfigured => (false, "Two-factor authentication is not configured for this user"),
				TwoFactorSignInResult.NotSupportedByAuthProvider => (false, "Two-factor authentication is not support for this authentication method"),

				TwoFactorSignInResult.LockedOut => (true, "User locked out"),

				TwoFactorSignInResult.Failed => (true, "Incorrect two-factor authentication token"),
				_ => throw new InvalidOperationException()
			};

			if (registerFailedLogin && userName != null)
			{
				await RegisterFailureForLockout(context, userName);
			}

			if (!string.IsNullOrEmpty(auditMessage))
			{
				UserLoginInfo userLoginInfo = null;
				try
				{
					userLoginInfo = await loginInfoRepository.GetUserLoginInfo(userName);
				}
				catch { }
				await RegisterFailureForAudit(context, auditMessage, userName, userLoginInfo?.LoginResource);
			}

			return result;
		}

		public async Task<SsoSignInResult> SignInWithSso(SignInContext context, string loginName)
		{
			var result = await innerSignInManager.SignInWithSso(context, loginName);

			var (registerFailedLogin, auditMessage) = result switch
			{
				SsoSignInResult.Success => (false, (string) null),
				SsoSignInResult.InvalidLicense => (false, "Invalid license"),
				SsoSignInResult.LanguageNotTranslated => (false, "User language not translated"),
				SsoSignInResult.DomainLoginMatchesMoreThanOneUser => (false, "More than one user's domain login match the received name"),
				SsoSignInResult.MissingUserLogin => (false, "User has no username"),
				SsoSignInResult.NotFound => (true, "User not found"),
				SsoSignInResult.NotAllowed => (true, "User found but not allowed"),
				SsoSignInResult.UnauthorizedIp => (true, "Unauthorized source IP address"),
				_ => throw new InvalidOperationException()
			};

			if (registerFailedLogin)
			{
				await RegisterFailureForLockout(context, loginName);
			}

			SsoLoginInfo ssoLoginInfo = null;

			if (!string.IsNullOrEmpty(auditMessage))
			{
				try
				{
					// The lookup that runs follows Options.SsoUserName. An unexpected value throws
					// inside the try, is swallowed, and the row is then written as an unknown
					// user.
					ssoLoginInfo = Options.SsoUserName switch
					{
						SsoUserNameField.DomainLoginName => await loginInfoRepository.GetSsoLoginInfoFromDomainLogin(loginName),
						SsoUserNameField.UserLogin => await loginInfoRepository.GetSsoLoginInfoFromUserLogin(loginName),
						_ => throw new InvalidOperationException()
					};
				}
				catch { }
				await RegisterFailureForAudit(context, auditMessage, loginName, ssoLoginInfo?.LoginResource);
			}

			return result;
		}

		/// <summary>
		/// With the UserIpLockOutRepository built by the factory, this call does nothing when
		/// lockout is disabled, the name is blank or the address is loopback.
		/// </summary>
		private async Task RegisterFailureForLockout(SignInContext context, string loginName)
		{
			await ipLockOut.RegisterFailedLogin(loginName, context.IPAddress, context.Request);
		}

		private async Task RegisterFailureForAudit(SignInContext context, string reason, string loginName, UserLoginResource userLoginResource)
		{
			// The prefix is added before the length cap, so it counts toward the 255 characters. A
			// 300-character combined name becomes its first 252 characters plus "...", 255 in all.
			loginName = (userLoginResource == null ? "Unknown user: " + loginName : loginName);
			loginName = (loginName?.Length > 255 ? loginName.Substring(0, 252) + "..." : loginName);

			// The other text fields are cut with SafeSubstring from index 0 to at most 128, 1000
			// or 255 characters.
			var loginFailedEntry = new LoginFailed
			{
				Username = loginName,
				ResourceId = userLoginResource?.ResourceId,
				Date = dateTimeProvider.UtcNow,
				IPAddress = context.IPAddress.ToString(),
				OSMachineName = environmentSettings.MachineName?.SafeSubstring(0, 128),
				OSUserName = environmentSettings.OSUserName?.SafeSubstring(0, 128),
				BrowserVersion = context.UserAgent?.SafeSubstring(0, 1000),
				AuthProvider = context.AuthProviderName?.SafeSubstring(0, 255),
				Reason = reason?.SafeSubstring(0, 255)
			};

			await dbConnector.Db.InsertAsync(loginFailedEntry);
		}

		/// <summary>
		/// Delegates to the inner manager with no lockout or audit handling, like the other
		/// pass-through members.
		/// </summary>
		public Task<WorkBookUserSession> CreateImpersonatedSession(int resourceId)
		{
			return innerSignInManager.CreateImpersonatedSession(resourceId);
		}

		public Task SignInAsReport(SignInContext context, int? userId)
		{
			return innerSignInManager.SignInAsReport(context, userId);
		}

		public async Task<ApiKeySignInResult> SignInWithApiKey(SignInContext context, string apiKey)
		{
			var result = await innerSignInManager.SignInWithApiKey(context, apiKey);

			// API-key failures are only audited and are never fed to the lockout counter.
			string auditMessage = result switch
			{
				ApiKeySignInResult.Success => null,
				ApiKeySignInResult.NotAllowed => "User found but not allowed",
				ApiKeySignInResult.NotFound => "API key not found",
				ApiKeySignInResult.ApiKeyCancelled => "API key cancelled",
				ApiKeySignInResult.ApiKeyExpired => "API key expired",
				_ => throw new InvalidOperationException()
			};

			if (!string.IsNullOrEmpty(auditMessage))
			{
				ApiUserLoginInfo userLoginInfo = null;

				// With NotFound the key matches no record, so no owner lookup is tried. For the
				// other failures the key's owner is looked up to name the user in the row.
				if (result != ApiKeySignInResult.NotFound)
				{
					try
					{
						var apiKeyWithUserId = await apiKeyRepository.GetApiKey(apiKey);
						if (apiKeyWithUserId?.UserId != null)
						{
							var userId = (int)apiKeyWithUserId.UserId;
							userLoginInfo = await loginInfoRepository.GetApiUserLoginInfo(userId);
						}
					}
					catch { }
				}

				// Without an owner the name falls back to "api key", which the audit step turns
				// into "Unknown user: api key".
				var name = userLoginInfo?.LoginResource?.UserLogin ?? "api key";
				await RegisterFailureForAudit(context, auditMessage, name, userLoginInfo?.LoginResource);
			}

			return result;
		}


		public Task<SignInRevalidationResult> RevalidateSession(SignInContext context)
		{
			return innerSignInManager.RevalidateSession(context);
		}

		public Task SignOut(WorkBookUserSession session)
		{
			return innerSignInManager.SignOut(session);
		}
	}
}
