/*
 * A WCF RIA Services page that lists one company's financial budgets and drives their creation,
 * deletion, duplication, approval and browsing. Loading is chained: OnLoadData fetches financial
 * years, and only when that finishes are the budgets fetched. Grid selection sets CurrentBudget,
 * which passes the budget to the setup, account, dimension and real-account views and reloads the
 * open tab. Each server action sets IsBusy, and its completion handler stores the returned budget
 * id and a flag, then reloads. GetFinanceBudgetsCompleted uses that flag and id to reselect. Title
 * or year edits on loaded budgets are submitted automatically while the setup tab is active.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
// using Infrastructure.Navigation.Navigator; (namespace held by no part)
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
// using WorkBook.Client.DomainServices.Budgeting; (namespace held by no part)
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Finance.Budgeting;
// using Workbook.SharedResources; (namespace held by no part)

namespace WorkBook.Client.Views.Finance.Budgeting
{
    [Infrastructure.View.UriMapper.UriMapping("FinanceAdministration/Yearly/FinancialBudgeting")]
    public partial class Budgeting : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Shared by every handler on the page, it holds the loaded FinYears and FinanceBudgets
        /// that the grid, title text and converters read.
        /// </summary>
        private FinanceBudgetDomainContext domainContext = new FinanceBudgetDomainContext();
        /// <summary>
        /// Read once when the page is constructed, so every query and create call from this
        /// instance uses that company id.
        /// </summary>
        private int compId = MainPage.Instance.CurrentCompany.CompID;
        /// <summary>
        /// Set by OnReloadAndFocusNew and cleared by GetFinanceBudgetsCompleted, which then selects
        /// the new budget and opens the setup tab.
        /// </summary>
        private bool isAddNew;
        /// <summary>
        /// Id returned by the last create, duplicate or approve call, used to pick the row to
        /// select once the reload completes.
        /// </summary>
        private int? currentFbId = null;
        /// <summary>
        /// Set by OnReloadAndFocusAppr so that the reload reselects the approved budget. It is
        /// cleared after that reload.
        /// </summary>
        private bool isAppr;

        public Budgeting()
        {
            InitializeComponent();
            this.DataContext = this;
            // Until a budget is selected the setup view is bound to itself. The CurrentBudget
            // setter then rebinds it to the budget.
            BudgetSetup.DataContext = BudgetSetup;

            // Keeps IsBusy in step with the context's loading and submitting state.
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
            FinanceBudgetList = new System.Windows.Data.CollectionViewSource();
            this.FinanceBudgetList.Source = domainContext.FinanceBudgets;

            // Each budget entering the collection gets a PropertyChanged hook, which drives the
            // live title and the automatic submit.
            domainContext.FinanceBudgets.EntityAdded += OnFinanceBudgetsEntityAdded;
            //// Bind grid
            FinanceBudgetGrid.ItemsSource = domainContext.FinanceBudgets;

            // When the dimension view raises TransferAmount, the account budget tab is brought
            // forward and reloaded.
            this.DimensionBudget.TransferAmount += DimensionBudget_TransferAmount;
        }

        void DimensionBudget_TransferAmount()
        {
            this.AccountBudgetTab.IsSelected = true;
            BudgetingTabControl.LoadDataSelectedTab(false,true);
        }

        public FinanceBudget  CurrentBudget
        {
            get
            {
                return currentBudget;
            }
            set
            {
                currentBudget = value;
                // A null value is stored, but the title and sub-views keep showing the previous
                // budget.
                if (currentBudget != null)
                {
                    var fy = domainContext.FinYears.FirstOrDefault(f => f.FinYearId == currentBudget.FinYearId);
                    // Stays empty when the year isn't loaded, giving a title such as "Financial
                    // budget   - Main" for a budget titled Main.
                    string finYear = "";
                    if (fy != null) finYear = fy.FinYearNo;
                    this.tblTitle.Text = "Financial budget  " + finYear + " - " + currentBudget.Title;
                    this.BudgetSetup.DataContext = currentBudget;
                    this.AccountBudget.CurrentBudget = currentBudget;
                    this.AccountBudget.CurrentBudget.FinYearNo = finYear;
                    this.DimensionBudget.CurrentBudget = currentBudget;
                    this.DimensionBudget.CurrentBudget.FinYearNo = finYear;
                    this.RealAccount.CurrentBudget = currentBudget;
                    // Reloads only the selected tab, now that every sub-view holds the new budget.
                    this.BudgetingTabControl.LoadDataSelectedTab(false,true);
                    NotifyPropertyChanged("CurrentBudget");
                }
            }
        }
        /// <summary>
        /// Set by FinanceBudgetGrid_SelectionChanged: true for an approved budget, false otherwise.
        /// </summary>
        private bool isBlock;
        public bool IsBlock
        {
            get
            {
                return isBlock;
            }
            set
            {
                isBlock = value;
            }
        }
        /// <summary>
        /// The isLoadData argument is not used. Every call clears the years and starts the chain
        /// again.
        /// </summary>
        protected override void OnLoadData(bool isLoadData)
        {
            this.domainContext.FinYears.Clear();
            this.domainContext.Load(this.domainContext.GetFinYearsQuery(compId)).Completed += Budgeting_Completed;
        }

        void Budgeting_Completed(object sender, EventArgs e)
        {
            // Runs only after the years have loaded, so the CurrentBudget setter can find the year
            // number for each budget it shows.
            this.domainContext.FinanceBudgets.Clear();
            this.domainContext.Load(this.domainContext.GetFinanceBudgetsQuery(this.compId)).Completed += GetFinanceBudgetsCompleted;
        }

        void GetFinanceBudgetsCompleted(object sender, EventArgs e)
        {
            // On an error or an empty list nothing is selected, and the grid keeps whatever
            // selection it had.
            if (!RIAHelper.CheckError(sender as OperationBase) && domainContext.FinanceBudgets.Count() > 0)
            {
                // Keeps the previous selection across reloads, falling back to the first budget on
                // the first load or when the previous budget is no longer in the list.
                this.FinanceBudgetGrid.SelectedItem = (this.CurrentBudget == null ? null : domainContext.FinanceBudgets.FirstOrDefault(f => f.FbId == this.CurrentBudget.FbId)) ?? domainContext.FinanceBudgets.First();
                // After a create or duplicate, this replaces the default choice with the budget
                // whose id the server returned.
                if (isAddNew)
                {
                    FinanceBudgetGrid.SelectedItem = domainContext.FinanceBudgets.SingleOrDefault(f => f.FbId == currentFbId.Value);
                    isAddNew = false;
                    // Opens the setup tab so the new budget can be edited at once.
                    this.BudgetSetupTab.IsSelected = true;
                    this.BudgetingTabControl.LoadDataSelectedTab(false,true);
                }
                if (isAppr)
                {
                    FinanceBudgetGrid.SelectedItem = domainContext.FinanceBudgets.SingleOrDefault(f => f.FbId == currentFbId.Value);
                    isAppr = false;
                }
            }
        }

        /// <summary>
        /// Registered as a dependency property so bindings on FinanceBudgetList see the view source
        /// the constructor assigns.
        /// </summary>
        public static readonly DependencyProperty FinanceBudgetListProperty =
            DependencyProperty.Register("FinanceBudgetList", typeof(System.Windows.Data.CollectionViewSource), typeof(Budgeting), null);

        public System.Windows.Data.CollectionViewSource FinanceBudgetList
        {
            get { return (System.Windows.Data.CollectionViewSource)GetValue(FinanceBudgetListProperty); }
            set { SetValue(FinanceBudgetListProperty, value); }
        }
        /// <summary>
        /// Create flow: the dialog collects a year and title, CreateNewBudget runs on the server,
        /// and OnReloadAndFocusNew reloads and focuses the result.
        /// </summary>
        private void OnCreateNewButtonClick(object sender, RoutedEventArgs e)
        {
            CreateNewBudget dlg = new CreateNewBudget(this.compId);
            dlg.Closed += new EventHandler(CreateNewBudgetClosed);
            dlg.Show();
        }

        private void CreateNewBudgetClosed(object sender, EventArgs e)
        {
            CreateNewBudget dlg = sender as CreateNewBudget;
            // DialogResult is a nullable bool, so only an explicit true proceeds. Cancel and
            // closing the dialog both do nothing.
            if (dlg.DialogResult == true)
            {
                IsBusy = true;
                domainContext.CreateNewBudget(this.compId, dlg.FinYearId, dlg.BudgetTitle).Completed += OnReloadAndFocusNew;
            }
        }

        /// <summary>
        /// Deleting needs two confirmations in a row, and an approved budget (one with ApprDate
        /// set) is refused before any dialog opens.
        /// </summary>
        private void OnDeleteButtonClick(object sender, RoutedEventArgs e)
        {
            if (this.CurrentBudget != null)
            {
                
                if (this.CurrentBudget.ApprDate != null)
                {
                    WorkBookMessageInputBox.Show("Can't be done.");
                    return;
                }
               
                // The number is a message id resolved by ConfirmMessage. The chain goes
                // FirstConfirmClosed, then SecondConfirmClosed.
                ConfirmMessage(62522, new EventHandler(FirstConfirmClosed));
                
            }
        }

        private void FirstConfirmClosed(object sender, EventArgs e)
        {

            WorkBookMessageInputBox wmsg = sender as WorkBookMessageInputBox;
            if (wmsg.MessageBoxResult == MessageBoxResult.OK)
            {
                ConfirmMessage(61613, new EventHandler(SecondConfirmClosed));
            }
        }

        private void SecondConfirmClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox wmsg = sender as WorkBookMessageInputBox;
            // CurrentBudget is checked again because the confirmation dialogs are asynchronous.
            if (wmsg.MessageBoxResult == MessageBoxResult.OK && this.CurrentBudget != null)
            {
                IsBusy = true;
                // OnReLoadGrid reloads the list only when the server returns 0.
                domainContext.DeleteBudget(CurrentBudget.FbId).Completed += OnReLoadGrid;
            }
        }
        private void OnDuplicateButtonClick(object sender, RoutedEventArgs e)
        {
            if (this.CurrentBudget != null)
            {
                CopyBudgetDlg dlg = new CopyBudgetDlg();
                // The closure captures dlg to read its result. An unchecked or indeterminate
                // checkbox passes false.
                dlg.Closed += (s2, e2) =>
                {
                    if (dlg.DialogResult == true && this.CurrentBudget != null)
                    {
                        IsBusy = true;
                        domainContext.DuplicateBudget(this.CurrentBudget.FbId, dlg.ExcludeDimensionsCheckbox.IsChecked.GetValueOrDefault()).Completed += OnReloadAndFocusNew;
                    }
                };
                dlg.Show();
            }
        }

        /// <summary>
        /// Approval follows the same two-step confirmation as delete and ends in
        /// OnReloadAndFocusAppr. A budget that is already approved is refused first.
        /// </summary>
        private void OnApproveButtonClick(object sender, RoutedEventArgs e)
        {
            if (this.CurrentBudget!=null)
            {
                if (this.CurrentBudget.ApprDate != null)
                {
                    WorkBookMessageInputBox.Show("The budget is already approved.");
                    return;
                }
                ConfirmMessage(64362, new EventHandler(OnApproveFirstConfirmClosed));

            }
        }
        private void OnApproveFirstConfirmClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox wmsg = sender as WorkBookMessageInputBox;
            if (wmsg.MessageBoxResult == MessageBoxResult.OK)
            {
                ConfirmMessage(61613, new EventHandler(OnApproveSecondConfirmClosed));
            }
        }

        private void OnApproveSecondConfirmClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox wmsg = sender as WorkBookMessageInputBox;
            if (wmsg.MessageBoxResult == MessageBoxResult.OK && this.CurrentBudget != null)
            {
                IsBusy = true;
                domainContext.ApproveBudget(this.CurrentBudget.FbId).Completed += OnReloadAndFocusAppr;
            }
        }
        private void OnPreviousClick(object sender, RoutedEventArgs e)
        {
            // Resyncs the grid with CurrentBudget before stepping back. At index 3 it moves to 2,
            // and at index 0, or -1 when the budget is not found, it stays put.
            FinanceBudgetGrid.SelectedIndex = domainContext.FinanceBudgets.ToList().IndexOf(CurrentBudget);
            if (FinanceBudgetGrid.SelectedIndex > 0)
            {
                FinanceBudgetGrid.SelectedIndex -= 1;
            }
        }

        private void OnNextClick(object sender, RoutedEventArgs e)
        {
            // Moves forward unless the grid is on the last row. With 5 budgets, index 4 stays at
            // 4.
            if (FinanceBudgetGrid.SelectedIndex < domainContext.FinanceBudgets.Count() - 1)
            {
                FinanceBudgetGrid.SelectedIndex += 1;
            }
        }
        /// <summary>
        /// The approve call returns the budget id as int?. The id and flag are stored before
        /// LoadData so the reload can reselect that row.
        /// </summary>
        private void OnReloadAndFocusAppr(object sender, EventArgs e)
        {
            IsBusy = false;
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                isAppr = true;
                currentFbId = (sender as InvokeOperation<int?>).Value;
                LoadData();
            }
        }
        private void OnReLoadGrid(object sender, EventArgs e)
        {
            IsBusy = false;
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // The delete call returns an int, and only 0 leads to a reload.
                if ((sender as InvokeOperation<int>).Value == 0)
                {
                    LoadData();
                }
            }
        }

        /// <summary>
        /// Shared by create and duplicate. Both return the new budget's id, which the reload then
        /// selects.
        /// </summary>
        private void OnReloadAndFocusNew(object sender, EventArgs e)
        {
            IsBusy = false;
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                isAddNew = true;
                currentFbId = (sender as InvokeOperation<int?>).Value;
                LoadData();
            }
        }
        private FinanceBudget currentBudget;
        /// <summary>
        /// Confirm dialog
        /// </summary>
        /// <param name="msgId"> message id in db</param>
        /// <param name="e">result</param>
        private void ConfirmMessage(int msgId, EventHandler e)
        {
            // Looks up the text for the id and shows an OK/Cancel question. The handler receives
            // the box as sender and reads its MessageBoxResult.
            string message = EnumMessageBasicSettingHelper.GetMessage(msgId);
            WorkBookMessageInputBox confirmmessageBox = new WorkBookMessageInputBox("WorkBook", message, MessageBoxButtons.OKCancel,MessageBoxType.Question);
            confirmmessageBox.Closed += e;
            confirmmessageBox.Show();
        }

        private void TabControl_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The null check covers SelectionChanged firing while InitializeComponent is still
            // building the page, before the field is assigned.
            if (this.BudgetingTabControl != null)
            {
                this.BudgetingTabControl.LoadDataSelectedTab(false,true);
            }
        }    
        /// <summary>
        /// OnDomainContextPropertyChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }
        /// <summary>
        /// OnFinanceBudgetsEntityAdded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFinanceBudgetsEntityAdded(object sender, EntityCollectionChangedEventArgs<FinanceBudget> e)
        {
            e.Entity.PropertyChanged += OnEntityPropertyChanged;
        }

        private void OnEntityPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Property names that RIAHelper.IsEntityProperty reports are ignored, so they never
            // trigger a title update or submit.
            if (RIAHelper.IsEntityProperty(e.PropertyName)) return;
            if (e.PropertyName == "Title" || e.PropertyName == "FinYearId")
            {

                FinanceBudget fn = sender as FinanceBudget;
                if (fn != null)
                {
                    // Keeps the header in step as Title or FinYearId is edited in the setup view.
                    var fy = domainContext.FinYears.SingleOrDefault(f => f.FinYearId == fn.FinYearId);
                    this.tblTitle.Text = "Financial budget  " + fy.FinYearNo + " - " + fn.Title;
                }
            }
            // Valid changes are submitted only when the page isn't busy, the context has changes
            // and the setup tab is active. A validation error instead makes RejectChanges discard
            // every pending change in the context.
            if (!RIAHelper.HasValidationError(domainContext))
            {
                if (!IsBusy && domainContext.HasChanges && this.BudgetSetup.IsActive)
                {
                    RIAHelper.SubmitChangesAndHandleErrors(domainContext);
                }

            }
            else
            {
                domainContext.RejectChanges();
            }
        }

        private void TextBlock_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock tblFinYearNo = sender as TextBlock;
            var fyMap = new System.Windows.Data.Binding("FinYearId");
            // The converter gets a copy of the years loaded when the TextBlock loads. Years loaded
            // later are not seen by this binding.
            fyMap.ConverterParameter = domainContext.FinYears.ToList();
            fyMap.Converter = new WorkBook.Client.Converter.FinYearConverter();
            fyMap.Mode = System.Windows.Data.BindingMode.OneWay;
            tblFinYearNo.SetBinding(TextBlock.TextProperty, fyMap);
        }

        private void FinanceBudgetGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, such as during a reload, leaves CurrentBudget unchanged.
            if (FinanceBudgetGrid.SelectedItem != null)
            {
                CurrentBudget = FinanceBudgetGrid.SelectedItem as FinanceBudget;
                // Approved budgets set IsBlock and skip the dimension update.
                if(CurrentBudget.ApprDate!=null)
                {
                    IsBlock = true;
                    return;
                }
                // Runs for each selection of an unapproved budget, and the call's completion is
                // not handled here.
                domainContext.FinBud_DimensionUpdate(CurrentBudget.FbId);
                IsBlock = false;
            }
          
        }
    }
}
