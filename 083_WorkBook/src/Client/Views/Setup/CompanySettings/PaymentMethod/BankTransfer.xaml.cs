/*
 * User control that shows and edits the per-language PayModeDbLang rows of one payment mode. The
 * grid is bound once to the context's PayModeDbLangs collection, so each load just clears and
 * refills that collection. Edits are submitted when a cell edit ends, and IsBusy follows the
 * context's loading and submitting.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
// using WorkBook.Client.Common.Infrastructure; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.Profile; (namespace held by no part)
using WorkBook.Server.Services.Setup.CompanySettings;

namespace WorkBook.Client.Views.Setup.CompanySettings.PaymentMethod
{
    public partial class BankTransfer : BaseUserControlView
    {
        PaymentMethodDomainContext domainContext;

        public BankTransfer()
        {
            InitializeComponent();

            domainContext = new PaymentMethodDomainContext();
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DomainContext_PropertyChanged);
            BankTransferGrid.ItemsSource = domainContext.PayModeDbLangs;
        }

        /// <summary>
        /// Must be set before loading; with no value, OnLoadData does nothing and the grid stays
        /// empty.
        /// </summary>
        public int? PayModeId { get; set; }

        protected override void OnLoadData(bool isReload)
        {
            if (PayModeId.HasValue)
            {

                LoadPayModeLang();
            }
        }
        private void LoadPayModeLang()
        {
            this.domainContext.PayModeDbLangs.Clear();
            // Clearing first drops the rows of any previous payment mode before the new query's
            // rows arrive.
            domainContext.Load<PayModeDbLang>(domainContext.GetPayModeDbLangQuery(PayModeId.Value));
        }

        private void BankTransferGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            BankTransferGrid.CommitEdit();

            // Submits only when there is something to send, no load or submit is running, and the
            // context reports no validation error. Invalid rows therefore stay unsent until a
            // later edit passes the check.
            if (domainContext.HasChanges && !this.IsBusy && !RIAHelper.HasValidationError(domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// A change of company selection triggers the base class's data load.
        /// </summary>
        private void cbxCompanyName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.LoadData();
        }
    }
}
