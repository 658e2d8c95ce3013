/*
 * Dialog for picking a customer: the constructor loads the customer list into the auto-complete
 * box, opens its drop-down once the load finishes, and keeps OK disabled until SelectedCustId
 * holds a nonzero id. OK and Cancel set DialogResult to true or false for the caller.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.PipelineManagement;


namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class ConvertListDialog : WBChildWindow
    {
        private PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();
        private int selectedCustId;

        public int SelectedCustId
        {
            get { return selectedCustId; }
            set 
            { 
                selectedCustId = value;
                this.NotifyPropertyChanged("SelectedCustId");
                // Zero means no customer is chosen, so OK stays disabled until a real id is set.
                btnOkButton.IsEnabled = value == 0 ? false : true;
            }
        }

        public ConvertListDialog()
        {
            InitializeComponent();
            btnOkButton.IsEnabled = false;
            // The box is bound to the context's own Custs collection, so entities loaded after
            // this line appear in it without rebinding.
            acbCustomerList.ItemsSource = domainContext.Custs;
            domainContext.Custs.Clear();
            domainContext.Load(domainContext.GetNewbizzCustomerListForACBQuery()).Completed += GetNewBizzCustomer_Completed;
        }


        #region EventHandler

        void GetNewBizzCustomer_Completed(object sender, EventArgs e)
        {
            // Opens the list once data has arrived so the user sees the choices right away.
            acbCustomerList.DropDownToggle(true);
        }

        private void OnOkButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        #endregion
    }
}
