using System;
using System.Collections;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.Web;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.RestEngine.Shared
{
    public static class WorkBookSessionExtensions
    {
        private const string WorkbookUserIdKey = "WorkBookUserId";

        /// <summary>
        /// Throws if the session is not a WorkBookUserSession.
        /// </summary>
        public static void SetUserId(this IDictionary context, IAuthSession session)
        {
            SetUserId(context, ((WorkBookUserSession)session).UserId);
        }

        public static void SetUserId(this IDictionary context, Int32? userId)
        {
            // Zero, negative or null ids remove the key, so a stale id from earlier on the same
            // context is not left behind.
            if (userId.HasValue && userId.Value > 0)
                context[WorkbookUserIdKey] = userId;
            else
                context.Remove(WorkbookUserIdKey);
        }

        /// <summary>
        /// Does nothing when the connection is null or no user id was stored on the request.
        /// </summary>
        public static void SetSessionContextUserId(this System.Data.IDbConnection connection, IRequest req)
        {
            // for setting session_context at the database
            // can be used with db queries later
            // will be used by database triggers
            // used to distinguish between shared connections between requests and multiple db query calls
            if (connection != null)
            {
                // read from context
                var userId = GetUserId(req);
                if (userId.HasValue)
                {
                    connection.SetSessionContextUserId(userId.GetValueOrDefault());
                }
            }
        }

        public static Int32? GetUserId(IRequest req)
        {
            // return from context if supplied
            return GetUserId(req?.Items);
        }

        public static Int32? GetUserId(IDictionary dict)
        {
            // Only a boxed Int32 counts; a value of another type under the key yields null.
            if (dict?.Contains(WorkbookUserIdKey) == true&& dict[WorkbookUserIdKey] is Int32 userId)
                return userId;
            
            return null;
        }

        /// <summary>
        /// An explicit LCID wins, then the interface LCID of an authenticated session; zero or
        /// negative results become null.
        /// </summary>
        public static Int32? GetEffectiveUserLCID(this Int32? LCID, WorkBookUserSession workBookUserSession)
        {
            // UserSession LCID is default

            var locale = LCID.HasValue ? LCID.Value :workBookUserSession?.IsAuthenticated == true? workBookUserSession.InterfaceLCID : (Int32?)null ;

            // error checking
            if (locale <= 0)
                locale = null;

            return locale;
        }
    }
}
