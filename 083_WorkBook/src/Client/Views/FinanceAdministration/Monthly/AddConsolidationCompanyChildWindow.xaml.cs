using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CompanySettings;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly
{
    /// <summary>
    /// Choose a consolidation company.
    /// </summary>
    /// <version>1.0</version>
    /// <since>.NET .Net 4.0</since>
    /// <seealso><seealso cref="WorkBook.Client.Controls.CustomChildWindow.WBChildWindow"/></seealso>
    public partial class AddConsolidationCompanyChildWindow
    {
        #region Properties
        /// <summary>
        /// Gets or sets the operation company identifier.
        /// </summary>
        public int OperatingCompanyId { get; set; }
        #endregion Properties

        #region Attributes
        /// <summary>
        /// A reference to company settings domain context.
        /// </summary>
        private CompanySettingsDomainContext domainService;
        #endregion Attributes

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the AddConsolidationCompanyChildWindow class.
        /// </summary>
        public AddConsolidationCompanyChildWindow()
        {
            InitializeComponent();
            // The combo box is bound to the entity set before the load, so companies show up as
            // the asynchronous load fills the set.
            domainService = new CompanySettingsDomainContext();
            this.OperationCompanyComboBox.ItemsSource = domainService.Comps;
            GetOperationCompanies();
        }
        #endregion Constructor

        #region Events

        #region OKButton_Click
        /// <summary>
        /// Occurs when click OK button.
        /// </summary>
        /// <param name="sender">The object that raise this event.</param>
        /// <param name="e">Route event arguments</param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // With no selection, OperatingCompanyId keeps its previous value (zero on a new
            // window) and the dialog still closes with a true result.
            if (this.OperationCompanyComboBox.SelectedItem != null)
            {
                // The "as" cast yields null for an item that is not a Comp, and the next line
                // would then throw.
                Comp company = this.OperationCompanyComboBox.SelectedItem as Comp;
                this.OperatingCompanyId = company.CompID;
            }

            this.DialogResult = true;
        }
        #endregion

        #region CancelButton_Click
        /// <summary>
        /// Occurs when click Cancel button.
        /// </summary>
        /// <param name="sender">The object that raise this event.</param>
        /// <param name="e">Route event arguments</param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion

        #region GetData
        /// <summary>
        /// Get data from server.
        /// </summary> 
        private void GetOperationCompanies()
        {
            // Clearing first keeps entries from an earlier load out of the list.
            this.domainService.Comps.Clear();
            // The query is keyed on the company the main page currently has open.
            this.domainService.Load(this.domainService.GetCompQuery(MainPage.Instance.CurrentCompany.CompID));
        }
        #endregion
        #endregion Events
    }
}
