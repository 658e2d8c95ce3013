/*
 * Signs the report server in to the WorkBook API with a new one-time token and returns a client
 * that carries the resulting session. GetClient reads the connection string and report identifiers
 * from the public fields and works out the API base address. It stores a token row with a random
 * password, then posts a login with that password up to three times. On success, a new client with
 * a long timeout takes over the login client's cookie container. After the third failure, the
 * token row is deleted and the exception is rethrown.
 */
using Microsoft.Extensions.Logging;
using ServiceStack;
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;

namespace WorkBook.Report.Server;

[Route("/auth/report", "POST")]
public class ReportLogin
{
	public string UserName { get; set; }
	public string Password { get; set; }
}

[Route("/auth/logout", "GET")]
public class ReportLogout
{
}

public class ReportAuthentication
{
	readonly ILogger logger;

	/// <summary>
	/// The constructor is protected, so instances come only from derived classes, which must also
	/// set the public Auth fields before calling GetClient.
	/// </summary>
	protected ReportAuthentication(ILogger<ReportAuthentication> logger)
	{
		this.logger = logger;
	}

	public string AuthReportId = "";
	public string AuthReportName = "";
	public string AuthRepParmDataId = "";
	public string AuthConnectionString = "";

	public async Task<ReportClient> GetClient()
	{
		using var conn = new ReportDataClassesDataContext(new SqlConnection(AuthConnectionString));
		conn.CommandTimeout = 60_000;
		// The ApiEndpoint app setting takes priority, and the database is queried only when that
		// setting is absent. An empty setting still counts as present, so it fails the check
		// below.
		var basicUrl = ConfigurationManager.AppSettings["ApiEndpoint"] ?? conn.GetSysVal("BasicURL");
		if (string.IsNullOrWhiteSpace(basicUrl))
		{
			throw new Exception("Cannot obtain basic URL. Is system variable 911 set up correctly?");
		}

		if (!Uri.TryCreate(basicUrl, UriKind.Absolute, out var apiUri))
		{
			throw new Exception("System variable 911 is not a valid link");
		}
		// Example: a base path of /wb/ is trimmed to /wb and becomes /wb/api, a path of /api/
		// stays /api, and a bare host gives /api.
		var apiPath = apiUri.AbsolutePath.TrimEnd('/');
		if (!apiPath.EndsWith("/api"))
		{
			apiPath += "/api";
		}
		apiUri = new UriBuilder(apiUri) { Path = apiPath }.Uri;

		var tokenId = Guid.NewGuid();
		var password = GenerateNewGuid().ToString();

		var tokenRow = new OneTimeToken
		{
			TokenId = tokenId,
			TokenType = (byte)TokenTypes.Report,
			TokenValue1 = password,
			TokenValue2 = "Report",
			TokenValue3 = string.IsNullOrWhiteSpace(AuthRepParmDataId) ? null : AuthRepParmDataId,
		};
		conn.OneTimeTokens.InsertOnSubmit(tokenRow);
		conn.SubmitChanges();

		ReportClient tmpClient = null;
		int tries = 0;
		bool loginSuccess = false;

		while (!loginSuccess)
		{
			try
			{
				using (tmpClient = new ReportClient(apiUri.AbsoluteUri))
				{
					tmpClient.GetHttpClient().Timeout = new TimeSpan(0, 0, 10);
					await tmpClient.PostAsync<string>(new ReportLogin { UserName = "Report", Password = password });
				}
				loginSuccess = true;
			}
			catch (Exception ex)
			{
				tries++;
				logger.LogWarning(ex, "Report ({reportIdentifier}) with RepParmData ({reportParamDataId}) login failed, try #{tryCount}",
					AuthReportId + " - " + AuthReportName, AuthRepParmDataId, tries);
				// tries counts failures, so the third failed attempt is the last one, and each
				// attempt is bounded by the 10-second timeout set above.
				if (tries > 2)
				{
					conn.OneTimeTokens.DeleteOnSubmit(tokenRow);
					conn.SubmitChanges();

					logger.LogError(ex, "Report ({reportIdentifier}) with RepParmData ({reportParamDataId}) login failed after {tryCount} tries",
						AuthReportId + " - " + AuthReportName, AuthRepParmDataId, tries);
					throw;
				}
			}
		}

		var client = new ReportClient(apiUri.AbsoluteUri)
		{
			CookieContainer = tmpClient.CookieContainer
		};
		client.GetHttpClient().Timeout = new TimeSpan(1, 0, 0);
		return client;
	}

	public static Guid GenerateNewGuid()
	{
		var buffer = new byte[16];
		using (var gen = new RNGCryptoServiceProvider())
		{
			gen.GetBytes(buffer);
			return new Guid(buffer);
		}
	}
}
