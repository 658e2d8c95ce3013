/*
 * Child dialog for picking a VAT entry for one company. The constructor starts an asynchronous
 * load, fills the VatACB list when it completes and preselects the first entry through ArpVatId.
 * OK closes with true only when an item is selected.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.PurchaseOrder;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;

namespace WorkBook.Client.Views.PurchaseOrder
{
    public partial class PurchaseOrderChangeVAT : WBChildWindow
    {
        private bool isFormValid = false;
        CreditorSetupDomainContext domainContext = new CreditorSetupDomainContext();
       
        public int? ArpVatId 
        {
            get { return arpVatId; }
            set
            {
                arpVatId = value;
                NotifyPropertyChanged("ArpVatId");
            }
        }
        int? arpVatId;  

        public PurchaseOrderChangeVAT(int compId)
        {
            InitializeComponent();
            // The load is asynchronous, so until Completed fires the list is empty and ArpVatId
            // stays null; with no rows returned it stays null afterwards too.
            domainContext.Load(domainContext.GetArpVATCreditorByCompIdQuery(compId,1)).Completed += (ss, ee) =>
            {
                VatACB.ItemsSource = domainContext.ArpVATs;
                if (domainContext.ArpVATs.Count() > 0) ArpVatId = domainContext.ArpVATs.First().ArpVatId;
            };
        }

        private void ValidateValue()
        {
            // Reset to true first so an earlier failed check does not stick; ValidationHelper can
            // clear it through the ref argument.
            isFormValid = true;
            ValidationHelper.Validate(VatACB, VatACB.SelectedItem == null, SharedResources.Language.Strings.IDS_VALUE_REQUIRED, ref isFormValid);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            ValidateValue();
            if (isFormValid) this.DialogResult = true;
        }        
    }
}
