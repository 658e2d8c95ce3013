/*
 * User control that lists the expenditures linked to one invoice, chosen through the bindable
 * InvoiceId property. The grid is bound once to the context's result collection. Each load clears
 * that collection and refills it from the server.
 */
using Infrastructure.View.UriMapper;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls.DataVisualization.Charting;
// using System.Windows.Controls.DomainServices; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.Shared; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class InvoiceExpenditurControl : Infrastructure.View.BaseUserControlView
    {
        private InvoiceManagementDomainContext domainContext = new InvoiceManagementDomainContext();
           
        /// <summary>
        /// Registered as a dependency property so the invoice id can be set by binding from the
        /// hosting view.
        /// </summary>
        public static readonly DependencyProperty InvoiceIdProperty =
                DependencyProperty.Register("InvoiceId", typeof(int), typeof(InvoiceExpenditurControl), null);

        public int InvoiceId
        {
            get { return (int)GetValue(InvoiceIdProperty); }
            set { SetValue(InvoiceIdProperty, value); }
        }


        public InvoiceExpenditurControl()
        {
            InitializeComponent();

            // Bound to the collection itself, so the Clear and the later load in OnLoadData show
            // up in the grid without rebinding.
            this.mainDataGrid.ItemsSource = this.domainContext.JobInvExpenditurRefInvoiceListResults;

        }

        protected override void OnLoadData(WorkBook.UI.Infrastructure.View.LoadDataOperationArgs e)
        {
            // Cleared first so rows from a previous invoice never stay visible. An InvoiceId of
            // zero or less leaves the grid empty without querying.
            this.domainContext.JobInvExpenditurRefInvoiceListResults.Clear();
            if (this.InvoiceId > 0)
            {
                this.domainContext.Load(this.domainContext.GetExpendituresForInvoiceQuery(this.InvoiceId))
                .Completed += (ss, ee) =>
                {
                    // Load errors are handed to the shared helper; the grid simply stays empty on
                    // failure.
                    RIAHelper.CheckError(ss as OperationBase, false);
                };
            }
        }
    }
}
