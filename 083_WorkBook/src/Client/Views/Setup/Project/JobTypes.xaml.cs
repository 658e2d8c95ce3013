/*
 * Edits job types in three linked grids: job types, their details, and the values of the selected
 * detail. A single JobTypeDomainContext backs all three grids and both template lookups. Choosing
 * a row in an upper grid loads the level below it, and any pending edits in that lower level are
 * submitted first. Each cell edit, add and remove is sent to the server at once. On failure, the
 * pending changes are rejected. IsBusy is worked out from both domain contexts, and most handlers
 * skip submitting while it is true.
 */
#region Imports
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Setup;
using WorkBook.Server.Services.Setup.JobTypes;
using DG = WorkBook.Client.Controls.WBDataGrid;
#endregion
namespace WorkBook.Client.Views.Setup.Project
{
    [UriMapping("Setup/Project/JobTypes")]
    public partial class JobTypes : BasePageView
    {
        /// <summary>
        /// Shared by all three grids and both template views. A domain context submits every
        /// pending change in its entity sets together, so one submit can carry edits from more than
        /// one grid.
        /// </summary>
        private JobTypeDomainContext domainContext;
        /// <summary>
        /// In this page its loading and submitting flags only feed IsBusy.
        /// </summary>
        private SetupListValueDomainContext setupContext;
        /// <summary>
        /// Two views over the same PicListTemplates set let the price column and the schedule
        /// column each show their own filtered subset of one loaded list.
        /// </summary>
        private PagedCollectionView pcvPrice;
        private PagedCollectionView pcvPlan;
        /// <summary>
        /// Backing field for CurrentJobTypeList.
        /// </summary>
        private JobTypeList currentJobTypeList;
        private IEnumerable<SetupChkList> setupChkLists { get; set; }

        public JobTypes()
        {
            InitializeComponent();

            domainContext = new JobTypeDomainContext();
            setupContext = new SetupListValueDomainContext();
            // Both contexts report to one handler, so IsBusy stays true while either of them is
            // loading or submitting.
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            setupContext.PropertyChanged += domainContext_PropertyChanged;
            JobTypeDataGrid.SelectionChanged += JobTypeDataGrid_SelectionChanged;
            JobTypeSubDataGrid.SelectionChanged += JobTypeSubDataGrid_SelectionChanged;
            JobTypeDataGrid.AddingNewRow += JobTypeDataGrid_AddingNewRow;
            JobTypeDataGrid.RemovingSelectedRows += JobTypeDataGrid_RemovingSelectedRows;
            JobTypeSubDataGrid.AddingNewRow += JobTypeSubDataGrid_AddingNewRow;
            JobTypeSubDataGrid.RemovingSelectedRows += JobTypeSubDataGrid_RemovingSelectedRows;
            JobTypeSubValuesDataGrid.AddingNewRow += JobTypeSubValuesDataGrid_AddingNewRow;
            JobTypeSubValuesDataGrid.RemovingSelectedRows +=
                JobTypeSubValuesDataGrid_RemovingSelectedRows;

            // The grids are bound straight to the entity sets, so loading into or removing from a
            // set changes what the grid shows.
            JobTypeDataGrid.ItemsSource = domainContext.SysJobtypes;
            JobTypeSubDataGrid.ItemsSource = domainContext.SysJobTypeDetails;
            JobTypeSubValuesDataGrid.ItemsSource = domainContext.SysJobTypeDetailValues;

            pcvPrice = new PagedCollectionView(domainContext.PicListTemplates);
            pcvPrice.Filter = PriceFilter;
            ((WBAutoCompleteColumn) JobTypeDataGrid["PriceTemplateIdColumn"]).ItemsSource = pcvPrice;

            pcvPlan = new PagedCollectionView(domainContext.PicListTemplates);
            pcvPlan.Filter = PlanFilter;
            ((WBAutoCompleteColumn) JobTypeDataGrid["ScheduleTemplateIdColumn"]).ItemsSource = pcvPlan;

            ((WBAutoCompleteColumn) JobTypeDataGrid["CopyColumn"]).ItemsSource =
                EnumMessageBasicSettingHelper.GetEnumDescr(739);
        }

        /// <summary>
        /// Accepts only PicListTemplate items whose PicType equals picType. Any other object,
        /// including null, is rejected.
        /// </summary>
        private bool Filter(object obj, int picType)
        {
            var pic = obj as PicListTemplate;
            if(pic == null)
                return false;

            if(pic.PicType == picType)
                return true;
            return false;
        }

        private bool PlanFilter(object obj)
        {
            // The schedule template column lists templates with PicType 3.
            return Filter(obj, 3);
        }

        private bool PriceFilter(object obj)
        {
            // The price template column lists templates with PicType 2.
            return Filter(obj, 2);
        }

        /// <summary>
        /// Before a template column starts editing, its view is refreshed so the filter runs again
        /// over the templates loaded now. The refresh is deferred through DoWhenReadyReadOnly.
        /// </summary>
        private void JobTypeDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if(e.Column == JobTypeDataGrid["PriceTemplateIdColumn"])
            {
                pcvPrice.DoWhenReadyReadOnly(() =>
                {
                    pcvPrice.Refresh();
                }, null);
            }

            if(e.Column == JobTypeDataGrid["ScheduleTemplateIdColumn"])
            {
                pcvPlan.DoWhenReadyReadOnly(() =>
                {
                    pcvPlan.Refresh();
                }, null);
            }
        }

        public JobTypeList CurrentJobTypeList
        {
            get
            {
                return currentJobTypeList;
            }
            set
            {
                // Setting an equal value does nothing. For a new value, the reload starts before
                // the field is set and before the change is announced.
                if(currentJobTypeList != value)
                {
                    OnLoadData(true);
                    currentJobTypeList = value;
                    NotifyPropertyChanged("CurrentJobTypeList");
                }
            }
        }

        /// <summary>
        /// Reloads in this order: job types together with the sub grids for the current selections,
        /// then the check list, then the picklist templates.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            LoadJobType();
            GetSetupChkList();
            // load ulang picklist template karena bisa saja setelah pindah template dan balik ke JobType lagi list template di doman berbeda
            domainContext.Refresh(domainContext.GetPickListTemplatesQuery());
        }

        /// <summary>
        /// After job types are requested, the detail and value grids reload for whichever rows are
        /// still selected. This keeps the lower levels in step with the current selection.
        /// </summary>
        private void LoadJobType()
        {
            domainContext.Refresh(domainContext.GetSysJobTypeQuery());

            if(JobTypeDataGrid.SelectedItem != null)
            {
                var item = JobTypeDataGrid.SelectedItem as SysJobtype;
                if(item != null) LoadDataForSubGrid(item.JobTypeID);
            }

            if(JobTypeSubDataGrid.SelectedItem != null)
            {
                var item = JobTypeSubDataGrid.SelectedItem as SysJobTypeDetail;
                if(item != null) LoadDataForSubValueGrid(item.SysJobTypeDetailId);
            }
        }

        private void GetSetupChkList()
        {
            // The set is cleared first, so entries that the new load does not return do not stay
            // behind.
            domainContext.SetupChkLists.Clear();
            domainContext.Load(domainContext.GetSetupChkListQuery());
        }

        /// <summary>
        /// Commits any open detail edit. If details have changes and nothing is busy, they are
        /// submitted before another job type's details are shown. On success the details for
        /// jobTypeId are refreshed. On failure every pending change in the context is rejected and
        /// the new details are not loaded. Otherwise the refresh runs straight away.
        /// </summary>
        private void LoadDataForSubGrid(int jobTypeId)
        {
            JobTypeSubDataGrid.CommitEdit();
            if(domainContext.SysJobTypeDetails.HasChanges && !IsBusy)
            {
                var so = domainContext.SubmitChanges();
                so.Completed += (s, e) =>
                {
                    var op = s as OperationBase;
                    if(op != null && !op.HasError)
                    {
                        domainContext.Refresh(domainContext.GetSysJobTypeDetailQuery(jobTypeId));
                    }
                    else
                    {
                        domainContext.RejectChanges();
                    }
                };
            }
            else
            {
                domainContext.Refresh(domainContext.GetSysJobTypeDetailQuery(jobTypeId));
            }
        }

        /// <summary>
        /// Works like LoadDataForSubGrid, but for detail values. When no submit is needed, the
        /// values set is cleared and then loaded, so values from the previously selected detail do
        /// not remain.
        /// </summary>
        private void LoadDataForSubValueGrid(int sysJobTypeDetailId)
        {
            JobTypeSubValuesDataGrid.CommitEdit();
            if(domainContext.SysJobTypeDetailValues.HasChanges && !IsBusy)
            {
                var so = domainContext.SubmitChanges();
                so.Completed += (s, e) =>
                {
                    var op = s as OperationBase;
                    if(op != null && !op.HasError)
                    {
                        domainContext.Refresh(
                            domainContext.GetSysJobTypeDetailValueQuery(sysJobTypeDetailId));
                    }
                    else
                    {
                        domainContext.RejectChanges();
                    }
                };
            }
            else
            {
                domainContext.SysJobTypeDetailValues.Clear();
                domainContext.Load(domainContext.GetSysJobTypeDetailValueQuery(sysJobTypeDetailId));
            }
        }

        private void JobTypeDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits are not submitted while loading or submitting is in progress.
            if(IsBusy)
                return;
            var object1 = ((DataGridRow) e.Row).DataContext as SysJobtype;
            if(object1 != null)
            {
                JobTypeDataGrid.CommitEdit();
                var submitOp = domainContext.SubmitChanges();
                submitOp.Completed += (ss, ee) =>
                {
                    if(((SubmitOperation) ss).HasError)
                    {
                        domainContext.RejectChanges();
                    }
                };
            }
        }

        /// <summary>
        /// Commits and submits the detail edit at once. Unlike the job type grid, no completion
        /// handler is attached.
        /// </summary>
        private void JobTypeSubDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if(IsBusy)
                return;
            JobTypeSubDataGrid.CommitEdit();
            domainContext.SubmitChanges();
        }

        /// <summary>
        /// Commits and submits the value edit at once, with no completion handler, the same as the
        /// detail grid.
        /// </summary>
        private void JobTypeSubValuesDataGrid_CellEditEnded(
            object sender,
            DataGridCellEditEndedEventArgs e)
        {
            if(IsBusy)
                return;
            JobTypeSubValuesDataGrid.CommitEdit();
            domainContext.SubmitChanges();
        }

        /// <summary>
        /// A new job type selection loads that job type's details.
        /// </summary>
        private void JobTypeDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(JobTypeDataGrid.SelectedItem != null)
            {
                var item = JobTypeDataGrid.SelectedItem as SysJobtype;
                if(item != null) LoadDataForSubGrid(item.JobTypeID);
            }
        }

        /// <summary>
        /// A new detail selection loads that detail's values.
        /// </summary>
        private void JobTypeSubDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if(JobTypeSubDataGrid.SelectedItem != null)
            {
                var item = JobTypeSubDataGrid.SelectedItem as SysJobTypeDetail;
                if(item != null) LoadDataForSubValueGrid(item.SysJobTypeDetailId);
            }
        }

        #region DataGrid Only
        /// <summary>
        /// When a row's details open, the first column of grdJobTypeDetail is set to the actual
        /// width of the main grid's first column, so the detail content lines up under it.
        /// </summary>
        private void JobTypeDataGrid_RowDetailsVisibilityChanged(
            object sender,
            DataGridRowDetailsEventArgs e)
        {
            if(e.Row != null && e.Row.DataContext != null)
            {
                var item = e.Row.DataContext;
                if(e.Row.DetailsVisibility == Visibility.Visible)
                {
                    var detailGrid = e.DetailsElement.FindName("grdJobTypeDetail") as Grid;
                    if(detailGrid != null)
                    {
                        detailGrid.ColumnDefinitions[0].Width = new GridLength(
                            JobTypeDataGrid.Columns[0].ActualWidth);
                    }
                }
            }
        }

        private void btnAddNewJobType_Click(object sender, RoutedEventArgs e)
        {
            JobTypeDataGrid.AddNewRow();
        }

        /// <summary>
        /// Does nothing while a submit is running. If the context already holds unsaved changes,
        /// the open edit is committed and no row is added. Otherwise an active job type named "*"
        /// is added and submitted. On success, focus moves to it; on failure, all pending changes
        /// are rejected.
        /// </summary>
        private void JobTypeDataGrid_AddingNewRow()
        {
            if(domainContext.IsSubmitting) return;

            if(domainContext.HasChanges)
            {
                JobTypeDataGrid.CommitEdit();
                return;
            }

            if(domainContext.IsSubmitting) return;

            var sjt = new SysJobtype();
            sjt.JobtypeAktiv = true;
            sjt.JobtypeNavn = "*";

            domainContext.SysJobtypes.Add(sjt);

            domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                if(((SubmitOperation) s2).HasError)
                {
                    domainContext.RejectChanges();
                }
                else
                {
                    JobTypeDataGrid.FocusOnNewRow(0, sjt, true);
                }
            };
        }

        private void btnDeleteCurrentJobType_Click(object sender, RoutedEventArgs e)
        {
            JobTypeDataGrid.RemoveSelectedRows();
        }

        /// <summary>
        /// Removes every selected job type and submits. Either way the page reloads. On error, the
        /// changes are rejected first, so the removed rows come back.
        /// </summary>
        private void JobTypeDataGrid_RemovingSelectedRows(IEnumerable entities)
        {
            var selectedRow = entities.Cast<SysJobtype>().ToArray();
            foreach(var item in selectedRow)
                domainContext.SysJobtypes.Remove(item);

            domainContext.SubmitChanges().Completed += (ss, ee) =>
            {
                if(((SubmitOperation) ss).HasError)
                {
                    domainContext.RejectChanges();
                    // not save then reload
                    OnLoadData(true);
                    return;
                }
                OnLoadData(true);
            };
        }

        private void btnAddNewRow_Click(object sender, RoutedEventArgs e)
        {
            JobTypeSubDataGrid.AddNewRow();
        }

        private void JobTypeSubDataGrid_AddingNewRow()
        {
            // Details are added only under a selected job type.
            var itemJob = JobTypeDataGrid.SelectedItem as SysJobtype;
            if(itemJob == null) return;

            var sjtd = new SysJobTypeDetail();
            sjtd.DetailVis = true;
            sjtd.JobTypeID = (short) itemJob.JobTypeID;

            // The new DetailIndex is one more than the highest index in the SysJobTypeDetails set.
            // For example, indexes 1, 2 and 5 give 6, and an empty set gives 1.
            var item = domainContext.SysJobTypeDetails.OrderByDescending(x => x.DetailIndex).FirstOrDefault();
            if(item != null)
            {
                sjtd.DetailIndex = Convert.ToInt16(item.DetailIndex + 1);
            }
            else
            {
                sjtd.DetailIndex = 1;
            }

            domainContext.SysJobTypeDetails.Add(sjtd);

            // The detail is saved at once. Focus moves to it on success; on failure, all pending
            // changes are rejected.
            domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                if(((SubmitOperation) s2).HasError)
                {
                    domainContext.RejectChanges();
                }
                else
                {
                    JobTypeSubDataGrid.FocusOnNewRow(0, sjtd, true);
                }
            };
        }

        private void btnDeleteCurrentRow_Click(object sender, RoutedEventArgs e)
        {
            JobTypeSubDataGrid.RemoveSelectedRows();
        }

        /// <summary>
        /// Removes the selected details and submits. On error the changes are rejected, and the
        /// page reloads in both cases.
        /// </summary>
        private void JobTypeSubDataGrid_RemovingSelectedRows(IEnumerable entities)
        {
            var selectedRow = entities.Cast<SysJobTypeDetail>().ToArray();
            foreach(var item in selectedRow)
                domainContext.SysJobTypeDetails.Remove(item);

            domainContext.SubmitChanges().Completed += (ss, ee) =>
            {
                if(((SubmitOperation) ss).HasError)
                {
                    domainContext.RejectChanges();
                    // not save then reload
                    OnLoadData(true);
                    return;
                }
                OnLoadData(true);
            };
        }

        /***************************** value ************************/
        private void JobTypeSubValuesDataGrid_AddingNewRow()
        {
            // A value needs both a selected job type and a selected detail. It is tied to the
            // selected detail and starts with placeholder text.
            var itemJob = JobTypeDataGrid.SelectedItem as SysJobtype;
            var itemDetail = JobTypeSubDataGrid.SelectedItem as SysJobTypeDetail;
            if(itemJob == null || itemDetail == null) return;

            var sjtdv = new SysJobTypeDetailValue();
            sjtdv.SysJobTypeDetailId = itemDetail.SysJobTypeDetailId;
            sjtdv.ValueContent = "< NEW >";

            domainContext.SysJobTypeDetailValues.Add(sjtdv);

            domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                if(((SubmitOperation) s2).HasError)
                {
                    domainContext.RejectChanges();
                }
                else
                {
                    JobTypeSubValuesDataGrid.FocusOnNewRow(0, sjtdv, true);
                }
            };
        }

        /// <summary>
        /// Removes the selected values and submits. On error the changes are only rejected; the
        /// reload happens only after a successful submit.
        /// </summary>
        private void JobTypeSubValuesDataGrid_RemovingSelectedRows(IEnumerable entities)
        {
            var selectedRow = entities.Cast<SysJobTypeDetailValue>().ToArray();
            foreach(var item in selectedRow)
                domainContext.SysJobTypeDetailValues.Remove(item);

            domainContext.SubmitChanges().Completed += (ss, ee) =>
            {
                if(((SubmitOperation) ss).HasError)
                {
                    domainContext.RejectChanges();
                    return;
                }
                OnLoadData(true);
            };
        }

        private int GetNextIndex()
        {
            var jb = domainContext.SysJobTypeDetails.Max(s => s.DetailIndex);
            return jb == null ? 1 : jb.Value + 1;
        }

        #endregion

        #region Busy handling

        /// <summary>
        /// Runs on any property change of either context and recomputes IsBusy from their loading
        /// and submitting flags.
        /// </summary>
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting ||
                      setupContext.IsLoading || setupContext.IsSubmitting);
        }

        #endregion

        #region Update
        /// <summary>
        /// Submits only when the context has changes and nothing is busy.
        /// </summary>
        private void UpdateRetainerJobType()
        {
            if(domainContext.HasChanges && !IsBusy)
                domainContext.SubmitChanges().Completed += OnUpdateRetainerJobTypeCompleted;
        }

        private void OnUpdateRetainerJobTypeCompleted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Goes through RIAHelper for the submit when there are changes and nothing is busy.
        /// </summary>
        private void UpdateJobType()
        {
            if(domainContext.HasChanges && !IsBusy)
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
        }

        /// <summary>
        /// Flips DetailVis on the row's detail. It is ignored while busy, and the change is not
        /// submitted here.
        /// </summary>
        private void CheckBox_Checked(object sender, EventArgs e)
        {
            if(IsBusy) return;

            var item = ((Button) sender).DataContext as SysJobTypeDetail;
            item.DetailVis = !item.DetailVis;
        }
        #endregion

        private void btnAddDetailValue_Click(object sender, RoutedEventArgs e)
        {
            JobTypeSubValuesDataGrid.AddNewRow();
        }

        private void btnDeleteDetailValue_Click(object sender, RoutedEventArgs e)
        {
            JobTypeSubValuesDataGrid.RemoveSelectedRows();
        }

        #region Merge lock

        /// <summary>
        ///     buka window merge joblock
        /// </summary>
        private void MergeJobType_Click(object sender, RoutedEventArgs e)
        {
            // Merging needs a selected job type. The page is disabled while the dialog is open and
            // enabled again when it closes. Data reloads only when the dialog result is true.
            var itemJob = JobTypeDataGrid.SelectedItem as SysJobtype;
            if(itemJob == null) return;

            var dlg = new JobTypesMergeDlg(itemJob.JobTypeID, itemJob.JobtypeNavn);
            IsEnabled = false;
            dlg.Closed += (s2, e2) =>
            {
                if(dlg.DialogResult.GetValueOrDefault() && dlg.DialogResult.HasValue)
                {
                    // merge berhasil
                    OnLoadData(true);
                }
                IsEnabled = true;
            };
            dlg.Show();
        }
        #endregion
    }
}
