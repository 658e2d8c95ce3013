// The custom translation page's layer queries (095's ApplicationTranslationDomainService.GetLanguageLayerBasic and
// GetLanguageLayerTranslated, written for the client's ApplicationTranslationDomainContext) as LINQ to SQL sends them.
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using WorkBook.Server.Services.Setup.Translation;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class ApplicationTranslationLayerQueriesTests
    {
        /// <summary>
        /// The Provider attribute makes LINQ to SQL translate this context's queries into SQL
        /// Server 2008 T-SQL. The connection string only has to be well formed, because GetCommand
        /// below translates a query and never runs it.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class TranslationOnNamedDatabaseContext : ApplicationTranslationDataClassesDataContext
        {
            public TranslationOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class TranslationOnNamedDatabase : ApplicationTranslationDomainService
        {
            /// <summary>
            /// The service keeps the context in a public field and CreateDataContext hands back
            /// that same instance. The query the service builds and the GetCommand call on it
            /// therefore go through one context.
            /// </summary>
            public readonly ApplicationTranslationDataClassesDataContext Context = new TranslationOnNamedDatabaseContext();
            protected override ApplicationTranslationDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void A_languages_translated_texts_are_the_active_layers_basic_rows_whose_custom_text_is_set()
        {
            InRequest(() =>
            {
                using (var service = new TranslationOnNamedDatabase())
                {
                    // 1030 is passed to GetLanguageLayerTranslated and has to come out as the
                    // command's first parameter, @p0, rather than as a literal in the SQL text.
                    var command = service.Context.GetCommand(service.GetLanguageLayerTranslated(1030));
                    var sql = command.CommandText;

                    // Each check looks for a fragment of the SQL text. Columns, aliases and joins
                    // outside these fragments can change without failing the test.
                    Assert.Contains("FROM [dbo].[LanguageLayerBasic] AS [t0]", sql);
                    Assert.Contains("[IsActive] = 1", sql);
                    Assert.Contains("[LCID] = @p0", sql);
                    Assert.Contains("[LangText] IS NOT NULL", sql);
                    Assert.Contains("ORDER BY", sql);
                    Assert.Equal(1030, command.Parameters[0].Value);
                }
            });
        }
    }
}
