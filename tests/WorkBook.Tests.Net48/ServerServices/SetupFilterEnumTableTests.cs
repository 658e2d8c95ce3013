// The setup filter's list (SetupListValueDomainService.GetEnumTable): the enum table of the setting categories, read as
// LINQ to SQL generates it on a named database.
using System;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;
using Setup = WorkBook.Server.Services.Setup;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class SetupFilterEnumTableTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class SetupListValueContext : Setup.SetupListValueDataClassesDataContext
        {
            public SetupListValueContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class SetupListValueService : Setup.SetupListValueDomainService
        {
            public readonly SetupListValueContext Context = new SetupListValueContext();
            protected override Setup.SetupListValueDataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_setup_filter_lists_the_setting_categories_through_the_enum_table_function()
        {
            DbCommand command = null;
            InRequest(() =>
            {
                using (var service = new SetupListValueService())
                {
                    command = service.Context.GetCommand(service.GetEnumTable());
                }
            });
            Assert.Contains("FROM [dbo].[EnumTable](@p0)", command.CommandText);
            Assert.Equal(664, Parameter(command, "@p0"));
        }
    }
}
