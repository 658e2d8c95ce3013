using Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/GeneralLedgerApproval")]
    public partial class GeneralLedgerApproval : BasePageView
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerApproval"/> class.
        /// </summary>
        public GeneralLedgerApproval()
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
