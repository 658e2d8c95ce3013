/*
 * Shows the current company's general financial account creation approval statuses in a grid, with
 * the page's busy state following the domain context. OnLoadData empties the context's status
 * collection, then queries it by company ID. When the load completes, the grid is bound to that
 * collection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;
using WorkBook.Client.Converter;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.FinanceAdministrator.Followup;
// using WorkBook.Client.ServiceHelper; (namespace held by no part)
// using Silverlight.Common.Attachment; (namespace held by no part)
// using WorkBook.Client.BusyIndicator; (namespace held by no part)
// using DevExpress.Xpf.Grid; (namespace held by no part)

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    [UriMapping("FinanceAdministration/AdministrativeFollow-Up/FinanceCreationApproval")]
    public partial class FinAccountCreationApproval : BasePageView
    {
        /// <summary>
        /// One context per page, shared by the load, its completion handler and busy tracking.
        /// </summary>
        private FinAccountCreationApprovalDomainContext domainContext = new FinAccountCreationApprovalDomainContext();

        public FinAccountCreationApproval()
        {
            InitializeComponent();
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy while either a load or a submit is running.
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }


        protected override void OnLoadData(bool isReload)
        {
            // Empties the collection first, so a reload shows only rows from the new query.
            domainContext.GeneralFinancialCreationApprovalStatus.Clear();
            domainContext.Load(domainContext.GetGeneralFinancialCreationApprovalStatusQuery(MainPage.Instance.CurrentCompany.CompID)).Completed += new EventHandler(FinAccountCreationApproval_Completed);
        }
        private void FinAccountCreationApproval_Completed(object sender, EventArgs e)
        {
            // Binds only after the load has finished.
            finAccountApprovalDataGrid.ItemsSource = domainContext.GeneralFinancialCreationApprovalStatus;
        }
    }
}
