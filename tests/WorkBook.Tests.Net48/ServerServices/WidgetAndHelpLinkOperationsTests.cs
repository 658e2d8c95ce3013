// The dashboard widgets and the help links (095's WidgetDomainService and Help2DomainService, written for the client's
// built WidgetDomainContext and Help2DomainContext) as the RIA server stand-in describes and runs them.
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using WorkBook.Server.Services.Help;
using WorkBook.Server.Services.Widget;
using Xunit;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Checks that the widget service describes a full set of submit methods, then translates the
    /// widget and help link reads into SQL without opening a database.
    /// </summary>
    public class WidgetAndHelpLinkOperationsTests
    {
        /// <summary>
        /// Makes LINQ to SQL write SQL Server 2008 SQL for the widget context, so the table names
        /// appear as [dbo].[name].
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class WidgetOnNamedDatabaseContext : WidgetDataClassesDataContext
        {
            public WidgetOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class WidgetOnNamedDatabase : WidgetDomainService
        {
            public readonly WidgetDataClassesDataContext Context = new WidgetOnNamedDatabaseContext();
            /// <summary>
            /// The same context is handed to the service and used by the test, so the test
            /// translates the queries on the context the service built them on.
            /// </summary>
            protected override WidgetDataClassesDataContext CreateDataContext() => Context;
        }

        /// <summary>
        /// Makes LINQ to SQL write SQL Server 2008 SQL for the help context as well.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class HelpOnNamedDatabaseContext : Help2DataClassesDataContext
        {
            public HelpOnNamedDatabaseContext() : base("Data Source=(none);Initial Catalog=wb") { }
        }

        private sealed class HelpOnNamedDatabase : Help2DomainService
        {
            public readonly Help2DataClassesDataContext Context = new HelpOnNamedDatabaseContext();
            protected override Help2DataClassesDataContext CreateDataContext() => Context;
        }

        [Fact]
        public void The_dashboards_widgets_settings_and_help_links_are_read_from_their_tables_and_the_widgets_saved()
        {
            // Each of the three entity types must have insert, update and delete methods, which
            // makes nine submit methods in all, and each must be non-null.
            var description = DomainServiceDescription.GetDescription(typeof(WidgetDomainService));
            foreach (var entity in new[] { typeof(WidgetDashboard), typeof(Widget), typeof(WidgetSetting) })
                foreach (var operation in new[] { DomainOperation.Insert, DomainOperation.Update, DomainOperation.Delete })
                    Assert.NotNull(description.GetSubmitMethod(entity, operation));

            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                // Both services run inside the same request and are disposed at the end of the
                // using block.
                using (var widgets = new WidgetOnNamedDatabase())
                using (var help = new HelpOnNamedDatabase())
                {
                    // Only the FROM clause is checked, so a filter or an ordering added to these
                    // reads does not break the test.
                    Assert.Contains("FROM [dbo].[WidgetDashboard]", widgets.Context.GetCommand(widgets.GetWidgetDashboards()).CommandText);
                    Assert.Contains("FROM [dbo].[Widget]", widgets.Context.GetCommand(widgets.GetWidgets()).CommandText);
                    Assert.Contains("FROM [dbo].[WidgetSetting]", widgets.Context.GetCommand(widgets.GetWidgetSettings()).CommandText);
                    Assert.Contains("FROM [dbo].[HelpLinks]", help.Context.GetCommand(help.GetHelpLinks()).CommandText);
                }
            }
            finally
            {
                // Clears the request so that later tests do not run inside it.
                HttpContext.Current = null;
            }
        }
    }
}
