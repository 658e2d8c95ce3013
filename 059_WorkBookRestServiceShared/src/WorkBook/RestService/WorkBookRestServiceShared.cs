/*
 * Holds process-wide start-up configuration and the licence check-in for the REST service.
 * Initialize applies settings-driven defaults to static state: an Azure compatibility switch,
 * pooled memory stream limits and WBIn value-table limits. It then sets the transaction logger,
 * culture and JSON configuration. PhoneHome posts usage figures from the database to a license
 * server at most once a day. BuildApplicationSettings flattens an IConfiguration into the settings
 * object the other methods read.
 */
using Funq;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Caching;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using ServiceStack.Web;
using System;
using System.Collections.Specialized;
using System.Data;
using static WorkBook.RestEngine.Configuration.RuntimeConfiguration;
using WorkBook.RestEngine.Configuration;
using RE = WorkBook.RestEngine;
using WorkBook.RestEngine.Diagnostics;
using WorkBook.RestEngine.Extensions;
// using WorkBook.RestEngine.LogicalExecution.StatusHandling; (namespace held by no part)
// using WorkBook.RestEngine.Reporting; (namespace held by no part)
using WorkBook.RestService.Shared.RequestHandlers;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using WBHelpers = WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.RestEngine.Shared.Configuration;

namespace WorkBook.RestService
{
	public static class WorkBookRestServiceShared
	{
		public static void Initialize(ILoggerFactory loggerFactory, IApplicationSettings applicationSettings, IEnvironmentSettings environmentSettings)
		{
			InitializeDevExpress(applicationSettings);
			SetMemoryStreamFactoryDefaults(applicationSettings);
			SetWBInDefaults(applicationSettings);
			
			SetWBTransactionLogger(loggerFactory);
			SetCulture();
			DoJsConfig();
		}

		private static void SetWBTransactionLogger(ILoggerFactory loggerFactory)
		{
			WBTransaction.SetLogger(loggerFactory);
		}

		private static void InitializeDevExpress(IApplicationSettings applicationSettings)
		{
			if (!String.IsNullOrEmpty(applicationSettings.GetOrDefault("AzureKey")))
				DevExpressSettings.EnableAzureCompatibility();
		}
		
		private static void SetWBInDefaults(IApplicationSettings applicationSettings)
		{
			int maxIdCountForValuesTable;
			// Each WBIn value overrides the static default only when it parses. A missing or
			// malformed entry leaves the current value in place.
			if (int.TryParse(applicationSettings.GetOrDefault("WBIn:MaxIdCountForValuesTable"), out maxIdCountForValuesTable))
			{
				WBIds.MAX_ID_COUNT_FOR_VALUES_TABLE = maxIdCountForValuesTable;
			}

			bool allowNotInForValuesTable;
			if (bool.TryParse(applicationSettings.GetOrDefault("WBIn:AllowNotInForValuesTable"), out allowNotInForValuesTable))
			{
				WBIds.ALLOW_NOT_IN_FOR_VALUES_TABLE = allowNotInForValuesTable;
			}

			bool allowWBMultiOptionsForValuesTable;
			if (bool.TryParse(applicationSettings.GetOrDefault("WBIn:AllowWBMultiOptionsForValuesTable"), out allowWBMultiOptionsForValuesTable))
			{
				WBIds.ALLOW_WBMULTIOPTIONS_FOR_VALUES_TABLE = allowWBMultiOptionsForValuesTable;
			}
		}

		private static void SetMemoryStreamFactoryDefaults(IApplicationSettings applicationSettings)
		{
			var smallCachePoolMultiplier = 0;
			// TryParse writes 0 when the key is missing or malformed, so an absent multiplier sets
			// that pool's free-byte limit to 0.
			int.TryParse(applicationSettings.GetOrDefault("SmallCachePoolMultiplier"), out smallCachePoolMultiplier);
			
			var largeCachePoolMultiplier = 0;
			int.TryParse(applicationSettings.GetOrDefault("LargeCachePoolMultiplier"), out largeCachePoolMultiplier);

			// The limit is 131072 bytes per multiplier unit, e.g. a multiplier of 4 gives 524288
			// bytes.
			MemoryStreamFactory.RecyclableInstance.MaximumFreeSmallPoolBytes = (long)(131072 * smallCachePoolMultiplier);
			MemoryStreamFactory.RecyclableInstance.MaximumFreeLargePoolBytes = (long)(131072 * largeCachePoolMultiplier);
		}

		private static bool TryAppendPhoneHomeSubDirectoryToUrl(ref string url)
		{
			Uri uri;

			if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
				return false;

			// Resolves PhoneHome relative to the base. A base path ending in a slash gains a
			// PhoneHome segment, while one without the slash has its last segment replaced.
			uri = new Uri(uri, "PhoneHome");
			url = uri.AbsoluteUri;

			return true;
		}

		public static bool PhoneHome(IDbConnection db, ICacheClient cache, ILogger logger, string licenseServerUrl)
		{
			// Returns false only when the URL is not absolute or something in the try block
			// throws. Disabled, recently reported and keyless cases all return true.
			if (!TryAppendPhoneHomeSubDirectoryToUrl(ref licenseServerUrl))
				return false;

			// The check-in is on only when the EnablePhoneHome row holds exactly 1.
			var dataProtectionEnabled = db.Scalar<string>("SELECT Vaerdi FROM SysVariabler WHERE VariableNavn = 'EnablePhoneHome'") == "1";

			if (dataProtectionEnabled)
			{
				var lastPhoneHome = cache.Get<DateTime?>("LastPhoneHome");
				// LastPhoneHome is written only after a successful post, so a failed attempt is
				// retried on the next call rather than after a day.
				if (!lastPhoneHome.HasValue || lastPhoneHome.Value < DateTime.UtcNow.AddDays(-1))
				{
					var subscriptionKey = db.Scalar<string>("SELECT Value FROM LicenseValues WHERE [Key] = 'SubscriptionKey'");

					if (!String.IsNullOrEmpty(subscriptionKey))
					{
						try
						{
							// The count and name queries run inside the try, so a failure in them
							// is logged and returned like a failed post.
							var phoneHomeRequest = new
							{
								license = subscriptionKey,
								users = db.Scalar<int>("SELECT COUNT(*) FROM LoginSession WHERE LoginDate > DATEADD(DAY, -1, GETUTCDATE())"),
								version = db.Scalar<string>("SELECT dbo.GetDatabaseVersionString()"),
								server = db.Scalar<string>("SELECT @@SERVERNAME"),
								db = db.Scalar<string>("SELECT DB_NAME()")
							};

							licenseServerUrl.PostJsonToUrl(phoneHomeRequest);

							cache.Set<DateTime>("LastPhoneHome", DateTime.UtcNow);
						}
						catch (Exception ex)
						{
							logger.LogWarning(ex, "Failed to phone home due to a web exception");
							return false;
						}
					}
				}
			}

			return true;
		}

		public static IApplicationSettings BuildApplicationSettings(IConfiguration configuration)
		{
			NameValueCollection collection = new NameValueCollection();

			// Hierarchical keys arrive colon-joined, e.g. WBIn:MaxIdCountForValuesTable, matching
			// the names the setters above read. Section entries without a value get null.
			foreach (var entry in configuration.AsEnumerable())
				collection[entry.Key] = entry.Value;

			return new ApplicationSettings(collection, ApplicationSettings.Defaults);
		}
	}
}
