/*
 * User control built like BankTransfer: its own PaymentMethodDomainContext, a grid bound once to
 * PayModeDbLangs, and a load that runs only when PayModeId has a value. Unlike BankTransfer, it
 * submits cell edits without first checking the context for validation errors.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.CompanySettings;

namespace WorkBook.Client.Views.Setup.CompanySettings.PaymentMethod
{
    public partial class FikOptions : BaseUserControlView
    {
        PaymentMethodDomainContext domainContext;

        public FikOptions()
        {
            InitializeComponent();

            domainContext = new PaymentMethodDomainContext();
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DomainContext_PropertyChanged);
            BankTransferGrid.ItemsSource = domainContext.PayModeDbLangs;
        }

        protected override void OnLoadData(bool isReload)
        {
            // With no PayModeId, no query is made.
            if (PayModeId.HasValue)
            {

                LoadPayModeLang();
            }
        }
        private void LoadPayModeLang()
        {
            this.domainContext.PayModeDbLangs.Clear();
            domainContext.Load<PayModeDbLang>(domainContext.GetPayModeDbLangQuery(PayModeId.Value));
        }

        /// <summary>
        /// Committing moves the cell value into its entity so HasChanges sees it; the submit is
        /// skipped while the context is loading or submitting.
        /// </summary>
        private void BankTransferGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            BankTransferGrid.CommitEdit();

            if (domainContext.HasChanges && !this.IsBusy)
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Read by OnLoadData and LoadPayModeLang; set it before the control loads.
        /// </summary>
        public int? PayModeId { get; set; }
    }
}
