/*
 * Collects options for sending debtor reminder mails for one reminder run, sends them through a
 * single query and then shows the outcome. The constructor decides whether a single debtor can be
 * targeted, binds the layout box to the context's RepLayouts and preselects the first layout once
 * loaded. OK builds the query from the checkboxes and shows a progress window for the running
 * operation. On completion, when results came back, the mail sidebar is opened and refreshed,
 * failures are listed in a result window, and the window closes with true; a failed operation
 * closes it with false.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Views.FinanceAdministration.Daily;
using WorkBook.Server.Services.FinanceAdministrator.Weekly;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.UI.Controls.Sidebars;
using System.Linq;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    public partial class ReminderMailChildWindow : WBChildWindow
    {
        /// <summary>
        /// Setting SelectedOperation raises a change notification so bindings on this window pick
        /// up the new operation.
        /// </summary>
        private DebtorReminderOperation selectedOperation;
        public DebtorReminderOperation SelectedOperation
        {
            get { return selectedOperation; }
            set
            {
                selectedOperation = value;
                this.NotifyPropertyChanged("SelectedOperation");
            }
        }

        private DebtorReminderManagementDomainContext domainContext = new DebtorReminderManagementDomainContext();
        public ReminderMailChildWindow(DebtorReminderOperation selectedOperation)
        {
            ((WebDomainClient<DebtorReminderManagementDomainContext.IDebtorReminderManagementDomainServiceContract>)domainContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0); //Set binding timeout to 1 hour
            
            InitializeComponent();
            // Without an operation there is no single debtor to target, so only the select-all
            // choice is left.
            if (selectedOperation == null)
            {
                this.SelectOneRadioButton.IsEnabled = false;
                this.SelectAllRadioButton.IsChecked = true;
            }
            else
            {
                this.SelectedOperation = selectedOperation;
            }

            // The box is bound to the entity set itself, so items appear as the load below fills
            // it.
            this.ReminderListLayoutAutoCompleteBox.ItemsSource = this.domainContext.RepLayouts;

            this.domainContext.Load(this.domainContext.GetDebtorReminderListLayoutsQuery()).Completed += (ss, ee) =>
                {
                    if (this.domainContext.RepLayouts.Count > 0)
                    {
                        this.ReminderListLayoutAutoCompleteBox.SelectedItem = this.domainContext.RepLayouts.First();
                    }
                };
            
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling the window blocks a second send; it is not re-enabled here because both
            // completion branches close the window through DialogResult.
            this.IsEnabled = false;
            int? layoutId = null;
            if (this.ReminderListLayoutAutoCompleteBox.SelectedItem != null)
            {
                var selectedLayout = this.ReminderListLayoutAutoCompleteBox.SelectedItem as RepLayout; 
                layoutId = selectedLayout.LayoutId;
            }
            
            // The debtor id is sent only when select-one is checked, otherwise 0; unset checkboxes
            // count as false, and the test address is passed only when test mail is checked,
            // otherwise null.
            var operation = this.domainContext.Load(this.domainContext.SendDebtorReminderMailQuery(this.SelectedOperation.DebtorReminderId, (bool)this.SelectOneRadioButton.IsChecked ? this.SelectedOperation.DebtorId: 0,
                                                                this.IncludeReminderListCheckBox.IsChecked ?? false, layoutId,
                                                                this.IncludeCopyOfInvoiceCheckBox.IsChecked ?? false, 
                                                                this.IncludeMySignature.IsChecked ?? false,
                                                                this.CCSelfCheckBox.IsChecked ?? false, (bool)this.TestMailCheckBox.IsChecked ? this.TestMailTextBox.Text : null));

            var operationInProgressChildWindow = new OperationInProgressChildWindow(operation);
            operationInProgressChildWindow.Show();

            operation.Completed += (ss, ee) =>
            {
                if (!operation.HasError)
                {
                    if (operation.Entities.Any())
                    {
                        // After the email button handler runs, the sidebar's state is read and the
                        // handler is called a second time only if the sidebar is still not open,
                        // before the mail list is loaded into it.
                        MainPage.Instance.OnEmailButton_Click(null, null);
                        var mailSidebar = (MailSidebar)SidebarFactory.GetSideBar(typeof(MailSidebar));
                        if (!mailSidebar.IsOpened)
                        {
                            MainPage.Instance.OnEmailButton_Click(null, null);
                        }
                        mailSidebar.LoadData();
                    }

                    // Results flagged with HasError are shown together in a separate window, and
                    // the reminder window still closes with true.
                    if (operation.Entities.Any(x => x.HasError))
                    {
                        var resultWindow = new ReminderMailResultChildWindow(operation.Entities);
                        resultWindow.Show();
                    }
                    this.DialogResult = true;
                }
                else
                {
                    this.DialogResult = false;
                }
            };
        }
        
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void TestMailChanged(object sender, RoutedEventArgs e)
        {
            this.TestMailTextBox.IsEnabled = this.TestMailCheckBox.IsChecked ?? false;
        }

        private void InvoiceReminderChanged(object sender, RoutedEventArgs e)
        {
            // Both controls are checked for null because this handler can fire while
            // InitializeComponent is still creating them, before the fields are set.
            if (this.IncludeReminderListCheckBox != null && this.ReminderListLayoutAutoCompleteBox != null)
            {
                this.ReminderListLayoutAutoCompleteBox.IsEnabled = this.IncludeReminderListCheckBox.IsChecked ?? false;
            }
        }
    }
}
