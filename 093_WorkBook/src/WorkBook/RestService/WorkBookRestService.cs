/*
 * Configures the WorkBook HTTP service host. Each request is buffered and marked no-cache, and
 * service errors, uncaught errors and unmatched routes are logged to Elmah. Feature modules and
 * authentication are added as plugins, and a SQL Server connection factory plus a database-backed
 * cache are registered. Configure runs during Init, after the constructor's request filter is
 * added.
 */
using System;
using System.Web;
using ServiceStack;
using Funq;
using WorkBook.RestEngine;
using ServiceStack.Auth;
using ServiceStack.Data;
using WorkBook.Core.Module;
using WorkBook.Settings.Module;
using System.Configuration;
using ServiceStack.OrmLite;
using Elmah;
using ServiceStack.Caching;
using ServiceStack.OrmLite.SqlServer;
using ServiceStack.Configuration;
using WorkBook.Storage.Module;
using WorkBook.PersonalExpense.Module;
using WorkBook.Documents.Preview.Module;
using WorkBook.Documents.Module;
using WorkBook.Document.Module;
using WorkBook.Task.Module;
using WorkBook.Job.Module;
using WorkBook.Documents;
using WorkBook.Documents.Preview;
using WorkBook.Scheduling.Module;
using WorkBook.FinanceAdministration.Module;
using WorkBook.Dashboard.Module;
using WorkBook.Pipeline.Module;
using WorkBook.Board.Module;
using WorkBook.Conversation.Module;
using WorkBook.FollowUp.Module;
using WorkBook.Resources.Module;

namespace WorkBook.RestService
{
	public class WorkBookRestService : AppHostHttpListenerBase
	{
		/// <summary>
		/// Services are discovered in the assembly that contains Global.
		/// </summary>
		public WorkBookRestService () : base ("WorkBook Rest Service", typeof(Global).Assembly)
		{
			if (Config != null)
				Console.WriteLine ("Listening on " + base.Config.WebHostUrl);
			
			PreRequestFilters.Add ((req, res) => {
				// Buffering lets the request body be read more than once.
				req.UseBufferedStream = true;
				res.AddHeader ("Cache-Control", "no-cache");
			});
		}

		public override void Configure (Container container)
		{
			// OrmLite commands may run for up to 300 seconds.
			OrmLiteConfig.CommandTimeout = 300;

			// Handled service exceptions are logged against the current HttpContext, then answered
			// with a JSON error DTO.
			ServiceExceptionHandlers.Add ((httpReq, request, exception) => {
				var elmah = HttpContext.Current;

				ErrorLog.GetDefault (elmah).Log (new Error (exception, elmah));

				httpReq.ResponseContentType = MimeTypes.Json;
				return DtoUtils.CreateErrorResponse (request, exception);
			});

			// Exceptions outside service execution are only logged.
			UncaughtExceptionHandlers.Add ((httpReq, request, name, exception) => {
				var elmah = HttpContext.Current;

				ErrorLog.GetDefault (elmah).Log (new Error (exception, elmah));
			});


			// Requests that no handler matches log a new empty Exception and get a not-found
			// response.
			CatchAllHandlers.Add ((x,y,z)=>{

				var elmah = HttpContext.Current;

				ErrorLog.GetDefault (elmah).Log (new Error (new Exception(), elmah));

				return new ServiceStack.Host.Handlers.NotFoundHttpHandler ();
			});


			Plugins.Add (new CoreModule ());
			Plugins.Add (new SettingsModule ());
			Plugins.Add (new StorageManager (""));
			Plugins.Add (new PersonalExpenseModule ());
			Plugins.Add (new TaskModule ());
			Plugins.Add (new JobModule ());
			Plugins.Add (new ResourcseModule ());
			Plugins.Add (new DocumentModule ());
			Plugins.Add (new DocumentsModule ());
			Plugins.Add (new PreviewModule ());
			Plugins.Add (new ResourceModule ());
			Plugins.Add (new FinanceAdministrationModule ());
			Plugins.Add (new DashboardModule ());
			Plugins.Add (new PipelineModule ());
			Plugins.Add (new BoardModule ());
			Plugins.Add (new ConversationModule());
			Plugins.Add (new FollowUpModule ());

			// A null HTML redirect means unauthenticated requests are not redirected to a login
			// page.
			Plugins.Add (new AuthFeature (() => new WorkBookUserSession (), new IAuthProvider[] { new WBAuthProvider (), new WBBasicAuthProvider (), new WBHandshakeProvider() }, null));

			Plugins.Add (new RegistrationFeature ());

			// A missing ConnectionString entry makes ToString throw here.
			var dbConnectionFactory = new OrmLiteConnectionFactory (
				                          ConfigurationManager.ConnectionStrings ["ConnectionString"].ToString (), SqlServerDialect.Provider
			                          );

			container.Register<IDbConnectionFactory> (dbConnectionFactory);
			// OrmLiteCacheClient stores cache entries through the factory registered above, so
			// that registration must come first. InitSchema then creates its table.
			container.RegisterAs<OrmLiteCacheClient, ICacheClient> ();
			container.Resolve<ICacheClient> ().InitSchema ();

			// Routes live under api/, JSON is the default format, and JSON and XML responses carry
			// a UTF-8 charset.
			SetConfig (new HostConfig {
				HandlerFactoryPath = "api/",
				DefaultContentType = MimeTypes.Json,
				AppendUtf8CharsetOnContentTypes = new System.Collections.Generic.HashSet<string> { MimeTypes.Json, MimeTypes.Xml }
			});
		}

		public virtual void OnExceptionTypeFilter (Exception ex, ResponseStatus responseStatus)
		{
			var argEx = ex as ArgumentException;
			// FluentValidation's ValidationException is excluded, so only other argument
			// exceptions that name a parameter gain an entry.
			var isValidationEx = argEx is ServiceStack.FluentValidation.ValidationException;
			if (argEx != null && !isValidationEx) { //is original Exception type, not FluentValidation
				if (argEx.ParamName != null) {
					var errorMsg = argEx.Message;
					// For "Value required\r\nParameter name: email", Message keeps the text before
					// the phrase and FieldName is email. Because the check is pos > 0, a message
					// that starts with the phrase stays whole.
					var pos = errorMsg.LastIndexOf ("Parameter name:");
					if (pos > 0)
						errorMsg = errorMsg.Substring (0, pos);

					responseStatus.Errors.Add (new ResponseError {
						ErrorCode = ex.GetType().Name,
						FieldName = argEx.ParamName,
						Message = errorMsg
					});
				}
			}
		}
	}
}
