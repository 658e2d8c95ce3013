/*
 * Drives the company approval-rules page: it batch-loads approvers and the company's approval
 * rules into a grid, and saves grid edits straight to the server. Adding or removing a rule goes
 * through a popup or confirmation box, then a server operation, then a full reload through
 * OnLoadData. The domain context is shared by every handler, so busy state, pending changes and
 * loaded entities all come from it. Currency details for the current company are shown beside the
 * grid only when VisibleCurrency is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using System.Windows.Data;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Setup.CompanySettings;

namespace WorkBook.Client.Views.Setup.CompanySettings
{
    [UriMapping("Setup/CompanySettings/ApprovalManagement")]
    public partial class  ApprovalSettings : BasePageView
    {
        /// <summary>
        /// Holds the approvers and rules for the page; every load, submit and rule operation goes
        /// through this single instance.
        /// </summary>
        private ApprovalSettingDomainContext domainContext;
        /// <summary>
        /// Created once in the constructor and given new queries on each OnLoadData.
        /// </summary>
        private BatchLoader loader;
        /// <summary>
        /// Snapshot of the loaded approvers that each row's approver combo box uses as its item
        /// list.
        /// </summary>
        private List<Resource> listResource;
        /// <summary>
        /// Rule types offered in the add-rule popup; read once at construction, not on reload.
        /// </summary>
        private List<EnumDescr> listEnum;
        private int? compId;
        private CompanyCurrency currentCurrency;

        public ApprovalSettings()
        {
            InitializeComponent();
            domainContext = new ApprovalSettingDomainContext();
            // Lets the currency panel bind to CurrentCurrency on this page.
            CurrencyInformationStackPanel.DataContext = this;
            loader = new BatchLoader(domainContext);

            // Keeps the page's busy indicator in step with loading and submitting.
            domainContext.PropertyChanged += domainContext_PropertyChanged;

            this.listEnum = EnumMessageBasicSettingHelper.GetEnumDescr(436);
        }

        #region Public property
        /// <summary>
        /// Gets or sets an identifiy of the current company
        /// </summary>
        public int? CompanyId
        {
            get
            {
                return this.compId;
            }
            set
            {
                if (this.compId != value)
                {
                    this.compId = value;
                    this.NotifyPropertyChanged("CompanyId");
                }
            }
        }

        public List<Resource> ListResource
        {
            get
            {
                return listResource;
            }
            set
            {
                if (this.listResource != value)
                {
                    this.listResource = value;
                    this.NotifyPropertyChanged("ListResource");
                }
            }
        }

        public CompanyCurrency CurrentCurrency
        {
            get { return currentCurrency; }
            set 
            { 
                currentCurrency = value;
                NotifyPropertyChanged("CurrentCurrency");
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// Takes the company from the main page, then reloads approvers and that company's rules
        /// together. When the batch finishes, OnBatchLoaderDone binds the results.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            this.CompanyId = MainPage.Instance.CurrentCompany.CompID;
            // Clearing the local sets first keeps rows from an earlier load or another company out
            // of the reloaded grid.
            this.domainContext.CompApprAdditionals.Clear();
            this.domainContext.Resources.Clear();
            loader.Add(domainContext.GetApproverQuery());
            // CompanyId was assigned just above, so Value reads the current company's id.
            loader.Add(domainContext.GetCompApprAdditionalByCompIdQuery(CompanyId.Value));
            
            loader.Execute(OnBatchLoaderDone);
            
        }

        private void OnBatchLoaderDone(Object sender, BatchLoaderCompletedEventArgs e)
        {
            // Copies the approvers into a list so combo boxes created later get a fixed item
            // source.
            this.ListResource = this.domainContext.Resources.ToList();
            this.dgCompany.ItemsSource = domainContext.CompApprAdditionals;
            ReloadCurrencyInformation();
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Busy while either a load or a submit is running; cleared only when both have
            // finished.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Saves each grid edit as soon as it ends, without a separate save button.
        /// </summary>
        private void dgCompany_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Pushes the edited value into the entity so HasChanges reflects it before the check
            // below.
            dgCompany.CommitEdit();
            // If a submit is already running, no second submit starts; the pending change goes
            // with the next edit that ends after it finishes.
            if (domainContext.HasChanges && !domainContext.IsSubmitting)
            {
                domainContext.SubmitChanges().Completed += OnSubmitChangeCompleted;
            }
        }

        /// <summary>
        /// Runs for each approver combo box the grid creates. It binds the box's selected value
        /// two-way to the row's ResId, matched against each approver's RessID.
        /// </summary>
        private void cmbApprover_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            var cb = sender as ComboBox;

            if (cb != null)
            {
                cb.ItemsSource = ListResource;
                cb.SelectedValuePath = "RessID";
                cb.SelectedValue = "RessID";
                Binding binding = new Binding("ResId");
				binding.Mode = BindingMode.TwoWay;
                cb.SetBinding(ComboBox.SelectedValueProperty, binding);
                // The binding resolves against the grid's selected item at load time, so the box
                // edits that row's ResId.
                cb.DataContext = dgCompany.SelectedItem;
			}
        }
        #endregion

        private void btnCreateNew_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            AddApprovalRule();
        }

        private void AddApprovalRule()
        {
            ApprovalRulePopup approvalRuleBox = new ApprovalRulePopup();
            approvalRuleBox.lstRule.ItemsSource = this.listEnum;
            approvalRuleBox.Show();
            // Subscribing after Show still works because Closed is raised only when the user
            // closes the popup.
            approvalRuleBox.Closed += new System.EventHandler(approvalRuleBox_Closed);
        }

        private void approvalRuleBox_Closed(object sender, System.EventArgs e)
        {
            ApprovalRulePopup popup = sender as ApprovalRulePopup;
			System.Nullable<System.Boolean> dialogResult = popup.DialogResult;
            // Adds a rule only when the popup closed with a true result; false or null closes do
            // nothing.
            if ((dialogResult.GetValueOrDefault() && dialogResult.HasValue))
            {
                CompApprRuleAdd(CompanyId.Value, popup.SelectedId);
            }
        }

        private void CompApprRuleAdd(int companyId, int approvalType)
        {
            domainContext.CompApprRuleAdd(companyId, approvalType).Completed += OnCompAppRuleAddCompleted;
        }

        /// <summary>
        /// Completion handler for both adding and removing a rule; on success it reloads the whole
        /// page so the grid shows the server's current rules.
        /// </summary>
        private void OnCompAppRuleAddCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                OnLoadData(true);
            }
        }

        /// <summary>
        /// Only reports errors; the grid already holds the edited values.
        /// </summary>
        private void OnSubmitChangeCompleted(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }

        private void btnDelete_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            DeleteApprRule();
        }

        private void DeleteApprRule()
        {
            // With no selected row there is nothing to delete, so no confirmation is shown.
            if (dgCompany.SelectedItem != null)
            {
                string message = EnumMessageBasicSettingHelper.GetMessage(63486);
                message = "Are you sure you wish to delete the selected rule?";
                var confirmBox = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OKCancel, MessageBoxType.Question);
                confirmBox.Show();
                confirmBox.Closed += new System.EventHandler(confirmBox_Closed);
            }
        }

        private void confirmBox_Closed(object sender, System.EventArgs e)
        {
            // Reads the selection when the box closes, so the deleted row is whichever is selected
            // at that moment.
            if((sender as WorkBookMessageInputBox).MessageBoxResult == System.Windows.MessageBoxResult.OK)
            {
                CompApprRuleRemove((dgCompany.SelectedItem as CompApprAdditional).RowId);
            }
        }

        private void CompApprRuleRemove(int recId)
        {
            domainContext.CompApprRuleRemove(recId).Completed += OnCompAppRuleAddCompleted;
        }

        /// <summary>
        /// Shows the company's currency panel or hides it, depending on VisibleCurrency.
        /// </summary>
        private void ReloadCurrencyInformation()
        {
            if (VisibleCurrency)
            {
                // Null when the application has no currency for this company; more than one match
                // makes SingleOrDefault throw.
                CurrentCurrency = ((App)System.Windows.Application.Current).ListCompanyCurrency.Where(item => item.CompID == CompanyId).SingleOrDefault();
                CurrencyInformationStackPanel.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                CurrencyInformationStackPanel.Visibility = System.Windows.Visibility.Collapsed;
            }
        }
    }
}
