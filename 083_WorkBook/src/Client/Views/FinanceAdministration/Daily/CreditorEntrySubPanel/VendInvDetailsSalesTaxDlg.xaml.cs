using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Data.Input;
using System.Windows.Controls.Primitives;
using DevExpress.Xpf.Scheduler;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Controls.VisibilityControl;
using WorkBook.Client.Helper;
using WorkBook.Client.Infrastructure;
using Infrastructure.View;
using WorkBook.Client.Resource;
using WorkBook.Client.Resource.Language;
using WorkBook.Client.Resource.UIElements;
using WorkBook.Client.Views.CalendarScheduler;
using WorkBook.Server.Services.FinanceAdministrator.Daily.CreditorEntrySubPanel;
using Workbook.SharedResources.ErrorResources;
using WorkBook.UI.SharedUtilities;

namespace WorkBook.Client.Views.FinanceAdministration.Daily.CreditorEntrySubPanel
{
    public partial class VendInvDetailsSalesTaxDlg : WBChildWindow
    {
        public int VendInvDtlId { get; set; }
        public int CompId { get; set; }

        /// <summary>
        /// The ids are stored before InitializeComponent so that XAML bindings and load parameters
        /// referencing them see the right values on the first load.
        /// </summary>
        public VendInvDetailsSalesTaxDlg(int vendinvdtlid, int compId)
        {
            VendInvDtlId = vendinvdtlid;
            CompId = compId;
            InitializeComponent();
        }

        private void GetDetailedSalesTax_LoadingData(object sender, LoadingDataEventArgs e)
        {
            e.LoadBehavior = System.ServiceModel.DomainServices.Client.LoadBehavior.RefreshCurrent;
        }

        #region "Button Events"
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is read-only, so the result value carries no meaning for the caller.
            this.DialogResult = true;
        }
        #endregion


    }
}
