/*
 * Asks the user for a financial year and a title before a new budget is created for the company
 * given to the constructor. On load it clears FinYears, queries the years for that company, binds
 * them to the auto-complete box and preselects one. Choosing a year rewrites the title text to
 * that year's FinYearNo. OK or Enter copies the chosen FinYearId and title into public properties
 * and closes with a true result; the caller reads them afterward.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Finance.Budgeting;

namespace WorkBook.Client.Views.Finance.Budgeting
{
    public partial class CreateNewBudget : WBChildWindow
    {
        private FinanceBudgetDomainContext domainContext = new FinanceBudgetDomainContext();
        private int compId;

        public CreateNewBudget(int compId)
        {
            InitializeComponent();

            Loaded += new RoutedEventHandler(CreateNewBudget_Loaded);
            this.compId = compId;
        }

        /// <summary>
        /// Set only when a year is selected at confirm time; otherwise keeps its default.
        /// </summary>
        public int FinYearId { get; set; }
        
        public string BudgetTitle { get; set; }

        private void CreateNewBudget_Loaded(object sender, RoutedEventArgs e)
        {
            // Clearing first keeps years from an earlier load out of the bound list.
            domainContext.FinYears.Clear();
            var op = this.domainContext.Load(this.domainContext.GetFinYearsQuery(this.compId));
            op.Completed += new EventHandler(GetFinYearsCompleted);
        }

        private void GetFinYearsCompleted(object sender, EventArgs e)
        {
            this.YearAutoCompleteBox.ItemsSource = this.domainContext.FinYears;
            // With no years returned, nothing is preselected and the title stays blank.
            if (domainContext.FinYears.Count > 0)
            {
                // Picks the year whose FinYearNo text equals the current calendar year as digits;
                // if no year matches, the first loaded year is used instead.
                int index = DateTime.Now.Year;
                FinYear year = domainContext.FinYears.FirstOrDefault(f => f.FinYearNo == index.ToString());
                YearAutoCompleteBox.SelectedItem = year != null ? year : domainContext.FinYears.First();
                // The title starts as the year number; the user can edit it before confirming.
                this.txtTitle.Text = (YearAutoCompleteBox.SelectedItem as FinYear).FinYearNo;

            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            FinYear selectedYear = YearAutoCompleteBox.SelectedItem as FinYear;
            // Without a chosen year the dialog stays open.
            if (selectedYear == null)
                return;
            this.FinYearId = selectedYear.FinYearId;
            this.BudgetTitle = this.txtTitle.Text;
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OnOKKeyUp(object sender, KeyEventArgs e)
        {
            // Repeats the OK steps so Enter confirms the same way the button does.
            if (e.Key == Key.Enter)
            {
                FinYear selectedYear = YearAutoCompleteBox.SelectedItem as FinYear;
                if (selectedYear == null)
                    return;
                this.FinYearId = selectedYear.FinYearId;
                this.BudgetTitle = this.txtTitle.Text;
                DialogResult = true;
            }
        }

        private void YearAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            FinYear year = this.YearAutoCompleteBox.SelectedItem as FinYear;
            // Replaces any typed title whenever the selection changes; clearing the selection
            // empties it.
            this.txtTitle.Text = year != null ? year.FinYearNo : string.Empty;
        }
    }
}
