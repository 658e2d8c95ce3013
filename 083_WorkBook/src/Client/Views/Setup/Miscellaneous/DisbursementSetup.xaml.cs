using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Miscellaneous;

namespace WorkBook.Client.Views.Setup.Miscellaneous
{
    /// <summary>
    /// The expense type list of the Disbursement setup page's tab (no file of the first commit holds it; written from that page,
    /// which creates, deletes and sorts the types and then reloads this list). The types are the materials of type 2, as the
    /// expenditure dialogs read them; a changed row is saved when its edit ends.
    /// </summary>
    public partial class DisbursementSetup : BaseUserControlView
    {
        /// <summary>The materials' type that the expense types have.</summary>
        private const int ExpenseMatType = 2;

        private MiscellaneousDomainContext domainContext = new MiscellaneousDomainContext();

        /// <summary>The company the page works in (the page sets it when the company changes).</summary>
        public int companyId = MainPage.Instance.CurrentCompany.CompID;

        /// <summary>Set by the page after it created a type: the next load selects the newest type.</summary>
        public bool isAddnew;

        /// <summary>Set by the page after a delete or sort: the next load selects the first type of the new order.</summary>
        public bool isSort;

        public DisbursementSetup()
        {
            InitializeComponent();
            SetupGrid.ItemsSource = domainContext.wbMats;
        }

        protected override void OnLoadData(bool isReload)
        {
            LoadFormData();
        }

        public void LoadFormData()
        {
            domainContext.wbMats.Clear();
            domainContext.Load(domainContext.GetWbMatsQuery(ExpenseMatType), LoadBehavior.RefreshCurrent, OnLoadFormDataCompleted, null);
        }

        private void OnLoadFormDataCompleted(LoadOperation<wbMat> operation)
        {
            if (RIAHelper.CheckError(operation))
                return;
            if (isAddnew)
                SetupGrid.SelectedItem = domainContext.wbMats.OrderByDescending(m => m.MatID).FirstOrDefault();
            else if (isSort)
                SetupGrid.SelectedItem = domainContext.wbMats.FirstOrDefault();
            if (SetupGrid.SelectedItem != null)
                SetupGrid.ScrollIntoView(SetupGrid.SelectedItem);
            isAddnew = false;
            isSort = false;
        }

        private void OnSetupGridRowEditEnding(object sender, DataGridRowEditEndingEventArgs e)
        {
            // The row's values reach the entity once the edit has ended, so the save waits for the dispatcher.
            if (e.EditAction == DataGridEditAction.Commit)
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (domainContext.HasChanges)
                        RIAHelper.SubmitChangesAndHandleErrors(domainContext);
                }));
        }
    }
}
