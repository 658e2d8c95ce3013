/*
 * Popup that lists a customer's activities from a server query and reports the chosen activity's
 * AID. The load starts when the popup is shown and preselects the first activity. OK stores the
 * selection in SelectedAID, or 0 when nothing is selected, and closes with true; Cancel closes
 * with false and leaves SelectedAID unchanged.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CustomerSettings;
using Infrastructure.Helper;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
	public partial class ActivityPriceListPopup : ChildWindow
	{
        private PriceListCusExceptionDomainContext domainContext = new PriceListCusExceptionDomainContext();
        private int custId;

        public ActivityPriceListPopup(int custId)
		{
			InitializeComponent();
            this.custId = custId;
            Loaded += new RoutedEventHandler(ActivityPriceListPopup_Loaded);
		}

        /// <summary>
        /// Read after OK; holds 0 when no activity was selected.
        /// </summary>
        public int SelectedAID { get; set; }

        void ActivityPriceListPopup_Loaded(object sender, RoutedEventArgs e)
        {
            this.GetAct(custId);
        }

        private void GetAct(int custId)
        {
            // The list binds to the whole entity set, so clearing it drops activities left from an
            // earlier load.
            domainContext.Acts.Clear();
            LoadOperation<Act> loadAct = this.domainContext.Load<Act>(this.domainContext.GetActByCustIdQuery(custId));
            loadAct.Completed += new System.EventHandler(OnGetActCompleted);
        }
        
        private void OnGetActCompleted(object sender, System.EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase, string.Empty, string.Empty, false))
                return;

            this.lstAct.ItemsSource = this.domainContext.Acts;
            // Preselects the first activity only when the list is not empty.
            if (this.domainContext.Acts.Count > 0)
                this.lstAct.SelectedIndex = 0;
        }

        private int GetSelectedAID()
        {
            // 0 signals that no activity is selected.
            if (lstAct.SelectedItem != null)
                return (lstAct.SelectedItem as Act).AID;
            else
                return 0;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.SelectedAID = GetSelectedAID();
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

	}
}
