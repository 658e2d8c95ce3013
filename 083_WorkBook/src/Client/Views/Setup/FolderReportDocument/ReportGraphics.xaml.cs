/*
 * A page that shows default layout and watermark assignments for reports in two grids, one per
 * tab, and lets the user toggle, edit, add and delete them. The selected tab sets
 * LayoutOrWatermark: 1 means layout and 2 means watermark. That value decides which query
 * OnLoadData refreshes and which grid and entity set the add and delete handlers use. Both grids
 * share one domain context, and changes go back to the server through it. New rows are collected
 * by ReportLayoutAddDlg and created by a server invoke, after which the current tab is reloaded.
 */
using System;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server;
using WorkBook.Server.Services.Setup.FolderReportDocument;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.FolderReportDocument
{
    [UriMapping("Setup/FolderReportDocument/ReportGraphics")]
    public partial class ReportGraphics : global::Infrastructure.View.BasePageView
    {

        /// <summary>
        /// Worked out from the tab control on every read. It is 2 only while the watermark tab is
        /// selected, and 1 otherwise, including before the tab control exists or has a selection.
        /// </summary>
        public int LayoutOrWatermark { get
            {
                int layoutOrWatermark = 1;
                if (ReportGraphicTabs != null && ReportGraphicTabs.SelectedItem != null)
                {
                    layoutOrWatermark = ReportGraphicTabs.SelectedItem.Equals(WatermarkTab) ? 2 : 1;
                }
                return layoutOrWatermark;
            } set { } }
      /// <summary>
      /// Shared by both grids and every handler. Its entity sets back the paged views, so
      /// refreshing a query changes what the matching grid shows.
      /// </summary>
      public ReportProfileDomainContext domainContext = new ReportProfileDomainContext();

        public ReportGraphics()
        {
            NewLoadDataMethod = true;
            InitializeComponent();

            // The PagedCollectionView wrappers let each grid show its entity set sorted by
            // ReferenceTypeId, highest first, while still following changes to that set.
            var layoutPagedView = new PagedCollectionView(domainContext.ReportDefaultLayoutSetups);
            layoutPagedView.SortDescriptions.Add(new SortDescription("ReferenceTypeId", ListSortDirection.Descending));
            var watermarkPagedView = new PagedCollectionView(domainContext.ReportDefaultWatermarkSetups);
            watermarkPagedView.SortDescriptions.Add(new SortDescription("ReferenceTypeId", ListSortDirection.Descending));
            dgLayout.ItemsSource = layoutPagedView;
            dgWatermark.ItemsSource = watermarkPagedView;
        }

        /// <summary>
        /// Only the current tab's query runs. The other grid keeps its last loaded rows until its
        /// tab is selected, because SelectionChanged forces a reload.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if(LayoutOrWatermark == 1)
                domainContext.Refresh(domainContext.GetReportDefaultLayoutSetupQuery());

            if (LayoutOrWatermark == 2)
                domainContext.Refresh(domainContext.GetReportDefaultWatermarkSetupQuery());
        }

        private void LayoutCheckBoxColumn_Checked(object sender, EventArgs e)
        {
            // Clicks are ignored while a submit or load is running. The row comes from the clicked
            // button's DataContext rather than from the grid selection.
            if (!domainContext.IsSubmitting && !domainContext.IsLoading)
            {
                ReportDefaultLayoutSetup theSetup = ((Button)sender).DataContext as ReportDefaultLayoutSetup;
                if (theSetup != null)
                {
                    theSetup.IsActive = !theSetup.IsActive;
                    // The edit is committed before submitting so the flipped flag is part of the
                    // change set.
                    dgLayout.CommitEdit();

                    // Reloads after the submit completes so the grid shows what the server now
                    // holds.
                    domainContext.SubmitChanges().Completed += delegate
                        {
                            OnLoadData(LoadDataOperationArgs.ForceRefresh);
                        };
                }
            }
        }

        private void LayoutDelete_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens unless the grid belonging to the current tab has a selected row.
            if ((this.LayoutOrWatermark == 1 && dgLayout.SelectedItem == null) || 
                (this.LayoutOrWatermark == 2 && dgWatermark.SelectedItem == null)) return;
            string message = EnumMessageBasicSettingHelper.GetMessage(63550);
            var box = new WorkBookMessageInputBox("Delete", message, MessageBoxButtons.OKCancel,
                MessageBoxType.Question);
            box.Show();
            box.Closed += delegate
            {
                if (box.DialogResult.Value)
                {
                    // The tab and the selected row are read again once the box closes, and the row
                    // is null-checked before it is removed.
                    if (this.LayoutOrWatermark == 1)
                    {
                        ReportDefaultLayoutSetup row = (ReportDefaultLayoutSetup) dgLayout.SelectedItem;
                        if (row != null)
                        {
                            // Removing the entity marks it as deleted, and SubmitChanges sends the
                            // delete; no reload follows in this handler.
                            domainContext.ReportDefaultLayoutSetups.Remove(row);
                            domainContext.SubmitChanges();
                        }
                    }
                    else if (this.LayoutOrWatermark == 2)
                    {
                        ReportDefaultWatermarkSetup row = (ReportDefaultWatermarkSetup) dgWatermark.SelectedItem;
                        if (row != null)
                        {
                            domainContext.ReportDefaultWatermarkSetups.Remove(row);
                            domainContext.SubmitChanges();
                        }
                    }
                }
            };
        }

        private void LayoutAdd_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is told which kind to add, so it shows either the layout picker or the
            // watermark picker.
            ReportLayoutAddDlg dlgNew = new ReportLayoutAddDlg(LayoutOrWatermark);
            
            dlgNew.Closed += delegate
            {
                if (dlgNew.DialogResult.Value)
                {
                    if (LayoutOrWatermark == 1)
                    {
                        // The dialog's values go to a server invoke rather than being added as an
                        // entity. Because the new row only exists on the server, the list is
                        // reloaded with a forced refresh.
                        domainContext.RepDefaultLayoutAdd(dlgNew.RepId, dlgNew.LayoutId, dlgNew.RefType, dlgNew.RefId,
                            dlgNew.Priority, dlgNew.InvoicetypeId).Completed += delegate
                            {
                                LoadData(LoadDataOperationArgs.ForceRefresh);
                            };
                    }
                    else if (LayoutOrWatermark == 2)
                    {
                        domainContext.RepDefaultWatermarkAdd(dlgNew.RepId, dlgNew.WatermarkId, dlgNew.RefType, dlgNew.RefId,
                            dlgNew.Priority, dlgNew.InvoicetypeId).Completed += delegate
                            {
                                LoadData(LoadDataOperationArgs.ForceRefresh);
                            };
                    }
                }
            };
            // The Closed handler is attached before Show, so it is in place for any close.
            dlgNew.Show();
        }

        private void ReportGraphicTabs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A tab change reloads the data of the tab that has just been selected.
            OnLoadData(LoadDataOperationArgs.ForceRefresh);
        }

        private void dgWatermark_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (!domainContext.IsSubmitting && !domainContext.IsLoading)
            {
                WBDataGrid dataGrid = (WBDataGrid)sender;
                // The edited cell is committed first. A submit is sent only if the context has
                // pending changes, so ending an edit without changing the value sends nothing.
                dataGrid.CommitEdit();

                if (!domainContext.HasChanges)
                    return;

                domainContext.SubmitChanges().Completed += delegate
                {
                    OnLoadData(LoadDataOperationArgs.ForceRefresh);
                };
            }
        }

    }
}
