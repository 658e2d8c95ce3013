/*
 * Carries the signed-in user id through a request's Items dictionary under a fixed key and hands
 * it to a database connection's session context. SetUserId writes or clears the key, and GetUserId
 * reads it back. SetSessionContextUserId combines that read with the connection call, so the id
 * must already be set on the request.
 */
using ServiceStack.Auth;
using WorkBook.Shared.DataAccess.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.Web;

namespace WorkBook.RestEngine
{
    public static class WorkBookSessionExtensions
    {
        private const string WorkbookUserIdKey = "WorkBookUserId";

        public static void SetUserId(IDictionary context, IAuthSession session)
        {
            // The cast throws if the session is not a WorkBookUserSession.
            SetUserId(context, ((WorkBookUserSession)session).UserId);
        }

        /// <summary>
        /// A null, zero or negative id removes the key, so a later GetUserId returns null rather
        /// than an older id.
        /// </summary>
        public static void SetUserId(IDictionary context, int? userId)
        {
            if (userId.HasValue && userId > 0)
            {
                context[WorkbookUserIdKey] = userId;
            }
            else
            {
                context.Remove(WorkbookUserIdKey);
            }
        }

        public static void SetSessionContextUserId(IDbConnection connection, IRequest req)
        {
            // A null connection or a missing id leaves the connection untouched.
            if (connection != null)
            {
                var cUser = GetUserId(req);
                if (cUser != null)
                {
                    connection.SetSessionContextUserId(cUser.Value);
                }
            }
        }

        public static int? GetUserId(IRequest req)
        {
            return GetUserId(req?.Items);
        }

        public static int? GetUserId(IDictionary dict)
        {
            if (dict != null && dict.Contains(WorkbookUserIdKey))
            {
                var value = dict[WorkbookUserIdKey];
                // Only a boxed int counts; any other value stored under the key yields null.
                if (value is int)
                {
                    return (int)value;
                }
            }
            return null;
        }
    }
}
