/*
 * Child window that shows a user's name for the UserId it is given and closes with OK or Cancel.
 * Setting UserId runs the property-changed callback. That callback asks the server for the user
 * and writes the returned value into txtUser when the call completes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

namespace WorkBook.Client.Views.FinanceAdministration.Daily {
    public partial class PaymentInfoDlg : ChildWindow {
        CreditorInvoiceEntryDomainContext domainContext = new CreditorInvoiceEntryDomainContext();

        public static readonly DependencyProperty UserIdProperty =
            DependencyProperty.Register("UserId", typeof(int), typeof(PaymentInfoDlg), new PropertyMetadata(0, (s, e) => {
                var theClass = s as PaymentInfoDlg;
                int userId;

                // The callback fires only when the value changes, so leaving the default 0 never
                // sends a query. A value whose text fails int.TryParse is ignored.
                if(!int.TryParse(e.NewValue.ToString(), out userId))
                    return;

                theClass.domainContext.GetUser(userId).Completed += (s2, e2) => {
                    var operation = s2 as System.ServiceModel.DomainServices.Client.InvokeOperation;

                    // A null result leaves txtUser as it was.
                    if(operation.Value == null)
                        return;
                    theClass.txtUser.Text = operation.Value.ToString();
                };
            }));

        public int UserId {
            get { return (int)GetValue(UserIdProperty); }
            set { SetValue(UserIdProperty, value); }
        }

        public PaymentInfoDlg() {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e) {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e) {
            DialogResult = false;
        }
    }
}
