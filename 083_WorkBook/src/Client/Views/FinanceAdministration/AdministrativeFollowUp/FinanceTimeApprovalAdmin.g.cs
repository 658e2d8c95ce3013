#pragma warning disable 1591

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp {
    using Infrastructure.View;
    using Infrastructure.View.UriMapper;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Helper;
    using WorkBook.Server.Services.Todo.Approval;
    using WorkBook.UI.Controls.Sidebars;
    

    [UriMapping("FinanceAdministration/AdministrativeFollow-Up/FinanceTimeApprovalAdmin")]
    public partial class FinanceTimeApprovalAdmin : BasePageView {

        /// 
        ///         ---Properties
        ///         
        public int CompId {
            get;
            set;
        }

        /// 
        ///         ---Filter
        ///         
        private int _approvalStatus;

        public int ApprovalStatus {
            get { return _approvalStatus; }
            set {
                _approvalStatus = value;
                NotifyPropertyChanged("ApprovalStatus");
                OnLoadData(true);
            }
        }

        /// <summary>
        /// 过滤审批人
        /// </summary>
        private int? _approverResourceId;

        public int? ApproverResourceId {
            get {
                return _approverResourceId;
            }
            set {
                _approverResourceId = value;
                NotifyPropertyChanged("ApproverResourceId");
                OnLoadData(true);
            }
        }

        private TimeApprovalDomainContext domainContext = new TimeApprovalDomainContext();

        private FinanceTimeApprovalAdminSidebar sideBar;

        /// 
        ///         --Method
        ///         
        public FinanceTimeApprovalAdmin() {
            CompId = MainPage.Instance.CurrentCompany.CompID;
            ApprovalStatus = 20;
            ApproverResourceId = null;

            this.InitializeComponent();
            sideBar = SidebarFactory.CreateSidebar(new SidebarType() {
                Class = typeof(FinanceTimeApprovalAdminSidebar),
                Title = "Time entry information"
            }, this.LayoutRoot) as FinanceTimeApprovalAdminSidebar;
            this.TimeApprovalGrid.ItemsSource = domainContext.GetAdminFollowUpTimeRegResults;
            this.cboApproverList.ItemsSource = domainContext.Emps;
            this.WbAccbShowApprovalStatus.ItemsSource = Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(703);
        }

        protected override void OnLoadData(bool isReload) {
            this.domainContext.Refresh(this.domainContext.GetAdminFollowUpTimeRegQuery(this.CompId, this.ApprovalStatus, this.ApproverResourceId));
            this.domainContext.Refresh(this.domainContext.GetApprovalListQuery());
        }

        #region Event Handle



        private void OpenTestSidebar_Click(object sender, RoutedEventArgs e) {
            SidebarContainer.PlaceSidebar(sideBar, 0, 5, true);
        }

        private void TimeApprovalGrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            if (e.AddedItems.Count >= 1) {
                sideBar.RecordId = (e.AddedItems[0] as GetAdminFollowUpTimeRegResult).TimeRecId;
            }
        }

        private void revokeAprovalMultiButton_Click(object sender, RoutedEventArgs e) {
            var msg = EnumMessageBasicSettingHelper.GetMessage(64182);
            var wm = new WorkBookMessageInputBox("Confirm delete", msg, MessageBoxButtons.YesNo, MessageBoxType.Question);
            wm.OnMessageBoxClosed += (o) => {
                if (o == MessageBoxResult.Yes) {
                    var userId = MainPage.Instance.CurrentAccount.UserID;
                    var selectedItems = this.TimeApprovalGrid.SelectedItems;
                    var revokes = new BatchLoader();
                    foreach (var item in selectedItems) {
                        var model = item as GetAdminFollowUpTimeRegResult;
                        if (model !=null) {
                            revokes.Add(this.domainContext.TimeRegApprovalRevoke(userId, null, 1, model.TimeRecId, null), (s2,e2) => {
                              Client.Helper.RIAHelper.CheckError(s2 as OperationBase, false);
                            }, false);
                        }
                    }
                    revokes.Execute((s2, e2) => OnLoadData(true));
                }
            };
            wm.Show();
        }

        #endregion

        /// <summary>
        /// 审批通过
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnApproveCurrentRecordClick(object sender, RoutedEventArgs e) {
            var selectedItem = this.TimeApprovalGrid.SelectedItem as GetAdminFollowUpTimeRegResult;
            if (selectedItem != null) {
                var timeRecIds = new List<int>();
                foreach (GetAdminFollowUpTimeRegResult item in TimeApprovalGrid.SelectedItems) {
                    timeRecIds.Add(item.TimeRecId);
                }
                this.domainContext.MultiApprove(MainPage.Instance.CurrentAccount.UserID, 1, timeRecIds).Completed += (s2, e2) => {
                    OnLoadData(true);
                };
            }
        }

    }
}
#pragma warning restore 1591
