/*
 * Loads forecast job detail rows for the current user, filtered by company, start date and
 * dimension values, puts a totals row on top, and shows them in a grid whose month column headers
 * follow the start date. OnLoadData queues the query on the shared domain context and shows a
 * progress window. The completion handler then rebuilds the list and rebinds the grid. The
 * context's busy state is copied into IsBusy through its PropertyChanged event. ReloadData only
 * loads while ShouldReload is set, and a successful load clears that flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.PipelineManagement.PipelineReporting;

namespace WorkBook.Client.Views.PipelineManagement.PipelineReporting
{
    [UriMapping("PipelineManagement/PipelineReporting/SummaryForecast/JobInProcess")]
    public partial class JobInprocess : BaseUserControlView
    {
        /// <summary>
        /// One context serves every load and holds the loaded entities between loads, which is why
        /// OnLoadData clears its entity set first.
        /// </summary>
        private PipelineSummaryForecastDomainContext domainContext = new PipelineSummaryForecastDomainContext();

        private int? companyId;

        public int? CompanyId
        {
            get
            {
                return companyId;
            }
            set
            {
                companyId = value;
                NotifyPropertyChanged("CompanyId");
            }
        }
        
        private int? dimNum;

        public int? DimNum
        {
            get
            {
                return dimNum;
            }
            set
            {
                dimNum = value;
                NotifyPropertyChanged("DimNum");
            }
        }
        
        private int? dimDtlId;

        public int? DimDtlId
        {
            get
            {
                return dimDtlId;
            }
            set
            {
                dimDtlId = value;
                NotifyPropertyChanged("DimDtlId");
            }
        }

        private bool shouldReload;

        public bool ShouldReload
        {
            get
            {
                return shouldReload;
            }
            set
            {
                shouldReload = value;
                NotifyPropertyChanged("ShouldReload");
            }
        }
        
        private List<PipelineForecastJobDetailData> _pfjdd;
        public List<PipelineForecastJobDetailData> pfjdd
        {
            get
            {
                return _pfjdd;
            }
            set
            {
                _pfjdd = value;
                NotifyPropertyChanged("pfjdd");
            }
        }

        /// <summary>
        /// Defaults to today's date with no time part, and the setter raises a change notice only
        /// when the value really differs.
        /// </summary>
        private DateTime startPoint = DateTime.Now.Date;
        public DateTime StartPoint
        {
            get
            {
                return startPoint;
            }
            set
            {
                if (startPoint != value)
                {
                    startPoint = value;
                    NotifyPropertyChanged("StartPoint");
                }
            }
        }
        public JobInprocess()
        {
            InitializeComponent();
            // Binds the grid to a list copy of whatever the context holds at construction; each
            // successful load later replaces both the list and the ItemsSource.
            pfjdd = domainContext.PipelineForecastJobDetailDatas.ToList();
            JobInprocessDataGrid.ItemsSource = pfjdd;
            // When basic setting 962 is "1", the rest-amount-per-day column is hidden and
            // customization is turned off for it.
            if (EnumMessageBasicSettingHelper.GetBasicSetting(962) == "1")
            {
                ((WBDecimalColumn)JobInprocessDataGrid["colRestAmtPerDay"]).Visibility = Visibility.Collapsed;
                DataGridColumnProperties.SetAllowCustomization(JobInprocessDataGrid["colRestAmtPerDay"], false);
            }
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any property change on the context re-reads its overall busy state, so IsBusy tracks
            // pending operations.
            IsBusy = domainContext.IsBusy();
        }

        protected override void OnLoadData(bool isReload)
        {
            // An inactive view does not query; it only sets IsDirty and returns.
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }
            // Without this clear, rows from an earlier filter would stay in the entity set next to
            // the new results.
            domainContext.PipelineForecastJobDetailDatas.Clear();   
            var loadJobDetailDataOp = domainContext.Load(domainContext.GetPipelineForecastJobDetailDataQuery(MainPage.Instance.CurrentAccount.UserID, CompanyId, StartPoint, DimNum, DimDtlId));
            loadJobDetailDataOp.Completed += JobInprocess_Completed;
            // The progress window is tied to the load operation and shows the text of message
            // 64458.
            var op = new OperationInProgressChildWindow(loadJobDetailDataOp, null, EnumMessageBasicSettingHelper.GetMessage(64458));
            op.Show();   
        }

        void JobInprocess_Completed(object sender, EventArgs e)
        {
            // On an error nothing below runs, so the grid keeps its old rows and ShouldReload
            // keeps its value.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // Selects the first loaded entity, not the totals row, which exists only in the
                // list built next.
                JobInprocessDataGrid.SelectedItem = domainContext.PipelineForecastJobDetailDatas.FirstOrDefault();
                pfjdd = domainContext.PipelineForecastJobDetailDatas.ToList();
                // Each total is the Sum over all loaded rows, so rows with PriceAmount 100 and 250
                // give 350, and an empty result still yields a totals row of zeros.
                var total = new PipelineForecastJobDetailData();
                total.PriceAmount = pfjdd.Sum(x => x.PriceAmount);
                total.TalratorAmount = pfjdd.Sum(x => x.TalratorAmount);
                total.PlanAmount = pfjdd.Sum(x => x.PlanAmount);
                total.RestAmount = pfjdd.Sum(x => x.RestAmount);
                total.Month1 = pfjdd.Sum(x => x.Month1);
                total.Month2 = pfjdd.Sum(x => x.Month2);
                total.Month3 = pfjdd.Sum(x => x.Month3);
                total.Month4 = pfjdd.Sum(x => x.Month4);
                total.Month5 = pfjdd.Sum(x => x.Month5);
                total.Month6 = pfjdd.Sum(x => x.Month6);
                total.Month7 = pfjdd.Sum(x => x.Month7);
                total.Month8 = pfjdd.Sum(x => x.Month8);
                total.Month9 = pfjdd.Sum(x => x.Month9);
                total.Month10 = pfjdd.Sum(x => x.Month10);
                total.Month11 = pfjdd.Sum(x => x.Month11);
                total.Month12 = pfjdd.Sum(x => x.Month12);
                // Blank customer and job names so the totals row shows no text in those columns.
                total.CustName = "  ";
                total.Jobname = "  ";
                // Index 0 puts the totals row first in the grid.
                pfjdd.Insert(0, total);
                CreateMonths();
                JobInprocessDataGrid.ItemsSource = pfjdd;
                ShouldReload = false;
                ((WBDecimalColumn)JobInprocessDataGrid["colPlanAmount"]).Visibility = SettingHelper.GetAppSetting<bool>("PipelineForecastSummaryShowPlanned") ? Visibility.Visible : Visibility.Collapsed;
            }
        }
       
        private void CreateMonths()
        {
            // Picks columns whose Name contains lowercase "month", in grid order; the i-th one is
            // labelled StartPoint plus i months, so with a November start the third reads "Jan"
            // over the next year.
            var months = JobInprocessDataGrid.Columns.Where(c => c.GetValue(FrameworkElement.NameProperty).ToString().Contains("month"));
            int i = 0;
            foreach (DataGridColumn column in months)
            {
                var mnt = StartPoint.AddMonths(i).ToString("MMM");
                // The culture's short month name gets its first letter upper-cased, then a line
                // break and the four-digit year.
                column.Header = mnt[0].ToString().ToUpper() + mnt.Substring(1) +
                                Environment.NewLine +
                                StartPoint.AddMonths(i).Year.ToString();
                i++;
            }
        }

        private void OnJobInprocessDataGridLoadingRow(object sender, DataGridRowEventArgs e)
        {

        }
        private void ColorInSubGrid(DataGridRow dataGridRow, WBDataGrid taskResDataGird)
        {
        }
        /// <summary>
        /// Only queries when ShouldReload is true, and passes isReload as true.
        /// </summary>
        public void ReloadData()
        {
            if (ShouldReload)
            {
                OnLoadData(true);
            }
        }

    }
}
