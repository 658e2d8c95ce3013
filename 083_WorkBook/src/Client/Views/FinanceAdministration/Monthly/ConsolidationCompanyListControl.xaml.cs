/*
 * Shows the current company's consolidation ledger proposals in a grid and lets the user add,
 * approve (post) or delete them. Loading takes two steps. OnLoadData first asks the server to
 * validate the consolidation structure, and only a result of 0 leads to LoadDataToMainGrid, which
 * fills the domain context collection the grid is bound to. Every add, approve or delete that
 * succeeds goes back through OnLoadData, so each refresh passes the validation step again. The
 * selected row's journal id is kept in ConsolidationJournalId and announced through
 * SelectionChangedJournal, and approve and delete act on that id.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.Client.Helper;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Controls.WBDataGridColumns;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly
{
    public partial class ConsolidationCompanyListControl : BaseUserControlView
    {
        /// <summary>
        /// Read once in the constructor, so every later query, post and add dialog uses the company
        /// that was current when the control was built.
        /// </summary>
        private int companyId;
        
        /// <summary>
        /// The grid's ItemsSource is this context's proposals collection, so clearing or loading
        /// the collection updates the grid directly.
        /// </summary>
        private ConsolidationCompanyLedgerDomainContext _ccldc;
        private BatchLoader _batchLoader;

        /// <summary>
        /// Raised with the grid as sender after ConsolidationJournalId has been updated, so
        /// handlers can read the new id.
        /// </summary>
        public EventHandler SelectionChangedJournal;
        /// <summary>
        /// Null when no row is selected or when nothing listens to SelectionChangedJournal; approve
        /// and delete do nothing while it is null.
        /// </summary>
        public int? ConsolidationJournalId  
        {
            get;set;
        }

        public ConsolidationCompanyListControl()
        {
            InitializeComponent();
      
            _ccldc = new ConsolidationCompanyLedgerDomainContext();
            _batchLoader = new BatchLoader(_ccldc);
            // Keeps IsBusy in step with the context's loading and submitting flags.
            _ccldc.PropertyChanged += new PropertyChangedEventHandler(_ccldc_PropertyChanged);
            MainWbDataGrid.ItemsSource = _ccldc.ConsolidationLedgerProposalsLists;
            companyId = MainPage.Instance.CurrentCompany.CompID;
           
        }

        void _ccldc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = _ccldc.IsLoading || _ccldc.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            // A new Completed handler is attached on each call, including the reloads after add,
            // approve and delete.
            _ccldc.ConsolidationStructureValidate(companyId).Completed += new EventHandler(OnConsolidationStructureValidateConpleted);
        }

        private void OnConsolidationStructureValidateConpleted(object sender, EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase))
            {
                return;
            }
            else
            {
                // A result of 0 means the structure is valid; any other value leaves the grid as
                // it was, with no reload.
                int valid = (sender as InvokeOperation<int>).Value;

                if (valid == 0)
                {
                    LoadDataToMainGrid();     
                }                
            }
        }

        public void LoadDataToMainGrid()
        {
            // Emptied first so the grid shows no stale rows while the query runs.
            _ccldc.ConsolidationLedgerProposalsLists.Clear();
            _batchLoader.Add<ConsolidationLedgerProposalsList>(_ccldc.GetConsolidationLedgerProposalsListQuery(companyId), OnGetConsolidationLedgerProposalsListCompleted, true);
            _batchLoader.Execute();
        }

        private void OnGetConsolidationLedgerProposalsListCompleted(object sender, System.EventArgs e)
        {
            if (RIAHelper.CheckError(sender as OperationBase))
            {
                return;
            }

            if (_ccldc.ConsolidationLedgerProposalsLists.Count > 0)
            {               
                // Selecting the first row fires the selection handler, which sets
                // ConsolidationJournalId and notifies listeners.
                MainWbDataGrid.SelectedIndex = 0;
                AddButton.IsEnabled = true;
                DeleteButton.IsEnabled = true;
                ApproveButton.IsEnabled = true;
            }
            else
            {               
                // Add stays enabled even when there are no proposals; delete and approve need a
                // row to act on.
                AddButton.IsEnabled = true;
                DeleteButton.IsEnabled = false;
                ApproveButton.IsEnabled = false;
            }
        }

        private void OnClickConsolidationAddButton(object sender, RoutedEventArgs e)
        {
            AddConsolidationLedgerDlg dlg = new AddConsolidationLedgerDlg();
            // The dialog adds ledgers for the same company this list shows.
            dlg.ConsoldationCompanyId = companyId;
            dlg.Closed += new EventHandler(OnAddConsolidationLedgerCompleted);            
            dlg.LoadData();
            dlg.Show();
        }

        private void OnAddConsolidationLedgerCompleted(object sender, EventArgs e)
        {
            AddConsolidationLedgerDlg dlg = sender as AddConsolidationLedgerDlg;

            // Only an OK close reloads; DialogResult is nullable, so a false or unset result skips
            // the reload.
            if (dlg.DialogResult == true)
            {
                OnLoadData(true);
            }
        }

        private void OnClickConsolidationApproveButton(object sender, RoutedEventArgs e)
        {
            if (ConsolidationJournalId.HasValue == true)
            {
                // Set back to false in the completed handler whether the post fails or succeeds.
                IsBusy = true;
                _ccldc.Post(companyId,ConsolidationJournalId).Completed += new EventHandler(OnConsolidationApproveCompleted);
            }    
        }

        private void OnConsolidationApproveCompleted(object sender, EventArgs e)
        {
            IsBusy = false;
            if (RIAHelper.CheckError(sender as OperationBase))
            {
                return;
            }
            else
            {
                OnLoadData(true);
            }
        }
       
        private void OnClickConsolidationDeleteButton(object sender, RoutedEventArgs e)
        {
            if (ConsolidationJournalId.HasValue == true)
            {
                IsBusy = true;
                _ccldc.DeleteAccountConsolidation(ConsolidationJournalId).Completed += new EventHandler(OnConsolidationDeleteAccountConsolidationCompleted);
            }
        }

        private void OnConsolidationDeleteAccountConsolidationCompleted(object sender, EventArgs e)
        {
            IsBusy = false;
            if (RIAHelper.CheckError(sender as OperationBase))
            {
                return;
            }
            else
            {
                OnLoadData(true);
            }
        }

        private void OnSelectionChangedMainWbDataGrid(object sender, SelectionChangedEventArgs e)
        {
            // The id is taken from the selection only when a listener exists; otherwise it is
            // cleared. Listeners are still told when the selection becomes empty.
            if (SelectionChangedJournal != null && MainWbDataGrid.SelectedItem != null )
            {
                ConsolidationJournalId = (MainWbDataGrid.SelectedItem as ConsolidationLedgerProposalsList).ConsolidationJournalId;
                SelectionChangedJournal(MainWbDataGrid, EventArgs.Empty);               
            }
            else
            {
                ConsolidationJournalId = null;
                if (SelectionChangedJournal != null)
                {
                    SelectionChangedJournal(MainWbDataGrid, EventArgs.Empty);
                }
            }
        }
    }



}
