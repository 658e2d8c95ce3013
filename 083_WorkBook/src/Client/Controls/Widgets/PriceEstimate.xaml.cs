/*
 * Lists price estimates awaiting approval for the current employee. On each LoadData the employee
 * id is read from the main page's menu, the old results are cleared, and a query is sent. A
 * successful load binds the grid to the context's result set.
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
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.Workspace; (namespace held by no part)

namespace WorkBook.Client.Controls.Widgets
{
    public partial class PriceEstimate : BaseWidget
    {

        private DashBoardDomainContext domainService;
        private int empId=0;
        private int numberofRecords;
        /// <summary>
        /// Notifies listeners only when the stored count changes.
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

        /// <summary>
        /// Captured once when the widget is created, so the menu read by GetEmpID belongs to the
        /// MainPage instance current at that time.
        /// </summary>
        MainPage parent = MainPage.Instance;
        public PriceEstimate()
        {
            InitializeComponent();

            domainService = new DashBoardDomainContext();         
            Title = "Price estimates for approval";

        }

        public override void LoadData()
        {
            // All loading starts here; the constructor only sets up the context and title.
            TodoSummarySalesInvoiceApprovalList();
        }

        private void TodoSummarySalesInvoiceApprovalList()
        {
            // Refreshes empId before each query so it reflects the menu's current employee.
            GetEmpID();

            // Clearing first keeps rows from an earlier load out of the bound grid.
            this.domainService.TodoSummaryPriceEstimateApprovalListResults.Clear();
            this.domainService.Load<TodoSummaryPriceEstimateApprovalListResult>(domainService.GetTodoSummaryPriceEstimateApprovalListQuery(empId)).Completed += this.GetTodoSummaryPriceEstimateApprovalListCompleted;
        }

        private void GetTodoSummaryPriceEstimateApprovalListCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                SummarySalesDataGrid.ItemsSource = this.domainService.TodoSummaryPriceEstimateApprovalListResults;
            }
        }

        /// <summary>
        /// 获取当前登录人的Emp_id
        /// </summary>
        private void GetEmpID()
        {
            // Reads through parent and Menu without null checks, so both must exist when LoadData
            // runs.
            empId = parent.Menu.subMenuInformation.EmpID;
        }

    }
}
