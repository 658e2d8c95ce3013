/*
 * Dialog that lets the user pick a resource from an autocomplete box. Depending on the type code
 * given to the constructor, it either registers that resource as an approver of the record
 * identified by id, through one of three domain contexts, or just hands the resource id back to
 * the caller. OK and the Enter key both lead to addApprover. That method disables OK while the
 * work runs. It closes the dialog with DialogResult true on success and re-enables OK on failure
 * so the user can retry.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.PurchaseOrderApporval;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Core.Views.ChildWindows; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook.InvoiceApporval;
using WorkBook.Server.Services.JobBook.JobPrice.Approval;
using Ress = WorkBook.Server.Services.PurchaseOrderApporval.Ress;
using WorkBook.Server.Services.JobBook.JobExpenditureHour;
using WorkBook.Client.Controls;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.PurchaseOrder
{
    public partial class ResourceDlg : WBChildWindow
    {
        /// <summary>
        /// Filled only for type 29. A value of 0 means no resource was selected.
        /// </summary>
        public int ResourceId;
        /// <summary>
        /// Record to attach the approver to. It is passed unchanged to the chosen service call.
        /// </summary>
        private int id;
        /// <summary>
        /// Chooses the action: 1 uses the purchase-order approval context, 2 the invoice approval
        /// context, 3 the price approval context, and 29 only returns the selection.
        /// </summary>
        private int type;
        private PurchaseOrderApprovalDomainContext purchaseDomainContext = new PurchaseOrderApprovalDomainContext();
        private InvoiceApprovalDomainContext invoiceDomainContext = new InvoiceApprovalDomainContext();
        private PriceApprovalDomainContext priceDomainContext = new PriceApprovalDomainContext();
        private JobExpenditureHourDomainContext expDomainContext = new JobExpenditureHourDomainContext();

        public ResourceDlg(int idInput, int typeInput)
        {
            id = idInput;
            type = typeInput;
            InitializeComponent();
            // The autocomplete box gets its source only when the resource load completes, so it
            // offers nothing before then.
            purchaseDomainContext.Load(purchaseDomainContext.GetRessesQuery()).Completed += (sender, e) =>   {
                ResourceAutoCompleteBox.ItemsSource = purchaseDomainContext.Resses;
            };
        }


        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            addApprover();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Returns the RessID of the selected item, or 0 when nothing is selected or the item is
        /// not a Ress. Only type 29 checks for 0; types 1 to 3 send the value to the server as it
        /// is.
        /// </summary>
        internal int SelectedResourceId()
        {
            Ress o = ResourceAutoCompleteBox.SelectedItem as Ress;
            if (o != null)
            {
                return o.RessID;
            }
            return default(int);
        }

        private void OnComboBoxKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                addApprover();
            }
        }

        private void addApprover()
        {
            // Disabled before any asynchronous call so a second click cannot start a duplicate
            // request. With a type code other than 1, 2, 3 or 29, no branch runs and OK stays
            // disabled.
            OKButton.IsEnabled = false;
            if (type == 1)
            {
                var op = purchaseDomainContext.AddApprover(id, SelectedResourceId());
                op.Completed += (s2, e2) =>
                {
                    // s2 is the finished invoke operation. On an error the dialog stays open.
                    if (!((InvokeOperation)s2).HasError)
                    {
                        this.DialogResult = true;
                    }
                    else
                    {
                        OKButton.IsEnabled = true;
                    }
                };
            }
            if (type == 2)
            {
                var op = invoiceDomainContext.JobInvoiceApproverAdd(id, SelectedResourceId());
                op.Completed += (s2, e2) =>
                {
                    if (!((InvokeOperation)s2).HasError)
                    {
                        this.DialogResult = true;
                    }
                    else
                    {
                        OKButton.IsEnabled = true;
                    }
                };
            }
            if (type == 3)
            {
                var op = priceDomainContext.JobPriceApproverAdd(id, SelectedResourceId());
                op.Completed += (s2, e2) =>
                {
                    if (!((InvokeOperation)s2).HasError)
                    {
                        this.DialogResult = true;
                    }
                    else
                    {
                        OKButton.IsEnabled = true;
                    }
                };
            }
            // Type 29 makes no server call. The dialog closes only if a resource was actually
            // chosen.
            if (type == 29)
            {
                ResourceId = SelectedResourceId();
                if (ResourceId != 0)
                {
                    this.DialogResult = true;
                }
                else
                {
                    OKButton.IsEnabled = true;
                }
            }
        }
    }
}
