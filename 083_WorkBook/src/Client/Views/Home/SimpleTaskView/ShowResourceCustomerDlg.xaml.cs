/*
 * Dialog that shows one resource's data across several tabs. The constructor hands the given id to
 * each of the six tab controls, and OK or Cancel only sets the dialog result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Home.SimpleTaskView
{
    public partial class ShowResourceCustomerDlg : WBChildWindow
    {

        public ShowResourceCustomerDlg(Int32 ressIdInput)
        {
            InitializeComponent();

			// Set after InitializeComponent, because the named tab controls exist only once the
			// markup has loaded.
			MasterData.CurrentRessID = ressIdInput;
			ProfileTab.CurrentRessID = ressIdInput;
			Documents.RessourceId = ressIdInput;
			MailImports.RessourceId = ressIdInput;
			DomainTab.CurrentRessID = ressIdInput;
			ConversationCenterTab.RefId = ressIdInput;
        }

        private void OnClickCancelButton(object sender, RoutedEventArgs e)
        {
			DialogResult = false;
        }

		private void OnClickOKButton(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}

    }
}
