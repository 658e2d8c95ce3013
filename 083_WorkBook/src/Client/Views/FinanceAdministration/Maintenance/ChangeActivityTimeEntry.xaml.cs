/*
 * Dialog for choosing an activity id: the caller sets AID before showing it and reads AID back
 * after it closes, and OK or Cancel set DialogResult to true or false.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.CustomChildWindow;








#endregion

namespace WorkBook.Client.Views.FinanceAdministration.Maintenance
{
    public partial class ChangeActivityTimeEntry : WBChildWindow
    {
        private int _aID;
        public int AID
        {
            set
            {
                _aID = value;
                // Raising the notification lets bindings in the dialog show a value that the
                // caller set after construction.
                NotifyPropertyChanged("AID");
            }
            get { return _aID; }
        }

        public ChangeActivityTimeEntry()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
