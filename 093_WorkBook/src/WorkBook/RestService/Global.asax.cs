/*
 * On application start, creates the WorkBook service host, registers the licence, routes logging
 * through Elmah and the console, then calls Init.
 */
using System.Web;
using Elmah;
using ServiceStack;
using ServiceStack.Logging;
using ServiceStack.Logging.Elmah;

namespace WorkBook.RestService
{
	public class Global : HttpApplication
	{
		protected void Application_Start ()
		{
			var appHost = new WorkBookRestService ();

			Licensing.RegisterLicense ("SERVICESTACK_LICENSE_KEY_PLACEHOLDER");
			LogManager.LogFactory = new ElmahLogFactory (new ConsoleLogFactory (), this);

			appHost.Init();
		}
	}
}
