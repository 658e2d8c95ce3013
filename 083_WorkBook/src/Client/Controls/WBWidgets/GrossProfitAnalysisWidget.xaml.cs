/*
 * Shows gross profit for the values of a chosen financial dimension over a chosen period, as a
 * chart, a table or both. LoadData starts a chain of asynchronous calls on one shared
 * DashBoardDomainContext. A start date from the server arrives first and fills the period list,
 * and that handler then starts loading the company's categories. Closing the category or period
 * dropdown rebuilds the widget title and requests the analysis rows, whose completion fills the
 * grid and two chart series. The show dropdown only rearranges the layout rows and never reloads
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Controls.DataVisualization.Charting;

using WorkBook.Client.Controls.WBWidgets;
using WorkBook.Client.Helper;
using WorkBook.Client.Common.Utilities;

using WorkBook.Server.Services.DashBoard;
using WorkBook.UI.Controls.Widget;

namespace WorkBook.Client.Controls.WBWidgets {
    public partial class GrossProfitAnalysisWidget : BaseWidget {
        /// <summary>
        /// Option listed in the time dropdown; Description is displayed and used in the title,
        /// while StartDate and EndDate bound the analysis query.
        /// </summary>
        public class PeriodOfAnalysis {
            public PeriodOfAnalysis(MileStone milestone, string description, DateTime startDate, DateTime endDate) {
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

        public enum MileStone { ThisMonth, LastMonth, YTD }

        /// <summary>
        /// Category taken from the combobox when its dropdown closes with an item chosen; SetTitle
        /// reads this field rather than the combobox selection, so it stays null until the user
        /// closes that dropdown.
        /// </summary>
        private FinDimSetup selectedCategory;

        public GrossProfitAnalysisWidget()
        {
            InitializeComponent();
            
            // The field is still null here, and later assignments to the field do not change this
            // DataContext, so the category handler writes the text directly.
            this.txtCategoryName.DataContext = this.selectedCategory;

            

            // The index, not the label, decides the layout in OnShowComboboxDropDownClosed: 1 is
            // chart only, 2 is table only, and any other value shows both.
            List<ShowValues> listShowValues = new List<ShowValues>();
            ShowValues showdata1 = new ShowValues();
            showdata1.index = 3;
            showdata1.showValues = "Both";
            listShowValues.Add(showdata1);
            ShowValues showdata = new ShowValues();
            showdata.index = 1;
            showdata.showValues = "Chart";
            listShowValues.Add(showdata);
            ShowValues showdata2 = new ShowValues();
            showdata2.index = 2;
            showdata2.showValues = "Table";
            listShowValues.Add(showdata2);

            this.showCombobox.ItemsSource = listShowValues;
            this.showCombobox.ItemTemplate = (DataTemplate)this.Resources["ShowValuesTemplate"];
            this.showCombobox.ValueMemberPath = "showValues";
        }

        public class ShowValues
        {
            public int index { get; set; }

            public string showValues { get; set; }
        }
        private DashBoardDomainContext domainContext = new DashBoardDomainContext();
        /// <summary>
        /// Only requests the start date; periods, categories and analysis data all follow from its
        /// completion handler.
        /// </summary>
        public override void LoadData() {
            domainContext.GetStartDate(MainPage.Instance.CurrentCompany.CompID).Completed += OnGetStartDateCompleted;
        } 

        private void OnSelectedCategoryDropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e) {
            selectedCategory = this.categoryCombobox.SelectedItem as FinDimSetup;
            
            if (selectedCategory != null) {
                txtCategoryName.Text = string.Format("{0} analysis", selectedCategory.DimName);
                stkGPTitle.Visibility = Visibility.Visible;

                SetTitle();
                this.GetGrossProfitAnalysisData();
            }
        }


        private void OnShowComboboxDropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            ShowValues showVal = this.showCombobox.SelectedItem as ShowValues;
            
            if (showVal != null)
            {
                // Row 1 holds the chart and row 2 the table; a hidden pane's row is also set to
                // zero height so the remaining star row takes all the space.
                if (showVal.index == 1)
                {
                    this.GrossProfitChart.Visibility = Visibility.Visible;
                    this.LayoutRoot.RowDefinitions[1].Height = new GridLength(1, GridUnitType.Star); ;

                    this.splitter.Visibility = Visibility.Collapsed;
                    this.dtgGrossProfit.Visibility = Visibility.Collapsed;
                    this.LayoutRoot.RowDefinitions[2].Height = new GridLength(0);

                }
                else if (showVal.index == 2)
                {
                    this.GrossProfitChart.Visibility = Visibility.Collapsed;
                    this.LayoutRoot.RowDefinitions[1].Height = new GridLength(0);
                    this.splitter.Visibility = Visibility.Collapsed;
                    this.dtgGrossProfit.Visibility = Visibility.Visible;
                    this.LayoutRoot.RowDefinitions[2].Height = new GridLength(1, GridUnitType.Star);
                }
                else
                {
                    // Both rows get one star each, so the space is split evenly with the splitter
                    // shown; when the widget has no height yet, nothing changes and the previous
                    // layout stays.
                    if (this.ActualHeight > 0)
                    {
                        this.GrossProfitChart.Visibility = Visibility.Visible;
                        this.LayoutRoot.RowDefinitions[1].Height = new GridLength(1, GridUnitType.Star); ;
                        this.splitter.Visibility = Visibility.Visible;
                        this.dtgGrossProfit.Visibility = Visibility.Visible;
                        this.LayoutRoot.RowDefinitions[2].Height = new GridLength(1, GridUnitType.Star);
                    }
                }
            }
        }

        private void OnTimeComboBoxDropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e) {
            // Reloads only when a period is selected; GetGrossProfitAnalysisData also requires a
            // selected category before it queries.
            if (this.timeComboBox.SelectedItem != null) {
                this.SetTitle();
                this.GetGrossProfitAnalysisData();
            }
        }
        
        private void OnGetCategoryListByCompanyIDCompleted(object sender, EventArgs e) {
            // The list is bound only when CheckError reports no error for the load.
            if (!Helper.RIAHelper.CheckError(sender as OperationBase, false)) {
                this.categoryCombobox.ItemsSource = domainContext.FinDimSetups;
                // Preselects the category whose RecId is 1 if the loaded list contains one;
                // otherwise no category is selected.
                FinDimSetup item = domainContext.FinDimSetups.Where(d => d.RecId == 1).FirstOrDefault();
                if (item != null) {
                    this.categoryCombobox.SelectedItem = item;
                }
            }
        }

        private void OnGetStartDateCompleted(object sender, EventArgs e) {
            if (!Helper.RIAHelper.CheckError(sender as OperationBase, false)) {
                List<PeriodOfAnalysis> periods = new List<PeriodOfAnalysis>();
                // This month and Last month span calendar months built by the GUI helpers; YTD
                // runs from the date the server returned to the end of the current month.
                periods.Add(new PeriodOfAnalysis(MileStone.ThisMonth, "This month", GUI.GetFirstDayOfMonth(DateTime.Now), GUI.GetLastDayOfMonth(DateTime.Now)));
                periods.Add(new PeriodOfAnalysis(MileStone.LastMonth, "Last month", GUI.GetFirstDayOfMonth(GUI.GetPreviousMonth(DateTime.Now)), GUI.GetLastDayOfMonth(GUI.GetPreviousMonth(DateTime.Now))));
                periods.Add(new PeriodOfAnalysis(MileStone.YTD, "YTD", (sender as InvokeOperation<DateTime>).Value, GUI.GetLastDayOfMonth(DateTime.Now)));

                this.timeComboBox.ItemsSource = periods;
                this.timeComboBox.ItemTemplate = (DataTemplate)this.Resources["DescriptionTemplate"];
                timeComboBox.ValueMemberPath = "Description";

                // Last month is the default period.
                PeriodOfAnalysis period = periods.Where(p => p.Milestone == MileStone.LastMonth).FirstOrDefault();
                if (period != null) {
                    this.timeComboBox.SelectedItem = period;
                }

                // Clearing first keeps categories from an earlier load out of the list bound to
                // the combobox; starting the load here means categories are requested only after
                // the periods exist.
                domainContext.FinDimSetups.Clear();
                domainContext.Load(domainContext.GetCategoryListByCompanyIDQuery(MainPage.Instance.CurrentCompany.CompID)).Completed += OnGetCategoryListByCompanyIDCompleted;               
            }
        }

        private void OnGetGrossProfitAnalysisDataCompleted(object sender, EventArgs e) {
            if (!Helper.RIAHelper.CheckError(sender as OperationBase, false)) {
                // The table lists every row in ascending GrossProfitRating order, and both chart
                // series get the first ten rows of that same order; the chart must define at least
                // two column series.
                dtgGrossProfit.ItemsSource = this.domainContext.FinDimProfitAnalysisResults.OrderBy(x => x.GrossProfitRating);

				ColumnSeries grossProfitSeries = this.GrossProfitChart.Series[0] as ColumnSeries;
				grossProfitSeries.ItemsSource = this.domainContext.FinDimProfitAnalysisResults.OrderBy(x => x.GrossProfitRating).Take(10);

				ColumnSeries amoutSeries = this.GrossProfitChart.Series[1] as ColumnSeries;
				amoutSeries.ItemsSource = this.domainContext.FinDimProfitAnalysisResults.OrderBy(x => x.GrossProfitRating).Take(10);

			}
        }

        private void GetGrossProfitAnalysisData() {
            // Earlier results are cleared before checking the selections, so rows from a previous
            // category or period never mix with a new load.
            domainContext.FinDimProfitAnalysisResults.Clear();
            PeriodOfAnalysis period = this.timeComboBox.SelectedItem as PeriodOfAnalysis;
            FinDimSetup category = this.categoryCombobox.SelectedItem as FinDimSetup;

            if (period != null && category != null) {
                // Sends the company, the category's DimNum and the period bounds; the remaining
                // query parameters are passed as null.
                domainContext.Load(domainContext.GetGrossProfitAnalysisDataQuery(null, MainPage.Instance.CurrentCompany.CompID, category.DimNum, period.StartDate, period.EndDate, null, null)).Completed += OnGetGrossProfitAnalysisDataCompleted;
            }
        }

        /// <summary>
        /// With DimName "Department" and period "Last month" the title becomes "Department analysis
        /// for Last month"; without a category it stays "Gross profit analysis" and the grid's
        /// first column header is left unchanged.
        /// </summary>
        private void SetTitle() {
            string title = "Gross profit analysis";

            if (this.selectedCategory != null) {
                title = string.Format("{0} analysis", selectedCategory.DimName);

                if (this.timeComboBox.SelectedItem != null) {
                    title = title + " for " + (this.timeComboBox.SelectedItem as PeriodOfAnalysis).Description;
                }

                dtgGrossProfit.Columns[0].Header = this.selectedCategory.DimName;
            }

            this.WidgetName = title;
        }
    }
}
