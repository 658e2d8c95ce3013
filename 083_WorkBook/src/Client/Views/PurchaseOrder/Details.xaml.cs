/*
 * Edits the detail lines (JobReqDtl) of the request given by CurrentJobReqId in a grid, and saves
 * each change to the server right away. OnLoadData clears and reloads the lines and refreshes the
 * detail value list; when the load completes without error, the grid is bound. Toolbar actions
 * call server operations whose completion reloads the lines through Invoke_Completed. New rows,
 * removed rows and finished cell edits are each submitted at once. The auto-complete column draws
 * on a filtered view whose filter key is set as each row edit begins. CurrentJobReqId must be set
 * before any action, since they read its Value.
 */
using Infrastructure.View;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
// using C1.Silverlight.Data; (namespace held by no part)
using WorkBook.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobPurchaseOrder;
using WorkBook.Server.Services.JobBook.JobDetailedDescription;

namespace WorkBook.Client.Views.PurchaseOrder
{
    public partial class Details : BaseUserControlView
    {
        #region Private fields

        /// <summary>
        /// Owns the JobReqDtl entities bound to the grid; every submit and server operation here
        /// goes through it.
        /// </summary>
        private JobPurchaseOrderDomainContext domainContext = new JobPurchaseOrderDomainContext();

        /// <summary>
        /// A separate context supplies the SysJobTypeDetailValues shown in the auto-complete
        /// column.
        /// </summary>
        private JobDetailedDescriptionDomainContext descriptionDomainContext = new JobDetailedDescriptionDomainContext();
        /// <summary>
        /// Built once over the value entity set and shared as the column's ItemsSource; its filter
        /// depends on sysJobTypeDetailId.
        /// </summary>
        private PagedCollectionView pcvDetailVal;

        /// <summary>
        /// Set when each row edit begins; while it is null the filter rejects every value.
        /// </summary>
        private int? sysJobTypeDetailId = null;

        #endregion Private Fields

        public Details()
        {
            InitializeComponent();

            // Keeps IsBusy in step with the context's loading and submitting state.
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            DetailDataGrid.AddingNewRow += new Controls.WBDataGrid.AddingRowDelegate(DetailDataGrid_AddingNewRow);
            DetailDataGrid.RemovingSelectedRows += new Controls.WBDataGrid.RemovingSelectedRowsDelegate(DetailDataGrid_RemovingSelectedRows);

            // The auto-complete column is hidden only when basic setting 859 reads "0"; any other
            // value leaves it visible.
            if (Helper.EnumMessageBasicSettingHelper.GetBasicSetting(859)
                    == "0")
            {
                ((Controls.WBDataGrid)this.DetailDataGrid)["colDetailValueACB"].Visibility = System.Windows.Visibility.Collapsed;
            }

            this.pcvDetailVal = new PagedCollectionView(descriptionDomainContext.SysJobTypeDetailValues);
            this.pcvDetailVal.Filter = FilterDetailValues;

            // Values are listed in ascending order of ValueContent.
            this.pcvDetailVal.SortDescriptions.Add(new System.ComponentModel.SortDescription("ValueContent", System.ComponentModel.ListSortDirection.Ascending));

            ((Controls.WBDataGridColumns.WBAutoCompleteColumn)((Controls.WBDataGrid)this.DetailDataGrid)["colDetailValueACB"]).ItemsSource = pcvDetailVal;
        }

        private bool FilterDetailValues(object item)
        {
            SysJobTypeDetailValue entity = item as SysJobTypeDetailValue;

            if (entity != null)
            {
                // A value passes only when it belongs to the detail type of the row being edited
                // and IsActive is true; a null IsActive counts as inactive.
                if (this.sysJobTypeDetailId.HasValue && entity.SysJobTypeDetailId == this.sysJobTypeDetailId)
                {
                    if (entity.IsActive.GetValueOrDefault(false) == true)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public int? CurrentJobReqId
        {
            get;
            set;
        }

        public int? CurrentJobId
        {
            get;
            set;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Loading runs only for a positive id; null maps to -1, so neither null nor zero loads
            // anything, and the grid keeps its old source.
            if (this.CurrentJobReqId.GetValueOrDefault(-1) > 0)
            {
                // Any pending cell edit is cancelled before the entity set is cleared underneath
                // it.
                this.DetailDataGrid.CancelEdit();

                // Clearing first makes the set hold only this request's lines once the load
                // finishes.
                this.domainContext.JobReqDtls.Clear();
                this.domainContext.Load<JobReqDtl>(this.domainContext.GetJobReqDtlsByIDQuery(this.CurrentJobReqId.Value)).Completed += new EventHandler(DetailsLoad_Completed);

                // The value list is refreshed with every reload, so the filtered view sees current
                // values.
                descriptionDomainContext.Refresh(descriptionDomainContext.GetSysJobTypeDetailValuesQuery());
            }
        }

        private void DetailsLoad_Completed(object sender, EventArgs e)
        {
            LoadOperation<JobReqDtl> lo = (LoadOperation<JobReqDtl>)sender;

            // check if we there is any error.
            if (!Helper.RIAHelper.CheckError(lo, false))
            {
                // The grid is bound only when CheckError reports no error.
                this.DetailDataGrid.ItemsSource = domainContext.JobReqDtls;
            }
        }

        private void btnAddNewRow_Click(object sender, RoutedEventArgs e)
        {
            this.DetailDataGrid.AddNewRow();
        }

        private void btnDeleteCurrentRow_Click(object sender, RoutedEventArgs e)
        {
            this.DetailDataGrid.RemoveSelectedRows();
        }

        void insertMissingLinesButton_Click(object sender, RoutedEventArgs e)
        {
            // This and the other server operations complete through Invoke_Completed, which
            // reloads every line.
            domainContext.InsertStandartLines(this.CurrentJobReqId.Value).Completed
                += new EventHandler(Invoke_Completed);
        }
        void insertDetailedDescriptionButton_Click(object sender, RoutedEventArgs e)
        {
          
            CopyDetailsFromJobWindow dialog = new CopyDetailsFromJobWindow(this.CurrentJobId.Value);

            dialog.Closed
                    += new EventHandler(insertDetailedDescriptionDialog_Closed);

            dialog.Show();
        }

        void deleteAllLinesWithNoDataButton_Click(object sender, RoutedEventArgs e)
        {
            domainContext.DeleteAllEmptyDetailLines(this.CurrentJobReqId.Value).Completed
                += new EventHandler(Invoke_Completed);
        }

        void deleteAllLinesButton_Click(object sender, RoutedEventArgs e)
        {
            domainContext.DeleteAllDetailLines(this.CurrentJobReqId.Value).Completed
                += new EventHandler(Invoke_Completed);
        }

        void sortOrderButton_Click(object sender, RoutedEventArgs e)
        {
            // The server resets the index order, and the lines are reloaded afterwards to show it.
            this.domainContext.JobReqDtlIndexReset(new int?(this.CurrentJobReqId.Value)).Completed += delegate(object s2, EventArgs e2)
            {
                this.OnLoadData(true);
            };
        }

        void Invoke_Completed(object sender, EventArgs e)
        {
            OnLoadData(true);
        }

        void insertDetailedDescriptionDialog_Closed(object sender, EventArgs e)
        {
            // The sender is the CopyDetailsFromJobWindow opened by the button, which is a
            // WBChildWindow carrying DialogResult.
            bool? result = ((Client.Controls.CustomChildWindow.WBChildWindow)sender).DialogResult;

            // The copy runs only when the dialog returned true and a detail was picked; a null
            // result counts as cancel.
            if (result.GetValueOrDefault(false))
            {
                if (((CopyDetailsFromJobWindow)sender).SelectedJobDetailId != null)
                {
                    int selectedJobDetailId = ((CopyDetailsFromJobWindow)sender).SelectedJobDetailId.Value;
                    
                    domainContext.CopyDetailDescriptonToDetails(selectedJobDetailId, this.CurrentJobReqId.Value).Completed +=
                        new EventHandler(Invoke_Completed);
                }
            }
        }

        void DetailDataGrid_AddingNewRow()
        {
            JobReqDtl jobRequest = new JobReqDtl();

            jobRequest.IndexNo = this.domainContext.JobReqDtls.Max(x => x.IndexNo).GetValueOrDefault(0) + 1;
            jobRequest.ReqId = this.CurrentJobReqId.Value;
            jobRequest.VendorVis = true;

            this.domainContext.JobReqDtls.Add(jobRequest);

            // New rows are saved immediately rather than waiting for a later submit.
            RIAHelper.SubmitChangesAndHandleErrors(domainContext);
        }

        void DetailDataGrid_RemovingSelectedRows(IEnumerable entities)
        {
            this.DetailDataGrid.CancelEdit();

            // The selection is copied to an array first so that removing entities does not alter
            // the sequence being enumerated.
            foreach (JobReqDtl jobRequest in entities.Cast<object>().ToArray())
            {
                this.domainContext.JobReqDtls.Remove(jobRequest);
            }

            domainContext.SubmitChanges().Completed += delegate(object s, EventArgs e)
            {
                if (((OperationBase)s).HasError)
                {
                    // If the submit fails, the removals are undone locally so the grid again shows
                    // the rows.
                    domainContext.RejectChanges();
                }
            };
        }


        private void DetailDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The edit is committed to the entity first, so the change is pending before the check
            // below.
            this.DetailDataGrid.CommitEdit();

            // Submitting is skipped while a load or submit is running, so operations do not
            // overlap; the pending change is left in the context.
            if (domainContext.HasChanges && !domainContext.IsSubmitting && !domainContext.IsLoading)
            {
                domainContext.SubmitChanges();
            }
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void DetailDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // The row's detail type becomes the filter key, so the column offers only that type's
            // values; a row without a type gets an empty list.
            JobReqDtl current = ((FrameworkElement)e.Row).DataContext as JobReqDtl;

            if (current != null && current.SysJobTypeDetailId != null)
            {
                this.sysJobTypeDetailId = new int?(current.SysJobTypeDetailId.Value);
            }
            else
            {
                this.sysJobTypeDetailId = null;
            }


            if (this.pcvDetailVal.CanFilter)
            {
                // Refresh re-applies the filter with the new key.
                this.pcvDetailVal.Refresh();
            }
        }
    }
}
