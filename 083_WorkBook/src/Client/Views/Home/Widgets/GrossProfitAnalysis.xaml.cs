/*
 * Shows gross-profit results for the current company, broken down by a chosen financial dimension
 * over a chosen period, in a grid and a two-series column chart. On Loaded, two separate async
 * requests run. One fetches a start date and builds the three period options. The other fetches
 * the dimension list. Each restores its last choice from app settings. Changing either combo box
 * saves the choice and calls LoadData, which sends a query only once both boxes have a selection.
 * Results fill the shared domain context's FinDimProfitAnalysisResults, and IsBusy tracks the
 * context's loading or submitting state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Common.Utilities;
using WorkBook.Server.Services.DashBoard;

namespace WorkBook.Client.Views.Home.Widgets
{
    public partial class GrossProfitAnalysis : FloatableWindow, INotifyPropertyChanged
    {
        #region private members

        /// <summary>
        /// Every load in this window goes through this one context. Its entity sets are bound
        /// straight to the combo box, grid and chart, so clearing a set empties those controls too.
        /// </summary>
        private DashBoardDomainContext domainContext = new DashBoardDomainContext();
        private MainPage mainPage = MainPage.Instance;

        private bool isBusy;
        #endregion

        #region enums

        /// <summary>
        /// The int value of each member is what gets saved under "GP_Period" and matched on
        /// restore: ThisMonth is 0, LastMonth 1, YTD 2. Reordering the members changes which saved
        /// period gets restored.
        /// </summary>
        public enum MileStone
        {
            ThisMonth,
            LastMonth,
            YTD
        }

        #endregion

        #region ctor

        public GrossProfitAnalysis()
        {
            InitializeComponent();
            // SelectedCategory is still null here, and the auto-property raises no change
            // notification when it is set later. That is why OnSelectedCategoryChanged sets
            // txtCategoryName.Text directly.
            txtCategoryName.DataContext = SelectedCategory;
            // Any property change on the context, such as IsLoading, recomputes IsBusy.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(OnDomainContextPropertyChanged);
            Loaded += new RoutedEventHandler(GrossProfitAnalysis_Loaded);
        }
        #endregion

        #region public members

        public event PropertyChangedEventHandler PropertyChanged;
        public FinDimSetup SelectedCategory { get; set; }
        #endregion

        #region public properties

        /// <summary>
        /// PropertyChanged is raised only when the value actually changes, so repeated context
        /// notifications don't spam bindings.
        /// </summary>
        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                if (isBusy != value)
                {
                    isBusy = value;
                    NotifyPropertyChanged("IsBusy");
                }
            }
        }
        #endregion
        #region public methods

        public override void SaveSetting()
        {
        }

        public void LoadData()
        {
            // The results are cleared before the guard below. If the period, category or company
            // is missing, the grid and chart keep an empty set and no request is sent.
            domainContext.FinDimProfitAnalysisResults.Clear();
            PeriodOfAnalysis selectedTime = timeComboBox.SelectedItem as PeriodOfAnalysis;
            WorkBook.Server.Services.DashBoard.FinDimSetup cate = categoryCombobox.SelectedItem as FinDimSetup;
            // The two combo boxes are filled by independent callbacks. Whichever restores its
            // selection first calls in here and stops at this check. The second one's selection
            // then sends the query.
            if (selectedTime != null && cate != null && mainPage.CurrentCompany != null)
            {
                LoadOperation<FinDimProfitAnalysisResult> lop = domainContext.Load(
                domainContext.GetGrossProfitAnalysisDataQuery(null, this.mainPage.CurrentCompany.CompID, cate.DimNum, selectedTime.StartDate, selectedTime.EndDate, null, null));
                lop.Completed += new EventHandler(OnGetGrossProfitAnalysisDataCompleted);
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// The two requests have no ordering between them. Without a current company nothing is
        /// requested, and both combo boxes stay empty.
        /// </summary>
        void GrossProfitAnalysis_Loaded(object sender, RoutedEventArgs e)
        {
            if (mainPage.CurrentCompany != null)
            {
                InvokeOperation ivp1 = domainContext.GetStartDate(mainPage.CurrentCompany.CompID);
                ivp1.Completed += new EventHandler(OnGetStartDateCompleted);

                domainContext.FinDimSetups.Clear();
                LoadOperation<FinDimSetup> lp2 = domainContext.Load<FinDimSetup>(
                domainContext.GetCategoryListByCompanyIDQuery(mainPage.CurrentCompany.CompID));
                lp2.Completed += new EventHandler(OnGetCategoryListByCompanyIDCompleted);
            }
        }

        /// <summary>
        /// A null selection does nothing. Otherwise it renames the title and the grid's first
        /// column to the dimension name, reloads, and saves the category's RecId.
        /// </summary>
        void OnSelectedCategoryChanged(object sender, SelectionChangedEventArgs e)
        {
            SelectedCategory = categoryCombobox.SelectedItem as FinDimSetup;
            if (this.SelectedCategory != null)
            {
                txtCategoryName.Text = string.Format("{0} analysis", SelectedCategory.DimName);
                stkGPTitle.Visibility = System.Windows.Visibility.Visible;
                dtgGrossProfit.Columns[0].Header = this.SelectedCategory.DimName;
                LoadData();

                // This is the same object as SelectedCategory, reached again through the combo
                // box.
                SettingHelper.UpdateAppSetting<int>("GP_Demension", ((WorkBook.Server.Services.DashBoard.FinDimSetup)this.categoryCombobox.SelectedItem).RecId);
            }
        }

        void OnTimeComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (timeComboBox.SelectedItem != null)
            {
                LoadData();
                // Saves the milestone as an int; picking "Last month" stores 1.
                SettingHelper.UpdateAppSetting<int>("GP_Period", (int)((PeriodOfAnalysis)timeComboBox.SelectedItem).Milestone);
            }
        }

        private void OnGetCategoryListByCompanyIDCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Binds the entity set itself rather than a copy, so the clear in
                // GrossProfitAnalysis_Loaded also empties this list.
                this.categoryCombobox.ItemsSource = domainContext.FinDimSetups;
                var recID = SettingHelper.GetAppSetting<int>("GP_Demension");
                var item = domainContext.FinDimSetups.Where(d => d.RecId == recID).FirstOrDefault();
                if (item != null)
                {
                    // Setting SelectedItem fires OnSelectedCategoryChanged, which loads data. If
                    // no entry matches the saved RecId, nothing is selected and nothing loads
                    // until the user picks.
                    this.categoryCombobox.SelectedItem = item;
                }
            }
        }

        void OnGetStartDateCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as InvokeOperation))
            {
                List<PeriodOfAnalysis> listPeriod = new List<PeriodOfAnalysis>();
                PeriodOfAnalysis thisMonthPeriod = new PeriodOfAnalysis(GrossProfitAnalysis.MileStone.ThisMonth, "This month", GUI.GetFirstDayOfMonth(DateTime.Now), GUI.GetLastDayOfMonth(DateTime.Now));
                PeriodOfAnalysis lastMonthPeriod = new PeriodOfAnalysis(GrossProfitAnalysis.MileStone.LastMonth, "Last month", GUI.GetFirstDayOfMonth(GUI.GetPreviousMonth(DateTime.Now)), GUI.GetLastDayOfMonth(GUI.GetPreviousMonth(DateTime.Now)));
                // The server-returned date starts the YTD period, and its end is shared with "This
                // month". The sender is cast to InvokeOperation<DateTime> to read that value.
                PeriodOfAnalysis ytdPeriod = new PeriodOfAnalysis(GrossProfitAnalysis.MileStone.YTD, "YTD", ((InvokeOperation<DateTime>)sender).Value, GUI.GetLastDayOfMonth(DateTime.Now));
                listPeriod.Add(thisMonthPeriod);
                listPeriod.Add(lastMonthPeriod);
                listPeriod.Add(ytdPeriod);
                this.timeComboBox.ItemsSource = listPeriod;

                var selectedPeriod = SettingHelper.GetAppSetting<int>("GP_Period");
                // Finds the period whose milestone matches the saved int. A saved 2 selects YTD,
                // and setting SelectedItem then runs OnTimeComboBoxSelectionChanged.
                var item = listPeriod.Where(p => (int)p.Milestone == selectedPeriod).FirstOrDefault();
                if (item != null)
                {
                    this.timeComboBox.SelectedItem = item;
                }
            }
        }

        void OnGetGrossProfitAnalysisDataCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // The grid gets every result in ascending GrossProfitRating. Both chart series get
                // the first ten of that same order, which are the ten lowest ratings.
                dtgGrossProfit.ItemsSource = domainContext.FinDimProfitAnalysisResults.OrderBy(x => x.GrossProfitRating);
                // The chart's series are cast to ColumnSeries. Series[0] and Series[1] both get
                // the same ten items.
                var gpcolumn = this.GrossProfitChart.Series[0] as System.Windows.Controls.DataVisualization.Charting.ColumnSeries;
                gpcolumn.ItemsSource = domainContext.FinDimProfitAnalysisResults.OrderBy(x => x.GrossProfitRating).Take(10);
                var soccolumn = this.GrossProfitChart.Series[1] as System.Windows.Controls.DataVisualization.Charting.ColumnSeries;
                soccolumn.ItemsSource = domainContext.FinDimProfitAnalysisResults.OrderBy(x => x.GrossProfitRating).Take(10);
            }
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        #region internal classes

        /// <summary>
        /// Item type of the period combo box. StartDate and EndDate become the range arguments of
        /// the analysis query, and Milestone is the key that gets saved.
        /// </summary>
        public class PeriodOfAnalysis
        {
            public PeriodOfAnalysis(MileStone milestone, string description, DateTime startDate, DateTime endDate)
            {
                this.Milestone = milestone;
                this.Description = description;
                this.StartDate = startDate;
                this.EndDate = endDate;
            }

            public MileStone Milestone { get; set; }
            public string Description { get; set; }
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
        }
        #endregion
    }
}
