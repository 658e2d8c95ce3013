/*
 * Shows and edits the custom codes attached to one job in a grid, with each row tied to a custom
 * code type. Setting JobId reloads the job-level code types and that job's codes into the domain
 * context's entity sets. The grid and its CodeTypes column are bound to these sets, and every
 * edit, insert or delete is submitted straight away. New types are added through
 * CustomCodeTypeDialog. IsBusy follows the context's loading and submitting state and blocks grid
 * changes while it is set.
 */
using System;
using System.Linq;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using System.Collections;
using WorkBook.Server.Services.JobBook;
using WorkBook.Client.Helper;
using System.Collections.Generic;

using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;

namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public partial class CustomCodes : Infrastructure.View.BaseUserControlView
    {
        public JobBookDomainContext domainContext = new JobBookDomainContext();
        private int? jobId;
        
        /// <summary>
        /// Each set reloads the data, even when the value is unchanged; null empties the grid.
        /// </summary>
        public int? JobId
        {
            get { return this.jobId; }
            set 
            {
                this.jobId = value;
                this.OnLoadData( LoadDataOperationArgs.Filter );
            }
        }

        public CustomCodes()
        {
            this.NewLoadDataMethod = true;

            InitializeComponent();
            MainGrid.AddingNewRow += new WBDataGrid.AddingRowDelegate(MainGrid_AddingRow);
            MainGrid.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(MainGrid_RemovingSelectedRows);

            domainContext.PropertyChanged += OnDomainContextPropertyChanged;

            ((WBAutoCompleteColumn)this.MainGrid["CodeTypes"]).ItemsSource = this.domainContext.CustomCodeTypes;
            // Because the grid is bound to the entity set itself, later loads and adds show up
            // without rebinding.
            this.MainGrid.ItemsSource = this.domainContext.CustomCodes;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            // Types are reloaded on every call, whether or not a job is set; new rows take their
            // CodeId from these.
            this.domainContext.Refresh( this.domainContext.GetCustomCodeTypeQuery((int)EnumReferenceType.Job) );

            if (this.jobId.HasValue)
            {
                this.domainContext.Refresh(this.domainContext.GetCustomCodeQuery((int)EnumReferenceType.Job, this.jobId.Value));
            }
            else
            {
                // Without a job, only the local set is cleared and nothing is fetched.
                this.domainContext.CustomCodes.Clear();
            }
        }

        void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
          this.IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        private void AddType_Click(object sender, RoutedEventArgs e)
        {
            CustomCodeTypeDialog dlg = new CustomCodeTypeDialog();
            dlg.ReferenceType = (int)EnumReferenceType.Job;
            // The type is added and submitted only if the dialog ended with OK. Its ReferenceType
            // is Job, as set above.
            dlg.Closed += (s, ev) =>
            {
                if(dlg.DialogResult.HasValue && dlg.DialogResult.Value)
                {
                    CustomCodeType temp = new CustomCodeType();
                    temp.CodeName = dlg.TypeName;
                    temp.ValueType = dlg.ValueType;
                    temp.DefaultValue = dlg.DefaultValue;
                    temp.ReferenceType = dlg.ReferenceType;
                    this.domainContext.CustomCodeTypes.Add(temp);
                    this.domainContext.SubmitChanges();
                }
            };
            dlg.Show(true);
        }

        private void AddCode_Click(object sender, RoutedEventArgs e)
        {
            this.MainGrid.AddNewRow();
        }

        private void MainGrid_AddingRow()
        {
            // No row is added while a load or submit runs, or when no job is set.
            if (this.IsBusy || !this.jobId.HasValue)
                return;

            var newCode = new CustomCode
            {
                ReferenceType = (int)EnumReferenceType.Job,
                ReferenceId = this.jobId.Value,
            };

            // The new code takes the CodeId of the selected row, so adding beside a row repeats
            // its type. With nothing selected, the first loaded type is used; with no types
            // loaded, an exception carrying the PleaseAssociateTypeFirst message is thrown
            // instead.
            if (this.MainGrid.SelectedItem != null)
            {
                newCode.CodeId = ((CustomCode)this.MainGrid.SelectedItem).CodeId;
            }
            else
            {
                if (this.domainContext.CustomCodeTypes.Count == 0)
                    throw new Server.Services.WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage((int)EnumMessages.PleaseAssociateTypeFirst));

                newCode.CodeId = this.domainContext.CustomCodeTypes.FirstOrDefault().Id;
            }
                
            this.domainContext.CustomCodes.Add(newCode);

            // Focus moves to the new row only after a successful save.
            this.domainContext.SubmitChanges().Completed += ( s, e ) => 
            {   
                OperationBase sub = s as OperationBase;
                if (!sub.HasError)
                    this.MainGrid.FocusOnNewRow(1, newCode, false);
            };

        }

        private void DeleteCode_Click(object sender, RoutedEventArgs e)
        {
            this.MainGrid.RemoveSelectedRows();
        }

        private void MainGrid_RemovingSelectedRows(IEnumerable entities)
        {
            if (this.IsBusy)
                return;

            // Cast throws if the grid hands over anything other than CustomCode items.
            var entitiesToDelete = entities.Cast<CustomCode>().ToList();
            if (entitiesToDelete.Count == 0)
                return;

            // Any pending edit is cancelled before the rows are removed from the set.
            this.MainGrid.CancelEdit();

            foreach (var entity in entitiesToDelete)
                this.domainContext.CustomCodes.Remove(entity);

            this.domainContext.SubmitChanges();
        }

        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.IsBusy)
                return;

            // Committing first pushes the cell's value into the entity, so HasChanges reflects it.
            this.MainGrid.CommitEdit();

            if (this.domainContext.HasChanges)
            {
                this.domainContext.SubmitChanges();
            }
        }
    }
}
