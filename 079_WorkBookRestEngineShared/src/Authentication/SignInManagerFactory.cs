/*
 * Builds a fully wired sign-in manager and a per-request sign-in context from the current
 * ServiceStack service. BuildSignInManager puts every repository on the one database connection
 * taken from the service. It reads system variables once into option objects and wraps the core
 * SignInManager in SignInManagerFailureLogger, handing the logger the same repository, lockout and
 * connector instances. BuildSignInContext gathers request data such as the client IP and the
 * current session.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Configuration;
using WorkBook.RestEngine.Shared.Cache;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.Helpers;
using WorkBook.RestEngine.Shared.Licensing;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Utility.Abstractions;
using IAppSettings = WorkBook.RestEngine.Shared.Configuration.IApplicationSettings;
using LogManager = Microsoft.Extensions.Logging.LoggerFactoryExtensions;

namespace WorkBook.RestEngine.Shared.Authentication
{
	public class SignInManagerFactory : ISignInManagerFactory
	{
		private readonly IServiceBase service;
		/// <summary>
		/// Read only inside BuildSignInManager. When true, the license check is replaced by
		/// NullLicenseChecker; changing it afterwards does not affect a manager already built.
		/// </summary>
		public bool SkipLicenseChecks { get; set; }

		public SignInManagerFactory(IServiceBase service)
		{
			this.service = service ?? throw new ArgumentNullException(nameof(service));
		}

		public ISignInManager BuildSignInManager()
		{
			var mailer = HostContext.Container.Resolve<IMailer>();
			var cache = HostContext.Resolve<MemoryAccessCache>();
			var dateTimeProvider = service.Resolve<IDateTimeProvider>();
			IDbConnection connection = (service as Service).Db;
			// Both connection delegates return the same connection, so every repository built
			// below and the failure logger's audit inserts share one connection.
			var connector = new DbConnector(() => connection, () => connection, null, null);
			// System variables are read through an accessor handed to the memory cache. Each value
			// below is read once at build time, so a manager keeps the values it was built with.
			var sysVarReader = new ConfigurationFromDbGetter(cache.ApplyTo<IConfigurationDbAccessor>(new ConfigurationDbAccessor(connector)));

			var loginInfoRepository =    new LoginInfoRepository(connector);
			var apiKeyRepository =       new ApiKeyRepository(connector, dateTimeProvider);
			var ipLockOut = UserIpLockOutRepository.Create(connector, sysVarReader, dateTimeProvider);
			var licenseChecker = SkipLicenseChecks
				? (ILicenseChecker) new NullLicenseChecker()
				: service.Resolve<ILicenseCheckerFactory>().Create(connector, service.Request);
			var appSettings = service.Resolve<IAppSettings>();
			var environmentSettings = service.Resolve<IEnvironmentSettings>();
			var sessionManager = new UserSessionManager(connector, dateTimeProvider, 
				() => ServiceStackSessionHelper.CreateTemporarySession(service),
				() => ServiceStackSessionHelper.GetOrCreateSessionAsync(service),
				(WorkBookUserSession session, TimeSpan maxAge) => ServiceStackSessionHelper.SaveSessionAsync(service, session, maxAge),
				() => ServiceStackSessionHelper.LogoutAsync(service),
				(string name, string value) => ServiceStackSessionHelper.SetSessionCookie(service.Request.Response, name, value));

			var populatorOptions = new UserSessionPopulatorOptions
			{
				BetaEnabled = sysVarReader.GetSystemVariable<bool>(SystemVariableEnum.BetaEnabled)
			};

			// The wrapper gets the very same loginInfoRepository, apiKeyRepository, ipLockOut and
			// connector instances given to the inner manager. SsoUserName chooses whether SSO
			// names match the domain login or the user login, and the wrapper reads it back
			// through Options to pick its lookup.
			return new SignInManagerFailureLogger(
				new SignInManager(
						sessionManager,
						loginInfoRepository,
					apiKeyRepository, 
						new UserSessionPopulator(connector,
						service.Resolve<IDbEnvironment>(),
						environmentSettings,
						populatorOptions),
						licenseChecker,
						PasswordHasher.Create(appSettings),
						ipLockOut,
						new IPAllowList(connector),
						dateTimeProvider,
						LogManager.CreateLogger<SignInManager>(service.Resolve<ILoggerFactory>()),
						new SignInErrorLogger(mailer, connector, new MessageQuerier(connector),
							appSettings,
							sysVarReader.GetSystemVariable<int>(SystemVariableEnum.MessageAuthenticationKey)),
						new SignInOptions
						{
							DisableAccessAfterEndOfEmployment = sysVarReader.GetSystemVariable<bool>(SystemVariableEnum.PullUserEmployeeEndDate),
							EnablePersonalApiKeys = sysVarReader.GetSystemVariable<bool>(SystemVariableEnum.ApiKeysForPersonalUse),
							MaxInactiveDays = sysVarReader.GetSystemVariable<int>(SystemVariableEnum.AccountLockPeriod),
							MaxPasswordAge = UserCredentialsInfo.ConvertMaxPasswordAge(sysVarReader.GetSystemVariable<int>(SystemVariableEnum.ForceChangePasswordInterval)),
							RequireTwoFactorSetupForEmployees = sysVarReader.GetSystemVariable<bool>(SystemVariableEnum.RequireTwoFactorAuthForEmployeeNewUsers),
							SsoUserName = sysVarReader.GetSystemVariable<bool>(SystemVariableEnum.SsoLoginIsDomainLogin) ? SsoUserNameField.DomainLoginName : SsoUserNameField.UserLogin
						}),
						loginInfoRepository, apiKeyRepository, ipLockOut, connector, dateTimeProvider, environmentSettings);
		}

		/// <summary>
		/// Builds the context passed to each sign-in call. It throws ArgumentException for a null
		/// or blank provider name.
		/// </summary>
		public async Task<SignInContext> BuildSignInContext(string authProviderName, bool rememberMe = false)
		{
			if (string.IsNullOrWhiteSpace(authProviderName))
			{
				throw new ArgumentException($"'{nameof(authProviderName)}' cannot be null or whitespace.", nameof(authProviderName));
			}

			var appSettings = service.Resolve<IAppSettings>();
			bool useXfwd = SignInManagerFactory.UseXForwardedFor(appSettings);
			// The as cast leaves UserSession null when the current session is not a
			// WorkBookUserSession.
			var context = new SignInContext
			{
				AuthProviderName = authProviderName,
				RememberMe = rememberMe,
				DatabaseEnvironment = service.Resolve<IDbEnvironment>(),
				EnvironmentSettings = service.Resolve<IEnvironmentSettings>(),
				IPAddress = IPAddressHelper.GetIPAddress(service.Request, useXfwd),
				Request = service.Request,
				UserSession = await service.GetSessionAsync() as WorkBookUserSession,
				UserAgent = service.Request.UserAgent,
			};

			return context;
		}

		/// <summary>
		/// True only when the UseForwardFor setting exists, is non-empty and parses as boolean
		/// true. bool.TryParse ignores case, so "True" enables it, while a missing key, "yes" or
		/// "1" gives false.
		/// </summary>
		private static bool UseXForwardedFor(IAppSettings applicationSettings)
		{
			const string parseSetting = "UseForwardFor";

			return applicationSettings.TryGet(parseSetting, out var treatAsUtc)
			       && !string.IsNullOrEmpty(treatAsUtc)
			       && bool.TryParse(treatAsUtc, out var result)
			       && result;
		}

		/// <summary>
		/// License checker used when SkipLicenseChecks is set. It lets every user log in and never
		/// grants license management.
		/// </summary>
		private sealed class NullLicenseChecker : ILicenseChecker
		{
			public Task<bool> AllowUserLogin()
			{
				return Task.FromResult(true);
			}

			public Task<bool> CanManageLicenses(UserLoginResource resource)
			{
				return Task.FromResult(false);
			}
		}
	}
}
