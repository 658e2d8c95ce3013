/*
 * Shows and edits which employees can access one customer, in a grid bound to the
 * CustomerEmployeeAccessSettings set of its own domain context. Setting CustId loads that
 * customer's rows when the view is active. Cell edits are submitted right away. The bulk buttons
 * call a server operation with an EmployeeAccessSetting value and reload the grid when it returns.
 * IsBusy follows the context's loading and submitting state and blocks submits while either is
 * running.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.SetupAndUser; (namespace held by no part)
using WorkBook.Server.Services.Setup.CustomerSettings;
using SR = WorkBook.SharedResources;
using Infrastructure.View;
using WorkBook.SharedResources.Enum;
using WorkBook.UI.Infrastructure.View.HotKeys;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public partial class EmployeeAccess : BaseUserControlView  
    {
        int? custId;
        CustomerSettingsDomainContext domainContext;

        public EmployeeAccess()
        {
            InitializeComponent();
            domainContext = new CustomerSettingsDomainContext();
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
            // Fills the note from the basic-setting message lookup once, at construction.
            tbAdminNotShown.Text = EnumMessageBasicSettingHelper.GetMessage(EnumBasicSettingMessage.ADMIN_NOT_SHOW);
        }     

        public int? CustId
        {
            get
            {
                return this.custId;
            }
            set
            {
                // Changing the ID, e.g. from 5 to 7, reloads at once when active, otherwise only
                // sets IsDirty; assigning the same ID again does nothing.
                if ((this.custId != value))
                {
                    this.custId = value;
                    NotifyPropertyChanged("CustId");
                    if (IsActive)
                    {
                        this.OnLoadData(true);
                    }
                    else
                    {
                        this.IsDirty = true;
                    }
                }
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            if (CustId.HasValue)
            {
                LoadFormData();
            }
        }

        private void LoadFormData()
        {
            EmployeeAccessGrid.CommitEdit();
            // Clearing first keeps rows of a previously shown customer from staying in the set
            // once the new customer's rows load.
            domainContext.CustomerEmployeeAccessSettings.Clear();
            domainContext.Load(domainContext.GetCustomerEmployeeAccessSettingQuery(CustId)).Completed += GetCustomerEmployeeAccessSetting_Completed;
        }

        private void GetCustomerEmployeeAccessSetting_Completed(object sender, System.EventArgs e)
        {
            // Binding happens on each completed load, so the grid shows nothing until the first
            // load finishes.
            EmployeeAccessGrid.ItemsSource = domainContext.CustomerEmployeeAccessSettings;
        }

        private void EmployeeAccessGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            UpdateDomainService();
        }

        private void SubmitChanges_Completed(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);
        }

        private void BtnAllTeam_Click(object sender, RoutedEventArgs e)
        {
            // Each bulk button sends CustId with one EmployeeAccessSetting value cast to int, and
            // all four share the same completion handler.
            this.domainContext.RessAccessCustUpdate(CustId, (int)EmployeeAccessSetting.Team).Completed += RessAccessCustUpdate_Completed;
        }

        private void BtnAllUser_Click(object sender, RoutedEventArgs e)
        {
            this.domainContext.RessAccessCustUpdate(CustId, (int)EmployeeAccessSetting.AllUser).Completed += RessAccessCustUpdate_Completed;
        }

        private void BtnRemove_Click(object sender, RoutedEventArgs e)
        {
            this.domainContext.RessAccessCustUpdate(CustId, (int)EmployeeAccessSetting.Remove).Completed += RessAccessCustUpdate_Completed;
        }

        private void BtnAllUserDisplay_Click(object sender, RoutedEventArgs e)
        {
            this.domainContext.RessAccessCustUpdate(CustId, (int)EmployeeAccessSetting.AllUserDisplay).Completed += RessAccessCustUpdate_Completed;
        }

        private void RessAccessCustUpdate_Completed(object sender, EventArgs e)
        {
            // Reloads only when RIAHelper.CheckError returns false for the finished operation.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                LoadFormData();
            }
        }

        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            var button = (Button)sender;
            // Opens the context menu attached to the clicked button, so the sender must be a
            // Button that has a menu set.
            ContextMenuService.GetContextMenu(button).IsOpen = true;
        }

        private void UpdateDomainService()
        {
            EmployeeAccessGrid.CommitEdit();
            // Submits only when there are changes, no load or submit is running and the context
            // reports no validation error; otherwise edits stay pending until the next cell edit.
            if (domainContext.HasChanges && !IsBusy && !RIAHelper.HasValidationError(domainContext))
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
                EmployeeAccessGrid.Refresh();
            }
        }

        void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
    }
}
