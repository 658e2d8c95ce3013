// The entities that cross the hop between the client's generated conversation context (083) and the conversation center
// (095) on a recording connection, served in this process: each request goes through the IIS stand-in's worker request
// to the RIA stand-in's binary handler, as the signed-in employee "hop" (user id 5). A query's answer carries the entities
// that its results' [Include] members reach, a submit links its new entities, and the entries that come back bring the
// server's values and validation errors to the client's entities.
extern alias client;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Text.RegularExpressions;
using client::WorkBook.Server.Services.ConversationCenter;
using client::WorkBook.Server.Services.Setup.PriceList;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;
using static WorkBook.Tests.Net48.ServerServices.DomainServicesServedTests;
using ServerSide = global::WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// The test that creates a comment changes a process-wide app setting. Sharing this xUnit
    /// collection keeps it from running at the same time as other tests in the collection.
    /// </summary>
    [Xunit.Collection("Process app settings")]
    public class RiaHopEntitiesTests
    {
        /// <summary>
        /// Makes LINQ to SQL write SQL Server 2008 text. Row below parses that text, so the parser
        /// relies on this format.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class RecordedContext : ServerSide.ConversationCenterDataClassesDataContext
        {
            public RecordedContext(IDbConnection connection) : base(connection) { }
        }

        /// <summary>The conversation center on the test's recording connection (the handler makes the service itself).</summary>
        private sealed class RecordedConversationCenter : ServerSide.ConversationCenterDomainService
        {
            /// <summary>
            /// Set before the site is made. Every service the handler makes builds its context on
            /// this one connection.
            /// </summary>
            internal static RecordingConnection Connection;
            /// <summary>
            /// A new context is made on each call, all recording into the same Commands list.
            /// </summary>
            protected override ServerSide.ConversationCenterDataClassesDataContext CreateDataContext() => new RecordedContext(Connection);
        }

        /// <summary>
        /// An answer to a query: a row of the columns that the command selects, each the value given by its name (as the
        /// command names it), else the default of the data context's column of that name (a nullable one: null).
        /// </summary>
        private static DataTable Row(DbCommand command, Dictionary<string, object> values)
        {
            var text = command.CommandText;
            // Starts just past "SELECT ", which is seven characters. An insert's command also
            // selects the new key after the INSERT, and IndexOf finds that SELECT.
            var start = text.IndexOf("SELECT ", StringComparison.Ordinal) + 7;
            var columns = new List<string>();
            var depth = 0;
            var from = start;
            var end = text.Length;
            // Splits the select list at top-level commas. For example, "SELECT [t0].[A], COUNT(*)
            // AS [value]\nFROM …" gives "[t0].[A]" and " COUNT(*) AS [value]".
            for (var i = start; i < end; i++)
            {
                // Depth counts open parentheses, so commas inside a function call or subquery do
                // not split a column.
                depth += text[i] == '(' ? 1 : text[i] == ')' ? -1 : 0;
                // A newline followed by "FROM " at depth 0 ends the list. Setting end stops the
                // loop at the next check.
                if (depth == 0 && text[i] == '\n' && string.CompareOrdinal(text, i + 1, "FROM ", 0, 5) == 0)
                    end = i;
                else if (depth == 0 && text[i] == ',')
                {
                    columns.Add(text.Substring(from, i - from));
                    from = i + 1;
                }
            }
            // The last column has no comma after it, so it is added once the scan ends.
            columns.Add(text.Substring(from, end - from));
            // The mapping is read from the server context's attributes. It gives each mapped
            // column's type for columns the test does not set.
            var model = new AttributeMappingSource().GetModel(typeof(ServerSide.ConversationCenterDataClassesDataContext));
            var table = new DataTable();
            var row = new List<object>();
            foreach (var column in columns)
            {
                // Takes the last bracketed word of the column expression, the column name or its
                // alias. For example, "[t0].[ConvComId]" gives ConvComId and "… AS [value]" gives
                // value.
                var name = Regex.Match(column, @"\[(\w+)\]\s*$").Groups[1].Value;
                // Trailing digits are stripped before matching, so a name the command has
                // numbered, such as ConversationId2, still finds its mapped member. The first
                // non-association member of any table with that name is used.
                var member = model.GetTables().SelectMany(t => t.RowType.PersistentDataMembers).FirstOrDefault(m => !m.IsAssociation && m.MappedName == Regex.Replace(name, @"\d+$", ""));
                object value;
                // A given value is looked up by the name exactly as the command writes it, digits
                // included. Otherwise it is null for a reference, nullable or unknown column, and
                // the type's default, such as 0 or false, for a value type.
                if (!values.TryGetValue(name, out value))
                    value = member == null || !member.Type.IsValueType || Nullable.GetUnderlyingType(member.Type) != null ? null : Activator.CreateInstance(member.Type);
                // The index is appended because DataTable column names must be unique and a select
                // may repeat a name. The type is the value's own, else the mapped type without
                // Nullable, else int.
                table.Columns.Add(name + "_" + table.Columns.Count, value?.GetType() ?? (member == null ? typeof(int) : Nullable.GetUnderlyingType(member.Type) ?? member.Type));
                // DataTable cells take DBNull rather than null.
                row.Add(value ?? DBNull.Value);
            }
            // Every answer is this single row, whatever the command.
            table.Rows.Add(row.ToArray());
            return table;
        }

        /// <summary>The value that the insert's column takes: the command's parameter at the column's place.</summary>
        private static object Inserted(DbCommand insert, string column)
        {
            // Reads the bracketed column list of the INSERT. For "INSERT INTO [dbo].[X]([A],
            // [B])", column B is at index 1 and so reads @p1. This relies on the parameters being
            // numbered in column order.
            var columns = Regex.Match(insert.CommandText, @"INSERT INTO \[dbo\]\.\[\w+\]\(([^)]*)\)").Groups[1].Value.Split(',').Select(c => c.Trim()).ToList();
            return Parameter(insert, "@p" + columns.IndexOf("[" + column + "]"));
        }

        [Fact]
        public void A_conversation_comes_with_its_comments_and_their_links_and_attachments()
        {
            // Every command, in every query of the load, gets one row built from these values.
            // Each related set, the comments and their links and attachments, therefore gets
            // exactly one entity.
            RecordedConversationCenter.Connection = new RecordingConnection
            {
                Answer = c => Row(c, new Dictionary<string, object>
                {
                    { "ConversationId", 41 }, { "ConvComId", 77 }, { "CreateDate", new DateTime(2026, 12, 1, 9, 30, 0) }, { "value", 1 },
                    { "LinkId", 3 }, { "Url", "http://intranet/offer" }, { "AttachmentId", 5 }, { "FileName", "offer.pdf" },
                }),
            };
            using (var site = new InProcessSite(typeof(RecordedConversationCenter), "hop"))
            {
                var context = new ConversationCenterDomainContext(new Uri(site.Address + "ConversationCenter.svc"));

                // RefreshCurrent makes the loaded values replace any the context already holds.
                var operation = Await<LoadOperation<Conversation>>(done => context.Load(context.GetSingleConversationQuery(41), LoadBehavior.RefreshCurrent, done, null));

                Assert.Null(operation.Error);
                var conversation = Assert.Single(operation.Entities);
                // The comment is reached through the conversation's association, so it came with
                // the conversation's answer and was linked on the client.
                var comment = Assert.Single(conversation.ConversationsComments);
                Assert.Equal(77, comment.ConvComId);
                Assert.Equal("http://intranet/offer", Assert.Single(comment.ConversationsCommentsLinks).Url);
                Assert.Equal("offer.pdf", Assert.Single(comment.ConversationsCommentsAttachments).FileName);
                // The included comment is also in the context's own entity set, not only under its
                // conversation.
                Assert.Single(context.ConversationsComments);
            }
            // The comments query is filtered by the conversation's id as its only parameter.
            var comments = RecordedConversationCenter.Connection.Commands.Single(c => c.CommandText.Contains("FROM [dbo].[ConversationsComments] AS [t0]"));
            Assert.Equal(41, comments.Parameters.Cast<DbParameter>().Single().Value);
        }

        [Fact]
        public void A_new_comment_is_sent_in_its_new_conversation_with_its_link_and_gets_the_servers_keys_and_date()
        {
            // An insert's command also selects the new key as value. The answer picks 41 for a
            // conversation insert and 77 for a comment insert, and those keys then appear in the
            // later inserts and on the client's entities.
            RecordedConversationCenter.Connection = new RecordingConnection
            {
                Answer = c => Row(c, new Dictionary<string, object>
                {
                    { "value", c.CommandText.StartsWith("INSERT INTO [dbo].[Conversations]") ? 41 : c.CommandText.StartsWith("INSERT INTO [dbo].[ConversationsComments]") ? 77 : 1 },
                    { "ConversationId", 41 }, { "ConvComId", 77 }, { "CreateDate", new DateTime(2026, 12, 1, 9, 30, 0) },
                }),
            };
            var comment = new ConversationsComment { CommentPlainText = "Tilbuddet er sendt" };
            var link = new ConversationsCommentsLink { Title = "Tilbud", Url = "http://intranet/offer" };
            using (var site = new InProcessSite(typeof(RecordedConversationCenter), "hop"))
            {
                // Set by the completion callback. The test waits on it, because CreateComment
                // returns before the submit ends.
                var done = new System.Threading.ManualResetEventSlim();
                // The helper finds the service through this app setting, so the setting points at
                // the site only while the body runs. The wait stays inside that scope.
                WithAppSetting("DomainServiceBaseAddress", site.Address, () =>
                {
                    client::WorkBook.Client.Helper.ConversationHelper.CreateComment(comment, 3, new List<client::WorkBook.Client.FileWrapper.IBaseFile>(),
                        new List<ConversationsCommentsLink> { link }, new List<string>(), new List<string>(), null, null, (c, m) => done.Set());
                    // Sixty seconds at most; a missing callback fails the test with "no answer".
                    Assert.True(done.Wait(TimeSpan.FromSeconds(60)), "no answer");
                });
            }

            var commands = RecordedConversationCenter.Connection.Commands;
            var conversationInsert = commands.FindIndex(c => c.CommandText.StartsWith("INSERT INTO [dbo].[Conversations]"));
            var commentInsert = commands.FindIndex(c => c.CommandText.StartsWith("INSERT INTO [dbo].[ConversationsComments]"));
            var linkInsert = commands.FindIndex(c => c.CommandText.StartsWith("INSERT INTO [dbo].[ConversationsCommentsLink]"));
            // All three inserts must exist, in this order: conversation, then comment, then link.
            // Each row needs the key of the row before it.
            Assert.True(conversationInsert >= 0 && conversationInsert < commentInsert && commentInsert < linkInsert);
            Assert.Equal(41, Inserted(commands[commentInsert], "ConversationId"));
            // The author is the signed-in employee's id, 5, not a value the client set.
            Assert.Equal(5, Inserted(commands[commentInsert], "ResourceId"));
            Assert.Equal(77, Inserted(commands[linkInsert], "ConvComId"));
            Assert.Equal(41, Inserted(commands[linkInsert], "ConversationId"));
            // The keys answered by the server are copied back onto the client's entity.
            Assert.Equal(41, comment.ConversationId);
            Assert.Equal(77, comment.ConvComId);
            Assert.Equal(5, comment.ResourceId);
            // The answers carry a fixed date, yet the comment's date is the day of the run. The
            // date is therefore set at submit, not taken from a select answer.
            Assert.Equal(DateTime.Today, comment.CreateDate.Date);
            Assert.Equal(41, comment.Conversation.ConversationId);
            Assert.Equal(5, comment.Conversation.CreateResourceId);
            // Unmodified means the client accepted the submit's results.
            Assert.Equal(EntityState.Unmodified, comment.EntityState);
        }
            /// <summary>
        /// The price list service with a rule of the server's own, one that the client does not check (095's rules are
        /// all the client's too, so none of them rejects what the client sends): a sales rate above 10000 is refused.
        /// </summary>
        private sealed class PriceListWithServerRule : global::WorkBook.Server.Services.Setup.PriceList.PriceListDomainService
        {
            /// <summary>
            /// Sets errors on the entries with too high a rate before base validation runs. The
            /// base then sees them, and the submit fails as ValidationFailed. Every entry is cast
            /// to the price row, so this service only takes that type.
            /// </summary>
            protected override bool ValidateChangeSet()
            {
                // A HourSale of 65000 is above 10000 and gets the error; 650 would not.
                foreach (var entry in ChangeSet.ChangeSetEntries.Where(e => ((global::WorkBook.Server.Services.Setup.PriceList.GetPricelistDataSetupListResult)e.Entity).HourSale > 10000))
                    entry.ValidationErrors = new[] { new System.ComponentModel.DataAnnotations.ValidationResult("The sales rate is above 10000.", new[] { "HourSale" }) };
                return base.ValidateChangeSet();
            }
        }

        [Fact]
        public void A_price_row_that_the_server_rejects_holds_the_servers_message()
        {
            using (var site = new InProcessSite(typeof(PriceListWithServerRule), "hop"))
            {
                var context = new PriceListDomainContext(new Uri(site.Address + "PriceList.svc"));
                // Attached with 650, so the client holds it as unchanged until the next line
                // changes it.
                var row = new GetPricelistDataSetupListResult { PricelistDataId = 9, SourceType = 2, HourSale = 650m };
                context.GetPricelistDataSetupListResults.Attach(row);
                // The change makes the row Modified, so the submit sends it as an update.
                row.HourSale = 65000m;

                var operation = Await<SubmitOperation>(done => context.SubmitChanges(done, null));

                // The server's refusal comes back as a DomainOperationException with the
                // validation status, not as a transport error.
                Assert.Equal(OperationErrorStatus.ValidationFailed, Assert.IsType<DomainOperationException>(operation.Error).Status);
                Assert.Same(row, Assert.Single(operation.EntitiesInError));
                // The server's message and member name are set on the client's own row.
                var error = Assert.Single(row.ValidationErrors);
                Assert.Equal("The sales rate is above 10000.", error.ErrorMessage);
                Assert.Equal(new[] { "HourSale" }, error.MemberNames);
                // The row stays Modified because the change was not accepted. It can be corrected
                // and sent again.
                Assert.Equal(EntityState.Modified, row.EntityState);
            }
        }
    }
}
