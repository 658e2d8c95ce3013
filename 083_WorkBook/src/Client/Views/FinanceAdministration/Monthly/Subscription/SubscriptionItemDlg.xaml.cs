/*
 * Dialog for editing a customer subscription record held as a SubsCust in the DataContext. OK
 * checks the record field by field and stops at the first missing value with a message box. It
 * closes with a true result only when every check passes. A property change handler on the record
 * watches SubsId and uses the chosen subscription's SubscriptionSeq to decide whether the
 * subscription number textbox is editable. That in turn decides whether OK demands a number.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using WorkBook.Client.Controls;
using WorkBook.UI.Controls.CustomControls;
namespace WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription
{
    public partial class SubscriptionItemDlg :WBChildWindow
    {
        public SubscriptionItemDlg()
        {
      
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            SubsCust _rec = base.DataContext as SubsCust;
            // The checks run in this fixed order, so the user sees one message at a time; for
            // example, a record with SubsId 0 and CustId 0 reports only the missing subscription.
            if (_rec.SubsId == 0)
            {
                WorkBookMessageInputBox.Show("Please specify a subscription before proceeding.", "Parameter error", MessageBoxButtons.OK);
                return;
            }

            // A number is required only while the textbox is enabled; when the chosen subscription
            // has a sequence the box is disabled and an empty number passes.
            if (string.IsNullOrEmpty(_rec.SubscriptionNumber) && txtNumber.IsEnabled == true)
            {
                WorkBookMessageInputBox.Show("Please specify subscription name before proceeding.", "Parameter error", MessageBoxButtons.OK);
                return;
            }


            if (_rec.SubsStartDate == null)
            {
                WorkBookMessageInputBox.Show("Please specify a start date before proceeding.", "Parameter error", MessageBoxButtons.OK);
                return;
            }
            if (_rec.CustId == 0)
            {
                WorkBookMessageInputBox.Show("Please specify a customer before proceeding.", "Parameter error", MessageBoxButtons.OK);
                return;
            }

            if (_rec.CompId == 0)
            {
                WorkBookMessageInputBox.Show("Please specify a company before proceeding.", "Parameter error", MessageBoxButtons.OK);
                return;
            }

            // DebtorId is nullable here, so both null and 0 count as missing.
            if (_rec.DebtorId == 0 || _rec.DebtorId==null)
            {
                WorkBookMessageInputBox.Show("Please specify debtor before proceeding.", "Parameter error", MessageBoxButtons.OK);
                return;
            }

            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void WBAutoCompleteComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Changing the selection in this combo box clears the chosen debtor, so a debtor
            // picked for an earlier choice does not stay selected.
            cbDebtor.SelectedItem = null;
          
        }

        private void SubsCust_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SubsId")
            {
                int sid = (DataContext as SubsCust).SubsId;
                // Looks up the new SubsId among the subscriptions loaded in the Subs control's
                // domain context; if none matches, the textbox is left as it is.
                if ((Subs.DomainContext as SubscriptionDomainContext).Subs.Where(x => x.SubsId == sid).FirstOrDefault() != null)
                {
                    if (((Subs.DomainContext as SubscriptionDomainContext).Subs.Where(x => x.SubsId == sid).FirstOrDefault().SubscriptionSeq) == null)
                    {
                        txtNumber.IsEnabled = true;
                    }
                    else
                    {
                        // The text is cleared before the box is disabled, so no number typed
                        // earlier stays in it.
                        txtNumber.Text = string.Empty;
                        txtNumber.IsEnabled = false;
                    }                                                                                                                               
                }
            }
        }

        private void checkBox_Click(object sender, RoutedEventArgs e)
        {
            // Clicking the checkbox clears the end date whichever state the checkbox ends up in.
            dtEnd.SelectedDate = null;
          
        }
    }
}
