// The session notifications, tags, quick menu and saved views (095's SessionNotificationService, TagDomainService,
// FavoriteDomainService and FavoriteViewDomainService, written for the client's built contexts of the
// same names) as the RIA server stand-in describes them, with the SQL that LINQ to SQL makes of their queries.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Favorite;
using WorkBook.Server.Services.FavoriteView;
using WorkBook.Server.Services.SessionNotification;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks that the tag and notification services describe the expected operations, and that the
    /// notification, quick menu and saved view queries translate to the expected SQL. No database
    /// is reached, because the queries are only translated with GetCommand and never run.
    /// </summary>
    public class NotificationsTagsAndFavoritesOperationsTests
    {
        /// <summary>
        /// The database is named only so that LINQ to SQL can build commands against it; nothing in
        /// these tests opens the connection.
        /// </summary>
        private const string NamedDatabase = "Data Source=(none);Initial Catalog=wb";

        [Provider(typeof(Sql2008Provider))]
        private sealed class NotificationsContext : SessionNotificationDataClassesDataContext
        {
            public NotificationsContext() : base(NamedDatabase) { }
        }

        private sealed class NotificationsOnNamedDatabase : SessionNotificationService
        {
            public readonly SessionNotificationDataClassesDataContext Context = new NotificationsContext();
            /// <summary>
            /// Hands the service the same context the test reads from. The queries the service
            /// builds are then translated by that context.
            /// </summary>
            protected override SessionNotificationDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class FavoritesContext : FavoriteDataClassesDataContext
        {
            public FavoritesContext() : base(NamedDatabase) { }
        }

        private sealed class FavoritesOnNamedDatabase : FavoriteDomainService
        {
            public readonly FavoriteDataClassesDataContext Context = new FavoritesContext();
            protected override FavoriteDataClassesDataContext CreateDataContext() => Context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class FavoriteViewsContext : FavoriteViewDataClassesDataContext
        {
            public FavoriteViewsContext() : base(NamedDatabase) { }
        }

        private sealed class FavoriteViewsOnNamedDatabase : FavoriteViewDomainService
        {
            public readonly FavoriteViewDataClassesDataContext Context = new FavoriteViewsContext();
            protected override FavoriteViewDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_sessions_notifications_the_users_quick_menu_and_saved_views_are_read_with_their_owners()
        {
            // GetTags must stay an invoke operation whose return type is string[].
            Assert.Equal(typeof(string[]), DomainServiceDescription.GetDescription(typeof(TagDomainService)).GetInvokeOperation("GetTags").ReturnType);
            var notifications = DomainServiceDescription.GetDescription(typeof(SessionNotificationService));
            Assert.Equal(typeof(bool), notifications.GetInvokeOperation("SendNotificationToSession").ReturnType);
            // Subscriptions can be inserted through a submit method.
            Assert.NotNull(notifications.GetSubmitMethod(typeof(SessionNotificationSubscription), DomainOperation.Insert));

            // These application path entries let HttpRequest and HttpContext be built here without
            // a web host.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            var request = new HttpRequest("", "http://localhost/", "");
            // The session id 42 set here is the value the notifications query binds as its first
            // parameter, as checked below.
            request.Cookies.Add(new HttpCookie("SessionId", "42"));
            HttpContext.Current = new HttpContext(request, new HttpResponse(TextWriter.Null));
            try
            {
                using (var service = new NotificationsOnNamedDatabase())
                using (var favorites = new FavoritesOnNamedDatabase())
                using (var views = new FavoriteViewsOnNamedDatabase())
                {
                    // The whole command is kept, not just its text, so that its parameter values
                    // can also be checked.
                    var command = service.Context.GetCommand(service.GetNotifications());
                    var menu = favorites.Context.GetCommand(favorites.GetQuickMenuUserItemList()).CommandText;
                    var saved = views.Context.GetCommand(views.GetFavoriteViews("JobList")).CommandText;

                    Assert.Contains("FROM [dbo].[SessionNotifications] AS [t0]", command.CommandText);
                    // Notifications are read together with their subscriptions, which are aliased
                    // [t1] in the same command.
                    Assert.Contains("FROM [dbo].[SessionNotificationSubscriptions] AS [t1]", command.CommandText);
                    Assert.Equal(42, ((System.Data.Common.DbParameter)command.Parameters[0]).Value);
                    Assert.Contains("FROM [dbo].[QuickMenuUserItemList] AS [t0]", menu);
                    Assert.Contains("WHERE [t0].[ResourceId] = @p0", menu);
                    Assert.Contains("LEFT OUTER JOIN [dbo].[FavoriteViewDetail] AS [t1]", saved);
                    // The saved views are filtered on the user's resource and on the view
                    // reference passed in, which is "JobList" here.
                    Assert.Contains("([t0].[ResourceId] = @p0) AND ([t0].[ViewReference] = @p1)", saved);
                }
            }
            finally
            {
                // Clears the context so that later tests do not run inside this fake request.
                HttpContext.Current = null;
            }
        }
    }
}
