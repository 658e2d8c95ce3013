using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;

using MaxMind.GeoIP2;
using MaxMind.GeoIP2.Exceptions;

using Microsoft.Data.SqlClient;

using ServiceStack;
using ServiceStack.OrmLite;

// using WorkBook.ConfigurationSettings; (namespace held by no part)
using WorkBook.RestEngine.Authentication.Requests;
using WorkBook.RestEngine.Exceptions;
using WorkBook.RestEngine.Shared.Helpers;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Responses.Core;

namespace WorkBook.RestEngine.Authentication.Services
{
	/// <summary>Session service interface for history retrieval.</summary>
	[Authenticate]
	public class SessionService : WorkBookService
	{
		/// <summary>The lookup table for externally resolved IP addresses.</summary>
		private static ConcurrentDictionary<string, string> ipLookup = new ConcurrentDictionary<string, string>();

		/// <summary>Get a user's login session history from the id of the history.</summary>
		/// <param name="request">The Get request filter.</param>
		/// <returns>The matching login session history, if any.</returns>
		public async Task<LoginSessionHistory> Get(LoginSessionHistoryRequest request)
		{
			return await Db.SingleByIdAsync<LoginSessionHistory>(request.Id);
		}

		/// <summary>Returns the matching session histories.</summary>
		/// <param name="request">The Get request filter.</param>
		/// <returns>The matching login session histories.</returns>
		public async Task<List<LoginSessionVisualizationHistory>> Get(LoginSessionVisualizationHistoriesRequest request)
		{
			// This version's sessions: one LoginSession row a sign-in (079's UserSessionManager writes them), the client in
			// FrontendApplication / BrowserName, the signed-in resource in ResourceId.
			SqlExpression<LoginSessionDTO> query = Db.From<LoginSessionDTO>()
					.Where(session => request.FromDate == null || session.LoginDate >= request.FromDate)
					.Where(session => request.EndDate == null || session.LoginDate <= request.EndDate)
					.Where(session => request.ClientNames.Count == 0 || request.ClientNames.Contains(session.FrontendApplication) || request.ClientNames.Contains(session.BrowserName));
			if (request.ResourceIds.Count > 0)
			{
				query = query.Where(session => Sql.In(session.ResourceId, request.ResourceIds));
			}

			List<LoginSessionVisualizationHistory> loginSessions = await Db.SelectAsync<LoginSessionVisualizationHistory>(query.Select(session => new
			{
				session.Id,
				session.LoginDate,
				session.LogoutDate,
				session.LastSeen,
				session.ResourceId,
				session.OSName,
				session.OSVersion,
				session.OSMachineName,
				session.OSUserName,
				session.FrontendApplication,
				session.BrowserName,
				session.BrowserVersion,
				BuildNumber = session.BuildNo,
				session.IPAddress
			}));

			// Accounts for the failed login that might be already a part of the response
			loginSessions = loginSessions.Distinct(new LoginSessionComparer()).ToList();

			Dictionary<string, string> countryFromIPLookup = await getCountryFromIPAsync(loginSessions.Select(x => x.IPAddress).ToHashSet());
			foreach (LoginSessionVisualizationHistory loginSession in loginSessions)
			{
				loginSession.Country = countryFromIPLookup.ContainsKey(loginSession.IPAddress) ? countryFromIPLookup[loginSession.IPAddress] : "Unknown";
			}

			if (request.Countries.Count > 0)
			{
				loginSessions = loginSessions.Where(x => request.Countries.Contains(x.Country)).ToList();
			}

			return loginSessions;
		}

		/// <summary>Get the corresponding country name given an IP address.</summary>
		/// <param name="request">The Get request filter.</param>
		/// <returns>A dictionary of IP address to corresponding country name with an empty key if no matches were found.</returns>
		public async Task<Dictionary<string, string>> Get(CountriesFromIPAddressesRequest request)
		{
			if (request.IPAddresses == null)
			{
				request.IPAddresses = new HashSet<string>();
			}

			return await getCountryFromIPAsync(request.IPAddresses.ToHashSet());
		}

		private async Task<Dictionary<string, string>> getCountryFromIPAsync(HashSet<string> IPAdresses)
		{
			Dictionary<string, string> output = new Dictionary<string, string>();

			try
			{
				byte[] geoIPDatabase = await DiskCache.GetAsync<byte[]>("GeoIPDatabase");
				if (geoIPDatabase == null)
				{
					// Download database
					string maxMindToken = _applicationSettings.TryGet("MaxmindAPIToken", out string maxMindTokenValue) ? maxMindTokenValue : "YOUR_MAXMIND_LICENSE_KEY";
					string maxMindAddress = _applicationSettings.TryGet("MaxmindDownloadAddress", out string maxMindAddressValue) ? maxMindAddressValue : "https://download.maxmind.com/app/geoip_download";

					byte[] bytes = $"{maxMindAddress}?edition_id=GeoLite2-Country&suffix=tar.gz&license_key={maxMindToken}".GetBytesFromUrl();
					using MemoryStream compressedStream = new MemoryStream(bytes);
					using GZipInputStream gzipStream = new GZipInputStream(compressedStream);
					using TarInputStream tarStream = new TarInputStream(gzipStream);

					TarEntry entry;

					// Unzip
					while ((entry = tarStream.GetNextEntry()) != null)
					{
						if (!entry.Name.EndsWithIgnoreCase(".mmdb"))
						{
							continue;
						}

						using MemoryStream uncompresesdStream = new MemoryStream();
						await tarStream.CopyToAsync(uncompresesdStream);
						geoIPDatabase = uncompresesdStream.ToArray();
					}

					// Cache
					await DiskCache.SetAsync("GeoIPDatabase", geoIPDatabase);
				}

				// Read
				using MemoryStream ms = new MemoryStream(geoIPDatabase);
				using DatabaseReader databaseReader = new DatabaseReader(ms);

				// If data is a month old, drop the cache so it is fetched again.
				if (databaseReader.Metadata.BuildDate < DateTime.UtcNow.AddMonths(-1))
				{
					await DiskCache.RemoveAsync("GeoIPDatabase");
				}

				foreach (string ip in IPAdresses)
				{
					IPAddress? address = IPAddressHelper.GetIPAddressLookup(ip);

					if (address != null)
					{
						if (address.Equals(IPAddress.None) || string.IsNullOrEmpty(address.ToString()))
						{
							output[string.Empty] = "Unknown";
							ipLookup.GetOrAdd(string.Empty, "Unknown");
						}
						else if (ipLookup.ContainsKey(address.ToString()))
						{
							output[address.ToString()] = ipLookup[address.ToString()];
						}
						else
						{
							try
							{
								MaxMind.GeoIP2.Responses.CountryResponse country = databaseReader.Country(address.ToString());
								output[address.ToString()] = country.Country.Name;
								ipLookup.GetOrAdd(address.ToString(), country.Country.Name);
							}
							catch (AddressNotFoundException)
							{
								// Eg. our service users
								output[address.ToString()] = "Unknown";
								ipLookup.GetOrAdd(address.ToString(), "Unknown");
							}
						}
					}
				}
			}
			catch (IOException)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.SharpZip), MessageEnum.SharpZip);
			}
			catch (HttpRequestException exception) when (exception.InnerException is System.Net.Sockets.SocketException socketException && socketException.SocketErrorCode == System.Net.Sockets.SocketError.HostNotFound)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.UnableToFetchCountry), MessageEnum.UnableToFetchCountry);
			}
			catch (Exception exception) when (exception.InnerException is ModuleConfigurationFailedException moduleConfigurationFailedException && moduleConfigurationFailedException.ModuleName == "DocumentsModule")
			{
				// Handles vanilla install
				throw new WorkBookMessageException(GetMessage(MessageEnum.RequiresDocumentsModule), MessageEnum.RequiresDocumentsModule);
			}

			return output;
		}

		/// <summary>
		/// Logins per country request.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>The login information from a successfful login per country.</returns>
		[RequiredRole("2")]
		public async Task<List<LoginsPerCountryVisualization>> Get(LoginsPerCountryRequest request)
		{
			List<LoginsPerCountryVisualization> loginsPerCountry = new List<LoginsPerCountryVisualization>();

			// Login Sessions
			List<LoginSessionVisualizationHistory> loginSessions = await Get(new LoginSessionVisualizationHistoriesRequest() { FromDate = request.StartDate, EndDate = request.EndDate });
			List<LoginFailedVisualization> loginsFailed = await Get(new FailedLoginsVisualizationRequest() { StartDate = request.StartDate, EndDate = request.EndDate });

			// Load countries coordinates
			List<CountriesJSON> countries = new List<CountriesJSON>();

			using (StreamReader sr = new StreamReader(typeof(SessionService).Assembly.GetManifestResourceStream($"WorkBook.RestEngine.EmbeddedData.countries.json")))
			{
				countries = sr.ReadToEnd().FromJson<List<CountriesJSON>>();
			}

			IDictionary<string, CountriesJSON> countriesDictionary = countries.ToDictionary(x => x.name);

			var success = loginSessions.GroupBy(x => x.Country).Select(x => new { Country = x.Key, Success = x.Count(), Failed = 0 });
			var failed = loginsFailed.GroupBy(x => x.Country).Select(x => new { Country = x.Key, Success = 0, Failed = x.Count() });

			Dictionary<string, LoginsPerCountryVisualization> output = new Dictionary<string, LoginsPerCountryVisualization>();

			foreach (var loginSession in success.Concat(failed))
			{
				var country = string.IsNullOrEmpty(loginSession.Country) ? "Unknown" : loginSession.Country;
				if (!output.ContainsKey(country))
				{
					decimal latitude = -43.0664M;
					decimal longitude = 33.0639M;
					if (countriesDictionary.ContainsKey(country))
					{
						latitude = countriesDictionary[country].longitude;
						longitude = countriesDictionary[country].latitude;
					}

					output.Add(country, new LoginsPerCountryVisualization() { Country = country, Latitude = longitude, Longitude = latitude, Success = loginSession.Success, Failed = loginSession.Failed });
				}
				else
				{
					output[country].Success += loginSession.Success;
					output[country].Failed += loginSession.Failed;
				}
			}

			loginsPerCountry.AddRange(output.Values);

			return loginsPerCountry;
		}

		/// <summary>
		/// Login sessions for a given resource.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>The login information from a successfully login into the given resource.</returns>
		[RequiredRole("2")]
		public async Task<List<LoginSessionVisualizationHistory>> Get(LoginSessionVisualizationResourceHistoriesRequest request)
		{
			return await Get(new LoginSessionVisualizationHistoriesRequest() { ResourceIds = new List<int>() { request.Id } });
		}

		/// <summary>
		/// Failed Logins.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>Information on all failed login performed.</returns>
		[RequiredRole("2")]
		public async Task<List<LoginFailedVisualization>> Get(FailedLoginsVisualizationRequest request)
		{
			List<LoginFailedVisualization> loginsFailed = await Db.SelectAsync<LoginFailedVisualization>(Db.From<LoginFailed>()
					.Where(failed => request.StartDate == null || failed.Date >= request.StartDate)
					.Where(failed => request.EndDate == null || failed.Date <= request.EndDate)
					.Where(failed => request.LoginNames.Count < 1 || request.LoginNames.Contains(failed.Username))
					.Select((LoginFailed failed) => new
					{
						failed.Id,
						failed.Username,
						failed.ResourceId,
						failed.Date,
						failed.IPAddress,
						failed.OSMachineName,
						failed.OSUserName,
						failed.BrowserVersion
					}));

			Dictionary<string, string> countryFromIPLookup = await getCountryFromIPAsync(loginsFailed.Select(x => x.IPAddress).ToHashSet());
			foreach (LoginFailedVisualization loginFailed in loginsFailed)
			{
				loginFailed.Country = countryFromIPLookup.ContainsKey(loginFailed.IPAddress) ? countryFromIPLookup[loginFailed.IPAddress] : "Unknown";
			}

			if (request.Countries.Count > 0)
			{
				loginsFailed = loginsFailed.Where(x => request.Countries.Contains(x.Country)).ToList();
			}

			return loginsFailed;
		}

		/// <summary>Interval method to easier add interval.</summary>
		/// <param name="i">The DateTime to add interval to.</param>
		/// <param name="interval">The interval to add.</param>
		/// <param name="start">The date start.</param>
		/// <returns>The DateTime with the added interval.</returns>
		private DateTime addInterval(DateTime i, int interval, DateTime start)
		{
			switch (interval)
			{
				case 1:
					i = formatInterval(i, interval, start).AddSeconds(1);
					break;
				case 2:
					i = formatInterval(i, interval, start).AddMinutes(1);
					break;
				case 3:
					i = formatInterval(i, interval, start).AddHours(1);
					break;
				case 4:
					i = formatInterval(i, interval, start).AddDays(1);
					break;
				case 5:
					i = formatInterval(i, interval, start).AddDays(7);
					break;
				case 6:
					i = formatInterval(i, interval, start).AddMonths(1);
					break;
				case 7:
					i = formatInterval(i, interval, start).AddYears(1);
					break;
				default:
					throw new WorkBookServerException("Unhandled interval {0}".Fmt(interval));
			}

			return i;
		}

		/// <summary>Interval method to easier format intervals.</summary>
		/// <param name="d">The DateTime to add interval to.</param>
		/// <param name="interval">The interval to add.</param>
		/// <param name="start">The start date, with a granularity up to hour minute.</param>
		/// <returns>The DateTime with the added interval.</returns>
		private DateTime formatInterval(DateTime d, int interval, DateTime start)
		{
			switch (interval)
			{
				case 1:
					d = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second);
					break;
				case 2:
					d = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0);
					break;
				case 3:
					d = new DateTime(d.Year, d.Month, d.Day, d.Hour, 0, 0);
					break;
				case 4:
					d = new DateTime(d.Year, d.Month, d.Day, 0, 0, 0);
					break;
				case 5:
					int dayDiff = (d - start).Days;
					d = start.AddDays(dayDiff - (dayDiff % 7));
					break;
				case 6:
					d = new DateTime(d.Year, d.Month, 1, 0, 0, 0);
					break;
				case 7:
					d = new DateTime(d.Year, 1, 1, 0, 0, 0);
					break;
				default:
					throw new WorkBookServerException("Unhandled interval {0}".Fmt(interval));
			}

			return d;
		}

		/// <summary>Failed and Success login visualization.</summary>
		/// <param name="request">The request.</param>
		/// <returns>A list of successfull and failed logins for the given time frame and interval.</returns>
		/// <exception cref="WorkBookServerException">If not all the arguments are valid.</exception>
		[RequiredRole("2")]
		public async Task<List<LoginFailedSuccessVisualization>> Get(LoginFailedSuccessVisualizationRequest request)
		{
			List<LoginFailedSuccessVisualization> output = new List<LoginFailedSuccessVisualization>();
			Dictionary<DateTime, LoginFailedSuccessVisualization> loginFailedSuccess = new Dictionary<DateTime, LoginFailedSuccessVisualization>();

			if (request.EndDate == null || request.StartDate == null)
			{
				throw new WorkBookServerException("StartDate and EndDate must be specified");
			}

			if (request.EndDate.Value < request.StartDate.Value)
			{
				throw new WorkBookServerException("StartDate must be before EndDate");
			}

			request.Interval = request.Interval == null ? 2 : request.Interval; // 1 Second, 2 Minute, 3 hour, 4 day, 5 week, 6 month, 7 year

			request.StartDate = formatInterval((DateTime)request.StartDate, (int)request.Interval, (DateTime)request.StartDate);
			request.EndDate = formatInterval((DateTime)request.EndDate, (int)request.Interval, (DateTime)request.StartDate);

			// Login Sessions
			List<LoginSessionVisualizationHistory> successes = await Get(new LoginSessionVisualizationHistoriesRequest() { FromDate = request.StartDate, EndDate = request.EndDate });
			List<LoginFailedVisualization> loginsFailed = await Get(new FailedLoginsVisualizationRequest() { StartDate = request.StartDate, EndDate = request.EndDate });

			// Prepare time slots
			for (DateTime i = (DateTime)request.StartDate; i <= request.EndDate; i = addInterval(i, (int)request.Interval, (DateTime)request.StartDate))
			{
				loginFailedSuccess.Add(i, new LoginFailedSuccessVisualization() { Date = i });
			}

			var success = successes.Where(x => x.LoginDate != null).GroupBy(x => formatInterval((DateTime)x.LoginDate, (int)request.Interval, (DateTime)request.StartDate)).Select(x => new { Date = x.Key, Count = x.Count() });
			var loginFailed = loginsFailed.GroupBy(x => formatInterval(x.Date, (int)request.Interval, (DateTime)request.StartDate)).Select(x => new { Date = x.Key, Count = x.Count() });

			foreach (var itemSuccess in success)
			{
				if (loginFailedSuccess.ContainsKey(itemSuccess.Date))
				{
					loginFailedSuccess[itemSuccess.Date].Success = itemSuccess.Count;
				}
			}

			foreach (var itemLoginFailed in loginFailed)
			{
				if (loginFailedSuccess.ContainsKey(itemLoginFailed.Date))
				{
					loginFailedSuccess[itemLoginFailed.Date].Failed = itemLoginFailed.Count;
				}
			}

			output.AddRange(loginFailedSuccess.Values);

			return output;
		}
	}
}
