/*
 * Hosts a tabbed pipeline forecast summary and pushes its company, dimension, dimension-value and
 * start-date filters down to four child report controls. Each filter setter forwards its value to
 * every child. It then runs a change handler that refreshes the dimension value list or raises
 * ReloadButtonEnabled. Raising that flag to true marks each tab's content for reload. Switching
 * tabs or clicking Reload calls ReloadData on the selected tab's content and lowers the flag
 * again. The two report ID lists come from the resource context and from the pipeline detail rows
 * held by the forecast context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Client.Reporting;
// using WorkBook.Interfaces; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.PipelineManagement.PipelineReporting;
using WorkBook.UI.Controls.CustomControls;
// using WorkBook.UI.Infrastructure.Core; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.PipelineManagement.PipelineReporting
{
    [UriMapping(@"PipelineManagement/PipelineReporting/SummaryForecast")]
    public partial class SummaryForecast : BasePageView, IReportIdList, IReportPipelineIdList
    {
        private PipelineSummaryForecastDomainContext domainContext;
        private int? companyId;
        private int? dimNum;
        private int? dimDtlId;
        private bool reloadButtonEnabled;
        /// <summary>
        /// Separate context whose Ressources set feeds GetReporIdList.
        /// </summary>
        private RessourceListDomainContext dc = new RessourceListDomainContext();
        /// <summary>
        /// Defaults to today's date at midnight.
        /// </summary>
        private DateTime startPoint = DateTime.Now.Date;
        /// <summary>
        /// Read from the same app setting that ShowPlannedAmount writes, so the choice carries over
        /// to later instances of the page.
        /// </summary>
        private bool showPlannedAmount = SettingHelper.GetAppSetting<bool>("PipelineForecastSummaryShowPlanned");

        public int? CompanyId
        {
            get
            {
                return companyId;
            }
            set
            {
                companyId = value;
                // There is no equality check here, unlike StartPoint, so assigning the same
                // company again still refetches the dimension values and enables Reload.
                this.JobInProcessControl.CompanyId = value;
                this.PipelineProjectControl.CompanyId = value;
                this.SummaryChartControl.CompanyId = value;
                this.PipelineEstimate12MonthControl.CompanyId = value;
                CompanyChanged();
                NotifyPropertyChanged("CompanyId");
            }
        }

        public int? DimNum
        {
            get
            {
                return dimNum;
            }
            set
            {
                // DimNumChanged clears DimDtlId through its setter, so all four children also
                // receive a null dimension value.
                dimNum = value;
                this.JobInProcessControl.DimNum = value;
                this.PipelineProjectControl.DimNum = value;
                this.SummaryChartControl.DimNum = value;
                this.PipelineEstimate12MonthControl.DimNum = value;
                DimNumChanged();
                NotifyPropertyChanged("DimNum");
            }
        }

        public int? DimDtlId
        {
            get
            {
                return dimDtlId;
            }
            set
            {
                dimDtlId = value;
                this.JobInProcessControl.DimDtlId = value;
                this.PipelineProjectControl.DimDtlId = value;
                this.SummaryChartControl.DimDtlId = value;
                this.PipelineEstimate12MonthControl.DimDtlId = value;
                DimDtlIdChanged();
                NotifyPropertyChanged("DimDtlId");
            }
        }

        public bool ReloadButtonEnabled
        {
            set
            {
                this.reloadButtonEnabled = value;
                NotifyPropertyChanged("ReloadButtonEnabled");
                // Only true marks the tabs, and setting it false leaves each child's ShouldReload
                // as it was. Each tab is checked for null and for its content type, so tabs whose
                // content is missing or of another type are skipped.
                if (reloadButtonEnabled == true)
                {
                    if (this.jobInprocesstab != null && this.jobInprocesstab.Content is JobInprocess)
                        (this.jobInprocesstab.Content as JobInprocess).ShouldReload = true;
                    if (this.monthForecast != null && (this.monthForecast.Content is PipelineEstimate12Month))
                        (this.monthForecast.Content as PipelineEstimate12Month).ShouldReload = true;
                    if (this.pipelineProjecttab != null && this.pipelineProjecttab.Content is PipelineProject)
                        (this.pipelineProjecttab.Content as PipelineProject).ShouldReload = true;
                    if (this.JobListTab != null && this.JobListTab.Content is SummaryForecastChart)
                        (this.JobListTab.Content as SummaryForecastChart).ShouldReload = true;
                }
            }
            get
            {
                return reloadButtonEnabled;
            }
        }

        public DateTime StartPoint
        {
            get
            {
                return this.startPoint;
            }
            set
            {
                // An equal date is ignored, so reassigning the same date neither notifies nor
                // enables Reload.
                if (this.startPoint != value)
                {
                    this.startPoint = value;
                    NotifyPropertyChanged("StartPoint");
                    this.ReloadButtonEnabled = true;
                    this.JobInProcessControl.StartPoint = value;
                    this.PipelineProjectControl.StartPoint = value;
                    this.SummaryChartControl.StartPoint = value;
                    this.PipelineEstimate12MonthControl.StartPoint = value;
                }
            }
        }
        public bool ShowPlannedAmount
        {
            get
            {
                return this.showPlannedAmount;
            }
            set
            {
                if (this.showPlannedAmount != value)
                {
                    this.showPlannedAmount = value;
                    // Saves the new value under the key the field is first read from, before
                    // raising the Reload flag.
                    SettingHelper.UpdateAppSetting<bool>("PipelineForecastSummaryShowPlanned", value);
                    this.ReloadButtonEnabled = true;
                    NotifyPropertyChanged("ShowPlannedAmount");
                }
            }
        }
        public bool UsingPaymentPlan
        {
            get
            {
                // Any setting value other than the string "1", including null, reads as false.
                return EnumMessageBasicSettingHelper.GetBasicSetting((int)(EnumMessageBasicSettingHelper.enBasicSettingType.Enum_UsingPaymentPlan)) == "1";
            }
        }
        public SummaryForecast()
        {
            InitializeComponent();

            this.domainContext = new PipelineSummaryForecastDomainContext();

            // Companies come from the main page's shared list, while both dimension lists are
            // collections of this page's context.
            this.wbAcbComp.ItemsSource = MainPage.Instance.Companies;
            this.wbAcbDimNum.ItemsSource = this.domainContext.Dimensions;
            this.wbAcbDimDtlId.ItemsSource = this.domainContext.DimensionDetailNameListWithKeys;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Both lists are cleared before the queries run. The value query takes the current
            // DimNum and CompanyId, either of which may be null.
            this.domainContext.Dimensions.Clear();
            this.domainContext.DimensionDetailNameListWithKeys.Clear();

            this.domainContext.Load(this.domainContext.GetDimensionsQuery());
            this.domainContext.Load(this.domainContext.GetDimensionValuesQuery(this.DimNum, this.CompanyId));
        }

        private void CompanyChanged()
        {
            this.domainContext.DimensionDetailNameListWithKeys.Clear();
            // Once the values for the new company arrive, a selection no longer among them is
            // cleared. For example, with DimNum 2 and DimDtlId 15, DimDtlId becomes null if the
            // new company has no entry with both of those values.
            this.domainContext.Load(this.domainContext.GetDimensionValuesQuery(this.DimNum, this.CompanyId)).Completed += (s2, e2) =>
            {
                if (this.domainContext.DimensionDetailNameListWithKeys.Where(x =>
                    x.DimNum == this.DimNum
                    && x.DimDtlId == this.DimDtlId).FirstOrDefault() == null)
                    this.DimDtlId = null;
            };

            this.ReloadButtonEnabled = true;
        }

        private void DimNumChanged()
        {
            // Clearing DimDtlId first sends null to the children and enables Reload before the
            // value list for the new dimension is fetched.
            this.DimDtlId = null;

            this.domainContext.DimensionDetailNameListWithKeys.Clear();
            this.domainContext.Load(this.domainContext.GetDimensionValuesQuery(this.DimNum, this.CompanyId));
            this.ReloadButtonEnabled = true;
        }

        private void DimDtlIdChanged()
        {
            this.ReloadButtonEnabled = true;
        }

        /// <summary>
        /// Selecting a tab reloads its content at once and lowers the Reload flag, so pending
        /// filter changes are applied to that tab.
        /// </summary>
        private void JobManagementTabCtrl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ReloadSubTab();
            this.ReloadButtonEnabled = false;
        }

        private void ReloadSubTab()
        {
            // Returns early when the tab control or its selection is not yet available.
            if (JobManagementTabCtrl == null || JobManagementTabCtrl == null)
                return;

            if (JobManagementTabCtrl.SelectedItem == null)
                return;

            // Only the selected tab's content is reloaded, cast to its expected control type;
            // ShouldReload marks on the other tabs are not touched here.
            if (JobManagementTabCtrl.SelectedItem == this.jobInprocesstab)
                (this.jobInprocesstab.Content as JobInprocess).ReloadData();

            if (JobManagementTabCtrl.SelectedItem == this.monthForecast)
                (this.monthForecast.Content as PipelineEstimate12Month).ReloadData();
            if (JobManagementTabCtrl.SelectedItem == this.pipelineProjecttab)
                (this.pipelineProjecttab.Content as PipelineProject).ReloadData();
            if (JobManagementTabCtrl.SelectedItem == this.JobListTab)
                (this.JobListTab.Content as SummaryForecastChart).ReloadData();
        }

        /// <summary>
        /// Does the same as a tab switch, reloading the current tab and lowering the flag.
        /// </summary>
        private void Reload_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            ReloadSubTab();
            this.ReloadButtonEnabled = false;

        }

        #region IReportIdList Members

        /// <summary>
        /// Returns the RessourceID of each entity currently in the resource context, in enumeration
        /// order; an empty set gives an empty list.
        /// </summary>
        public IEnumerable<int> GetReporIdList()
        {
            List<int> ress = new List<int>();
            foreach (WorkBook.Server.Services.Ressource r in dc.Ressources)
                ress.Add(r.RessourceID);
            return ress;

        }

        #endregion

        #region IReportPipelineIdList Members

        public IEnumerable<int> GetReportPipelineIdList()
        {
            // Takes the PipelineId of each detail row the forecast context holds, keeping any
            // duplicates and the rows' order.
            var source = from p in domainContext.PipelineForecastPipelineDetailsTmps
                         select new { p.PipelineId };
            List<int> pipelineIdList = new List<int>();
            foreach (var st in source)
            {
                pipelineIdList.Add(st.PipelineId);
            }
            return pipelineIdList;
        }

        #endregion

        private void Filter_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Toggles the filter panel: Collapsed becomes Visible, and any other state becomes
            // Collapsed.
            this.stpFilterSettings.Visibility = this.stpFilterSettings.Visibility == System.Windows.Visibility.Collapsed ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }
    }
}
