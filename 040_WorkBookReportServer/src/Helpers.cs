/*
 * Builds per-request SQL connection strings tagged with the signed-in user's id, looks up that id
 * from the login name, and sends error messages to the user as session notifications. The user id
 * comes from the principal that SetUserFromTokenValue puts on the context. GetConnectionString and
 * GetUserId call each other, and the lookup passes a null context to end that loop.
 */
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using ServiceStack;
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Web;

namespace WorkBook.Report.Server
{
	internal static class Helpers
	{
		/// <summary>
		/// Sets a principal with no roles; an empty value or a null context leaves User unchanged.
		/// </summary>
		public static void SetUserFromTokenValue(HttpContext httpContext, string value)
		{
			if (!string.IsNullOrEmpty(value) && httpContext != null)
			{
				httpContext.User = new GenericPrincipal(new GenericIdentity(value), null);
			}
		}

		/// <summary>
		/// Example: for a signed-in user with id 42, the application name becomes "WorkBook
		/// Report@42"; with no signed-in user it stays "WorkBook Report".
		/// </summary>
		public static string GetConnectionString(HttpContext httpContext)
		{
			SqlConnectionStringBuilder connectionStringBuilder = GetConnectionStringBuilderFromConfig();

			int? userId = GetUserId(httpContext);

			return AddUserIdToApplicationName(userId, connectionStringBuilder);
		}

		public static string GetConnectionStringForLogging()
		{
			return ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
		}

		private static SqlConnectionStringBuilder GetConnectionStringBuilderFromConfig()
		{
			ConnectionStringSettings connectionStringSettings = ConfigurationManager.ConnectionStrings["ConnectionString"];
			SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(connectionStringSettings?.ConnectionString);

			return connectionStringBuilder;
		}

		private static string AddUserIdToApplicationName(int? userId, SqlConnectionStringBuilder connectionStringBuilder)
		{
			StringBuilder applicationName = new StringBuilder("WorkBook Report");

			if (userId.HasValue)
			{
				applicationName.Append("@");
				applicationName.Append(userId);
			}

			// Replaces any application name that came from the configured connection string.
			connectionStringBuilder.ApplicationName = applicationName.ToString();
			return connectionStringBuilder.ToString();
		}

		/// <summary>
		/// A null exception throws; otherwise only its Message reaches the user.
		/// </summary>
		public static void SendErrorToUser(HttpContext httpContext, Exception ex)
		{
			if (ex == null)
			{
				throw new ArgumentNullException(nameof(ex));
			}

			SendErrorToUser(httpContext, ex.Message);
		}

		public static void SendErrorToUser(HttpContext httpContext, string message)
		{
			using (ReportDataClassesDataContext dataContext = new ReportDataClassesDataContext(new SqlConnection(GetConnectionString(httpContext))))
			{
				int? userId = GetUserId(httpContext);

				// With no signed-in user there is no recipient, so nothing is sent.
				if (userId.HasValue)
				{
					dataContext.SendSessionNotificationToUser(userId, "Report_Error", message);
				}
			}
		}

		public static int? GetUserId(HttpContext httpContext)
		{
			if (httpContext?.User?.Identity?.IsAuthenticated ?? false)
			{
				// Passing null instead of httpContext makes GetConnectionString get no user id
				// here, so it doesn't call back into GetUserId without end.
				using (ReportDataClassesDataContext dataContext = new ReportDataClassesDataContext(new SqlConnection(GetConnectionString(null))))
				{
					// Single throws when no login matches or when several do.
					return dataContext.Resses.Where(x => x.UserLogin == httpContext.User.Identity.Name).Select(x => x.RessID).Single();
				}
			}

			return null;
		}

		public static ILoggerFactory GetLoggerFactory()
		{
			return HostContext.Resolve<ILoggerFactory>();
		}
	}
}
