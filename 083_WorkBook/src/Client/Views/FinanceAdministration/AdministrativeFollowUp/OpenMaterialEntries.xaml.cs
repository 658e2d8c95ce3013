using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.FinanceAdministrator.Followup;
using System.Windows.Data;
using WorkBook.Server.Infrastructure.Implementation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.System;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    [UriMappingAttribute("FinanceAdministration/AdministrativeFollow-Up/JobMaterialEntries")]
    public partial class OpenMaterialEntries : BasePageView
    {
        #region Properties
        FinAccountCreationApprovalDomainContext domainContext;
        public PagedCollectionView CollectionView { get; set; }
        public int CompId { get; set; }
        #endregion

        #region Constructors
        public OpenMaterialEntries()
        {
            CompId = MainPage.Instance.CurrentCompany.CompID;
            InitializeComponent();
            this.CollectionView = new PagedCollectionView(GetOpenMaterial.Data);

            // No PropertyChanged handler is attached here, so IsBusy is only set around the reject
            // call.
            domainContext = this.Resources["domainContext"] as FinAccountCreationApprovalDomainContext;
        }
        #endregion

        #region BaseView Members
        protected override void OnLoadData(bool isReload)
        {
            // Reloads with no busy check, so repeated calls can overlap.
            GetOpenMaterial.Load();
        }

        #endregion


        private void rejectMultiButton_Click(object sender, RoutedEventArgs e)
        {
            // The dialog title is fixed text here, while the mileage screen takes it from a
            // resource.
            WorkBookMessageInputBox messageInput = new WorkBookMessageInputBox("Reject Comment", false);
            messageInput.InputTextBox.Width = 400;
            messageInput.Closed += (ss, ee) =>
            {
                var messageInputBox = ss as WorkBookMessageInputBox;
                if (messageInputBox.DialogResult.Value)
                {
                    string comment=messageInputBox.Result;
                    int? UserId = MainPage.Instance.CurrentAccount.UserID;
                    // SelectedItems is read when the dialog closes, so rows selected after the
                    // button was clicked are also rejected. An empty selection still sends an
                    // empty list.
                    var idList = wbDataGrid.SelectedItems;
                    if (idList!=null)
                    {
                        List<int> ints=new List<int>();
                        foreach (GetAdminFollowUpJobMatExpResult IdItem in wbDataGrid.SelectedItems)
                        {
                            ints.Add(IdItem.JobMatExpId);
                        }

                        // IsBusy is set by hand because this screen does not track the context's
                        // busy state.
                        IsBusy = true;
                        InvokeOperation invoke = domainContext.JobMatExpRejectSP(UserId, ints, comment);
                        invoke.Completed += (s2, e2) =>
                        {
                            IsBusy = false;
                            OnLoadData(true);
                        };
                    }  
                }
            };
            messageInput.Show();

        }

        private void OnDelete_Click(object sender, RoutedEventArgs e)
        {
            var entry = wbDataGrid.SelectedItem as GetAdminFollowUpJobMatExpResult;
            if (entry != null)
            {
                // Only the current item is deleted, even when several rows are selected.
                InvokeOperation invoke = domainContext.JobMatExpDeleteSP(entry.JobMatExpId);
                invoke.Completed += (s2, e2) =>
                {
                    OnLoadData(true);
                };
            }
        }

        private void OnApproveCurrentRecordClick(object sender, RoutedEventArgs e)
        {
            var entry = wbDataGrid.SelectedItem as GetAdminFollowUpJobMatExpResult;

            if (entry != null)
            {
                List<int> idList = new List<int>();
                foreach (GetAdminFollowUpJobMatExpResult item in wbDataGrid.SelectedItems)
                {
                    idList.Add(item.JobMatExpId);
                }
                // The value 3 is passed to MultiApprove for material entries; all selected rows
                // are approved.
                InvokeOperation invoke = domainContext.MultiApprove(MainPage.Instance.CurrentAccount.UserID,3, idList);
                invoke.Completed += (s2, e2) =>
                {
                    OnLoadData(true);
                };
            }
        }
    }
}
