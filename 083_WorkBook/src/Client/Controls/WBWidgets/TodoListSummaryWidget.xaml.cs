using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
// using WorkBook.Client.HR.Widget; (namespace held by no part)
// using WorkBook.Client.ViewModels; (namespace held by no part)
// using WorkBook.Server.ClientToServices; (namespace held by no part)
using WorkBook.Server.Services.DashBoard;
using WorkBook.UI.Controls.Widget;

namespace WorkBook.Client.Controls.WBWidgets
{
    public partial class TodoListSummaryWidget : BaseWidget
    {
        public TodoListSummaryWidget()
        {
            InitializeComponent();
            grvFinPeriod.ItemsSource = dashboardDomainContext.ToDayDataNewResults;
            // The date in the header is set once, when the widget is built, and does not move
            // forward on later LoadData calls.
            tblStartDate.Text = "To-Do " + System.DateTime.Now.ToString("d. MMMM yyyy");
        }

        private DashBoardDomainContext dashboardDomainContext = new DashBoardDomainContext();

        public override void LoadData()
        {
            // Clears old rows before loading so today's list does not build up duplicates across
            // reloads.
            dashboardDomainContext.ToDayDataNewResults.Clear();
            dashboardDomainContext.Load(dashboardDomainContext.GetTodayDataQuery());
        }
   
    }
}
