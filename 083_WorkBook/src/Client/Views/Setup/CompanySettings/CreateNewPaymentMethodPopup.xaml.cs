using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup.CompanySettings;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    public partial class CreateNewPaymentMethodPopup : WBChildWindow
    {
        private CompanySettingsDomainContext domainService = new CompanySettingsDomainContext();

        #region Properties
        public int SelectedId { get; set; }
        #endregion Properties

        #region Constructor
        /// <summary>
        /// Loading starts from the constructor, so the list fills once per dialog instance and the
        /// window may show before the data arrives.
        /// </summary>
        public CreateNewPaymentMethodPopup()
        {
            InitializeComponent();
            this.GetDataForPopup();
        }
        #endregion Constructor

        #region Events

        /// <summary>
        /// OK Button Click
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.lstPaymentMethod.SelectedItem != null)
            {
                // SelectedId holds the chosen PayModeTypeId and is only meaningful after
                // DialogResult is true.
                this.SelectedId = (this.lstPaymentMethod.SelectedItem as PayModeCrType).PayModeTypeId;
                this.DialogResult = true;
            }
            else
            {
                // With nothing selected the dialog stays open and the exception carries the
                // message to the user.
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(63677));
            }
        }

        /// <summary>
        /// Cancel Button Click
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// this method is used to get data for Pay mode cr type
        /// </summary>
        private void GetDataForPopup()
        {
            // Clearing first keeps methods loaded for an earlier company from mixing with the new
            // result.
            this.domainService.PayModeCrTypes.Clear();
            this.domainService.Load(this.domainService.GetPayMethodsQuery(MainPage.Instance.CurrentCompany.CompID)).Completed += this.GetPaymentMethod_Completed;
        }

        /// <summary>
        /// Handles the PaymentMethod_Completed event of the GetPaymentMethod control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void GetPaymentMethod_Completed(object sender, EventArgs e)
        {
            // Resetting to null forces the list to rebind even when the new list has the same
            // contents.
            this.lstPaymentMethod.ItemsSource = null;
            this.lstPaymentMethod.ItemsSource = this.domainService.PayModeCrTypes.ToList();
        } 
        #endregion Methods
    }
}
