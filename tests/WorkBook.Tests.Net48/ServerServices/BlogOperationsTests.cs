// The blogs (095's BlogDomainService) as the RIA server stand-in describes them to the
// client's BlogDomainContext: the entry, blog and comment queries, the inserts of entries and comments, the blog's
// update (subscribing) and the tag counts are its operations, on the presentation model's entities; as it runs a submit
// on a recording connection, an entry's headline and content and a comment are changed or deleted only by their author.
using System;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.PresentationModel.Blog;
using WorkBook.Server.Services.Blog;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks the blog service's description, then runs submits on a recording connection to see
    /// which writes reach it for authors and for other employees.
    /// </summary>
    public class BlogOperationsTests
    {
        [Fact]
        public void The_blog_service_offers_the_operations_the_client_calls()
        {
            var blogs = DomainServiceDescription.GetDescription(typeof(BlogDomainService));

            Assert.Equal(typeof(BlogEntry), blogs.GetQueryMethod("GetBlogEntriesBySearchCriteria").AssociatedType);
            Assert.Equal(typeof(Blog), blogs.GetQueryMethod("GetBlogByParentInfo").AssociatedType);
            Assert.Equal(typeof(Comment), blogs.GetQueryMethod("GetCommentsByBlogEntryID").AssociatedType);
            Assert.Equal("InsertBlogEntry", blogs.GetSubmitMethod(typeof(BlogEntry), DomainOperation.Insert).Name);
            Assert.Equal("InsertComment", blogs.GetSubmitMethod(typeof(Comment), DomainOperation.Insert).Name);
            Assert.Equal("UpdateBlog", blogs.GetSubmitMethod(typeof(Blog), DomainOperation.Update).Name);
            Assert.NotNull(blogs.GetInvokeOperation("GetBlogEntryTagCountByBlog"));
        }

        /// <summary>
        /// Bound to the connection it is given and writes SQL Server 2008 SQL, so each store's
        /// commands land on the recording connection.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class BlogContext : WorkBook.Server.DataAccess.LinqToSql.Blog.BlogDataClassesDataContext { public BlogContext(IDbConnection connection) : base(connection) { } }

        // The service with its logic's entry and comment stores on the connection, in place of the stores the site makes
        // on its Web.config connection string.
        private static BlogDomainService OnConnection(IDbConnection connection)
        {
            // GetUninitializedObject skips the logic's constructor, so none of its fields are set
            // until the loop below sets the two handlers. Every other field stays at its default.
            var logic = FormatterServices.GetUninitializedObject(typeof(BlogDomainService).Assembly.GetType("WorkBook.Server.BusinessLogic.Blog.BlogLogic"));
            foreach (var name in new[] { "blogEntryDataHandler", "commentDataHandler" })
            {
                // If a field is renamed, GetField returns null and the next line throws a
                // NullReferenceException.
                var field = logic.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                var store = FormatterServices.GetUninitializedObject(field.FieldType);
                // Each store gets its own context on the same connection, so the commands of both
                // handlers are recorded together.
                field.FieldType.GetField("dataContext", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(store, new BlogContext(connection));
                field.SetValue(logic, store);
            }
            // The service is also made without running its constructor; only its logic field is
            // set.
            var service = (BlogDomainService)FormatterServices.GetUninitializedObject(typeof(BlogDomainService));
            typeof(BlogDomainService).GetField("logic", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(service, logic);
            return service;
        }

        [Fact]
        public void A_blog_entry_is_rewritten_or_deleted_only_by_its_author()
        {
            // The entry 3 is written by the employee 9.
            var connection = new RecordingConnection
            {
                Answer = c => c.CommandText.Contains("FROM [dbo].[BlogEntry] AS")
                    ? Rows<WorkBook.Server.DataAccess.LinqToSql.Blog.BlogEntry>(r => { r["BlogEntryID"] = 3; r["ParentType"] = 1; r["ParentID"] = 12; r["Headline"] = "Kick-off"; r["Content"] = "Monday at nine"; r["CreatorResourceID"] = 9; })
                    : new DataTable()
            };

            // As the employee 57, who is not the author 9, both the update and the delete must
            // fail with the messages below.
            AsUser("blog57", 57, 1030, () =>
            {
                // No original is sent. The recording connection answers any BlogEntry query with
                // the row written by 9.
                var rewrite = new ChangeSetEntry(1, new BlogEntry { BlogEntryID = 3, ParentID = 12, Headline = "Kick-off", Content = "Tuesday at ten" }, null, DomainOperation.Update);
                // Each submit gets a fresh service from OnConnection, while all of them share the
                // connection and its recorded commands.
                Assert.Equal("You cannot change blog entries written by other employees.", Record.Exception(() => Submit(OnConnection(connection), rewrite)).Message);
                var delete = new ChangeSetEntry(1, new BlogEntry { BlogEntryID = 3 }, null, DomainOperation.Delete);
                Assert.Equal("You cannot delete blog entries written by other employees.", Record.Exception(() => Submit(OnConnection(connection), delete)).Message);
            });
            // No UPDATE or DELETE was recorded, so both refusals happen before anything is
            // written.
            Assert.DoesNotContain(connection.Commands, c => c.CommandText.StartsWith("UPDATE") || c.CommandText.StartsWith("DELETE"));

            AsUser("blog9", 9, 1030, () => Submit(OnConnection(connection), new ChangeSetEntry(1, new BlogEntry { BlogEntryID = 3 }, null, DomainOperation.Delete)));
            // Exactly one DELETE is recorded across the whole test: the author's delete, and none
            // from the refused attempts.
            Assert.Single(connection.Commands, c => c.CommandText.StartsWith("DELETE FROM [dbo].[BlogEntry]"));
        }

        /// <summary>
        /// The same checks as for entries, on comments, whose answered rows take the columns of the
        /// comment service's entity.
        /// </summary>
        [Fact]
        public void A_comment_is_changed_or_deleted_only_by_its_author()
        {
            // The comment 8 is written by the employee 9.
            var connection = new RecordingConnection
            {
                Answer = c => c.CommandText.Contains("FROM [dbo].[Comment] AS")
                    ? Rows<WorkBook.Server.Services.Comment.Comment>(r => { r["CommentID"] = 8; r["ParentType"] = 1; r["ParentID"] = 3; r["Content"] = "Agreed"; r["CreatorResourceID"] = 9; })
                    : new DataTable()
            };

            // As 57, the change and the delete of comment 8 are refused with the comment messages
            // rather than the entry ones.
            AsUser("blog57", 57, 1030, () =>
            {
                var change = new ChangeSetEntry(1, new Comment { CommentID = 8, ParentID = 3, Content = "Not agreed" }, null, DomainOperation.Update);
                Assert.Equal("You cannot change comments written by other employees.", Record.Exception(() => Submit(OnConnection(connection), change)).Message);
                var delete = new ChangeSetEntry(1, new Comment { CommentID = 8 }, null, DomainOperation.Delete);
                Assert.Equal("You cannot delete comments written by other employees.", Record.Exception(() => Submit(OnConnection(connection), delete)).Message);
            });
            // Nothing was written by the refused attempts.
            Assert.DoesNotContain(connection.Commands, c => c.CommandText.StartsWith("UPDATE") || c.CommandText.StartsWith("DELETE"));

            // As the author 9, the delete goes through and is the only DELETE recorded.
            AsUser("blog9", 9, 1030, () => Submit(OnConnection(connection), new ChangeSetEntry(1, new Comment { CommentID = 8 }, null, DomainOperation.Delete)));
            Assert.Single(connection.Commands, c => c.CommandText.StartsWith("DELETE FROM [dbo].[Comment]"));
        }
    }
}
