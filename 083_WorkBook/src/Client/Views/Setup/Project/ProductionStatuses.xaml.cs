/*
 * Page for editing the list of production statuses in a data grid. The grid is bound to the
 * context's status set; adds, edits and deletes change that set and are submitted to the server
 * straight away. The grid's adding and removing events are routed to handlers here, and the
 * buttons only ask the grid to raise them. IsBusy follows the context's loading and submitting
 * state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Infrastructure.View.UriMapper;
using WorkBook.UI.Infrastructure.View;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Setup;

namespace WorkBook.Client.Views.Setup.Project
{
    [UriMapping("Setup/Project/ProductionStatus")]
    public partial class ProductionStatuses : BasePageView
    {
        private SetupListValueDomainContext domainContext = new SetupListValueDomainContext();

        public ProductionStatuses()
        {
            InitializeComponent();
            MainDataGrid.ItemsSource = domainContext.SysJobProStatus;
            MainDataGrid.AddingNewRow += new Controls.WBDataGrid.AddingRowDelegate(MainDataGrid_AddingNewRow);
            MainDataGrid.RemovingSelectedRows += new Controls.WBDataGrid.RemovingSelectedRowsDelegate(MainDataGrid_RemovingSelectedRows); 
            domainContext.PropertyChanged += domainContext_PropertyChanged;
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The page counts as busy while either a load or a submit is running.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(bool isReload)
        {
            domainContext.Load(domainContext.GetSysJobProStatusQuery());
        }

        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            MainDataGrid.AddNewRow();
        }

        private void BtnDeleteCurrentRow_Click(object sender, RoutedEventArgs e)
        {
            MainDataGrid.RemoveSelectedRows();
        }

        private void MainDataGrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            MainDataGrid.CancelEdit();
            // The items are copied into an array before removal, so removing them from the entity
            // set cannot change the sequence being looped over.
            foreach (var e in entities.Cast<object>().ToArray())
            {
                domainContext.SysJobProStatus.Remove(e as SysJobProStatus);
            }
            domainContext.SubmitChanges().Completed += (s, e) =>
                {
                    if (((SubmitOperation)s).HasError)
                    {
                        // A failed delete undoes the removals, so the rows come back in the grid.
                        domainContext.RejectChanges();
                    }
                };
        }

        private void MainDataGrid_AddingNewRow()
        {
            // No row is added while the context is busy or the grid holds invalid input.
            if (domainContext.IsSubmitting || domainContext.IsLoading || !MainDataGrid.IsValid)
            {
                return;
            }
            MainDataGrid.CancelEdit();
            var newEntity = new SysJobProStatus();
            // The new id is one more than the highest existing id: with ids 1, 2 and 5 the new row
            // gets 6, and with an empty list it gets 1.
            int? statusID = 0;
            if (domainContext.SysJobProStatus.Count > 0)
                statusID = domainContext.SysJobProStatus.Max(c => c.ProstatusID);
            newEntity.ProstatusID = (statusID ?? 0) + 1;
            newEntity.Prostatus = "<New>";
            domainContext.SysJobProStatus.Add(newEntity);

            // The new row is saved at once with the placeholder name "<New>"; selection and focus
            // move to it when the submit completes, whether it succeeded or not.
            domainContext.SubmitChanges().Completed += (s, e) =>
                {
                    MainDataGrid.SelectedItem = newEntity;
                    MainDataGrid.FocusOnNewRow(0, newEntity, true);
                };
        }

        private void MainDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.IsSubmitting || domainContext.IsLoading || !MainDataGrid.IsValid)
            {
                return;
            }
            // Committed and submitted only when something actually changed, so ending an edit
            // without a change sends nothing.
            if (domainContext.HasChanges)
            {
                MainDataGrid.CommitEdit();
                domainContext.SubmitChanges();
            }
        }
    }
}
