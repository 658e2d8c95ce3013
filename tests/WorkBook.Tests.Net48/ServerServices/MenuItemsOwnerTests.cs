// The sub menu's items (095's MenuDomainService) on a recording connection: the menu tree is loaded for the signed-in
// employee or for an employee that the sub menu's selector offers (one the caller manages); another employee's is refused.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using WorkBook.Server.Services.Menu;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class MenuItemsOwnerTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class MenuContext : MenuDataClassesDataContext
        {
            public MenuContext(IDbConnection connection) : base(connection) { }
        }

        private sealed class MenuOnRecordingConnection : MenuDomainService
        {
            /// <summary>
            /// The service keeps only the connection; every CreateDataContext wraps it in a new
            /// context, so all commands land in one Commands list.
            /// </summary>
            private readonly IDbConnection connection;
            public MenuOnRecordingConnection(IDbConnection connection) { this.connection = connection; }
            protected override MenuDataClassesDataContext CreateDataContext() => new MenuContext(connection);
        }

        /// <summary>
        /// A command whose text contains EXISTS gets a single value, and every other command gets
        /// an empty table. The value is 1 only when managed is true and the text names [dbo].[Emp],
        /// so Connection(false) makes every existence check read 0.
        /// </summary>
        private static RecordingConnection Connection(bool managed) =>
            new RecordingConnection { Answer = c => c.CommandText.Contains("EXISTS") ? OneValue(managed && c.CommandText.Contains("[dbo].[Emp]") ? 1 : 0) : new DataTable() };

        [Fact]
        public void The_menu_of_a_managed_employee_is_loaded_and_that_of_another_is_refused()
        {
            var managed = Connection(true);
            var other = Connection(false);
            // Signed in as user 5, who then asks for employee 9's menu, so the employee check has
            // to run.
            AsUser("menu5", 5, 1030, () =>
            {
                using (var service = new MenuOnRecordingConnection(managed))
                {
                    // On the managed connection the check reads 1, so the menu is read; its empty
                    // table gives an empty list.
                    Assert.Empty(service.GetMenuItems(9, 1, 3).ToList());
                }
                using (var service = new MenuOnRecordingConnection(other))
                {
                    // On the other connection the check reads 0; IsType needs the exact exception
                    // type, not a subclass.
                    Assert.IsType<UnauthorizedAccessException>(Record.Exception(() => service.GetMenuItems(9, 1, 3)));
                }
            });

            // Single requires exactly one menu read, and its first parameter must be the asked-for
            // employee 9.
            var menu = managed.Commands.Single(c => c.CommandText.Contains("[dbo].[AppMenuTreeList]"));
            Assert.Equal(9, Parameter(menu, "@p0"));
            // No menu read on the refused connection shows that the refusal comes before the menu
            // tree is read.
            Assert.DoesNotContain(other.Commands, c => c.CommandText.Contains("[dbo].[AppMenuTreeList]"));
        }
    }
}
