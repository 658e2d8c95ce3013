/*
 * ServiceStack plugin that wires Sisense single sign-on into the host container. One SisenseConfig
 * instance backs both the config and the key-provider registrations. The JWT generator is a
 * singleton that stamps tokens with UTC time. The authenticator is rebuilt for each request over
 * that request's database connection, and registering SisenseSSOService exposes the SSO routes
 * with these dependencies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ServiceStack;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using Funq;
using ServiceStack.Data;
using WorkBook.Sisense.Module.DataAccess.Queries;
using WorkBook.Sisense.Module.DataAccess.Handlers;

namespace WorkBook.Sisense.Module
{
    public class SisenseModule : IPlugin
    {
        private readonly string _sisenseAddress;
        private readonly string _sisenseKey;

        public SisenseModule(string sisenseAddress, string sisenseKey)
        {
            _sisenseAddress = sisenseAddress;
            _sisenseKey = sisenseKey;
        }

        public void Register(IAppHost appHost)
        {
            appHost.RegisterAs<ServiceStack.Service, ServiceStack.Web.IRequiresRequest>();

            var container = appHost.GetContainer();
            // One object is registered under two interfaces, so the address and the key come from
            // the same instance.
            var keyProvider = new SisenseConfig(_sisenseAddress, _sisenseKey);
            container.AddSingleton<ISisenseConfig>(keyProvider);
            container.AddSingleton<ISecretKeyProvider>(keyProvider);

            container.AddSingleton<IRequestSupplementsRetriever, RequestSupplementsRetriever>();
            // DateTime.UtcNow matches the UTC epoch subtraction that the generator uses for iat.
            container.AddSingleton<IJWTGenerator>(e => new JWTGenerator(e.Resolve<ISecretKeyProvider>(), () => DateTime.UtcNow));


            // Per-request scope: each request opens its own connection and builds a fresh
            // authenticator with handlers bound to it. The connection is request-scoped as well,
            // so it is disposed when the request ends.
            container.Register<IDbConnection>(nameof(SisenseModule), e => e.Resolve<IDbConnectionFactory>().OpenDbConnection()).ReusedWithin(Funq.ReuseScope.Request);
            container.Register<ISisenseAuthenticator>(e =>
            {
                IDbConnection dbcontext = e.ResolveNamed<IDbConnection>(nameof(SisenseModule));

                // The bus picks a handler by the query's result request type; a query type missing
                // from this map fails the dictionary lookup.
                var queriesExecutors = new Dictionary<Type, Handler>
                        {
                            {typeof (IRequest<GetSisenseGroupNamesResult>), new GetSisenseGroupNamesQueryHandler(dbcontext)},
                            { typeof (IRequest<GetSisenseUserGroupsResult>), new GetSisenseUserGroupsQueryHandler(dbcontext)}
                        };

                return new SisenseAuthenticator(new CqrsRequestBus(x => queriesExecutors[x]));
            }).ReusedWithin(Funq.ReuseScope.Request);


            appHost.RegisterService(typeof(SisenseSSOService));
        }
    }

}
