/*
 * Drives a dialog that closes a company's financial year: it loads the company, its financial
 * years, its accounts and a voucher number in one batch, then loads periods and a journal count
 * each time a year is picked. Picking a year sets yearId, which the period load, the journal count
 * and the financial-end grid load all use in turn. Create Period validates the selections, asks
 * the server for a journal count for the year and period, and shows a confirmation. On OK it sends
 * the closure request, and the dialog closes with true only after the success message is
 * dismissed.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Client.Views.FinanceAdministration.Yearly
{
    public partial class FinancialYearChildWindow : WBChildWindow
    {
        FinanceEndDomainContext domainContext;
        /// <summary>
        /// Built over the same domainContext, so the batched queries fill the entity sets that the
        /// combo boxes later bind to.
        /// </summary>
        BatchLoader loader;
        /// <summary>
        /// Placeholder until OnLoadData replaces it with the current company's id before any query
        /// is sent.
        /// </summary>
        int compId = 1;
        /// <summary>
        /// Set from the year combo box and reused by the period load and both journal-count calls,
        /// so it must be set before those run.
        /// </summary>
        int yearId;
        bool isFormValid;
        /// <summary>
        /// Set from the period combo box when Create Period is pressed.
        /// </summary>
        int periodId;
        public FinancialYearChildWindow()
        {
            InitializeComponent();
            domainContext = new FinanceEndDomainContext();
            loader = new BatchLoader(domainContext);
            OnLoadData();
        }

        private void OnLoadData()
        {
            compId = MainPage.Instance.CurrentCompany.CompID;

            // Clearing first keeps entities from an earlier load out of the sets the combo boxes
            // bind to.
            this.domainContext.FinYears.Clear();
            this.domainContext.FinAccountEntities.Clear();
            this.domainContext.CompanyEntities.Clear();

            loader.Add(this.domainContext.GetCompanyQuery(compId));
            loader.Add(this.domainContext.GetFinYearsByCompIdQuery(compId));
            loader.Add(this.domainContext.FinAccountEntityByCompIdQuery(compId));
            // Must stay fourth: OnBatchLoaderDone reads the voucher result at index 3 of the
            // batch's operations.
            loader.Add(this.domainContext.FinGetVouchSeq(compId));
            loader.Execute(OnBatchLoaderDone);
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            FinancialYearComboBox.ItemsSource = domainContext.FinYears;
            // Accounts with AccType 0 fill the result-account box and those with AccType 1 fill
            // the net-capital box; other types appear in neither.
            ResultAccountComboBox.ItemsSource = this.domainContext.FinAccountEntities.Where(c => c.AccType == 0);
            NetCapitalAccountComboBox.ItemsSource = this.domainContext.FinAccountEntities.Where(c => c.AccType == 1);
            // Binds to the first loaded company; the batch asked for one company by compId.
            BindingComboBoxes(this.domainContext.CompanyEntities.FirstOrDefault());

            // The count and type check keeps the cast below from failing if the batch changes
            // shape.
            if (e.Operations.Count == 4 && e.Operations[3] is InvokeOperation<string>)
            {
                InvokeOperation<string> getVou = (InvokeOperation<string>)e.Operations[3];

                if (!getVou.HasError)
                {
                    // A null voucher number shows as an empty box; on error the box is left
                    // unchanged.
                    VoucherNoTextBox.Text = getVou.Value ?? "";
                }
            }
        }

        private void OnFinancialYearComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (FinancialYearComboBox.SelectedValue != null)
            {
                // The cast needs the combo box's SelectedValue to be an int year id.
                yearId = (int)FinancialYearComboBox.SelectedValue;
                GetFinPeriod();
            }

        }

        private void OnPeriodFinalDateComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0 && e.RemovedItems.Count > 0)
            {

            }
        }

        private void OnCancelPeriodButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void OnGetFinancialEndQueryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                FinancialEndDataGrid.ItemsSource = this.domainContext.FinancialEndEntities;
            }
        }


        private void GetFinPeriod()
        {
            // Old periods are removed at once, so the period box shows nothing stale while the new
            // year's periods load.
            domainContext.FinPeriods.Clear();
            domainContext.Load(domainContext.FinPeriodByCompIdQuery(compId, yearId)).Completed +=
                new EventHandler(OnFinPeriodByCompIdCompleted);
        }

        private void OnFinPeriodByCompIdCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // With no periods the user gets a message and the flow stops: the journal count is
                // not requested, so the grid and width keep their previous state.
                if (domainContext.FinPeriods.Count == 0)
                {
                    WorkBookMessageInputBox message = new WorkBookMessageInputBox("WorkBook",EnumMessageBasicSettingHelper.GetMessage(63378), MessageBoxButtons.OK, MessageBoxType.Information);
                    message.Show();
                    return;
                }
                PeriodFinalDateComboBox.ItemsSource = domainContext.FinPeriods;
                // Selects the first period and opens the list so a period is already chosen; the
                // journal count then decides whether the grid is shown.
                PeriodFinalDateComboBox.SelectedIndex = 0;
                PeriodFinalDateComboBox.IsDropDownOpen = true;
                PeriodFinalDateComboBox.UpdateLayout();
                GetCountFinJournal();
            }
        }

        private void GetCountFinJournal()
        {
            domainContext.CountFinJournal(yearId).Completed
                += new EventHandler(OnCountFinJournalCompleted);
        }

        private void OnCountFinJournalCompleted(object sender, EventArgs e)
        {

            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                // The sender is the InvokeOperation<int> from CountFinJournal; its value is the
                // number of journals for the selected year.
                int countJournalNum = ((InvokeOperation<int>)sender).Value;
                if (countJournalNum > 0)
                {
                    FinancialEndDataGrid.Visibility = Visibility.Visible;
                    // With journals the dialog widens to 550 to fit the grid, then loads the
                    // financial-end rows into it.
                    this.Width = 550;
                    domainContext.FinancialEndEntities.Clear();
                    domainContext.Load(domainContext.GetFinancialEndQuery(compId, yearId)).Completed += new EventHandler(OnGetFinancialEndQueryCompleted);
                }
                else
                {
                    // With no journals the dialog narrows to 450 and the grid is hidden.
                    this.Width = 450;
                    FinancialEndDataGrid.Visibility = Visibility.Collapsed;
                }
            }
        }

        private void BindingComboBoxes(CompanyEntity company)
        {
            BindingCombobox(ResultAccountComboBox, company, "OperatingAccountID");
            BindingCombobox(NetCapitalAccountComboBox,company,"EquityAccountID");
        }


        /// <summary>
        /// The binding is TwoWay, so choosing an account writes its id back into the company
        /// entity's named property, and that property's value preselects the box.
        /// </summary>
        private void BindingCombobox(ComboBox comboBox, CompanyEntity company, string bindingProperty)
        {
            Binding binding = new Binding(bindingProperty);
            binding.Mode = BindingMode.TwoWay;
            binding.Source = company;
            comboBox.SetBinding(ComboBox.SelectedValueProperty, binding);
        }

        /// <summary>
        /// Returns true when creation must be blocked: either combo box has no selection, or no
        /// periods are loaded. False means the form may proceed.
        /// </summary>
        private bool ValidationControls()
        {
            // Reset before each check, since ValidationHelper.Validate only updates it through
            // ref.
            isFormValid = true;
            ValidationHelper.Validate(FinancialYearComboBox, FinancialYearComboBox.SelectedItem == null,"Please select financial year", ref isFormValid);
            ValidationHelper.Validate(PeriodFinalDateComboBox, PeriodFinalDateComboBox.SelectedItem == null, "Please select period final date", ref isFormValid);
            if (!isFormValid)
            {
                return true;
            }
            else
            {
                if (domainContext.FinPeriods.Count == 0)
                    return true;
            }
            return false;
        }

        private void OnCreatePeriodButtonClick(object sender, RoutedEventArgs e)
        {
            if (!ValidationControls())
            {
                GetCountFinJournalAndPeriod();
            }
        }

        private void GetCountFinJournalAndPeriod()
        {
            // Safe to cast here only because ValidationControls has just confirmed a period is
            // selected.
            periodId = (int)PeriodFinalDateComboBox.SelectedValue;
            domainContext.CountFinJournalAndPeriod(yearId, periodId).Completed
                += new EventHandler(OnCountFinJournalAndPeriod);
        }
        private void OnCountFinJournalAndPeriod(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                int count = ((InvokeOperation<int>)sender).Value;
                // Whether or not the period has journals, the user gets an OK/Cancel confirmation;
                // only the message number differs, and both lead to the same closed handler.
                if (count > 0)
                {
                    WorkBookMessageInputBox message = new WorkBookMessageInputBox("WorkBook",EnumMessageBasicSettingHelper.GetMessage(62871), MessageBoxButtons.OKCancel, MessageBoxType.Information);
                    message.Show();
                   message.Closed += OnConfirmMessageInputBoxClosed;
                }
                else
                {
                    WorkBookMessageInputBox message = new WorkBookMessageInputBox("WorkBook",EnumMessageBasicSettingHelper.GetMessage(62870), MessageBoxButtons.OKCancel, MessageBoxType.Information);
                    message.Show();
                    message.Closed += OnConfirmMessageInputBoxClosed;
                }
            }
        }

        private void OnConfirmMessageInputBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox message = sender as WorkBookMessageInputBox;
            // Only OK continues; Cancel leaves the dialog open with its selections unchanged.
            if (message.MessageBoxResult == MessageBoxResult.OK)
            {
                // A local that hides the yearId field: the closure uses the year read from the
                // selected item, and stays 0 if none is selected.
                int yearId = 0;
                if (FinancialYearComboBox.SelectedItem != null)
                {
                    FinYear finYear;
                    finYear = FinancialYearComboBox.SelectedItem as FinYear;
                    yearId = finYear.FinYearId;
                }
                
                int? periodId = null;
                if (PeriodFinalDateComboBox.SelectedItem != null)
                {
                    FinPeriod finDate;
                    finDate = PeriodFinalDateComboBox.SelectedItem as FinPeriod;
                    periodId = finDate.FinPeriodId;
                }
               
                int? equityAccountID = null;
                if (NetCapitalAccountComboBox.SelectedItem != null)
                {
                    FinAccountEntity netCapitalAccount;
                    netCapitalAccount = NetCapitalAccountComboBox.SelectedItem as FinAccountEntity;
                    equityAccountID = netCapitalAccount.AccId;
                }

                int? operatingAccountID = null;
                if (ResultAccountComboBox.SelectedItem != null)
                {
                    FinAccountEntity accountName;
                    accountName = ResultAccountComboBox.SelectedItem as FinAccountEntity;
                    operatingAccountID = accountName.AccId;
                }

                // An empty voucher box is sent as null instead of an empty string.
                string vouchNo = string.IsNullOrEmpty(VoucherNoTextBox.Text) ? null : VoucherNoTextBox.Text;
                string postDesc = PostingDescriptionTextBox.Text;
                // IsChecked is a nullable bool and is passed through as is, so an indeterminate
                // box sends null.
                domainContext.FinYearClosure(compId, yearId, periodId, vouchNo, equityAccountID, operatingAccountID, postDesc, PostAndDateCheckBox.IsChecked)
                .Completed += new EventHandler(FinYearClosureCompleted);
            }
        }
        private void FinYearClosureCompleted(object sender, EventArgs e)
        {
            // On error the dialog closes with DialogResult false; on success it stays open until
            // the confirmation message closes.
            if (!RIAHelper.CheckError(sender as OperationBase, false))
            {
                WorkBookMessageInputBox message = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(62884), MessageBoxButtons.OK, MessageBoxType.Information);
                message.Show();
                message.Closed += OnmessageBox62884Closed;
            }
            else
            {
                this.DialogResult = false;
                this.Close();
            }
        }

        private void OnmessageBox62884Closed(object sender, EventArgs e)
        {
            // Runs after the success message is dismissed, so callers see true only for a
            // completed closure.
            this.DialogResult = true;
            this.Close();
        }

        private void FinancialYearComboBox_DropDownClosed(object sender, EventArgs e)
        {
            // Picking the same year again raises no SelectionChanged, so this reopens the period
            // list from the periods already loaded.
            if (domainContext.FinPeriods.Count > 0)
            {
                PeriodFinalDateComboBox.SelectedIndex = 0;
                PeriodFinalDateComboBox.IsDropDownOpen = true;
                PeriodFinalDateComboBox.UpdateLayout();
            }
        }
    }
}
