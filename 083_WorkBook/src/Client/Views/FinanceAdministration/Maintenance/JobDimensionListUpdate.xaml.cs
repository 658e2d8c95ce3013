/*
 * Lists a company's jobs so one job dimension can be set per job, chosen by the DimNum property.
 * Changing DimNum does three things: it sets the first query parameter of the detail name data
 * source, reloads that source, and retitles the dimension column from the loaded dimensions. When
 * the detail names arrive, the job list is refreshed for the same DimNum, so names load before
 * jobs. After each cell edit, the selected job is given the current DimNum and submitted. IsBusy
 * follows the context's busy state on every context property change.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
// using WorkBook.Client.Controls.WBControlStates; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Maintenance.JobDimensions;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.FinanceAdministration.Maintenance
{
    public partial class JobDimensionListUpdate : BaseUserControlView
    {
        private JobDimensionDomainContext domainContext;

        /// <summary>
        /// Registered with a change callback, so each new DimNum, whether set in code or by
        /// binding, triggers the reload chain below.
        /// </summary>
        public static readonly DependencyProperty DimNumProperty = DependencyProperty.Register("DimNum", typeof(Int32), typeof(JobDimensionListUpdate), new PropertyMetadata(OnDimNumPropertyChanged));

        private int compId;
        public int CompId
        {
            get { return compId; }
            set
            {
                compId = value;
                // Raises change notification so bindings on CompId pick up the company set in the
                // constructor.
                NotifyPropertyChanged("CompId");
            }
        }

        public int DimNum
        {
            get { return (Int32)GetValue(DimNumProperty); }
            set { SetValue(DimNumProperty, value); }
        }

        private static void OnDimNumPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            JobDimensionListUpdate owner = d as JobDimensionListUpdate;
            if (owner == null) return;

            int dimNum = int.Parse(e.NewValue.ToString());
            // This load finishes by raising LoadedData, which refreshes the job list. For example,
            // DimNum 3 loads the names for dimension 3 and then the jobs queried with 3.
            owner.GetDimensionDetailNameListDataSource.QueryParameters[0].Value = dimNum;
            owner.GetDimensionDetailNameListDataSource.Load();

            Dimension dim = owner.domainContext.Dimensions.FirstOrDefault(x => x.DimNum == dimNum);
            // The header is changed only when a dimension with this number is already in the
            // context's Dimensions collection; otherwise it is left as it was.
            if (dim == null) return;

            owner.JobListUpdateDatagrid["WBADimensionColumn"].Header = dim.DimName;
        }

        public JobDimensionListUpdate()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            CompId = MainPage.Instance.CurrentCompany.CompID;
            // The context is defined in the XAML resources, so it exists only after
            // InitializeComponent has run.
            domainContext = Resources["domainContext"] as JobDimensionDomainContext;
            domainContext.PropertyChanged += domainContext_PropertyChanged;

            JobListUpdateDatagrid.ItemsSource = domainContext.Jobs;
            (JobListUpdateDatagrid["cboJobStatus"] as Client.Controls.WBDataGridColumns.WBAutoCompleteColumn).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(EnumMessageBasicSetting.JobStatus);
        }

        #region DomainContext
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every context property change, so the view's busy state follows loads
            // and submits.
            IsBusy = DomainContextExtensionSubmitWhenReady.IsBusy(domainContext);
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Only a Reload request refreshes the job list; other load requests do nothing here.
            if (e == LoadDataOperationArgs.Reload)
            {
                DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetJobListQuery(DimNum));
            }
        }
        #endregion DomainContext

        #region Control's event handler

        private void WBADimensionColumn_Loaded(object sender, RoutedEventArgs e)
        {
            Client.Controls.WBDataGridColumns.WBAutoCompleteColumn cboDimensionNames = sender as Client.Controls.WBDataGridColumns.WBAutoCompleteColumn;
            if (cboDimensionNames != null)
            {
                cboDimensionNames.ItemsSource = domainContext.DimensionDetailNameLists;
            }
        }

        private void JobListUpdateDatagrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The edit is committed first, so the change reaches the entity and HasChanges can
            // become true.
            JobListUpdateDatagrid.CommitEdit();
            if (!IsBusy && domainContext.HasChanges)
            {
                Job job = JobListUpdateDatagrid.SelectedItem as Job;
                if (job != null)
                {
                    // Only the grid's selected item is updated; if it is not a Job, nothing is
                    // submitted.
                    domainContext.UpdateDimNum(job, DimNum);
                    domainContext.SubmitChanges();
                }
            }
        }

        private void GetDimensionDetailNameListDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Refreshes the jobs for the current DimNum once the detail names have loaded.
            DomainContextExtensionLoadMergeRefresh.Refresh(domainContext, domainContext.GetJobListQuery(DimNum));
        }
        #endregion Control's event handler
    }
}
