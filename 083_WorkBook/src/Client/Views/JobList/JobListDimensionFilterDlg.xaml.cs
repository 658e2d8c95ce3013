/*
 * Dialog for editing a list of dimension filters. Each filter is a dimension number and a
 * dimension value id, stored together in the public DimensionCode string as "dimNum¤dimDtlId"
 * entries, each ending with ';'. After Dimensions and DimensionValues load, the incoming code is
 * parsed into grid rows, dropping entries that do not match loaded data. While a row is edited,
 * the value column lists only the values of that row's dimension. Apply and Clear rebuild
 * DimensionCode from the rows and raise ApplyFilterEvent, and handlers read the result from
 * DimensionCode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.JobBook.JobList;
using WorkBook.SharedResources;
using WorkBook.SharedResources.Language;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Data;

namespace WorkBook.Client.Views.JobList
{
   public partial class JobListDimensionFilterDlg : FloatableWindow
   {
      #region invite methods

      public string DimensionCode;

      /// <summary>
      /// Raised with null sender and null arguments, always after DimensionCode has been
      /// regenerated.
      /// </summary>
      public event EventHandler ApplyFilterEvent;

      #endregion
      private JobListDomainContext domainContext = new JobListDomainContext();
      private ObservableCollection<DimensionsFilter> gridItemsSource = new ObservableCollection<DimensionsFilter>();
      /// <summary>
      /// Set in gridDimensions_BeginningEdit and read by FilterDimVal.
      /// </summary>
      private int? filterDimNum;
      private PagedCollectionView pcvDimVal;

      public JobListDimensionFilterDlg(string dimensionCode)
      {
         InitializeComponent();
         DimensionCode = dimensionCode;

         (gridDimensions["colDimName"] as WBAutoCompleteColumn).ItemsSource = domainContext.Dimensions;
         pcvDimVal = new PagedCollectionView(domainContext.DimensionValues);
         pcvDimVal.Filter = FilterDimVal;
         (gridDimensions["colDimDtlName"] as WBAutoCompleteColumn).ItemsSource = pcvDimVal;

         gridDimensions.AddingNewRow += new WorkBook.Client.Controls.WBDataGrid.AddingRowDelegate(gridDimensions_AddingNewRow);
         gridDimensions.RemovingRow += new WorkBook.Client.Controls.WBDataGrid.RemovingeRowDelegate(gridDimensions_RemovingRow);
         gridDimensions.ItemsSource = gridItemsSource;
        

         // Alles ophalen met batchloader
         WorkBook.Client.Helper.BatchLoaderV2 batchloader = new WorkBook.Client.Helper.BatchLoaderV2(domainContext);
         batchloader.Add(domainContext.GetDimensionsQuery());
         batchloader.Add(domainContext.GetDimensionValuesQuery());
         batchloader.Completed += (s, e) =>
         {
            UpdateGridItemSource();
         };
         batchloader.Load();
      }


      #region private methods
      /// <summary>
      /// Example: "3¤17;4¤2;" splits on ';' into "3¤17", "4¤2" and an empty entry, which is
      /// skipped. Each entry must split into exactly two integers, and it becomes a row only if
      /// dimension 3 exists and value (3, 17) exists. Ids count only the rows that are kept, and
      /// CustomKey keeps the entry text unchanged.
      /// </summary>
      private void UpdateGridItemSource()
      {
         if (string.IsNullOrEmpty(DimensionCode))
            return;

         int i = 0;
         foreach (var dimensionline in DimensionCode.Split(';'))
         {
            if (!string.IsNullOrEmpty(dimensionline) && dimensionline.Contains('¤'))
            {
               string[] d = dimensionline.Split('¤');

               int dimNum = 0;
               int dimdtlid = 0;

               if (d.Count() == 2 && int.TryParse(d[0], out dimNum) && int.TryParse(d[1], out dimdtlid))
               {
                  if (
                        domainContext.Dimensions.Any(x => x.DimNum == dimNum)
                        &&
                        domainContext.DimensionValues.Any(x => x.DimNum == dimNum && x.DimDtlId == dimdtlid)
                        )
                  {
                     this.gridItemsSource.Add(new DimensionsFilter() { Id = i++, DimNum = dimNum, CustomKey = dimensionline });
                  }
               }

            }

         }
      }

      /// <summary>
      /// Only rows with both DimNum and CustomKey are written, each followed by ';'. For example,
      /// rows "3¤17" and "4¤2" give "3¤17;4¤2;", and no rows give "".
      /// </summary>
      private void GenerateDimensionCode()
      {
         DimensionCode = "";
         foreach (var item in this.gridItemsSource.Where(x => x.DimNum.HasValue && x.CustomKey != null))
         {
            DimensionCode += item.CustomKey + ";";
         }
      }

      private void AddNewLine()
      {
         // Commits the row being edited before adding another, so its values are not left pending.
         if (gridDimensions.IsInEditMode)
         {
            gridDimensions.CommitEdit();
         }

         // Max + 1 keeps ids unique after deletions; for example, existing ids 0 and 2 give 3.
         int id = 0;
         if (this.gridItemsSource.Count > 0)
            id = this.gridItemsSource.Select(x => x.Id).Max() + 1;


         DimensionsFilter entity = new DimensionsFilter()
         {
            Id = id,
            DimNum = null,
            CustomKey = null
         };

         this.gridItemsSource.Add(entity);

         // Deferred through the dispatcher so the grid has created the new row before it is
         // selected and put into edit on the dimension name column.
         this.Dispatcher.BeginInvoke((Action)delegate
         {
            gridDimensions.Focus();
            (gridDimensions.ItemsSource as PagedCollectionView).MoveCurrentTo(entity);
            gridDimensions.CurrentColumn = gridDimensions["colDimName"];
            gridDimensions.BeginEdit();
         });
      }

      private void DeleteLine(object entity)
      {
         var filter = entity as DimensionsFilter;
         if (filter != null && gridItemsSource.Contains(filter))
         {
            gridItemsSource.Remove(filter);

         }
      }

      private bool FilterDimVal(object item)
      {
         if (item is DimensionValue)
         {
            if ((item as DimensionValue).DimNum == filterDimNum)
            {
               return true;
            }
         }

         return false;
      }



      #endregion

      #region events

      /// <summary>
      /// Each time a row starts editing, the value list is re-filtered to that row's dimension; a
      /// row without a dimension sets the filter to null.
      /// </summary>
      private void gridDimensions_BeginningEdit(object sender, System.Windows.Controls.DataGridBeginningEditEventArgs e)
      {
         var rowOject = (e.Row as DataGridRow).DataContext as DimensionsFilter;
         if (rowOject != null && rowOject.DimNum != null)
         {
            filterDimNum = rowOject.DimNum.Value;
         }
         else
         {
            filterDimNum = null;
         }

         pcvDimVal.Refresh();
      }

      /// <summary>
      /// Clears a selected value whose dimension prefix no longer matches the row's dimension. For
      /// example, if DimNum changes from 3 to 4 while CustomKey is "3¤17", the key is cleared. Keys
      /// without '¤' or with a prefix that does not parse are cleared too.
      /// </summary>
      private void gridDimensions_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
      {
         var rowOject = (e.Row as DataGridRow).DataContext as DimensionsFilter;

         if (rowOject != null && rowOject.CustomKey != null)
         {
            if (rowOject.CustomKey.Contains('¤'))
            {
               int dimNum = 0;
               if (int.TryParse(rowOject.CustomKey.Substring(0, rowOject.CustomKey.IndexOf('¤')), out dimNum))
               {
                  if (dimNum != rowOject.DimNum)
                  {
                     rowOject.CustomKey = null;
                  }
               }
               else
               {
                  rowOject.CustomKey = null;
               }
            }
            else
            {
               rowOject.CustomKey = null;
            }
         }
      }

      private void gridDimensions_AddingNewRow()
      {
         AddNewLine();
      }

      private void gridDimensions_RemovingRow(object entity)
      {
         DeleteLine(entity);
      }
      #endregion

      #region footer buttons
      private void btnAddDimFilter_Click(object sender, RoutedEventArgs e)
      {
         AddNewLine();
      }

      private void btnDelDimFilter_Click(object sender, RoutedEventArgs e)
      {
         if (this.gridDimensions.SelectedItems.Count == 0)
         {
            return;
         }

         WorkBookMessageInputBox msg = new WorkBookMessageInputBox(Strings.IDS_WORKBOOK, Strings.IDS_DELETESELECTEDROWS, MessageBoxButtons.OKCancel, MessageBoxType.Question);
         msg.Closed += new EventHandler((s2, e2) =>
         {
            if (msg.DialogResult == true)
            {
               // Copied to a list first, because removing rows changes SelectedItems during the
               // loop.
               List<DimensionsFilter> selectedRows = this.gridDimensions.SelectedItems.Cast<DimensionsFilter>().ToList();

               foreach (DimensionsFilter row in selectedRows)
               {
                  DeleteLine(row);
               }
            }
         });

         msg.Show();
      }

      private void CloseButton_Click(object sender, RoutedEventArgs e)
      {
         DialogResult = false;
      }

      /// <summary>
      /// Clearing empties the grid, so the event is raised with DimensionCode set to "".
      /// </summary>
      private void ClearButton_Click(object sender, RoutedEventArgs e)
      {
         gridItemsSource.Clear();
         ApplyFilter();
      }

      private void ApplyButton_Click(object sender, RoutedEventArgs e)
      {
         ApplyFilter();
      }

      private void ApplyFilter()
      {
         GenerateDimensionCode();
         if (this.ApplyFilterEvent != null)
         {
            ApplyFilterEvent(null, null);
         }
      }

      private void LayoutRoot_KeyUp(object sender, KeyEventArgs e)
      {
         // Escape while a cell is being edited does not close the dialog, so that keypress can end
         // the edit instead.
         if (e.Key == Key.Escape && !gridDimensions.IsInEditMode)
         {
            GenerateDimensionCode();
            DialogResult = false;
         }

      }
      #endregion

      /// <summary>
      /// Adds a starter row only when the dialog was opened with no existing filter code.
      /// </summary>
      public void addOneEmptyRow()
      {
         if (!string.IsNullOrEmpty(DimensionCode))
            return;

         AddNewLine();
      }
   }

}
