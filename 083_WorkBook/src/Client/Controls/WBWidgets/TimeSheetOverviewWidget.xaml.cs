/*
 * Lists time entry status per employee for the last 30 days and opens an employee's week view on
 * request. The grid is bound once to the context's entity set, so each LoadData refill shows in
 * it.
 */
using System.Windows.Controls;
using System.Windows.Browser;

namespace WorkBook.Client.Controls.WBWidgets
{
    using System.Windows;
    using UI.Controls.Widget;
    using Server.Services.TimeAndExpense;

    public partial class TimeSheetOverviewWidget : BaseWidget
    {
        TimeAndExpenseDomainContext domainContext = new TimeAndExpenseDomainContext();

        public TimeSheetOverviewWidget() {
            this.WidgetName = "Time entry status for you and your staff. 30 Days back";
            InitializeComponent();
            gridTimeOverview.ItemsSource = domainContext.DashboardTimeEntryStatusLast30Days;
        }

        public override void LoadData()
        {
            // Clearing first removes rows from the previous load that the new result may lack.
            domainContext.DashboardTimeEntryStatusLast30Days.Clear();
            domainContext.Load<DashboardTimeEntryStatusLast30Day>(domainContext.GetDashboardTimeEntryStatusLast30DayQuery());
        }

        private void JumpToTimeReg_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            DashboardTimeEntryStatusLast30Day source = btn.DataContext as DashboardTimeEntryStatusLast30Day;

            // For EmpId 42 the address ends in "?EmpId=42"; a button without a row opens the plain
            // week view.
            if (source != null)
                MainPage.Instance.NavigateTo("TimeAndMaterial/PersonalEntry/TimeEntryWeekView2?EmpId=" + source.EmpId,null);
            else
                MainPage.Instance.NavigateTo("TimeAndMaterial/PersonalEntry/TimeEntryWeekView2",null);
        }

    }
}
