/*
 * Lists a company's holding accounts, as Bank entities, in an editable grid and saves edits as
 * cells are committed. Adding one opens a popup of finance accounts, creates the setting on the
 * server, then reloads and selects the new row. Deleting asks for confirmation first. The shared
 * HoldingAccountDomainContext supplies every list the grid's columns use, and its loading and
 * submitting state drives the page's busy indicator. doReload and newBankId carry state from an
 * edit or add through to the asynchronous reload that follows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Converter.Setup.HoldingAccount;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Server.Services.Setup.Finance;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public partial class HoldingAccount : BasePageView
    {
        #region Global declarations

        /// <summary>
        /// Always read from the current company on MainPage, so each query below uses whatever
        /// company is current when it runs.
        /// </summary>
        public int companyId
        {
            get { return MainPage.Instance.CurrentCompany.CompID; }

            set
            {
                companyId = MainPage.Instance.CurrentCompany.CompID;
            }
        }

        /// <summary>
        /// Set when the edited cell is in the "use as creditor" column, so the page does a full
        /// reload only after that kind of change has been saved.
        /// </summary>
        bool doReload = false;
        /// <summary>
        /// Id of a bank just created through the add popup, so the next reload can select it;
        /// cleared when the add button is clicked.
        /// </summary>
        int? newBankId = null;
        #endregion
        public HoldingAccountDomainContext holdingAccountContext = new HoldingAccountDomainContext();

        public HoldingAccount()
        {
            InitializeComponent();
            holdingAccountContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnHoldingAccountContextPropertyChanged);
            // The report group column is given the context's collection itself, not a copy, so it
            // shows the rows once the load in OnLoadData fills it.
            OnLoadData(false);

            ((WBAutoCompleteColumn)this.BankDataGrid["ReportGroupColumn"]).ItemsSource = this.holdingAccountContext.ArpGrpDatas;

        }

        /// <summary>
        /// Starts three refreshes at once: report groups, finance accounts and banks. Only the bank
        /// refresh has a completion handler, and only it rebinds the grid.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            this.holdingAccountContext.Refresh(this.holdingAccountContext.GetArpGrpQuery(this.companyId));
            this.holdingAccountContext.Refresh(this.holdingAccountContext.GetFinanceAccountByCompanyIdQuery(this.companyId));
            this.holdingAccountContext.Refresh(this.holdingAccountContext.GetBanksByCompanyIdQuery(this.companyId)).Completed += (s2, e2) =>
            {
                this.BankDataGrid.ItemsSource = this.holdingAccountContext.Banks;

                // After an add, finds the new bank by id and selects it. If the id is not among
                // the loaded banks, the selection is left as it is.
                if (newBankId.HasValue)
                {
                    Bank bank = this.holdingAccountContext.Banks.Where(p => p.BankId == newBankId).FirstOrDefault();
                    if (bank != null)
                    {
                        this.BankDataGrid.SelectedItem = bank;
                    }
                }
            };
        }

        private void OnHoldingAccountContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Runs on every property change of the context, so the busy flag is on while either a
            // load or a submit is in progress.
            base.IsBusy = this.holdingAccountContext.IsLoading || this.holdingAccountContext.IsSubmitting;
        }

        private void OnAddHoldingAccountButtonClick(object sender, RoutedEventArgs e)
        {
            newBankId = null;

            string title = Strings.IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_POPUP_TITLE;
            FinAccountPopup finAccount = new FinAccountPopup();
            finAccount.lstFinAcc.ItemsSource = GetAccountList();
            finAccount.Width = 400;
            finAccount.Height = MainPage.Instance.ActualHeight / 2;
            finAccount.Title = title;
            finAccount.TitleTB.Text = Strings.IDS_VIEWS_SETUP_FINANCESETTINGS_HOLDINGACCOUNT_POPUP_TEXT;
            finAccount.Closed += new EventHandler(OnAddHoldingAccountSelectionBoxClosed);
            finAccount.Show();

        }

        /// <summary>
        /// Builds an id-to-label map for the popup list, with labels such as "1000 - Cash" from
        /// AccNo and AccDesc. It returns null, not an empty map, when there are no finance
        /// accounts. If two accounts share an AccId, the later one replaces the earlier.
        /// </summary>
        private Dictionary<int, string> GetAccountList ()
        {
            var listAccounts = this.holdingAccountContext.BankFinanceAccounts.Select(
               f => new IdNamePair<int, string>(f.AccId, string.Format("{0} - {1}", f.AccNo, f.AccDesc)));

            Dictionary<int, string> dictionary = null;
            if (listAccounts.Count() > 0)
            {
                dictionary = new Dictionary<int, string>();
                foreach (IdNamePair<int, string> d in listAccounts)
                {
                    dictionary[d.Id] = d.Name;
                }
            }
            return dictionary;
        
        }


        /// <summary>
        /// Only when the popup returns a true DialogResult is the chosen account sent to the server
        /// to create the holding account setting.
        /// </summary>
        private void OnAddHoldingAccountSelectionBoxClosed(object sender, EventArgs e)
        {
            FinAccountPopup ctrl = sender as FinAccountPopup;
            if (ctrl.DialogResult == true && ctrl.DialogResult != null)
            {
                int AccId = ctrl.SelectedId;
                this.holdingAccountContext.AddBasicFinanceSetting(this.companyId, AccId).Completed += new EventHandler(OnAddBasicFinanceSettingCompleted);
            }
        }

        /// <summary>
        /// On success the returned id is kept in newBankId, and the reload then selects that bank
        /// in the grid.
        /// </summary>
        private void OnAddBasicFinanceSettingCompleted(object sender, EventArgs e)
        {
            var result = sender as InvokeOperation<int?>;

            if (!RIAHelper.CheckError(result))
            {
                newBankId = result.Value;
                OnLoadData(true);
            }
        }

        private void OnDeleteHoldingAccountButtonClick(object sender, RoutedEventArgs e)
        {
            // With no row selected the button does nothing, and no confirmation box is shown.
            if (BankDataGrid.SelectedItem != null)
            {
                string title = EnumMessageBasicSettingHelper.GetMessage(62634, new object[] { this.Title.ToString() });
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", title, MessageBoxButtons.YesNo, MessageBoxType.Question);
                messageBox.Closed += new EventHandler(OnDeleteHoldingAccountConfirmationClosed);
                messageBox.Show();
            }
        }

        private void OnDeleteHoldingAccountConfirmationClosed(object sender, EventArgs e)
        {
            var msgCtrl = sender as WorkBookMessageInputBox;
            if (msgCtrl != null && msgCtrl.MessageBoxResult == MessageBoxResult.Yes)
            {
                // The selected row is read again when the box closes, so the row deleted is the
                // one selected at that moment.
                var bank = this.BankDataGrid.SelectedItem as Bank;
                if (bank != null)
                {
                    this.holdingAccountContext.deleteHoldingAccount(bank.BankId).Completed += (s2, e2) =>
                    {
                        // Only the bank list is refreshed after a delete; report groups and
                        // finance accounts are not loaded again.
                        this.holdingAccountContext.Refresh(this.holdingAccountContext.GetBanksByCompanyIdQuery(this.companyId));
                    };
                }
            }
        }

        /// <summary>
        /// Validates the edited cell before anything is saved. A non-empty value passes, and a
        /// BankCd value must also be unique among the banks, ignoring case. Columns with no
        /// SortMemberPath always pass. Each edit that passes and is not blocked by a running submit
        /// is saved at once.
        /// </summary>
        private void OnBankDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            var updatedEntity = e.Row.DataContext as Bank;
            doReload = e.Column == this.BankDataGrid["UseAsCreditorColumn"];

            bool isValueNotNull = false;
            // Commits the edit to the entity first, so the value read by reflection below is the
            // one just typed.
            BankDataGrid.CommitEdit();
            if (!string.IsNullOrEmpty(e.Column.SortMemberPath))
            {
                object value = ReflectionHelper.GetPropertyValue(updatedEntity, e.Column.SortMemberPath);
                isValueNotNull = value != null && !string.IsNullOrEmpty(value.ToString().Trim());

                if (isValueNotNull && e.Column.SortMemberPath.Equals("BankCd"))
                {
                    // Trims the code before comparing. The edited bank is itself in Banks, so a
                    // count of exactly 1 means no other bank uses the code: "ab" next to an
                    // existing "AB" gives 2 and fails.
                    updatedEntity.BankCd = updatedEntity.BankCd.Trim();
                    int countCurrency = this.holdingAccountContext.Banks.Count(b => b.BankCd.ToLower() == updatedEntity.BankCd.ToLower());
                    isValueNotNull = countCurrency == 1;
                }
            }
            else
            {
                isValueNotNull = true;
            }

            if (isValueNotNull)
            {
                // If a submit is already running, the change is not sent now; it stays in the
                // context as a pending change.
                if (!this.holdingAccountContext.IsSubmitting)
                {
                    // An original value exists only for a bank already saved. A changed existing
                    // bank is submitted only if the grid has no validation errors, while any other
                    // change is submitted whenever the context has pending changes.
                    Bank original = updatedEntity.GetOriginal() as Bank;
                    if (original != null)
                    {
                        if (this.BankDataGrid.IsValid)
                        {
                            this.holdingAccountContext.SubmitChanges().Completed += OnHoldingAccountSubmitChangeCompleted;
                        }
                    }
                    else
                    {
                        if (this.holdingAccountContext.HasChanges)
                        {
                            this.holdingAccountContext.SubmitChanges().Completed += OnHoldingAccountSubmitChangeCompleted;
                        }
                    }

                }
            }
            else
            {
                // Only the code and title columns report a failed check. The message shown depends
                // on whether BankCd is empty. The edit is then cancelled and all pending changes
                // in the context are discarded.
                if (e.Column.SortMemberPath.Equals("BankCd") || e.Column.SortMemberPath.Equals("BankTitle"))
                {
                    string strMsg = EnumMessageBasicSettingHelper.GetMessage(61965, new object[] { e.Column.Header.ToString() });
                    if (!updatedEntity.BankCd.Equals(string.Empty))
                    {
                        strMsg = EnumMessageBasicSettingHelper.GetMessage(63536);
                    }

                    WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", strMsg, MessageBoxButtons.OK, MessageBoxType.Information);
                    messageBox.Show();
                    BankDataGrid.CancelEdit();
                    holdingAccountContext.RejectChanges();
                }
            }
        }
        /// <summary>
        /// If the submit fails, the edit is cancelled and every pending change is rolled back. If
        /// it succeeds, a full reload follows only when doReload was set by the creditor column.
        /// </summary>
        private void OnHoldingAccountSubmitChangeCompleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as SubmitOperation))
            {
                BankDataGrid.CancelEdit();
                holdingAccountContext.RejectChanges();
            }
            else
            {
                if (doReload)
                {
                    doReload = false;
                    OnLoadData(true);
                }
            }
        }

        /// <summary>
        /// Escape in a grid text box throws away the cell edit and every pending change in the
        /// context, not just the current cell's.
        /// </summary>
        private void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                BankDataGrid.CancelEdit();
                holdingAccountContext.RejectChanges();
            }
        }

        /// <summary>
        /// The binding is OneTime, and its converter parameter is a copy of the finance accounts as
        /// they are when the cell loads, so the text does not update if the accounts change later.
        /// </summary>
        private void OnBankAccountTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            Binding binding = new Binding("AccId");
            binding.Converter = new BankFinanceAccountForTextBlock();
            binding.ConverterParameter = this.holdingAccountContext.BankFinanceAccounts.ToList();
            binding.Mode = BindingMode.OneTime;
            (sender as TextBlock).SetBinding(TextBlock.TextProperty, binding);
        }

        private void OnBankAccountComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            (sender as WBAutoCompleteColumn).ItemsSource = this.holdingAccountContext.BankFinanceAccounts;
        }

        /// <summary>
        /// Shows the VAT code text from a copy of the VAT list taken when the cell loads. Like the
        /// account cell, it is bound only once.
        /// </summary>
        private void OnBankVATCodeTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            Binding binding = new Binding("ArpVatId");
            binding.Converter = new BankVATCodeForTextBlock();
            binding.ConverterParameter = this.holdingAccountContext.BankArpVats.ToList();
            binding.Mode = BindingMode.OneTime;
            (sender as TextBlock).SetBinding(TextBlock.TextProperty, binding);
        }

        private void OnBankVATCodeComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            (sender as WBAutoCompleteColumn).ItemsSource = this.holdingAccountContext.BankArpVats;
        }

        /// <summary>
        /// Shows the journal name from a copy of the journal headers taken when the cell loads,
        /// bound only once.
        /// </summary>
        private void OnJournalTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            Binding binding = new Binding("JournHdrId");
            binding.Converter = new BankJournalHeaderForTextBlock();
            binding.ConverterParameter = this.holdingAccountContext.BankFinanceJournalHeaders.ToList();
            binding.Mode = BindingMode.OneTime;
            (sender as TextBlock).SetBinding(TextBlock.TextProperty, binding);
        }

        private void OnJournalNameComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            (sender as WBAutoCompleteColumn).ItemsSource = this.holdingAccountContext.BankFinanceJournalHeaders;
        }

        private void AcbCurrency_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as WBAutoCompleteColumn).ItemsSource = this.holdingAccountContext.Currencies;
        }

        /// <summary>
        /// Editing the report group or public registration number is blocked for a bank with no
        /// ArpAccountData, and also when the row is not a Bank.
        /// </summary>
        private void BankDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if (e.Column == this.BankDataGrid["ReportGroupColumn"] || e.Column == this.BankDataGrid["PublicRegNoColumn"])
            {
                Bank bank = e.Row.DataContext as Bank;
                if (bank == null || bank.ArpAccountData == null)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
