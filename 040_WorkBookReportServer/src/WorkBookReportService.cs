/*
 * Base class for report services that builds its database access and message lookup when it is
 * constructed. The primary connection comes from the app host for the current request, and a
 * secondary connection exists only if a named connection factory is registered for it. Messages
 * are queried through the same connector and read the user session only when needed. Disposing the
 * service disposes the connector.
 */
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using System;
using System.Data;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Db;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;

namespace WorkBook.Report.Server
{
    public abstract class WorkBookReportService : IService, IRequiresRequest, IDisposable
    {
        protected IDbConnector _dbConnector;
        protected IMessageProvider _messageProvider;

        public IRequest Request { get; set; }

        protected IDbConnection Db => this._dbConnector.Db;
        protected IDbConnection SecondaryDb => this._dbConnector.SecondaryDb;
        protected IDbConnection PrimaryDb => this._dbConnector.PrimaryDb;
        /// <summary>
        /// The session is fetched from the request on every read and needs Request to be set.
        /// </summary>
        protected WorkBookUserSession UserSession => SessionFeature.GetOrCreateSession<WorkBookUserSession>(null, this.Request, this.Request.Response);

        protected WorkBookReportService()
        {
            // Request is still null while the constructor runs, so the connection and session
            // lambdas read it only when they are invoked.
            RequestProvider requestProvider = new RequestProvider(this);
            this._dbConnector = this.CreateDbConnector(requestProvider);
            this._messageProvider = new MessageProvider(
                new MessageQuerier(this._dbConnector),
                new SimpleUserSessionProvider(() => this.UserSession));
        }

        protected string GetMessage(MessageEnum messageId, params string[] parms) => _messageProvider.GetMessage(messageId, parms);

        private IDbConnector CreateDbConnector(RequestProvider requestProvider)
        {
            IDbConnectionFactory requireService = HostContext.Container.Resolve<IDbConnectionFactory>();
            // The secondary factory is looked up by name. If none is registered, a null delegate
            // is passed and the connector has no secondary connection source.
            IDbConnectionFactory secondDbConnectionFactory = requireService.GetNamedConnections().GetValueOrDefault<OrmLiteConnectionFactory, string>(DbConnectionFactories.NamedConnections.SecondaryDatabase);
            return new DbConnectorFactory(requestProvider, (Func<IDbConnection>)(() => HostContext.AppHost.GetDbConnection(requestProvider.Request)), secondDbConnectionFactory != null ? (Func<IDbConnection>)(() => secondDbConnectionFactory.OpenDbConnection()) : (Func<IDbConnection>)null).Create();
        }

        /// <summary>
        /// Releases the connector built in the constructor.
        /// </summary>
        public void Dispose() => ((IDisposable)this._dbConnector).Dispose();

        private class SimpleUserSessionProvider : IUserSessionProvider
        {
            private readonly Func<WorkBookUserSession> getSession;

            /// <summary>
            /// A null delegate is rejected at construction rather than on first use.
            /// </summary>
            public SimpleUserSessionProvider(Func<WorkBookUserSession> getSession) => this.getSession = getSession ?? throw new ArgumentNullException(nameof(getSession));

            /// <summary>
            /// The delegate is called on each read, so the session is never cached here.
            /// </summary>
            public WorkBookUserSession UserSession => this.getSession();
        }
    }
}
