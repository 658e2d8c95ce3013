/*
 * Dialog that collects a date into ChoosenDate. OK closes it with true only once a date is set,
 * and Cancel closes it with false.
 */
#region Using

using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;

#endregion

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    public partial class UpdateAllLowerDatesDlg : WBChildWindow
    {
        public System.Nullable<System.DateTime> ChoosenDate { get; set; }

        #region ctor
        public UpdateAllLowerDatesDlg()
        {
            InitializeComponent();
        }
        #endregion

        #region Handlers
        private void OnClickOKButton(object sender, RoutedEventArgs e)
        {
            // Without a date, OK does nothing and the dialog stays open.
            if (ChoosenDate.HasValue)
            {
                DialogResult = true;
            }
        }


        private void OnClickCancelButton(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
        #endregion
    }
}
