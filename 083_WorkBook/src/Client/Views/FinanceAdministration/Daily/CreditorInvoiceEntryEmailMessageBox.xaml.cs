/*
 * Shows a dialog for emailing employees about creditor vouchers, and saves the message text as a
 * template. The constructor binds the employee grid to the domain context's
 * EmployeeEmailNotifications collection and loads the stored subject and body. Choosing a scope or
 * toggling the exclude checkbox clears that collection and reloads it for the chosen voucher set.
 * Send passes the ticked employees' IDs and the message fields to a server operation, and closes
 * the dialog once that operation completes.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using WorkBook.Server.Services;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorInvoiceEntryEmailMessageBox : WBChildWindow
    {
        /// <summary>
        /// One context is shared by every load and call, so the grid shows whatever its
        /// EmployeeEmailNotifications collection holds.
        /// </summary>
        private CreditorInvoiceEntryDomainContext domainContext = new CreditorInvoiceEntryDomainContext();
        /// <summary>
        /// Kept until the next reload, so batchLoader_Completed sees the value read when that load
        /// started.
        /// </summary>
        private bool excludeNotifiedEmployees = true;
        /// <summary>
        /// Picks the voucher IDs sent to the list query: 1 uses the selected IDs, 2 the shown IDs,
        /// and any other value an empty string.
        /// </summary>
        private int scopeId = 1;
        private string voucherIdsSelected;
        private string voucherIdsShown;

        public CreditorInvoiceEntryEmailMessageBox(string vendInvIdsSelected, string vendInvIdsShown)
        {
            this.voucherIdsSelected = vendInvIdsSelected;
            this.voucherIdsShown = vendInvIdsShown;

            this.InitializeComponent();
            // The grid is bound to the live entity collection, so later clears and loads show up
            // in it directly.
            this.employeeDataGrid.ItemsSource = this.domainContext.EmployeeEmailNotifications;
            EntityQuery<wbStdDescription> entityQuery = this.domainContext.GetVoucherMailQuery(true);
            this.domainContext.Load(entityQuery).Completed += new EventHandler(this.GetVoucherMail_Completed);
        }

        public int ScopeId
        {
            get
            {
                return scopeId;
            }

            set
            {
                scopeId = value;
                this.NotifyPropertyChanged("ScopeId");
            }
        }

        private void CancelButton_Clicked(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void SendButton_Clicked(object sender, RoutedEventArgs e)
        {
            // Collects the ID of each ticked row followed by a semicolon; for example, ticked
            // employees 12 and 40 give "12;40;".
            string vendIds = "";
            var itemSource = this.employeeDataGrid.ItemsSource;
            if (itemSource == null)
            {
                return;
            }

            foreach (EmployeeEmailNotification eeen in itemSource)
            {
                if (eeen.DoSendMail)
                {
                    vendIds += eeen.EmpId + ";";
                }
            }

            // Nothing is sent when no row is ticked.
            if (vendIds.Length < 1)
            {
                return;
            }

            // The window stays disabled until CreditorInvoiceEntryEmailMessageBox_Completed turns
            // it back on, which blocks repeated sends.
            this.IsEnabled = false;
            this.domainContext.VendInvNotificationSendMailSP(
              MainPage.Instance.CurrentCompany.CompID,
              vendIds,
              this.subjectTextBox.Text,
              this.contentTextBox.Text,
              this.FromTextBox.Text,
              this.IncludeAsCCCheckbox.IsChecked.GetValueOrDefault()).Completed += this.CreditorInvoiceEntryEmailMessageBox_Completed;
        }

        /// <summary>
        /// Every loaded description is visited, so if several rows carry text, the last non-null
        /// body and the last non-null headline win.
        /// </summary>
        private void GetVoucherMail_Completed(object sender, EventArgs e)
        {
            foreach (var item in this.domainContext.wbStdDescriptions)
            {
                if (item.TxtDescription != null)
                {
                    contentTextBox.Text = item.TxtDescription;
                }

                if (item.TxtHeadline != null)
                {
                    subjectTextBox.Text = item.TxtHeadline;
                }
            }
        }

        private void CreditorInvoiceEntryEmailMessageBox_Completed(object sender, EventArgs e)
        {
            // A dialog result of true is set only when RIAHelper.CheckError returns false; the
            // window is re-enabled in either case.
            if (!RIAHelper.CheckError(sender as System.ServiceModel.DomainServices.Client.OperationBase, false))
            {
                this.DialogResult = true;
            }

            this.IsEnabled = true;
        }

        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            // The third argument is the scope radio button's checked state, which is false when it
            // is unchecked.
            this.domainContext.SaveVoucherMail(subjectTextBox.Text, contentTextBox.Text, this.ScopeButton.IsChecked.Value).Completed += (ss, ee) =>
                {
                    var domainService = (System.ServiceModel.DomainServices.Client.OperationBase)ss;
                    if (!domainService.HasError)
                    {
                        throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(64465), 64465);
                    }

                    return;
                };
        }

        private void Scope_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton selectedItem = (RadioButton)sender;

            if (selectedItem == null)
            {
                return;
            }
            
            // The radio button's Tag carries the scope number, and Convert.ToInt32 turns it into
            // 1, 2 or another value.
            this.ScopeId = Convert.ToInt32(selectedItem.Tag);
            this.loadEmployeeList();
        }
        
        private void loadEmployeeList()
        {
            // If the checkbox field is not set yet, the previous flag value (initially true) is
            // kept.
            if (this.excludeNotifiedEmployeesCheckbox != null)
            {
                this.excludeNotifiedEmployees = this.excludeNotifiedEmployeesCheckbox.IsChecked.GetValueOrDefault();  
            }
            
            // The collection is cleared before loading, so the grid empties first and rows from
            // the last scope are not mixed in.
            this.domainContext.EmployeeEmailNotifications.Clear();
            
            var batchLoader = new BatchLoaderV2(this.domainContext);
            if (scopeId == 1)
            {
                  batchLoader.Add(
            this.domainContext.GetVoucherNotificationListQuery(
              MainPage.Instance.CurrentCompany.CompID,
              this.ScopeId,
              this.voucherIdsSelected));   
            }
            else if (scopeId == 2)
            {
                batchLoader.Add(
          this.domainContext.GetVoucherNotificationListQuery(
            MainPage.Instance.CurrentCompany.CompID,
            this.ScopeId,
            this.voucherIdsShown));
            }
            else {
                 // For scopes other than 1 and 2, the query gets no voucher IDs.
                 batchLoader.Add(
            this.domainContext.GetVoucherNotificationListQuery(
              MainPage.Instance.CurrentCompany.CompID,
              this.ScopeId,
              ""));
            }

            batchLoader.Completed += new EventHandler<BatchLoaderV2CompletedEventArgs>(this.batchLoader_Completed);
            batchLoader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
        }

        private void batchLoader_Completed(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            var itemSrc = this.employeeDataGrid.ItemsSource;
            if (itemSrc == null)
            {
                return;
            }

            // When notified employees are not excluded, every loaded row is ticked; otherwise each
            // row keeps the DoSendMail value it loaded with.
            if (!this.excludeNotifiedEmployees)
            {
                foreach (EmployeeEmailNotification c in itemSrc)
                {
                    c.DoSendMail = true;
                }
            }
        }

        /// <summary>
        /// Checking and unchecking both reload, because loadEmployeeList reads the checkbox itself.
        /// </summary>
        private void excludeNotifiedEmployeesCheckbox_Checked(object sender, RoutedEventArgs e)
        {
            this.loadEmployeeList();
        }

        private void excludeNotifiedEmployeesCheckbox_Unchecked(object sender, RoutedEventArgs e)
        {
            this.loadEmployeeList();
        }
    }
}
