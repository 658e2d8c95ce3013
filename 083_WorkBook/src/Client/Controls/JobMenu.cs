using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// The job book's menu (MainPage.Menu.JobMenu; in no file of the first commit, written from its callers: MainPage,
    /// JobBook and JobListNew): the customer or customer group whose jobs the job list shows (the "SelectedCustomer"
    /// setting: "G3" and a customer id, another group code of GetJobCustomerGroupTreeViewList, or a jump code "J" and
    /// a job id that JobListNew writes), the job statuses shown (enum 33, several at a time) and the end date filter.
    /// Each change is reported (CustomerChanged, StatusChanged, JobEndDateFilterChanged); the job list reloads on them.
    /// </summary>
    public class JobMenu : UserControl
    {
        /// <summary>Enum of the job statuses (as JobListNew reads them).</summary>
        private const int JobStatusEnumId = 33;

        public delegate void JobsChangedEventHandler(int[] status);

        public delegate void CustomerChangedEventHandler(string customerGroupCode);

        public delegate void JobEndDateChangedEventHandler();

        public event JobsChangedEventHandler StatusChanged;

        public event CustomerChangedEventHandler CustomerChanged;

        public event JobEndDateChangedEventHandler JobEndDateFilterChanged;

        /// <summary>The job statuses (EnumDescr of enum 33), several selectable.</summary>
        public readonly ListBox listBoxStatus = new ListBox { SelectionMode = SelectionMode.Multiple, DisplayMemberPath = "EnumDescr1" };

        /// <summary>The values of the selected job statuses, in the order of the list.</summary>
        public List<int> jobStatusNew = new List<int>();

        private readonly WBAutoCompleteComboBox customerBox = new WBAutoCompleteComboBox { DisplayMemberPath = "GroupTitle", SelectedValuePath = "CustomerGroupCode" };
        private readonly DatePicker fromEndDatePicker = new DatePicker();
        private readonly DatePicker toEndDatePicker = new DatePicker();
        private readonly StackPanel dateFilters = new StackPanel { Visibility = Visibility.Collapsed };
        private bool settingCustomer;

        public JobMenu()
        {
            this.GetCustomerDDS = new DomainDataSource { DomainContext = new JobListDomainContext(), QueryName = "GetJobCustomerGroupTreeViewListQuery", AutoLoad = false };
            this.GetCustomerDDS.LoadedData += (s, e) => this.SetFocusOnCustomer();
            this.customerBox.ItemsSource = this.GetCustomerDDS.Data;

            this.dateFilters.Children.Add(this.fromEndDatePicker);
            this.dateFilters.Children.Add(this.toEndDatePicker);
            var root = new StackPanel();
            root.Children.Add(this.GetCustomerDDS);
            root.Children.Add(this.customerBox);
            root.Children.Add(this.listBoxStatus);
            root.Children.Add(this.dateFilters);
            this.Content = root;

            this.customerBox.SelectionChanged += this.CustomerBox_SelectionChanged;
            this.listBoxStatus.SelectionChanged += this.ListBoxStatus_SelectionChanged;
            this.fromEndDatePicker.SelectedDateChanged += this.EndDate_Changed;
            this.toEndDatePicker.SelectedDateChanged += this.EndDate_Changed;
        }

        /// <summary>The customers and customer groups (GetJobCustomerGroupTreeViewList).</summary>
        public DomainDataSource GetCustomerDDS { get; private set; }

        /// <summary>The customer of the job list (a "G3" code's id).</summary>
        public int? CustId { get; set; }

        /// <summary>The customer entry chosen last in the menu (null after a jump to a job).</summary>
        public object LastSelectedCustomer { get; set; }

        /// <summary>Set by the job list while it moves the status selection to the status of a job it jumps to.</summary>
        public bool IsGoingToJob { get; set; }

        public DateTime? FromEndDate
        {
            get { return this.fromEndDatePicker.SelectedDate; }
        }

        public DateTime? ToEndDate
        {
            get { return this.toEndDatePicker.SelectedDate; }
        }

        /// <summary>
        /// Loads the job statuses (once) and the customers; the saved customer is selected when they are in.
        /// </summary>
        public void LoadData()
        {
            if (this.listBoxStatus.ItemsSource == null)
            {
                this.listBoxStatus.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(JobStatusEnumId);
            }

            this.GetCustomerDDS.Load();
        }

        /// <summary>
        /// Selects the saved customer ("SelectedCustomer") in the customer box, without reporting it as a change.
        /// </summary>
        public void SetFocusOnCustomer()
        {
            string customerGroupCode = SettingHelper.GetAppSetting<string>("SelectedCustomer");
            this.settingCustomer = true;
            this.customerBox.SelectedValue = customerGroupCode;
            this.settingCustomer = false;
        }

        /// <summary>
        /// The job list now shows the given customer (its code "G3" and the id).
        /// </summary>
        public void UpdateWba(int customer, string customerGroupCode)
        {
            this.CustId = customer;
            this.settingCustomer = true;
            this.customerBox.SelectedValue = customerGroupCode;
            this.settingCustomer = false;
        }

        public void ToggleDateFiltersVisibility()
        {
            this.dateFilters.Visibility = this.dateFilters.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }

        private void CustomerBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.settingCustomer || this.customerBox.SelectedItem == null)
            {
                return;
            }

            var item = this.customerBox.SelectedItem as GetJobCustomerGroupTreeViewList;
            this.LastSelectedCustomer = item;
            string customerGroupCode = item == null ? null : item.CustomerGroupCode;
            SettingHelper.UpdateAppSetting("SelectedCustomer", customerGroupCode);
            if (this.CustomerChanged != null)
            {
                this.CustomerChanged(customerGroupCode);
            }
        }

        private void ListBoxStatus_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.jobStatusNew = this.listBoxStatus.Items.Cast<object>()
                .Where(i => this.listBoxStatus.SelectedItems.Contains(i))
                .OfType<EnumDescr>()
                .Select(d => d.EnumVal)
                .ToList();
            if (this.StatusChanged != null)
            {
                this.StatusChanged(this.jobStatusNew.ToArray());
            }
        }

        private void EndDate_Changed(object sender, SelectionChangedEventArgs e)
        {
            if (this.JobEndDateFilterChanged != null)
            {
                this.JobEndDateFilterChanged();
            }
        }
    }
}
