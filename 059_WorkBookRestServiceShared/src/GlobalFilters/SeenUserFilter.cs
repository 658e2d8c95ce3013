/*
 * Request filter that, on every request, stores the session's user id in the request items and
 * passes the session and user agent to ISeenUser.Add before continuing.
 */
using System;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Shared;
using WorkBook.RestService.Shared.GlobalFiltering;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    public class SeenUserFilter : IGlobalRequestFilter
    {
        /// <summary>
        /// Lazy defers calling the resolver until the first request, then reuses that one instance
        /// for all later requests.
        /// </summary>
        private readonly Lazy<ISeenUser> _seenUser;

        public SeenUserFilter(Func<ISeenUser> seenUser)
        {
            _seenUser = new Lazy<ISeenUser>(seenUser);
        }
        
        public async Task Handle(GlobalRequestFiltersContext context, Middlewares.NextDelegateAsync<GlobalRequestFiltersContext> next)
        {
            Handle(context);
            await next(context);
        }

        private void Handle(GlobalRequestFiltersContext context)
        {
            var userSession = context.UserSession;

            context.HttpRequest.Items.SetUserId(userSession);
            _seenUser.Value.Add(userSession, context.HttpRequest.UserAgent);
        }
    }
}
