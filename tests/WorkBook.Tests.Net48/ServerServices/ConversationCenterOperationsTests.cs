// The conversation center (095's ConversationCenterDomainService and ConversationCenterForTasksDomainService, written
// for the client's built ConversationCenterDomainContext and ConversationCenterForTasksDomainContext) as
// the RIA server stand-in describes them, with the SQL that LINQ to SQL makes of their queries.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.ConversationCenter;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// One test checks the operations the conversation service describes and the SQL of four of its
    /// queries; the other renders the task service's parent lookup.
    /// </summary>
    public class ConversationCenterOperationsTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class ConversationsOnNamedDatabaseContext : ConversationCenterDataClassesDataContext
        {
            /// <summary>
            /// Both services below use this context type, each with its own instance; the
            /// connection string is only passed on and nothing is executed.
            /// </summary>
            public ConversationsOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class ConversationCenterOnNamedDatabase : ConversationCenterDomainService
        {
            public readonly ConversationCenterDataClassesDataContext Context = new ConversationsOnNamedDatabaseContext();
            protected override ConversationCenterDataClassesDataContext CreateDataContext() => Context;
        }

        private sealed class ConversationCenterForTasksOnNamedDatabase : ConversationCenterForTasksDomainService
        {
            /// <summary>
            /// Shares the context type of the conversation service, so both services render against
            /// the same table mappings.
            /// </summary>
            public readonly ConversationCenterDataClassesDataContext Context = new ConversationsOnNamedDatabaseContext();
            protected override ConversationCenterDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// Runs the action with a current HttpContext built outside a web host and clears it in
        /// finally, even if an assertion throws.
        /// </summary>
        private static void OnRequest(Action action)
        {
            // The application path and virtual root must be set before the HttpRequest and
            // HttpContext can be created.
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                action();
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_conversation_list_is_read_with_its_filters_and_a_comment_is_finished_by_invoke_operations()
        {
            // Read from the service type without an instance; every operation named here must be
            // present with the given type, or the test fails before any SQL is rendered.
            var description = DomainServiceDescription.GetDescription(typeof(ConversationCenterDomainService));
            Assert.Equal(typeof(Conversation), description.GetQueryMethod("GetConversationsLite").AssociatedType);
            Assert.Equal(typeof(AvailableResources), description.GetQueryMethod("GetContactsRelated").AssociatedType);
            Assert.Equal(typeof(int), description.GetInvokeOperation("ConvertCommentToTask").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("FinishConversationCommentWork"));
            Assert.Equal(typeof(Ress), description.GetInvokeOperation("GetResourceByEmail").ReturnType);
            Assert.NotNull(description.GetInvokeOperation("GetPeopleOnConversation"));
            Assert.NotNull(description.GetInvokeOperation("RemoveResourceFromConversations"));
            // The comment insert and the resource update must exist as submit methods, not only as
            // queries.
            Assert.NotNull(description.GetSubmitMethod(typeof(ConversationsComment), DomainOperation.Insert));
            Assert.NotNull(description.GetSubmitMethod(typeof(ConversationsResource), DomainOperation.Update));

            OnRequest(() =>
            {
                // No signed-in user on the request: the service's user id is 0.
                using (var service = new ConversationCenterOnNamedDatabase())
                {
                    // Arguments go by position: the true flag, 2 and 10, "offer" and "urgent" are
                    // the ones set, and the asserts show the unsubscribe, unread-posts, comment
                    // text and tag conditions they produce.
                    var list = service.Context.GetCommand(service.GetConversationsLite(true, 2, 10, null, null, null, null, "offer", null, null, 1, null, "urgent", null)).CommandText;
                    var contacts = service.Context.GetCommand(service.GetContactsRelated(7)).CommandText;
                    // Resource id 0 is passed and lands as @p0 in the supporter predicate, so
                    // closed tickets are left out for that id.
                    var tickets = service.Context.GetCommand(service.GetConversationsTicketView(0)).CommandText;
                    var comments = service.Context.GetCommand(service.GetConversationsComment(3)).CommandText;

                    Assert.Contains("FROM [dbo].[Conversations] AS [t0]", list);
                    Assert.Contains("[UnsubscribeDate] IS NULL", list);
                    Assert.Contains("[UnReadPosts] > @", list);
                    Assert.Contains("[CommentPlainText] LIKE @", list);
                    Assert.Contains("[dbo].[Tag]", list);
                    Assert.Contains("FROM [dbo].[Job] AS", contacts);
                    Assert.Contains("INNER JOIN [dbo].[RessProjekter] AS", contacts);
                    Assert.Contains("[ParentResId]", contacts);
                    Assert.Contains("[t0].[CommentHTML], [t0].[IsAutoInserted], [t0].[IsPrivate]", comments);
                    Assert.Contains("FROM [dbo].[ConversationsTicketView] AS [t0]", tickets);
                    Assert.Contains("WHERE ([t0].[TicketSupporterResourceId] = @p0) AND (NOT ([t0].[IsClosed] = 1))", tickets);
                }
            });
        }

        [Fact]
        public void The_task_views_read_the_given_resources_with_their_parents()
        {
            OnRequest(() =>
            {
                using (var service = new ConversationCenterForTasksOnNamedDatabase())
                {
                    // A two-element array becomes an IN list with one parameter per element, @p0
                    // and @p1.
                    var sql = service.Context.GetCommand(service.GetParentResses(new[] { 3, 4 })).CommandText;

                    Assert.Contains("FROM [dbo].[RessGetParent] AS [t0]", sql);
                    Assert.Contains("WHERE [t0].[RessID] IN (@p0, @p1)", sql);
                }
            });
        }
    }
}
