/*
 * Lists jobs whose close date has expired and exposes the row count through a notifying property.
 * The query is issued once from the constructor using the empId and responsibleFlag fields, and
 * LoadData does nothing. When the load finishes without error, the grid is bound to the context's
 * result set and the count is copied into NumberofRecords.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
// using WorkBook.Server.Services.MainService; (namespace held by no part)
using WorkBook.Server.Services.DashBoard;
using WorkBook.Client.Helper;
// using WorkBook.Client.Controls.Workspace; (namespace held by no part)
// using RadiantQ.GanttControls; (namespace held by no part)

namespace WorkBook.Client.Controls.Widgets
{
    public partial class JobCloseDate : BaseWidget
    {
        private DashBoardDomainContext domainService;
        private int numberofRecords;

        /// <summary>
        /// Raises a change notification only when the count actually differs, so repeated loads
        /// with the same number stay silent.
        /// </summary>
        public int NumberofRecords
        {
            get
            {
                return numberofRecords;
            }
            set
            {
                if (numberofRecords != value)
                {
                    numberofRecords = value;
                    NotifyPropertyChanged("NumberofRecords");
                }
            }
        }
        public JobCloseDate()
        {
            InitializeComponent();

            domainService = new DashBoardDomainContext();

            // Runs during construction; field initializers have already set empId and
            // responsibleFlag, so the query uses those values.
            TodoSummaryJobWithExpiredCloseDate();
            Title = "Jobs with expired close date";
        }

        public override void LoadData()
        {
           
        }

        /// <summary>
        /// Passed unchanged to the query; nothing in this class alters them.
        /// </summary>
        int empId = 2;
        int responsibleFlag = 1;

        private void TodoSummaryJobWithExpiredCloseDate()
        {
            // Emptying the result set first keeps rows from a previous load out of the grid and
            // count.
            this.domainService.TodoSummaryJobWithExpiredClosedateResults.Clear();
            this.domainService.Load<TodoSummaryJobWithExpiredClosedateResult>(domainService.GetTodoSummaryJobWithExpiredClosedateQuery(empId, responsibleFlag)).Completed += this.GetTodoSummaryJobWithExpiredCompleted;
        }

        private void GetTodoSummaryJobWithExpiredCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                JobCloseDataGrid.ItemsSource = this.domainService.TodoSummaryJobWithExpiredClosedateResults;
                // Counts the rows held by the context after the load, which the Clear above limits
                // to this query's results.
                NumberofRecords = this.domainService.TodoSummaryJobWithExpiredClosedateResults.Count;
            }
        }
    }

    
}
