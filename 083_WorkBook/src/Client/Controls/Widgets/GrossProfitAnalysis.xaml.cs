/*
 * Displays a gross profit analysis for one chosen dimension and period as a chart and a grid,
 * saving the choices as widget settings. LoadData first asks for a start date. Its completion
 * handler builds the three periods, restores the saved period, and only then loads the dimension
 * list. That handler restores the saved dimension, and the selection change fetches the analysis
 * rows, which are bound to the grid and chart. Both combo boxes, the title and the data share one
 * domain context and the selectedCategory field, so the period list must exist before a category
 * selection can trigger a query.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using WorkBook.Client.Common.Utilities;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.DashBoard;
using DashBoard = WorkBook.Server.Services.DashBoard;
// using WorkBook.Server.Services.MainService; (namespace held by no part)

namespace WorkBook.Client.Controls.Widgets
{
    /// <summary>
    /// Interaction logic for GrossProfitAnalysis.xaml
    /// </summary>
    public partial class GrossProfitAnalysis : BaseWidget
    {
        /// <summary>
        /// One context is shared by every query here, so its entity sets (FinDimSetups,
        /// FinDimProfitAnalysisResults) are the collections the controls bind to.
        /// </summary>
        DashBoardDomainContext domainContext = new DashBoardDomainContext();
        public GrossProfitAnalysis()
        {
            // Required to initialize variables
            InitializeComponent();
            txtCategoryName.DataContext = selectedCategory;
            // Keeps IsBusy in step with the context's loading and submitting flags for the life of
            // the widget.
            this.domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnDomainContextPropertyChanged);

        }

        #region IWidget Members

        public override void LoadData()
        {
            // Starts the load chain; periods, categories and analysis data all follow from this
            // completion handler.
            domainContext.GetStartDate(CompanyId).Completed += OnGetStartDateCompleted;

            // Restores the saved layout choice, which runs OnShowComboboxSelectionChanged when it
            // changes the index.
            showCombobox.SelectedIndex = GetSetting<int>("Show");

        }

        /// <summary>
        /// Set from the category combo box and read by SetTitle, so SetTitle must run after this
        /// field is updated.
        /// </summary>
        private DashBoard.FinDimSetup selectedCategory;

        private void OnSelectedCategoryChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null or non-FinDimSetup selection leaves the title and data untouched, because the
            // block below is skipped.
            selectedCategory = categoryCombobox.SelectedItem as DashBoard.FinDimSetup;

            if (selectedCategory != null)
            {
                //set title
                txtCategoryName.Text = string.Format("{0} analysis", selectedCategory.DimName);
                stkGPTitle.Visibility = Visibility.Visible;
                SetTitle();
                GetGrossProfitAnalysisData();
                // Persists RecId under "GP_Demension", the key
                // OnGetCategoryListByCompanyIDCompleted reads to restore this choice.
                this.UpdateSetting<int>("GP_Demension", ((FinDimSetup)(categoryCombobox.SelectedItem)).RecId);
            }
        }

        private void OnShowComboboxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Row 1 holds the chart and row 2 the grid; index 1 shows only the chart, index 2 only
            // the grid, and any other index shows both at equal star heights with the splitter.
            switch (showCombobox.SelectedIndex)
            {
                case 1:
                    GrossProfitChart.Visibility = Visibility.Visible;
                    LayoutRoot.RowDefinitions[1].Height = new GridLength(1, GridUnitType.Star);
                    splitter.Visibility = Visibility.Collapsed;
                    dtgGrossProfit.Visibility = Visibility.Collapsed;
                    LayoutRoot.RowDefinitions[2].Height = new GridLength(0);
                    break;
                case 2:
                    GrossProfitChart.Visibility = Visibility.Collapsed;
                    LayoutRoot.RowDefinitions[1].Height = new GridLength(0);
                    splitter.Visibility = Visibility.Collapsed;
                    dtgGrossProfit.Visibility = Visibility.Visible;
                    LayoutRoot.RowDefinitions[2].Height = new GridLength(1, GridUnitType.Star);
                    break;
                default:
                    // The combined layout is applied only once the control has a height; the
                    // chosen index is still saved below either way.
                    if (ActualHeight > 0)
                    {
                        GrossProfitChart.Visibility = Visibility.Visible;
                        LayoutRoot.RowDefinitions[1].Height = new GridLength(1, GridUnitType.Star);
                        splitter.Visibility = Visibility.Visible;
                        dtgGrossProfit.Visibility = Visibility.Visible;
                        LayoutRoot.RowDefinitions[2].Height = new GridLength(1, GridUnitType.Star);
                    }
                    break;
            }

            this.UpdateSetting<int>("Show", showCombobox.SelectedIndex);

        }

        private void OnTimeComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (timeComboBox.SelectedItem != null)
            {

                SetTitle();
                GetGrossProfitAnalysisData();
                // Saves the enum's integer value (ThisMonth 0, LastMonth 1, YTD 2), which
                // OnGetStartDateCompleted compares against to restore the period.
                this.UpdateSetting<int>("GP_Period", (int)(((PeriodOfAnalysis)(timeComboBox.SelectedItem)).Milestone));
            }
        }

        /// <summary>
        /// The implicit integer values are what gets persisted, so reordering members would change
        /// which period a saved setting restores.
        /// </summary>
        public enum MileStone
        {
            ThisMonth,
            LastMonth,
            YTD
        }

        /// <summary>
        /// A selectable period: Description is shown in the combo box and title, and
        /// StartDate/EndDate bound the analysis query.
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

        #region Query Methods

        /// <summary>
        /// On success, binds the dimension list and reselects the saved RecId. That selection
        /// raises OnSelectedCategoryChanged, which sets the title and loads data. If no dimension
        /// matches, nothing is selected and no analysis is requested.
        /// </summary>
        private void OnGetCategoryListByCompanyIDCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.categoryCombobox.ItemsSource = this.domainContext.FinDimSetups;
                int recID = GetSetting<int>("GP_Demension");
                var category = this.domainContext.FinDimSetups.Where(d => d.RecId == recID).FirstOrDefault();
                if (category != null)
                {//if exist the dimension of recId, set item
                    this.categoryCombobox.SelectedItem = category;
                }
            }
        }

        private void OnGetStartDateCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var list = new List<PeriodOfAnalysis>();
                list.Add(new PeriodOfAnalysis(MileStone.ThisMonth, "This month", GUI.GetFirstDayOfMonth(DateTime.Now), GUI.GetLastDayOfMonth(DateTime.Now)));
                list.Add(new PeriodOfAnalysis(MileStone.LastMonth, "Last month", GUI.GetFirstDayOfMonth(GUI.GetPreviousMonth(DateTime.Now)), GUI.GetLastDayOfMonth(GUI.GetPreviousMonth(DateTime.Now))));
                // The YTD start comes from the server's GetStartDate result; every period ends on
                // the last day of the current month except LastMonth.
                list.Add(new PeriodOfAnalysis(MileStone.YTD, "YTD", ((InvokeOperation<DateTime>)sender).Value, GUI.GetLastDayOfMonth(DateTime.Now)));

                this.timeComboBox.ItemsSource = list;

                // For example, a saved value of 2 matches the YTD entry. At this point no category
                // is selected yet, so the resulting SelectionChanged only sets the default title
                // and clears the results without querying.
                int selectedPeriod = GetSetting<int>("GP_Period");
                var selectperiod = list.Where(p => (int)p.Milestone== selectedPeriod).FirstOrDefault();
                if (selectperiod != null)//if exist the period of milestone, set item
                    this.timeComboBox.SelectedItem = selectperiod;

                //Clear previous data
                this.domainContext.FinDimSetups.Clear();

                // Categories are requested only after the periods are in place, so restoring the
                // saved category can immediately query with a selected period.
                this.domainContext.Load<DashBoard.FinDimSetup>(this.domainContext.GetCategoryListByCompanyIDQuery(CompanyId)).Completed += this.OnGetCategoryListByCompanyIDCompleted;
            }

        }

        private void OnGetGrossProfitAnalysisDataCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // The grid gets every row in ascending GrossProfitRating order, while both chart
                // series get the first ten rows of that same order.
                dtgGrossProfit.ItemsSource = domainContext.FinDimProfitAnalysisResults.OrderBy(x => x.GrossProfitRating);

                // order by GrossProfitRating, and then take the first 10 records.
                ColumnSeries cs1 = GrossProfitChart.Series[0] as ColumnSeries;
                cs1.ItemsSource = domainContext.FinDimProfitAnalysisResults.OrderBy(x => x.GrossProfitRating).Take(10);
                ColumnSeries cs2 = GrossProfitChart.Series[1] as ColumnSeries;
                cs2.ItemsSource = domainContext.FinDimProfitAnalysisResults.OrderBy(x => x.GrossProfitRating).Take(10);
            }
        }

        #endregion

        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Raised for any context property change, so the busy flag is recalculated on each
            // one.
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        private void GetGrossProfitAnalysisData()
        {
            // Results are cleared even when no query is sent, so a missing period or category
            // leaves the grid and chart empty.
            this.domainContext.FinDimProfitAnalysisResults.Clear();
            PeriodOfAnalysis period = timeComboBox.SelectedItem as PeriodOfAnalysis;
            FinDimSetup category = categoryCombobox.SelectedItem as FinDimSetup;
            if (period != null && category != null)
            {
                // All dimension types can be used for the gross profit analysis, so no dimension type is specified.
                this.domainContext.Load<DashBoard.FinDimProfitAnalysisResult>(domainContext.GetGrossProfitAnalysisDataQuery(null, CompanyId, category.DimNum, period.StartDate, period.EndDate, null, null)).Completed += this.OnGetGrossProfitAnalysisDataCompleted;
            }
        }

        /// <summary>
        /// For example, a dimension named "Region" with the "This month" period gives "Region
        /// analysis for This month". Without a category the title stays "Gross profit analysis".
        /// The grid's first column header follows the dimension name.
        /// </summary>
        private void SetTitle()
        {
            string newTitle = "Gross profit analysis";
            if (selectedCategory != null)
            {
                newTitle = string.Format("{0} analysis", selectedCategory.DimName);
                if (timeComboBox.SelectedItem != null)
                {
                    newTitle = newTitle + " for " + ((PeriodOfAnalysis)(timeComboBox.SelectedItem)).Description;
                }
                dtgGrossProfit.Columns[0].Header = selectedCategory.DimName;
            }
            this.Title = newTitle;
        }

    }
}
