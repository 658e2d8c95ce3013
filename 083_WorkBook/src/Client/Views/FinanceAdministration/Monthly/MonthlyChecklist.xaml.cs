/*
 * Drives a monthly finance checklist page: changing the company reloads the company list and that
 * company's finance periods, the period picker then defaults to last month's period, and choosing
 * a period loads its checklist rows into the grid. Each edited cell is submitted at once, rolled
 * back locally if the submit fails and reloaded from the server if it succeeds. The constructor
 * binds the pickers and the grid once to the domain context's collections, so later loads and
 * clears show up without re-binding. IsBusy follows the context's loading and submitting flags.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly
{
    [UriMapping("FinanceAdministration/Monthly/Checklist")]
    public partial class MonthlyChecklist
    {
        private int financePeriodId;

        public int CompId
        {
            get { return compId; }
            set
            {
                compId = value;
                NotifyPropertyChanged("CompId");

                // Periods belong to a company, so the old company's periods are cleared before
                // OnLoadData fetches the new ones.
                this.domainContext.FinancePeriodCombos.Clear();
                OnLoadData(true);
            }
        }

        /// <summary>
        /// Setting the period reloads its checklist rows, but LoadGridData does nothing while the
        /// picker has no selected value.
        /// </summary>
        public int FinancePeriodId { get { return this.financePeriodId; } set { this.financePeriodId = value; this.NotifyPropertyChanged("FinancePeriodId"); LoadGridData(); } }

        /// <summary>
        /// The initializer reads MainPage.Instance when the page is constructed, so the page starts
        /// on the main page's current company.
        /// </summary>
        private int compId = MainPage.Instance.CurrentCompany.CompID;
        private readonly MonthlyChecklistDomainContext domainContext = new MonthlyChecklistDomainContext();

        public MonthlyChecklist()
        {
            this.InitializeComponent();
            this.domainContext.PropertyChanged += this.DomainContext_PropertyChanged;
            this.financePeriodAutoCompleteBox.ItemsSource = this.domainContext.FinancePeriodCombos;
            this.FinaceCompAutoCompleteBox.ItemsSource = this.domainContext.Comps;
            this.checkListGrid.ItemsSource = this.domainContext.FinancePeriodCheckLists;

        }


        protected override void OnLoadData(bool isReload)
        {
            // The company list is refreshed first, and the periods for CompId are loaded only if
            // that succeeds; a failed company load leaves the period list as it was.
            this.domainContext.Refresh(this.domainContext.GetCompQuery()).Completed += (ss, ee) =>
            {
                LoadOperation sa = ss as LoadOperation;

                if (!sa.HasError)
                {
                    // Cleared again here so the list holds only this company's periods, also when
                    // OnLoadData runs without going through the CompId setter.
                    this.domainContext.FinancePeriodCombos.Clear();
                    this.domainContext.Load(
                        this.domainContext.GetFinancePeriodComboQuery(CompId)).Completed +=
                        this.GetFinancePeriodCombo_Completed;
                }
            };
        }

        private void GetFinancePeriodCombo_Completed(object sender, EventArgs e)
        {
            if (this.domainContext.FinancePeriodCombos.Count > 0)
            {
                // The year must match as well as the month, because in January AddMonths(-1) gives
                // December of the year before. If no period matches, the first period is used
                // instead, and SingleOrDefault throws if two periods share that month.
                var previousMonth = DateTime.Now.AddMonths(-1);
                var selectedFinancePeriodCombo = this.domainContext.FinancePeriodCombos.SingleOrDefault(
                    x => x.Date.Year == previousMonth.Year && x.Date.Month == previousMonth.Month) ?? this.domainContext.FinancePeriodCombos.FirstOrDefault();


                if (selectedFinancePeriodCombo != null)
                {
                    // LoadGridData checks the picker's selected value before it loads any rows.
                    this.financePeriodAutoCompleteBox.SelectedValue = selectedFinancePeriodCombo.FinancePeriodId;
                    this.financePeriodAutoCompleteBox.SelectedItem = selectedFinancePeriodCombo;
                }
            }
        }

        private void LoadGridData()
        {
            if (this.financePeriodAutoCompleteBox.SelectedValue != null)
            {
                this.domainContext.Refresh(this.domainContext.GetFinancePeriodCheckListQuery(CompId, FinancePeriodId)).Completed +=
                        this.GetFinancePeriodCheckList_Completed;
            }
        }

        private void GetFinancePeriodCheckList_Completed(object sender, EventArgs e)
        {
            var sa = sender as OperationBase;
            if (!sa.HasError)
            {
                // The grid is editable by default, and only the first row's period flag is
                // checked. An empty checklist therefore stays editable.
                this.checkListGrid.IsReadOnly = false;
                var list = this.domainContext.FinancePeriodCheckLists.FirstOrDefault();
                if (list != null)
                {
                    this.checkListGrid.IsReadOnly = !list.FinPeriod.AllowEditChecklist;
                }
            }
        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsBusy stays true while either a load or a submit runs, which also holds back cell
            // submits in CheckListGrid_CellEditEnded.
            IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        private void DomainContext_Completed(object sender, EventArgs e)
        {
            RIAHelper.CheckError(sender as OperationBase, false);

            LoadGridData();
        }

        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
            var textbox = sender as TextBox;
            textbox.SelectAll();
        }

        private void PeriodBack_Click(object sender, RoutedEventArgs e)
        {
            this.financePeriodAutoCompleteBox.NextItem();
        }

        private void PeriodForward_Click(object sender, RoutedEventArgs e)
        {
            this.financePeriodAutoCompleteBox.PreviousItem();
        }

        private void Button_Initialize_Click(object sender, RoutedEventArgs e)
        {
            if (this.financePeriodAutoCompleteBox.SelectedItem != null)
            {
                // Asks the server to create the checklist for the selected company and period, and
                // reloads the grid only if that call succeeded.
                this.domainContext.InitializeFinancePeriodCheckList(CompId, FinancePeriodId).Completed +=
                (ss, ee) =>
                {
                    InvokeOperation sa = ss as InvokeOperation;

                    if (!sa.HasError)
                    {
                        LoadGridData();
                    }

                };
            }
        }

        private void CheckListGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // An edit made while busy stays pending until a later edit ends while the page is idle
            // and triggers a submit.
            if (!IsBusy && this.domainContext.HasChanges)
            {
                this.checkListGrid.CommitEdit();
                this.domainContext.SubmitChanges().Completed += this.OnSubmitChangeCompleted;
            }
        }

        private void OnSubmitChangeCompleted(object sender, EventArgs e)
        {
            SubmitOperation submitOperation = sender as SubmitOperation;
            if (submitOperation.HasError)
            {
                // Rejecting discards every pending edit, so the grid shows the last loaded values
                // again.
                this.domainContext.RejectChanges();
            }
            else
            {
                LoadGridData();
            }
        }
    }
}
