/*
 * Child window that gathers the settings for an accrual-of-interest run and exposes them as public
 * properties for the caller to read. On Loaded it batch-loads debtors with complete setup and
 * debtor groups, and separately loads interest groups, all into one domain context whose entity
 * sets feed the autocomplete boxes. The setup checkbox reloads the debtor list, and the group box
 * filters it. OK copies the selections into the properties, then raises CreateDebtorInterest if it
 * has a handler and otherwise closes with true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Weekly;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    public partial class CreateNewAccrualOfInterestDlg : WBChildWindow
    {
        /// <summary>
        /// Holds every entity set the boxes show; the constructor binds the group and
        /// interest-group boxes to its sets before any load, so those boxes fill in as the loads
        /// add entities.
        /// </summary>
        DebtorReminderManagementDomainContext domainContext = new DebtorReminderManagementDomainContext();
        /// <summary>
        /// Read once, when the dialog is constructed; every query in the dialog uses this company
        /// id.
        /// </summary>
        private int compId = MainPage.Instance.CurrentCompany.CompID;

        public CreateNewAccrualOfInterestDlg()
        {
            InitializeComponent();
            // Loading waits for Loaded, so the queries run only once the window is shown.
            this.Loaded += OnLoadData;
            this.GroupAutocompleteBox.ItemsSource = this.domainContext.ArpAccGrps;
            this.DebtorInterestACB.ItemsSource = this.domainContext.FinDebtorInterestGroups;

        }

        public bool? DebtorSetupType { get; set; }

        public int? Debtor { get; set; }

        public int? DebtorGrp { get; set; }

        public int? DebtorInterestGroup { get; set; }


        public DateTime? CalculationDate { get; set; }

        public int? Respite { get; set; }

        public DateTime? MaximumCalculationDate { get; set; }

        public int CalculationType { get; set; }

        private void OnLoadData(object sender, RoutedEventArgs e)
        {
            // Starting in all-invoices mode means Respite is null on OK unless the user switches
            // mode.
            this.AllInvoiceRadioButton.IsChecked = true;
       
            var load = new BatchLoader(this.domainContext);
            load.Add(this.domainContext.GetDebtorWithCompleteSetupQuery(this.compId));
            load.Add(this.domainContext.GetDebtorGroupsQuery(this.compId));
            load.Execute(OnBatchLoaderDone);
            this.domainContext.Load(this.domainContext.GetFinDebtorInterestGroupsQuery());
        }

        void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // The debtor box is bound only after the batch finishes, and unfiltered, even if a
            // group was already chosen.
            this.DebtorAutocompleteBox.ItemsSource = this.domainContext.ArpDebtorDueInvoiceListDatas;
        }

      

        /// <summary>
        /// This branch of OK never sets DialogResult, so a handler must read the properties and
        /// close the dialog itself.
        /// </summary>
        public event CreateDebtorInterestHandler CreateDebtorInterest;

        public delegate void CreateDebtorInterestHandler();

        private void OKBtn_Click(object sender, RoutedEventArgs e)
        {
            this.DebtorSetupType = this.chkDebtorSetup.IsChecked;

            // A field with no selection is reset to null, so pressing OK again does not keep an
            // earlier value.
            this.Debtor = null;
            this.DebtorGrp = null;
            this.DebtorInterestGroup = null;
            if (this.DebtorAutocompleteBox.SelectedItem != null)
            {
                this.Debtor = (this.DebtorAutocompleteBox.SelectedItem as ArpDebtorDueInvoiceListData).ArpAccId;
            }

            if (this.GroupAutocompleteBox.SelectedItem != null)
            {
                this.DebtorGrp = (this.GroupAutocompleteBox.SelectedItem as ArpAccGrp).ArpAccGrpId;
            }

            if (this.DebtorInterestACB.SelectedItem != null)
            {
                this.DebtorInterestGroup = (this.DebtorInterestACB.SelectedItem as FinDebtorInterestGroup).InterestGroupId;
            }

            // Every OK from this dialog sets CalculationType to 1.
            this.CalculationType = 1;
         
            this.CalculationDate = this.calculationDatePicker.SelectedDate;

            this.MaximumCalculationDate = this.maximumCalculationDate.SelectedDate;

            if (this.AllInvoiceRadioButton.IsChecked == true)
            {
                this.Respite = null;
            }
            else
            {
                int respite = 0;
                // If the text does not parse, for example "abc", Respite keeps its earlier value,
                // unlike Debtor, DebtorGrp and DebtorInterestGroup, which are reset above.
                if (int.TryParse(this.txtRespiteDays.Text, out respite))
                {
                    this.Respite = respite;
                }
            }

            if (CreateDebtorInterest != null)
            {
                CreateDebtorInterest();
            }
            else
            {
                this.DialogResult = true;
            }
        }

        private void CancelBtn_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        void OnGetDebtorByShowMeCompleted(object sender, EventArgs e)
        {
            this.DebtorReBinding(this.GroupAutocompleteBox.SelectedItem);
        }

        private void OnChkDebtorSetupClick(object sender, RoutedEventArgs e)
        {
            // Clearing first keeps only the chosen kind of debtor in the set; the Completed
            // handler then re-applies the current group filter.
            this.domainContext.ArpDebtorDueInvoiceListDatas.Clear();

            if (this.chkDebtorSetup.IsChecked.Value)
            {
                this.domainContext.Load(this.domainContext.GetDebtorWithCompleteSetupQuery(this.compId)).Completed += OnGetDebtorByShowMeCompleted;
            }
            else
            {
                this.domainContext.Load(this.domainContext.GetDebtorWithNonCompleteSetupQuery(this.compId)).Completed += OnGetDebtorByShowMeCompleted;
            }
        }

        private void GroupAutocompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var combobox = sender as WBAutoCompleteComboBox;

            this.DebtorReBinding(combobox.SelectedItem);
        }

        private void DebtorReBinding(object obj)
        {
            if (obj != null)
            {
                var grp = obj as ArpAccGrp;

                // The filter is a deferred LINQ query over the entity set and is evaluated when
                // the box enumerates it; for example, group 7 shows only debtors whose ArpAccGrpId
                // is 7.
                this.DebtorAutocompleteBox.ItemsSource = this.domainContext.ArpDebtorDueInvoiceListDatas.Where(a => a.ArpAccGrpId == grp.ArpAccGrpId);
            }
            else
            {
                this.DebtorAutocompleteBox.ItemsSource = this.domainContext.ArpDebtorDueInvoiceListDatas;
            }
        }

        private void AllInvoiceRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // The respite box is enabled only while the all-invoices option is not checked.
            if (this.AllInvoiceRadioButton.IsChecked == true)
            {
                this.txtRespiteDays.IsEnabled = false;
            }
            else
            {
                this.txtRespiteDays.IsEnabled = true;
            }
        }

        private void txtRespiteDays_LostFocus(object sender, RoutedEventArgs e)
        {
            var textBox = sender as System.Windows.Controls.TextBox;
            int i = 0;
            bool isValid = true;
            // This only marks the text box; OKBtn_Click parses the text again on its own.
            ValidationHelper.Validate(textBox, !int.TryParse(textBox.Text, out i), "Invalid format number", ref isValid);
        }

    }

}
