/*
 * Dialog code-behind that lists the description entries of enum group 553, filtered by the
 * sales-tax method id given to the constructor. OK and a double-click in the list both set
 * DialogResult to true, and Cancel sets it to false. The double-click is wired by
 * CmbPhaseListLoaded when the list control loads.
 */
#region using Directives...

using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Ink;
using System.Windows.Controls.Primitives;
// using WorkBook.Server.Model; (namespace held by no part)
using WorkBook.Server.Services.JobBook.Invoice;
using WorkBook.Client.Helper;

#endregion

namespace WorkBook.Client.Views.Invoice
{
    public partial class MethodsToTransferPopup
    {
        public MethodsToTransferPopup(int salesTaxMethodId)
        {
            InitializeComponent();
          
          
                    // Drops the entry whose EnumVal is 18 only when salesTaxMethodId is 3 or more:
                    // id 2 keeps it and id 3 removes it. Where is deferred, so the filter runs
                    // when the list enumerates its source.
                    phaseListBox.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(553).Where(x => !(x.EnumVal == 18 && salesTaxMethodId >= 3));
              

            
        }

        private JobInvoiceDomainContext jobInvoiceContext = new JobInvoiceDomainContext();

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void PhaseListBox_DoubleClick(object sender, EventArgs e)
        {
            DialogResult = true;
        }

        private void CmbPhaseListLoaded(object sender, RoutedEventArgs e)
        {
            if (sender is UIElement)
            {
                UIElement control = sender as UIElement;
                // Attaches the double-click only after the control has loaded, so a double-click
                // accepts the dialog just as OK does.
                MouseDoubleClickHelper.AttachDoubleClick(control, this.PhaseListBox_DoubleClick, false);
            }
        }
    }
}
