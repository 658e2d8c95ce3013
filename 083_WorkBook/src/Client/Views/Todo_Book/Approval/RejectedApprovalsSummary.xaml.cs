using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Navigation;
// using DevExpress.Xpf.Grid; (namespace held by no part)
using Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Controls.Menu.SubMenu; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Views.TimeAndExpense.PersonalEntry;
// using WorkBook.Client.Views.TimeRegistration.Timeregistrationpage; (namespace held by no part)
// using WorkBook.Client.Windows; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobExpenditureHour;
using WorkBook.Server.Services.Todo.Approval;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
  [Infrastructure.View.UriMapper.UriMapping("Todo/Approval/RejectedApprovalsSummary")]
    public partial class RejectedApprovalsSummary : BasePageView
    {
      /// <summary>
      /// Taken from the page resources under the key "domainContext" rather than created here, so
      /// it is the instance stored in those resources.
      /// </summary>
      private RejectedApprovalDomainContext rejectedApprovalsSummaryDatacontext;
      private int _currentUserId;
      public int CurrentUserId
      {
        get { return _currentUserId; }
        set
        {
          // Notification is raised only on a real change, so syncing the same employee id again
          // does nothing.
          if (_currentUserId != value)
          {
            _currentUserId = value;
            NotifyPropertyChanged("CurrentUserId");
          }
        }
      }

      /// <summary>
      /// A separate context used only for the time-registration edit flow in EditField_Click.
      /// </summary>
      private JobExpenditureHourDomainContext hourDomainContext = new JobExpenditureHourDomainContext();

        public RejectedApprovalsSummary()
        {
            InitializeComponent();
            MainPage.Instance.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += TodoSubMenu_OnResourceSelectorSelectionChanged;
            CurrentUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
            NewLoadDataMethod = true;
            rejectedApprovalsSummaryDatacontext = this.Resources["domainContext"] as RejectedApprovalDomainContext;
        }

        private void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
          // The submenu is shared, so a selection made while another page is in the frame does not
          // change this page's user.
          if (this == MainPage.Instance.Frame.Content)
            CurrentUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
          CurrentUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
          // Only full loads, forced or not, rebuild the list; other arguments such as RefreshData
          // do nothing here.
          if (e == LoadDataOperationArgs.FullLoadData || e == LoadDataOperationArgs.FullLoadDataWithForce)
          {
            // The cached rows are cleared first so a previous employee's rejections do not remain,
            // and loading is skipped when no employee id above zero is selected.
            rejectedApprovalsSummaryDatacontext.RejectionSummaries.Clear();
            CurrentUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;
            if (CurrentUserId > 0)
              GetRejectionSummaryDataSource.Load();
          }
        }

        private void UpdateConversationList()
        {
          // Nothing happens when the grid source is not a PagedCollectionView; an empty view
          // triggers the conversation call.
          PagedCollectionView pcv = grdMain.ItemsSource as PagedCollectionView;
          if (pcv == null)
            return;

          if (pcv.ItemCount == 0)
          {
            ConversationHelper.ApproveConversation(111);
          }
        }

        private void ClearRejectSelected_Click(object sender, System.EventArgs e)
        {
          // At least one row must be selected; the confirmed action is carried out in
          // confirmReject_Closed.
          if (grdMain.SelectedItems.Count > 0)
          {
            WorkBookMessageInputBox mb = new WorkBookMessageInputBox("Confirm approval",
              EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.MGSProcessAccept),
              MessageBoxButtons.YesNo, MessageBoxType.Question);

            mb.Closed += confirmReject_Closed;
            mb.Show();
          }
          else
          {
            WorkBookMessageInputBox.Show("Select at least one row");
          }
        }

        private void ClearReject_Click(object sender, System.EventArgs e)
        {
          // Runs without confirmation and only when the current item is a RejectionSummary.
          RejectionSummary rejectionSummary = this.grdMain.SelectedItem as RejectionSummary;
          if (rejectionSummary != null)
          {
            int counter = 0;

            // Index i in both arrays belongs to the same row. For example, with 3 selected rows
            // both arrays get length 3, and position 0 holds the first row's type and reference
            // id.
            int[] AllEntryType = new int[grdMain.SelectedItems.Count];
            int[] AllEntryTypeRefId = new int[grdMain.SelectedItems.Count];

            foreach (var selectedItem in grdMain.SelectedItems)
            {
              AllEntryTypeRefId[counter] = (selectedItem as RejectionSummary).EntryRefId;
              AllEntryType[counter] = (selectedItem as RejectionSummary).EntryType;
              counter++;
            }

            InvokeOperation op = rejectedApprovalsSummaryDatacontext.RejectAccept(AllEntryType, AllEntryTypeRefId);
            op.Completed += RejectAccept_Completed;
          }
        }

        private void confirmReject_Closed(object sender, System.EventArgs e)
        {
          WorkBookMessageInputBox custom = sender as WorkBookMessageInputBox;
          // Any result other than Yes leaves the rejections untouched.
          if (custom.MessageBoxResult == MessageBoxResult.Yes)
          {
            int counter = 0;

            int[] AllEntryType = new int[grdMain.SelectedItems.Count];
            int[] AllEntryTypeRefId = new int[grdMain.SelectedItems.Count];

            foreach (var selectedItem in grdMain.SelectedItems)
            {
              AllEntryTypeRefId[counter] = (selectedItem as RejectionSummary).EntryRefId;
              AllEntryType[counter] = (selectedItem as RejectionSummary).EntryType;
              counter++;
            }

            InvokeOperation op = rejectedApprovalsSummaryDatacontext.RejectAccept(AllEntryType, AllEntryTypeRefId);
            op.Completed += RejectAccept_Completed;
          }
        }

        private void RejectAccept_Completed(object sender, System.EventArgs e)
        {
          // While the page is busy no reload is done after the accept call.
          if(IsBusy)
            return;

          CurrentUserId = MainPage.Instance.Menu.TodoSubMenu.EmpID;

            // RefreshCurrent overwrites cached rows with server values but does not remove rows
            // missing from the result, hence the detach step below.
            rejectedApprovalsSummaryDatacontext.Load(rejectedApprovalsSummaryDatacontext.GetRejectionSummaryQuery(CurrentUserId)
                    , LoadBehavior.RefreshCurrent, loadOperation =>
                      {
                        // On a load error, stale rows are neither detached nor is the conversation
                        // state updated.
                        if (loadOperation.HasError)
                          return;

                        var entitiesToDetach = rejectedApprovalsSummaryDatacontext.RejectionSummaries
                            .Where(entity => !loadOperation.Entities.Contains(entity))
                           .ToList();

                        entitiesToDetach.ForEach(entity =>
                        {
                          rejectedApprovalsSummaryDatacontext.RejectionSummaries.Detach(entity);
                        });

                        UpdateConversationList();
                      }, null);

        }

        private void EditField_Click(object sender, RoutedEventArgs e)
        {
          // The grid must have a RejectionSummary selected; its EntryRefId identifies the time
          // registration.
          int recid = (this.grdMain.SelectedItem as RejectionSummary).EntryRefId;

          hourDomainContext.TimeRegAllowEditDescription(recid).Completed += (ss, ee) =>
          {
            var ret = ss as InvokeOperation<int>;

            // Only an error from the permission call stops the flow; the returned int is not
            // examined.
            if (ret.HasError)
              return;
            // Clearing first makes FirstOrDefault below return the view loaded for this record, or
            // null when none came back.
            hourDomainContext.CollectedDlgDataViews.Clear();

            var res = this.hourDomainContext.Load(this.hourDomainContext.GetCollectedDlgDataViewQuery(recid));

            res.Completed += (s2,e2) =>
            {
              ChangeJobOutsideTimeSheetDlg dlg = new ChangeJobOutsideTimeSheetDlg();
              dlg.CurrentData = hourDomainContext.CollectedDlgDataViews.FirstOrDefault();

              dlg.Closed += (s3,e3) =>
              {
                // After a confirmed edit the list is cleared, reloaded and then refreshed through
                // LoadData.
                if (dlg.DialogResult == true)
                {
                  rejectedApprovalsSummaryDatacontext.RejectionSummaries.Clear();
                  GetRejectionSummaryDataSource.Load();
                  this.LoadData(LoadDataOperationArgs.RefreshData);
                }
              };
              dlg.Show();
            };
          };
        }

        private void TaskField_Click(object sender, RoutedEventArgs e)
        {
          WBTaskControlChildWindow taskCard = new WBTaskControlChildWindow();
          
          var gridData = this.grdMain.SelectedItem as RejectionSummary;
          // With no row selected, the already created card is never shown.
          if (gridData == null)
          {
            return;
          }
          taskCard.TaskId = gridData.TaskId;
          taskCard.Closed += (s2, e2) =>
          {
            // A full reload happens only when the task control reports it changed something.
            if (taskCard.wbTaskControl.NeedToRefresh)
            {
              OnLoadData(LoadDataOperationArgs.FullLoadData);
            }
          };
          taskCard.Show(false);
        }
    }
  }
