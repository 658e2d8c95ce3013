/*
 * Manages the current company's creditor payment modes. One batch loads the company's banks, the
 * default pay methods and the company's pay modes into a shared domain context, whose collections
 * feed the list and combo boxes. Selecting a mode filters the pay methods and binds both combo
 * boxes two-way to that mode, and each combo change submits pending edits. Adding or deleting a
 * mode calls a server operation whose integer result either triggers a reload or is shown as a
 * message. After each reload, flags set by add or delete decide which mode is selected.
 */
namespace WorkBook.Client.Views.Setup.CompanySettings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    using Infrastructure.View;
    // using Infrastructure.View.MessageBasic; (namespace held by no part)
    using Infrastructure.View.UriMapper;

    using WorkBook.Client.Controls;
    using WorkBook.Client.Helper;
    using WorkBook.Server.Services.Setup.CompanySettings;

    [UriMapping("Setup/CompanySettings/CreditorPaymentManagement")]
    public partial class CreditorPayment : BasePageView
    {
        /// <summary>
        /// Its entity collections back the list and combo boxes, so clearing and reloading them
        /// updates the page directly.
        /// </summary>
        private readonly CompanySettingsDomainContext domainService = new CompanySettingsDomainContext();
        private int companyId;
        private PayModeCrNewResult newPayModeCr;
        /// <summary>
        /// Pay modes from the previous load, compared with each new load to find a newly added
        /// mode; null before the first load.
        /// </summary>
        private List<PayModeCrNewResult> oldPayModeCrList;

        /// <summary>
        /// Set when an add is sent and cleared by OnBatchLoaderDone or by a server message, so only
        /// the reload after an add selects the new mode.
        /// </summary>
        private bool isAddNew;

        /// <summary>
        /// Works like isAddNew, but for deletes.
        /// </summary>
        private bool isDelete;

        /// <summary>
        /// Reused for the account binding and then the standard pay method binding.
        /// </summary>
        private Binding binding;

        private BatchLoader loader;

        public CreditorPayment()
        {
            InitializeComponent();

            // Read once here; every query and add or delete call uses this value.
            this.companyId = MainPage.Instance.CurrentCompany.CompID;

            // Keeps IsBusy in step with the loading and submitting state.
            this.domainService.PropertyChanged += this.OnDomainContextPropertyChanged;
            this.cboAccount.ItemsSource = this.domainService.Banks;
            this.lstPayMode.ItemsSource = domainService.PayModeCrNewResults;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Cleared first so a reload shows only what the server returns, for example without a
            // just-deleted mode.
            this.domainService.Banks.Clear();
            this.domainService.PayMethodNewResults.Clear();
            this.domainService.PayModeCrNewResults.Clear();

            loader = new BatchLoader(this.domainService);
            loader.Add<Bank>(domainService.GetBanksByCompIdQuery(this.companyId));
            loader.Add<PayMethodNewResult>(domainService.GetDefaultPayMethodQuery());
            loader.Add<PayModeCrNewResult>(domainService.GetPayModeCrNewResultByCompIdQuery(this.companyId));

            // The three queries run as one batch, and OnBatchLoaderDone runs once the batch
            // completes.
            loader.Execute(this.OnBatchLoaderDone);
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // On the first load there is no snapshot, so newPayModeCr stays null.
            if (oldPayModeCrList != null)
            {
                newPayModeCr = GetCurrentPayModeCrNewResult(this.domainService.PayModeCrNewResults.ToList(), oldPayModeCrList);
            }

            oldPayModeCrList = this.domainService.PayModeCrNewResults.ToList();

            if (isAddNew)
            {
                if (newPayModeCr != null)
                {
                    this.lstPayMode.SelectedItem = newPayModeCr;
                }

                isAddNew = false;
            }
            else if (isDelete)
            {
                // After a delete, the mode with the lowest PayModeTypeId is selected.
                this.lstPayMode.SelectedItem = domainService.PayModeCrNewResults.OrderBy(c => c.PayModeTypeId).FirstOrDefault();
                isDelete = false;
            }
            else
            {
                // On a plain load, the first mode in collection order is selected.
                this.lstPayMode.SelectedItem = domainService.PayModeCrNewResults.FirstOrDefault();
            }
        }

        private PayModeCrNewResult GetCurrentPayModeCrNewResult(List<PayModeCrNewResult> newList, List<PayModeCrNewResult> oldList)
        {
            if (newList != null && oldList != null)
            {
                // Finds the first new entry whose PayModeTypeId was absent before. For example,
                // old ids 1, 2 and new ids 1, 2, 5 give the mode with id 5; with no new id the
                // result is null.
                var result = newList.Where(n => !oldList.Select(o => o.PayModeTypeId).Contains(n.PayModeTypeId));
                return result.FirstOrDefault();
            }

            return null;
        }

        private void OnTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        private void OnChanged_Click(object sender, RoutedEventArgs e)
        {
            ChangeBankPopup create = new ChangeBankPopup();
            create.Show();
        }

        private void OnAddNew_Click(object sender, RoutedEventArgs e)
        {
            CreateNewPaymentMethodPopup newPaymentMethodPopup = new CreateNewPaymentMethodPopup();
            newPaymentMethodPopup.Show();

            newPaymentMethodPopup.Closed += this.NewPaymentMethodPopup_Closed;
        }

        private void NewPaymentMethodPopup_Closed(object sender, System.EventArgs e)
        {
            var newPaymentMethodPopup = sender as CreateNewPaymentMethodPopup;

            // Only a confirmed dialog adds the chosen method.
            if (newPaymentMethodPopup.DialogResult == true)
            {
                this.isAddNew = true;
                // Completion goes to OnSubmitchanged_Completed, which reloads or shows the
                // server's message.
                this.domainService.PayModeCrCompAdd(this.companyId, newPaymentMethodPopup.SelectedId).Completed += this.OnSubmitchanged_Completed;
            }
        }

        private void OnDeleted_Click(object sender, RoutedEventArgs e)
        {
            if (this.lstPayMode.SelectedItem != null)
            {
                string message = EnumMessageBasicSettingHelper.GetMessage(62513);
                WorkBookMessageInputBox messageInputDialog = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OKCancel, MessageBoxType.Question);
                // Lets the message row take the remaining height of the box.
                messageInputDialog.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                messageInputDialog.Closed += this.OnMsgBox_Closed;
                messageInputDialog.Show();
            }
        }

        private void OnMsgBox_Closed(object sender, EventArgs e)
        {
            var msg = sender as WorkBookMessageInputBox;
            if (msg.MessageBoxResult == MessageBoxResult.OK)
            {
                this.isDelete = true;
                // Deletes the mode that is selected when the box is confirmed.
                var item = this.lstPayMode.SelectedItem as PayModeCrNewResult;
                this.domainService.PayModeCrCompDel(companyId, item.PayModeTypeId).Completed += this.OnSubmitchanged_Completed;
            }
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Every account or standard method change is submitted at once.
            this.SubmitChange();
        }

        private void LstPayMode_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Set to null first so the list rebinds to the new filtered sequence.
            lstSupport.ItemsSource = null;
            lstSupport.ItemsSource = this.domainService.PayMethodNewResults.Where(p => p.PayModeTypeId == (lstPayMode.SelectedItem as PayModeCrNewResult).PayModeTypeId);

            // The two-way binding writes the chosen bank into the selected mode entity, which
            // gives the context the changes that SubmitChange sends.
            this.binding = new Binding("BankId");
            this.binding.Mode = BindingMode.TwoWay;

            this.cboAccount.DataContext = this.lstPayMode.SelectedItem as PayModeCrNewResult;
            this.cboAccount.SelectedValuePath = "BankId";
            this.cboAccount.SetBinding(ComboBox.SelectedValueProperty, this.binding);

            this.binding = new Binding("DefaultPayMethodId");
            this.binding.Mode = BindingMode.TwoWay;

            this.cboStandard.ItemsSource = this.domainService.PayMethodNewResults.Where(p => p.PayModeTypeId == (lstPayMode.SelectedItem as PayModeCrNewResult).PayModeTypeId);
            this.cboStandard.DataContext = this.lstPayMode.SelectedItem as PayModeCrNewResult;
            this.cboStandard.SelectedValuePath = "PayMethodId";
            this.cboStandard.SetBinding(ComboBox.SelectedValueProperty, this.binding);
        }

        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The page stays busy while either a load or a submit is running.
            this.IsBusy = this.domainService.IsLoading || this.domainService.IsSubmitting;
        }

        private void SubmitChange()
        {
            // Skips the submit when nothing changed or an operation is still running.
            if (this.domainService.HasChanges && !this.IsBusy)
            {
                this.domainService.SubmitChanges().Completed += RIAHelper.HandleError;
            }
        }

        private void OnSubmitchanged_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                // A successful operation returns an integer message id.
                int messageId = (sender as System.ServiceModel.DomainServices.Client.InvokeOperation<int>).Value;

                // A nonzero id means the server reported a message, so the flags are cleared and
                // no reload happens.
                if (messageId != 0)
                {
                    this.isAddNew = false;
                    this.isDelete = false;
                    string message = EnumMessageBasicSettingHelper.GetMessage(messageId);
                    if (message != null)
                    {
                        WorkBookMessageInputBox.Show(message);
                    }
                }
                else
                {
                    // A zero id reloads the data, and OnBatchLoaderDone then uses the flags to
                    // choose the selection.
                    this.LoadData();
                }
            }
        }
    }
}
