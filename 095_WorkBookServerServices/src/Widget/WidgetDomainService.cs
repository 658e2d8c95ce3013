/*
 * Exposes the dashboards, widgets and widget settings to the client as queries and change
 * operations over the data context. The attributes let only authenticated callers in the Employee
 * role reach these operations. The Get methods return whole tables as IQueryable, so the client's
 * filters and paging run as SQL. The Insert, Update and Delete methods only queue work on the
 * context; the rows are written when the change set is submitted.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Widget
{
    /// <summary>
    /// The dashboards, widgets and widget settings that the client's WidgetDomainContext loads and saves (the
    /// management information dashboard and its widgets), on the WidgetDataClassesDataContext.
    /// </summary>
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication()]
    public class WidgetDomainService : WorkBookDomainService<WidgetDataClassesDataContext>
    {
        /// <summary>
        /// The table is returned unenumerated, so query operators sent by the client are composed
        /// into one database query.
        /// </summary>
        public IQueryable<WidgetDashboard> GetWidgetDashboards()
        {
            return this.DataContext.WidgetDashboards;
        }

        public void InsertWidgetDashboard(WidgetDashboard widgetDashboard)
        {
            // The row is only queued here; its INSERT runs when the context submits.
            this.DataContext.WidgetDashboards.InsertOnSubmit(widgetDashboard);
        }

        public void UpdateWidgetDashboard(WidgetDashboard currentWidgetDashboard)
        {
            // Attaching with the original from the change set lets LINQ to SQL compare the two
            // versions, update only the changed columns, and use the original values in its
            // concurrency check.
            this.DataContext.WidgetDashboards.Attach(currentWidgetDashboard, this.ChangeSet.GetOriginal(currentWidgetDashboard));
        }

        public void DeleteWidgetDashboard(WidgetDashboard widgetDashboard)
        {
            // DeleteOnSubmit accepts only an entity the context tracks. This object arrives from
            // the client, so it is attached first; without the Attach the delete call throws.
            this.DataContext.WidgetDashboards.Attach(widgetDashboard);
            this.DataContext.WidgetDashboards.DeleteOnSubmit(widgetDashboard);
        }

        public IQueryable<Widget> GetWidgets()
        {
            return this.DataContext.Widgets;
        }

        public void InsertWidget(Widget widget)
        {
            this.DataContext.Widgets.InsertOnSubmit(widget);
        }

        public void UpdateWidget(Widget currentWidget)
        {
            // Widgets are updated the same way as dashboards: by attaching the client's version
            // together with its original.
            this.DataContext.Widgets.Attach(currentWidget, this.ChangeSet.GetOriginal(currentWidget));
        }

        public void DeleteWidget(Widget widget)
        {
            this.DataContext.Widgets.Attach(widget);
            this.DataContext.Widgets.DeleteOnSubmit(widget);
        }

        public IQueryable<WidgetSetting> GetWidgetSettings()
        {
            return this.DataContext.WidgetSettings;
        }

        public void InsertWidgetSetting(WidgetSetting widgetSetting)
        {
            this.DataContext.WidgetSettings.InsertOnSubmit(widgetSetting);
        }

        public void UpdateWidgetSetting(WidgetSetting currentWidgetSetting)
        {
            // Settings are updated the same way, using the client's original values for the
            // comparison.
            this.DataContext.WidgetSettings.Attach(currentWidgetSetting, this.ChangeSet.GetOriginal(currentWidgetSetting));
        }

        public void DeleteWidgetSetting(WidgetSetting widgetSetting)
        {
            this.DataContext.WidgetSettings.Attach(widgetSetting);
            this.DataContext.WidgetSettings.DeleteOnSubmit(widgetSetting);
        }
    }
}
