/*
 * Lists sales invoices awaiting approval for the current employee. Each LoadData reads the
 * employee id from the main page's menu, clears the previous results and sends the approval query.
 * On completion the grid is bound to the context's result set before errors are passed to
 * RIAHelper.CheckError.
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
    public partial class SaleInvoice : BaseWidget
    {
        private DashBoardDomainContext domainService;
        private int empId = 0;

        /// <summary>
        /// Captured when the widget is created and used by GetEmpID on every load.
        /// </summary>
        MainPage parent = MainPage.Instance;

        public SaleInvoice()
        {
            InitializeComponent();

            domainService = new DashBoardDomainContext();
            Title = "Sales invoices for approval";

        }

        public override void LoadData()
        {
            // Loading starts only here; the constructor just creates the context and sets the
            // title.
            GetTodoSummarySalesInvoiceApprovalList();
        }

        /// <summary>
        /// 获取常规发票的审批数据
        /// </summary>
        private void GetTodoSummarySalesInvoiceApprovalList()
        {
            // Runs before the query so the current menu employee id is sent.
            GetEmpID();

           this.domainService.TodoSummarySalesInvoiceApprovalListResults.Clear();
            //获取常规发票审批
            this.domainService.Load<TodoSummarySalesInvoiceApprovalListResult>(domainService.GetTodoSummarySalesInvoiceApprovalListQuery(empId)).Completed += this.GetTodoSummarySalesInvoiceApprovalListCompleted;
        }

        /// <summary>
        /// 绑定常规发票审批的数据
        /// </summary>
        private void GetTodoSummarySalesInvoiceApprovalListCompleted(object sender, EventArgs e)
        {
            // The binding happens whether or not the operation failed, and CheckError's return
            // value is not used here.
            SummaryPriceDataGrid.ItemsSource = this.domainService.TodoSummarySalesInvoiceApprovalListResults;
            RIAHelper.CheckError(sender as OperationBase);
        }

        /// <summary>
        /// 获取当前登录人的Emp_id
        /// </summary>
        private void GetEmpID()
        {
            // If reading the id throws, empId keeps its previous value (0 the first time) and the
            // query still runs with it.
            try
            {
                empId = parent.Menu.subMenuInformation.EmpID;
            }
            catch (Exception exc)
            {
                string msg = exc.Message;
            }
          
        }

    }
}
