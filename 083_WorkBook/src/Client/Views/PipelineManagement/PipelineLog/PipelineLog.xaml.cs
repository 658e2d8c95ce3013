/*
 * A page that lists pipeline log data in one of four grids and shows details for the resource
 * behind the selected row. The filter sidebar raises filter changes, and UpdateLayoutWithFilter
 * turns each one into a single visible grid plus one query on the shared log domain context. When
 * a load finishes, the page either reselects the row the user had before or selects the first row.
 * Each selection change then loads the matching Ressource through a second domain context and
 * passes it to DetailControl. The fields filterValues, currentViewId and currentSelectedRow carry
 * this state between the asynchronous steps, and the two report interfaces read ids back out of
 * the loaded data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using Infrastructure.View;
using Infrastructure.View.UriMapper;

using WorkBook.Server.Services.PipelineManagement;
using WorkBook.Client.Views.PipelineManagement.Control;
// using WorkBook.UI.Factory; (namespace held by no part)
// using WorkBook.UI.Utils.Extensions; (namespace held by no part)
// using WorkBook.Client.Utils; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Client.Reporting;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.PageBox; (namespace held by no part)

namespace WorkBook.Client.Views.PipelineManagement.PipelineLog
{
    [UriMapping("PipelineManagement/PipelineLog")]
    public partial class PipelineLog : BasePageView, IReportIdList, IReportPipelineIdList
    {
        #region DependencyProperty
        /// <summary>
        /// Defaults to 0 and is re-read from the current account both in the constructor and on
        /// every layout update; as a dependency property it can be bound from markup.
        /// </summary>
        public static readonly DependencyProperty UserTypeProperty =
            DependencyProperty.Register("UserType", typeof(int), typeof(PipelineLog), new PropertyMetadata(0));
        #endregion

        #region Properties
        public int UserType
        {
            get { return (int)GetValue(UserTypeProperty); }
            set { SetValue(UserTypeProperty, value); }
        }
        #endregion

        /// <summary>
        /// The most recent filter arguments; each sidebar event replaces the whole object rather
        /// than copying values into it.
        /// </summary>
        private PipelineLogFilterChangedEventArgs filterValues = null;

        private PipelineLogFilterSidebar filterSidebar = null;
        /// <summary>
        /// One domain context whose four entity collections back the four grids, so clearing or
        /// loading a collection updates its grid directly.
        /// </summary>
        private PipelineLogDomainContext logContext = new PipelineLogDomainContext();
        /// <summary>
        /// Used only to fetch the Ressource for the selected row; it is kept apart from logContext
        /// so that clearing its Ressources never touches the grid data.
        /// </summary>
        private RessourceListDomainContext resourceDomainContext = new RessourceListDomainContext();

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public PipelineLog()
        {
            // Must run before the lines below, which use LayoutRoot and the named grids created
            // from markup.
            InitializeComponent();

            filterSidebar = SidebarFactory.CreateSidebar(new SidebarType {Class = typeof(PipelineLogFilterSidebar)}, LayoutRoot) as PipelineLogFilterSidebar;

            filterValues = new PipelineLogFilterChangedEventArgs();
            // The page starts in the all-log-data view, so the first OnLoadData fills that grid.
            filterValues.ViewId = (int)PipelineLogViewType.AllLogData;

            UserType = MainPage.Instance.CurrentAccount.UserAcountType;

            // Each grid is bound once to its own collection; later Clear and Load calls refill the
            // same collection, so the grids never need rebinding.
            AccountsAllLogdataDataGrid.ItemsSource = logContext.PipelineLogOverviewDatas;
            AccountsChangesDataGrid.ItemsSource = logContext.PipelineLogLastChangeDateDatas;
            AccountsNoChangesDataGrid.ItemsSource = logContext.PipelineOverviewDatas;
            AccountsNoPipelineDataGrid.ItemsSource = logContext.PipelineMissings;

            filterSidebar.PipelineLogFilterChanged += OnPipelineLogFilterChanged;
            // Any change on the context, including its loading and submitting flags, recomputes
            // IsBusy.
            logContext.PropertyChanged += OnDomainContextPropertyChanged;

            // Keeps the detail panel disabled until a resource has been set.
            DetailControl.IsEnabled = DetailControl.CurrentResource != null;
        }

        /// <summary>
        /// The view id last applied to the layout; OnPipelineLogFilterChanged compares the incoming
        /// view with it to decide whether the saved row can be kept.
        /// </summary>
        private int currentViewId;
        /// <summary>
        /// The entity last selected in the active grid; after a reload, SetSelectedRow uses its key
        /// fields to find the same row again.
        /// </summary>
        private object currentSelectedRow = null;
        private Ressource currentResource;
        public Ressource CurrentResource
        {
            get
            {
                return currentResource;
            }
            // A null value is only stored: DetailControl keeps its previous resource and enabled
            // state, so clearing the grid selection does not blank the details.
            set
            {
                currentResource = value;

                if (currentResource != null)
                {
                    DetailControl.CurrentResource = currentResource;
                    DetailControl.IsEnabled = DetailControl.CurrentResource != null;
                }
            }
        }

        #region PipelineLogFilterChanged Event
        private void OnPipelineLogFilterChanged(object sender, PipelineLogFilterChangedEventArgs e)
        {
            // A saved row from another view has a different entity type and cannot be matched in
            // the new grid, so it is dropped; within the same view it is kept so the reload can
            // restore it.
            if (e.ViewId != currentViewId)
            {
                currentSelectedRow = null;
            }

            filterValues = e;
            UpdateLayoutWithFilter();
        }

        /// <summary>
        /// Four independent checks, of which at most one matches the view id; an unknown id changes
        /// neither the grids nor the data. Each branch shows one grid, collapses the other three,
        /// empties its collection and loads it only when the inputs are valid.
        /// </summary>
        private void UpdateLayoutWithFilter()
        {
            currentViewId = filterValues.ViewId;
            UserType = MainPage.Instance.CurrentAccount.UserAcountType;

            if (filterValues.ViewId == (int)PipelineLogViewType.AllLogData)
            {
                AccountsAllLogdataDataGrid.Visibility = Visibility.Visible;
                AccountsChangesDataGrid.Visibility = Visibility.Collapsed;
                AccountsNoChangesDataGrid.Visibility = Visibility.Collapsed;
                AccountsNoPipelineDataGrid.Visibility = Visibility.Collapsed;

                // Clearing before the load keeps rows from the previous filter out of the result;
                // with invalid inputs the grid simply stays empty.
                logContext.PipelineLogOverviewDatas.Clear();
                if (filterValues.IsValidInputs)
                {
                    // Each load returns a new operation, so the Completed handler is attached once
                    // per request and handlers do not pile up.
                    logContext.Load(logContext.GetPipelineLogOverviewQuery(filterValues.ResourceId, filterValues.From,
                        filterValues.To, filterValues.UpdatedColumnId, filterValues.UpdatedById)).Completed += OnPipelineLogDataLoadCompleted;
                }
            }

            if (filterValues.ViewId == (int)PipelineLogViewType.ChangesByLastDate)
            {
                AccountsAllLogdataDataGrid.Visibility = Visibility.Collapsed;
                AccountsChangesDataGrid.Visibility = Visibility.Visible;
                AccountsNoChangesDataGrid.Visibility = Visibility.Collapsed;
                AccountsNoPipelineDataGrid.Visibility = Visibility.Collapsed;

                logContext.PipelineLogLastChangeDateDatas.Clear();
                if (filterValues.IsValidInputs)
                {
                    // Unlike the all-log-data query, this one takes no updated-column filter.
                    logContext.Load(logContext.GetPipelineLogLastChangeDateQuery(filterValues.ResourceId, filterValues.From,
                        filterValues.To, filterValues.UpdatedById)).Completed += OnPipelineLogDataLoadCompleted;
                }
            }

            if (filterValues.ViewId == (int)PipelineLogViewType.NoChangesShowCurrentState)
            {
                AccountsAllLogdataDataGrid.Visibility = Visibility.Collapsed;
                AccountsChangesDataGrid.Visibility = Visibility.Collapsed;
                AccountsNoChangesDataGrid.Visibility = Visibility.Visible;
                AccountsNoPipelineDataGrid.Visibility = Visibility.Collapsed;

                logContext.PipelineOverviewDatas.Clear();
                if (filterValues.IsValidInputs)
                {
                    // This view filters by the responsible resource instead of the updater.
                    logContext.Load(logContext.GetPipelineOverviewDataQuery(filterValues.ResourceId, filterValues.ResponsibleId,
                        filterValues.From, filterValues.To)).Completed += OnPipelineLogDataLoadCompleted;
                }
            }

            if (filterValues.ViewId == (int)PipelineLogViewType.AutoGeneratedRecordsNoPipeline)
            {
                AccountsAllLogdataDataGrid.Visibility = Visibility.Collapsed;
                AccountsChangesDataGrid.Visibility = Visibility.Collapsed;
                AccountsNoChangesDataGrid.Visibility = Visibility.Collapsed;
                AccountsNoPipelineDataGrid.Visibility = Visibility.Visible;

                logContext.PipelineMissings.Clear();
                if (filterValues.IsValidInputs)
                {
                    // Only the resource and responsible ids apply here; the date range is not
                    // passed.
                    logContext.Load(logContext.GetPipelineMissingQuery(filterValues.ResourceId, filterValues.ResponsibleId))
                        .Completed += OnPipelineLogDataLoadCompleted;
                }
            }
        }

        /// <summary>
        /// Runs only when RIAHelper.CheckError reports no error. If a row was saved, SetSelectedRow
        /// restores it; otherwise the first row of the active grid is selected, which in turn
        /// raises OnDataGridSelectionChanged and loads that row's resource.
        /// </summary>
        private void OnPipelineLogDataLoadCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, false) == false)
            {
                if (currentSelectedRow != null)
                {
                    SetSelectedRow();
                    return;
                }

                switch (filterValues.ViewId)
                {
                    case (int)PipelineLogViewType.AllLogData:
                        AccountsAllLogdataDataGrid.SelectedIndex = 0;
                        break;
                    case (int)PipelineLogViewType.ChangesByLastDate:
                        AccountsChangesDataGrid.SelectedIndex = 0;
                        break;
                    case (int)PipelineLogViewType.NoChangesShowCurrentState:
                        AccountsNoChangesDataGrid.SelectedIndex = 0;
                        break;
                    case (int)PipelineLogViewType.AutoGeneratedRecordsNoPipeline:
                        AccountsNoPipelineDataGrid.SelectedIndex = 0;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region BaseClass Overwrites
        /// <summary>
        /// Refreshes the layout of page.
        /// </summary>
        /// <param name="isReload">A value indicating whether the data is reloaded.</param>
        protected override void OnLoadData(bool isReload)
        {
            // A base-class load or reload always queries with the current filter, even if the
            // sidebar had marked the inputs as invalid; isReload is not consulted.
            filterValues.IsValidInputs = true;
            UpdateLayoutWithFilter();
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The page is busy while the log context is either loading or submitting.
            IsBusy = logContext.IsLoading || logContext.IsSubmitting;
        }
        #endregion

        #region EventHandler
       
        /// <summary>
        /// The sender is cast to WBDataGrid, and the view id decides which entity type the selected
        /// item is read as. For an unmatched view resouceId stays -1 and the lookup still runs with
        /// -1. A null selection only sets CurrentResource to null, which leaves DetailControl as it
        /// was.
        /// </summary>
        private void OnDataGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if ((sender as WBDataGrid).SelectedItem != null)
            {
                // Every selection, including those set in code by SetSelectedRow or the first-row
                // fallback, overwrites the saved row.
                currentSelectedRow = (sender as WBDataGrid).SelectedItem;

                int resouceId = -1;
                switch (filterValues.ViewId)
                {
                    case (int)PipelineLogViewType.AllLogData:
                        resouceId = (currentSelectedRow as PipelineLogOverviewData).ResourceId;
                        break;
                    case (int)PipelineLogViewType.ChangesByLastDate:
                        resouceId = (currentSelectedRow as PipelineLogLastChangeDateData).ResourceId;
                        break;
                    case (int)PipelineLogViewType.NoChangesShowCurrentState:
                        resouceId = (currentSelectedRow as PipelineOverviewData).ResourceId;
                        break;
                    case (int)PipelineLogViewType.AutoGeneratedRecordsNoPipeline:
                        resouceId = (currentSelectedRow as PipelineMissing).ResourceId;
                        break;
                    default:
                        break;
                }

                // Emptying Ressources first makes the count check in
                // OnGetResourceFromIDQueryCompleted reflect only this lookup.
                resourceDomainContext.Ressources.Clear();
                resourceDomainContext.Load(resourceDomainContext.GetResourceFromIDQuery(resouceId)).Completed += OnGetResourceFromIDQueryCompleted;
            }
            else
            {
                CurrentResource = null;
            }
        }

        private void SetSelectedRow()
        {
            switch (filterValues.ViewId)
            {
                default:
                    break;
                case (int)PipelineLogViewType.AllLogData:
                    // The saved row is cast to this case's entity type; the view-change check in
                    // OnPipelineLogFilterChanged keeps its type in line with the current view.
                    PipelineLogOverviewData logoverview = logContext.PipelineLogOverviewDatas.FirstOrDefault(l => l.ID == (currentSelectedRow as PipelineLogOverviewData).ID);

                    if (logoverview != null)
                    {
                        AccountsAllLogdataDataGrid.SelectedItem = logoverview;
                    }
                    else
                    {
                        if (logContext.PipelineLogOverviewDatas.Count > 0)
                        {
                            AccountsAllLogdataDataGrid.SelectedIndex = 0;
                        }
                    }

                    if (AccountsAllLogdataDataGrid.SelectedItem != null)
                    {
                        // ScrollIntoView is given the first column, so the grid needs at least one
                        // column.
                        AccountsAllLogdataDataGrid.ScrollIntoView(AccountsAllLogdataDataGrid.SelectedItem, AccountsAllLogdataDataGrid.Columns[0]);
                    }

                    // For example, if the saved row had ID 12 and the reload returns five rows
                    // without it, row 0 is selected and becomes the saved row; if the reload is
                    // empty, the saved row becomes null and the next completed load starts again
                    // at index 0.
                    currentSelectedRow = AccountsAllLogdataDataGrid.SelectedItem;

                    AccountsAllLogdataDataGrid.Focus();
                    break;
                case (int)PipelineLogViewType.ChangesByLastDate:
                    // A resource can appear once per pipeline in this view, so both ids are
                    // matched.
                    PipelineLogLastChangeDateData logLastChangeData = logContext.PipelineLogLastChangeDateDatas.FirstOrDefault(l => l.ResourceId == (currentSelectedRow as PipelineLogLastChangeDateData).ResourceId && l.PipelineId == (currentSelectedRow as PipelineLogLastChangeDateData).PipelineId);

                    if (logLastChangeData != null)
                    {
                        AccountsChangesDataGrid.SelectedItem = logLastChangeData;
                    }
                    else
                    {
                        if (logContext.PipelineLogLastChangeDateDatas.Count > 0)
                        {
                            AccountsChangesDataGrid.SelectedIndex = 0;
                        }
                    }

                    if (AccountsChangesDataGrid.SelectedItem != null)
                    {
                        AccountsChangesDataGrid.ScrollIntoView(AccountsChangesDataGrid.SelectedItem, AccountsChangesDataGrid.Columns[0]);
                    }

                    currentSelectedRow = AccountsChangesDataGrid.SelectedItem;

                    AccountsChangesDataGrid.Focus();
                    break;
                case (int)PipelineLogViewType.NoChangesShowCurrentState:
                    PipelineOverviewData logOverview = currentSelectedRow as PipelineOverviewData;

                    // The saved row is read once into logOverview so the lambda does not cast it
                    // again for every candidate.
                    PipelineOverviewData overview = logContext.PipelineOverviewDatas.FirstOrDefault(l => l.ResourceId == logOverview.ResourceId && l.PipelineId == logOverview.PipelineId && l.CompID == logOverview.CompID && l.ResponsibleResourceId == logOverview.ResponsibleResourceId);

                    if (overview != null)
                    {
                        AccountsNoChangesDataGrid.SelectedItem = overview;
                    }
                    else
                    {
                        if (logContext.PipelineOverviewDatas.Count > 0)
                        {
                            AccountsNoChangesDataGrid.SelectedIndex = 0;
                        }
                    }

                    if (AccountsNoChangesDataGrid.SelectedItem != null)
                    {
                        AccountsNoChangesDataGrid.ScrollIntoView(AccountsNoChangesDataGrid.SelectedItem, AccountsNoChangesDataGrid.Columns[0]);
                    }

                    currentSelectedRow = AccountsNoChangesDataGrid.SelectedItem;

                    AccountsNoChangesDataGrid.Focus();
                    break;
                case (int)PipelineLogViewType.AutoGeneratedRecordsNoPipeline:
                    PipelineMissing logMissing = currentSelectedRow as PipelineMissing;

                    // Rows in this view have no pipeline id, so they are matched by resource and
                    // responsible resource only.
                    PipelineMissing missng = logContext.PipelineMissings.FirstOrDefault(l => l.ResourceId == logMissing.ResourceId && l.ResponsibleResourceId == logMissing.ResponsibleResourceId);

                    if (missng != null)
                    {
                        AccountsNoPipelineDataGrid.SelectedItem = missng;
                    }
                    else
                    {
                        if (logContext.PipelineMissings.Count > 0)
                        {
                            AccountsNoPipelineDataGrid.SelectedIndex = 0;
                        }
                    }

                    if (AccountsNoPipelineDataGrid.SelectedItem != null)
                    {
                        AccountsNoPipelineDataGrid.ScrollIntoView(AccountsNoPipelineDataGrid.SelectedItem, AccountsNoPipelineDataGrid.Columns[0]);
                    }

                    currentSelectedRow = AccountsNoPipelineDataGrid.SelectedItem;

                    AccountsNoPipelineDataGrid.Focus();
                    break;
            }
        }

        private void OnGetResourceFromIDQueryCompleted(object sender, EventArgs e)
        {
            // If the lookup returns no resource, CurrentResource and the detail panel keep their
            // previous values.
            if (RIAHelper.CheckError(sender as OperationBase, false) == false)
            {
                if (resourceDomainContext.Ressources.Count > 0)
                {
                    CurrentResource = resourceDomainContext.Ressources.FirstOrDefault();
                }
            }
        }

        private void ShowFilter_Click(object sender, RoutedEventArgs e)
        {
            // Shows the filter sidebar that the constructor created once, so the same instance and
            // its event subscription are reused on every click.
            SidebarContainer.PlaceSidebar(filterSidebar, 0, 4, true);
        }
        #endregion

        #region IReportIdList Members
        /// <summary>
        /// Gets the list of resource ids that have been queried.
        /// </summary>
        public IEnumerable<int> GetReporIdList()
        {
            // Always reads the all-log-data collection, whatever view is active. Select is
            // deferred, so the ids reflect the collection when the caller enumerates them, and
            // duplicates are kept.
            IEnumerable<int> resultList = logContext.PipelineLogOverviewDatas.Select(x => x.ResourceId);

            return resultList;
        }
        #endregion

        #region IReportPipelineIdList Members
        public IEnumerable<int> GetReportPipelineIdList()
        {
            // A list is filled here instead of returning a deferred query, so the result is fixed
            // at call time.
            List<int> result = new List<int>();
            if (filterValues != null)
            {
                switch (filterValues.ViewId)
                {
                    case (int)PipelineLogViewType.AllLogData:
                        var resultList1 = ((AccountsAllLogdataDataGrid.ItemsSource) as PagedCollectionView).Cast<PipelineLogOverviewData>();
                        foreach (var item in resultList1)
                        {
                            result.Add(item.PipelineId);
                        }
                        break;
                    case (int)PipelineLogViewType.ChangesByLastDate:
                        var resultList2 = ((AccountsChangesDataGrid.ItemsSource) as PagedCollectionView).Cast<PipelineLogLastChangeDateData>();
                        foreach (var item in resultList2)
                        {
                            result.Add(item.PipelineId);
                        }
                        break;
                    case (int)PipelineLogViewType.NoChangesShowCurrentState:
                        var resultList3 = ((AccountsNoChangesDataGrid.ItemsSource) as PagedCollectionView).Cast<PipelineOverviewData>();
                        foreach (var item in resultList3)
                        {
                            result.Add(item.PipelineId);
                        }
                        break;
                    default:
                        break;
                }
            }

            return result;
        }
        #endregion
    }
}
