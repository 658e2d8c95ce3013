/*
 * Creates, rebuilds, deletes and saves dashboard widgets, all backed by entities in one static
 * WidgetDomainContext. CreateWidget adds an entity keyed by a new GUID and then builds the control
 * through GetWidget. GetWidget maps the entity's stored type number to a control class using the
 * table in GetAvailableWidgets. Each widget that GetWidget builds is wired so that a change to its
 * "Settings" property calls TrySave. TrySave starts a submit only when the context is idle, and
 * the completion handler resubmits any changes made in the meantime, so saves never overlap.
 * LoadWidgets must finish before GetWidget can find stored widgets by GUID.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls.Widgets;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Widget;



namespace WorkBook.Client.Controls.Widgets
{
    /// <summary>
    /// The widget factory
    /// </summary>
    public static class WidgetFactory
    {

        #region Instance Variables

        /// <summary>
        /// All callers share this one context, so its pending changes and its loading and
        /// submitting flags are global to every widget.
        /// </summary>
        static WidgetDomainContext widgetDomainContext = new WidgetDomainContext();

        #endregion

        /// <summary>
        /// Creates the widget.
        /// </summary>
        /// <param name="widgetTypeId">The widget_type_id.</param>
        /// <returns>BaseWidget</returns>
        public static BaseWidget CreateWidget(int widgetTypeId)
        {
            Guid guid = Guid.NewGuid();
            // The new GUID is the only key GetWidget uses, and the entity can be found by it at
            // once because Add places it in the local set.
            var entity = new WorkBook.Server.Services.Widget.Widget() { WidgetType = widgetTypeId, WindowGUID = guid };
            widgetDomainContext.Widgets.Add(entity);
            // If another submit is still running, this save is skipped, and
            // OnSubmitChangesCompleted submits the new entity afterwards.
            TrySave();
            return GetWidget(guid);
        }

        /// <summary>
        /// Deletes the widget.
        /// </summary>
        /// <param name="widget">The widget.</param>
        public static void DeleteWidget(BaseWidget widget)
        {
            // OnDeleteWidget runs before the entity is removed, so a container such as WidgetList
            // can delete its child widgets first.
            widget.OnDeleteWidget();
            // Single throws if no entity, or more than one entity, has this GUID.
            var entity = (from w in widgetDomainContext.Widgets where w.WindowGUID == widget.WidgetGuid select w).Single();
            widgetDomainContext.Widgets.Remove(entity);
            TrySave();

        }

        /// <summary>
        /// Gets the available widgets.
        /// </summary>
        /// <returns></returns>
        public static WidgetType[] GetAvailableWidgets()
        {
            // The IDs are what entities store in WidgetType, so renumbering an entry would change
            // the class used for widgets that are already saved.
            WidgetType[] widgetTypes = {
                                           new WidgetType() {ID = 1, Class = typeof (CompanyBlog), Title = "Company blog"},
                                           new WidgetType() {ID = 2, Class = typeof (FinanceChecklist), Title = "Finance checklist"},
                                           new WidgetType() {ID = 3, Class = typeof (GrossProfitAnalysis), Title = "Gross profit analysis"},
                                           new WidgetType() {ID = 4, Class = typeof (LatestBlogEntries), Title = "Latest blog entries"},
                                           new WidgetType() {ID = 5, Class = typeof (Timestatistic), Title = "Time utilisation"},
                                           new WidgetType() {ID = 6, Class = typeof (TodoListSummary), Title = "Todo-list summary"},
                                           new WidgetType() {ID = 7, Class = typeof (WidgetList), Title = "Widget list"},
                                           new WidgetType() {ID = 8, Class = typeof(JobCloseDate), Title = "Jobs with expired close date"},
                                           new WidgetType() {ID = 9, Class = typeof (PriceEstimate), Title = "Price estimates for approval"},
                                           new WidgetType() {ID = 10, Class = typeof (SaleInvoice), Title = "Sales invoices for approval"},
                                           new WidgetType() {ID = 11, Class = typeof (Vouchers), Title = "Vouchers for approval"},
                                           new WidgetType() {ID = 12, Class = typeof (TaskList), Title = "Task list"},

                               };
            return widgetTypes;
        }
        /// <summary>
        /// Gets the widget.
        /// </summary>
        /// <param name="widgetGuid">the GUID of the widget</param>
        /// <returns></returns>
        public static BaseWidget GetWidget(Guid widgetGuid)
        {
            var entity = (from w in widgetDomainContext.Widgets where w.WindowGUID == widgetGuid select w).SingleOrDefault();
            if (entity != null)
            {
                // A GUID with no entity returns null, but an entity whose type number is missing
                // from this table throws.
                WidgetType type = (from w in GetAvailableWidgets() where w.ID == entity.WidgetType select w).SingleOrDefault();
                if (type != null)
                {
                    var widget = Activator.CreateInstance(type.Class) as BaseWidget;
                    // A title set in the widget's constructor, such as "Task List", takes
                    // precedence over the title from the table.
                    widget.Title = string.IsNullOrEmpty(widget.Title) ? type.Title : widget.Title;
                    widget.Settings = entity.WidgetSettings;
                    widget.WidgetGuid = entity.WindowGUID;
                    widget.WidgetID = entity.WidgetID;

                    // The static handler is attached to each widget created here, so every one of
                    // them can trigger a save.
                    widget.PropertyChanged += new PropertyChangedEventHandler(OnWidgetPropertyChanged);
                    return widget;
                }
                else
                {
                    throw new ArgumentException("Uknown widget type");
                }
            }
            return null;
        }
        /// <summary>
        /// Loads the widgets.
        /// </summary>
        /// <returns></returns>
        public static LoadOperation<WorkBook.Server.Services.Widget.Widget> LoadWidgets()
        {
            // Entities from any earlier load are removed before the reload.
            widgetDomainContext.Widgets.Clear();
            return widgetDomainContext.Load(widgetDomainContext.GetWidgetsQuery());
        }

        private static void OnWidgetPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to Settings are persisted; other property changes, such as IsEmpty, are
            // ignored here.
            if (e.PropertyName == "Settings")
            {
                TrySave();
            }
        }

        private static void OnSubmitChangesCompleted(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // changes that were made by user while an update was running will be submitted now
                if (widgetDomainContext.HasChanges)
                {
                    // For example, if a user edits settings while a submit is running, TrySave
                    // skips that edit; when the submit completes, HasChanges is true and a second
                    // submit sends it.
                    TrySave();
                }
            }
        }

        private static void TrySave()
        {
            // start save operation if there are any changes. Do not start a new save, while an update is running.
            if (widgetDomainContext.HasChanges && !widgetDomainContext.IsLoading && !widgetDomainContext.IsSubmitting)
            {
                // The Completed handler is chained to each submit, so pending changes keep being
                // sent until none remain or an error stops the loop.
                widgetDomainContext.SubmitChanges().Completed += new System.EventHandler(OnSubmitChangesCompleted);
            }
        }

    }
}
