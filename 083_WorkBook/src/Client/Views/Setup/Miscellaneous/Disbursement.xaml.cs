/*
 * Code-behind for the disbursement setup page. It creates, deletes and sorts expense types through
 * a MiscellaneousDomainContext for the current company, and reloads the disbursementSetup control
 * once a server call succeeds. Each server call returns an int: 0 means success, and any other
 * value is a message id that is fetched and shown. The page follows MainPage's CurrentCompany and
 * reloads whenever it changes.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using WorkBook.Client.Controls;
// using WorkBook.Client.Infrastructure; (namespace held by no part)
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.Events; (namespace held by no part)
using WorkBook.Server.Services.Setup.Miscellaneous;

namespace WorkBook.Client.Views.Setup.Miscellaneous
{
    [UriMapping("Setup/Miscellaneous/Disbursement")]
    public partial class Disbursement : BasePageView
    {
        MiscellaneousDomainContext domainService;
        /// <summary>
        /// This field initializer runs before the constructor and needs MainPage's current company
        /// already set.
        /// </summary>
        private int companyId = MainPage.Instance.CurrentCompany.CompID;
        public Disbursement()
        {
            InitializeComponent();
            this.DisbursementSetupTab.SelectionChanged += new SelectionChangedEventHandler(DisbursementSetupTab_SelectionChanged); 
            // The constructor already subscribes; OnNavigatedTo then detaches and reattaches the
            // handler, so it stays attached only once.
            MainPage.Instance.PropertyChanged += cbxCompanyName_SelectionChanged;
            domainService = new MiscellaneousDomainContext();
        }


        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            MainPage.Instance.PropertyChanged -= cbxCompanyName_SelectionChanged;
            MainPage.Instance.PropertyChanged += cbxCompanyName_SelectionChanged;
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            // Detaching stops company changes from reloading this page after navigating away.
            MainPage.Instance.PropertyChanged -= cbxCompanyName_SelectionChanged;
            base.OnNavigatedFrom(e);
        }

        /// <summary>
        /// Empty on purpose: data loads only through tab selection and company changes.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }
        private void cbxCompanyName_SelectionChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // MainPage raises PropertyChanged for other properties too; only a company change
            // reloads the page.
            if (e.PropertyName != "CurrentCompany")
                return;
            companyId = MainPage.Instance.CurrentCompany.CompID;
            disbursementSetup.companyId = companyId;
            disbursementSetup.LoadFormData();
        }
        void DisbursementSetupTab_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.DisbursementSetupTab.LoadDataSelectedTab(true);
        }       

        private void OnDeleteExpenseTypeClick(object sender, RoutedEventArgs e)
        {
            // Two guards run before confirmation: an empty grid, and no selected row.
            if (disbursementSetup.SetupGrid.GetRows().Count == 0)
            {
                WorkBookMessageInputBox.Show("Cannot delete expense type.");                
                return;
            }
            if (disbursementSetup.SetupGrid.SelectedItem == null)
            {
                WorkBookMessageInputBox.Show("Please select a row.");
                return;
            }
           
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", "Delete this row?",
                MessageBoxButtons.OKCancel, MessageBoxType.Question);
            // The message row is stretched to fill the box.
            msgBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
            msgBox.Closed += new EventHandler(msgBox_Closed);
            msgBox.Show();            
        }
        void msgBox_Closed(object sender, EventArgs e)
        {
            var msgBox = sender as WorkBookMessageInputBox;
            // Only OK deletes; closing the box any other way does nothing.
            if (msgBox.MessageBoxResult == MessageBoxResult.OK)
            {
                var selected = disbursementSetup.SetupGrid.SelectedItem as wbMat;
                // Delete completion shares SubmitChanges_Completed with sort, so a successful
                // delete also reloads with isSort set.
                domainService.DeleteExpenseType(selected.MatID, companyId)
                    .Completed += new EventHandler(SubmitChanges_Completed);
            }
        }

        private void OnSortClick(object sender, RoutedEventArgs e)
        {
            // The call is completed by SubmitChanges_Completed, which expects an int result.
            domainService.MaterialListSetIndexOrder(1, companyId).Completed += new EventHandler(SubmitChanges_Completed);
        }

        private void OnCreateNewClick(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox typeInForm = new WorkBookMessageInputBox("Type in name for new type:");
            typeInForm.Title = "Create new expense type";
            typeInForm.Closed += new EventHandler(OnCreateProjectPopupClosed);
            typeInForm.Show();
        }
        void OnCreateProjectPopupClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox typeInForm = sender as WorkBookMessageInputBox;
            // A blank name, or closing without confirming, sends nothing to the server.
            if (typeInForm.DialogResult == true && !string.IsNullOrEmpty(typeInForm.InputTextBox.Text))
            {
                domainService.NewExpenseType(typeInForm.InputTextBox.Text.ToString(), companyId).Completed += OnSubmitChanges_Completed;
            }
        }
        /// <summary>
        /// Handles the result of NewExpenseType as int?. On 0, the grid reloads with isAddnew set;
        /// any other value is looked up as a message.
        /// </summary>
        private void OnSubmitChanges_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, "", "", false))
            {
                // The server operation is only read when CheckError returns false.
                int? result = (sender as InvokeOperation<int?>).Value;
                if (result != 0)
                {
                    domainService.GetMessageByID(result.Value).Completed += new EventHandler(GetMessageByID_Completed);
                }
                else
                {
                    disbursementSetup.isAddnew = true;
                    disbursementSetup.LoadFormData();                    
                }
            }
        }
        private void SubmitChanges_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, "", "", false))
            {
                // Non-nullable result: delete and sort operations return int. Example: 0 sets
                // isSort and reloads; 12 fetches message 12 and shows it.
                int result = (sender as InvokeOperation<int>).Value;
                if (result != 0)
                {
                    domainService.GetMessageByID(result).Completed += new EventHandler(GetMessageByID_Completed);
                }
                else
                {
                    disbursementSetup.isSort = true;
                    disbursementSetup.LoadFormData();
                }
            }
        }
        private void GetMessageByID_Completed(object sender, EventArgs e)
        {
            string message = (sender as InvokeOperation<string>).Value;
            // An empty message shows nothing.
            if (!string.IsNullOrEmpty(message))
            {
                WorkBookMessageInputBox.Show(message);
            }
        }
    }
}
