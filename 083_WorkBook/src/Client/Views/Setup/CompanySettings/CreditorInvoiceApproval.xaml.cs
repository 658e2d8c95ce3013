using Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/CreditorInvoiceApproval")]
    public partial class CreditorInvoiceApproval : BasePageView
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorInvoiceApproval"/> class.
        /// </summary>
        public CreditorInvoiceApproval()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Nothing is loaded for this page; the override only satisfies the base page contract.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }
    }
}
