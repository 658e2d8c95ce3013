/*
 * Maps the PersistentSignalR connection at /signalr/notifications when the OWIN pipeline starts.
 */
using Owin;
using Microsoft.AspNet.SignalR;
using WorkBook.Core.Module.Services.Communication;

namespace WorkBook.RestService
{
	public class OwinStartup
	{
		public void Configuration (IAppBuilder app)
		{
			app.MapSignalR<PersistentSignalR> ("/signalr/notifications");
		}
	}
}
