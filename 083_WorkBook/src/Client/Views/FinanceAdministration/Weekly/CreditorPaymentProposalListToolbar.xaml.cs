/*
 * A toolbar view built on BaseUserControlView that loads no data of its own; its only behaviour is
 * its XAML initialisation.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.ServiceModel.DomainServices.Client;

using WorkBook.Client.Helper;
using WorkBook.Client.Controls;


namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    public partial class CreditorPaymentProposalListToolbar : Infrastructure.View.BaseUserControlView
    {
        public CreditorPaymentProposalListToolbar()
        {
            InitializeComponent();
        }

        #region Overrides

        /// <summary>
        /// Overridden to do nothing, so the base view's load cycle runs with no query for this
        /// toolbar.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            return;
        }



        #endregion


    }
}
