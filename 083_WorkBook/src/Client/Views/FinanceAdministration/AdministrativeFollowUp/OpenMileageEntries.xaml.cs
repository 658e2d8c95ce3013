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
using System.ComponentModel;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    [UriMappingAttribute( "FinanceAdministration/AdministrativeFollow-Up/JobMileageEntries")]
    public partial class OpenMileageEntries : BasePageView
    {

        #region Properties
        FinAccountCreationApprovalDomainContext domainContext;
        public PagedCollectionView CollectionView { get; set; }
        public int CompId { get; set; }
        #endregion

        #region Constructors
        public OpenMileageEntries()
        {
            CompId = MainPage.Instance.CurrentCompany.CompID;
            InitializeComponent();
            // The view wraps GetOpenMileage.Data, so every GetOpenMileage.Load() refreshes the
            // grid through the same collection.
            this.CollectionView = new PagedCollectionView(GetOpenMileage.Data);

            domainContext = this.Resources["domainContext"] as FinAccountCreationApprovalDomainContext;
            // IsBusy follows both loading and submitting, so the IsBusy checks below also block
            // actions while a save is running.
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
        }
        #endregion

        #region BaseView Members
        protected override void OnLoadData(bool isReload)
        {
            // A reload is skipped while a load or submit is running, so a refresh requested during
            // that time is dropped.
            if (false == IsBusy)
            {
                GetOpenMileage.Load();
            }
        }

        #endregion

        private void rejectMultiButton_Click(object sender, RoutedEventArgs e)
        {
            // Rejection only applies to the current item, not to the whole multi-selection.
            GetAdminFollowUpJobMileageResult selectedMileage = wbDataGrid.SelectedItem as GetAdminFollowUpJobMileageResult;
            if (IsBusy || selectedMileage == null)
                return;

            string comment = "";
            WorkBookMessageInputBox messageInput = new WorkBookMessageInputBox(messageOfRejectCommentDialogText.Text, false);
            messageInput.InputTextBox.Width = 400;
            messageInput.Closed += (ss, ee) =>
            {
                // DialogResult.Value throws if the dialog closes with no result set.
                if (messageInput.DialogResult.Value)
                {
                    comment = messageInput.Result;
                    // The selected entry is captured before the dialog opens, so the entry
                    // rejected is the one that was selected when the button was clicked.
                    InvokeOperation invoke = domainContext.JobMileageRejectSelected(selectedMileage.JobMileageId, comment);
                    invoke.Completed += (s2, e2) =>
                    {
                        OnLoadData(true);
                    };
                }
            };
            messageInput.Show();
        }
        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void OnApproveCurrentRecordClick(object sender, RoutedEventArgs e)
        {
            var entry = wbDataGrid.SelectedItem as GetAdminFollowUpJobMileageResult;

            if (entry != null)
            {
                List<int> idList = new List<int>();
                // Approves every selected row, not only the current item; the current item just
                // has to be present.
                foreach (GetAdminFollowUpJobMileageResult item in wbDataGrid.SelectedItems)
                {
                    idList.Add(item.JobMileageId);
                }
  
                if (false == IsBusy)
                {
                    // The value 4 is passed to MultiApprove for mileage entries; the material
                    // screen passes 3.
                    InvokeOperation invoke = domainContext.MultiApprove(MainPage.Instance.CurrentAccount.UserID, 4, idList);
                    invoke.Completed += (s2, e2) =>
                    {
                        OnLoadData(true);
                    };  
                }
            }
        }

        private void OnDelete_Click(object sender, RoutedEventArgs e)
        {
            var entry = wbDataGrid.SelectedItem as GetAdminFollowUpJobMileageResult;
            if (entry != null)
            {
                List<int> idList = new List<int>();
                foreach (GetAdminFollowUpJobMileageResult item in wbDataGrid.SelectedItems)
                {
                    idList.Add(item.JobMileageId);
                }
                // Deletes every selected row and does not check IsBusy first, unlike approve.
                InvokeOperation invoke = domainContext.AdminFollowUpJobMileageRemoveMulti(idList);
                invoke.Completed += (s2, e2) =>
                {
                    OnLoadData(true);
                };
            }
        }
    }
}
