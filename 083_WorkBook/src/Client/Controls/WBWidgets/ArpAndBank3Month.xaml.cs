/*
 * A 3x3 dashboard widget that loads the expected debtor and creditor payments per month for the
 * current user, company and company currency. When the load succeeds, each row is split into two
 * ArpBank points with the same Period: one with the cash-and-payment amount and one with the due
 * payment. Both lists are placed in a single ArpBank that becomes the widget's DataContext.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Development.GanttChart;
using WorkBook.UI.Controls.Widget;

namespace WorkBook.Client.Controls.WBWidgets
{
    public partial class ArpAndBank3Month : BaseWidget
    {
        private DevelopmentGanttDomainContext domainContext = new DevelopmentGanttDomainContext();

        public ArpAndBank3Month()
        {
            SizeX = 3;
            SizeY = 3;
            
            WidgetName = "Something clever";

            this.InitializeComponent();
        }

        public override void LoadData()
        {
            // The set is cleared first so that rows from an earlier load do not add to the new
            // results.
            domainContext.FinanceExpectedDebtorAndCreditorPaymentsPerMonths.Clear();
            // CurrencyID.Value throws if the company has no currency. Each call attaches its
            // handler to the new load operation only.
            domainContext.Load(domainContext.GetDebtorAndCreditorPaymentsPerMonthQuery(WebContext.Current.User.UserID,WebContext.Current.User.CompId, MainPage.Instance.CurrentCompany.CurrencyID.Value)).Completed += OnGetDebtorAndCreditorPaymentsPerMonthCompleted;
        }

        private void OnGetDebtorAndCreditorPaymentsPerMonthCompleted(object sender, System.EventArgs e)
        {
            // After an error or an empty result the previous DataContext stays in place.
            if (!RIAHelper.CheckError(sender as OperationBase, false) && domainContext.FinanceExpectedDebtorAndCreditorPaymentsPerMonths.Count > 0)
            {
                var cashcoll = new System.Windows.Controls.ObjectCollection();
                var ducoll = new System.Windows.Controls.ObjectCollection();
                foreach (var item in domainContext.FinanceExpectedDebtorAndCreditorPaymentsPerMonths)
                {
                    cashcoll.Add(new ArpBank()
                    {
                        CashAndPayment = item.CashAndPayment,
                        Period = item.Period,

                    });
                    ducoll.Add(new ArpBank()
                    {
                        DuePayment = item.DuePayment,
                        Period = item.Period,

                    });

                }
                var widgetsource = new ArpBank() { CashAndPaymentList = cashcoll, DuePayMentList=ducoll };

                this.DataContext = widgetsource;
            }
        }
    }
}
