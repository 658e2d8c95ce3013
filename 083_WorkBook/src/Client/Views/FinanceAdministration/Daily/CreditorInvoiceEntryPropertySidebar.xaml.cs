// using WorkBook.Server.Services.InvoiceService; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorInvManagementPropertySidebar : WorkBook.UI.Controls.Sidebars.BaseSidebar
    {
        /// <summary>
        /// Builds the sidebar from its XAML markup and sets up nothing else.
        /// </summary>
        public CreditorInvManagementPropertySidebar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty override, so a reload request on this sidebar loads no data.
        /// </summary>
        public override void ReLoadData()
        {
        }
    }
}
