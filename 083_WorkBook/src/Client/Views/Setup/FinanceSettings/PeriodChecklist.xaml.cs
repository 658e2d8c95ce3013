/*
 * Edits the period checklist of one company in a grid, and the responsible column chooses from the
 * context's resource list. Setting SelectedCompId reruns OnLoadData, which cancels any open edit,
 * empties the checklist and queues the checklist and employee queries on a batch loader.
 * Navigating to the page asks the server to initialize the checklist for that company. Each added
 * row gets a check number 10 above the company's highest, and removals and finished cell edits are
 * submitted straight away.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using System.ServiceModel.DomainServices.Client;
using Infrastructure.View.UriMapper;
using Infrastructure.View;
// using Microsoft.Windows.Data.DomainServices; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
// using WorkBook.Client.DataGridExporterHelper; (namespace held by no part)
// using WorkBook.Client.Exporter.Pdf.Settings; (namespace held by no part)
using WorkBook.Client.Helper;
// using WorkBook.Client.Security; (namespace held by no part)
// using WorkBook.Client.Services.Infrastructure; (namespace held by no part)
using WorkBook.Server.Services.Setup.Finance;
// using WorkBook.Server.Services.Session; (namespace held by no part)
// using WorkBook.Client.Views.Setup.Customers; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    [UriMapping("Setup/FinanceSetting/PeriodChecklist")]
    public partial class PeriodChecklist : BasePageView
    {
        private FinanceSettingsDomainContext domainService = new FinanceSettingsDomainContext();
        private BatchLoader loader;

        private int selectedCompId;
        /// <summary>
        /// Changing the company raises the property change and reloads the page data in the same
        /// call.
        /// </summary>
        public int SelectedCompId
        {
            get { return selectedCompId; }
            set
            {
                selectedCompId = value;
                NotifyPropertyChanged("SelectedCompId");
                OnLoadData(true);
            }
        }

        public PeriodChecklist()
        {
            InitializeComponent();

            // Set after InitializeComponent because the setter reaches OnLoadData, which uses the
            // grid.
            SelectedCompId = MainPage.Instance.CurrentCompany.CompID;

            AcbComp.ItemsSource = MainPage.Instance.Companies;
            PeriodChecklistGrid.ItemsSource = domainService.FinPeriodCheckLists;
            ((WBAutoCompleteColumn)PeriodChecklistGrid["WbaResponsible"]).ItemsSource = domainService.Resses;

            domainService.PropertyChanged += OnDomainServicePropertyChanged;

            PeriodChecklistGrid.AddingNewRow += PeriodChecklistGrid_AddingNewRow;
            PeriodChecklistGrid.RemovingSelectedRows += PeriodChecklistGrid_RemovingSelectedRows;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Cancelling first stops an open edit from being applied to rows that are about to be
            // cleared.
            PeriodChecklistGrid.CancelEdit();
            domainService.FinPeriodCheckLists.Clear();

            loader = new BatchLoader(domainService);
            loader.Add(domainService.GetFinPeriodChecklistQuery(SelectedCompId));
            loader.Add(domainService.GetEmployeesQuery());
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            int compId = SelectedCompId;
            // Any server error on the initialize call goes to the shared error handler.
            domainService.FinPeriodCheckListInitialize(compId).Completed += RIAHelper.HandleError;
        }

        private void Delete_OnClick(object sender, RoutedEventArgs e)
        {
            PeriodChecklistGrid.RemoveSelectedRows();
        }

        private void Create_OnClick(object sender, RoutedEventArgs e)
        {
            PeriodChecklistGrid.AddNewRow();
        }

        private void PeriodChecklistGrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            // ToArray takes a snapshot first, so the loop does not enumerate a sequence that the
            // removals may change. All removals then go out in one submit.
            foreach (FinPeriodCheckList removingItem in entities.Cast<FinPeriodCheckList>().ToArray())
            {
                domainService.FinPeriodCheckLists.Remove(removingItem);
            }

            domainService.SubmitChanges();
        }

        private void PeriodChecklistGrid_AddingNewRow()
        {
            int maxChkNum = 0;
            // With no rows the maximum is taken as 0, so the first row gets check number 10.
            if (domainService.FinPeriodCheckLists == null || domainService.FinPeriodCheckLists.Count() == 0)
            {
                maxChkNum = 0;
            }
            else
            {
                // Only rows of the selected company count. With numbers 10, 20 and 30, the new row
                // gets 40.
                maxChkNum = domainService.FinPeriodCheckLists.Where(y =>
                                                               y.CompId == SelectedCompId).Max(x => x.ChkNum);
            }

            // New rows start as active template entries for the selected company.
            domainService.FinPeriodCheckLists.Add(new FinPeriodCheckList
            {
                CompId = SelectedCompId,
                IsTemplate = true,
                ChkNum = maxChkNum + 10,
                IsActive = true
            });

            // The new entity, the last one in the set, is handed to the grid to focus.
            PeriodChecklistGrid.FocusOnNewRow(1, domainService.FinPeriodCheckLists.Last(), true);

        }

        private void OnPeriodCheckliskGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            PeriodChecklistGrid.CommitEdit();
            // IsBusy follows the context's loading and submitting flags, so no submit starts while
            // one is still running, and edits that changed nothing send nothing.
            if (domainService.HasChanges == true && !IsBusy)
            {
                RIAHelper.SubmitChangesAndHandleErrors(domainService);
            }
        }

        private void OnDomainServicePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainService.IsLoading || domainService.IsSubmitting;
        }
    }
}
