/*
 * Extends the browser-runtime data grid with a saved per-user column layout, search filtering,
 * keyboard-driven cell navigation and editing, clipboard copy, a right-click menu and
 * attribute-driven column generation. Every non-null ItemsSource reaches
 * OnItemsSourcePropertyChanged through a one-way binding on ItemsSourceNotify and is wrapped into
 * a PagedCollectionView, which grouping, sorting and the search filter then act on. Column order,
 * visibility, width and groups are serialized to JSON and stored through
 * ProfileSettingDomainContext under a name built from the parent page or the visual ancestors.
 * LoadState runs only once the grid is loaded and has a height, and SaveState writes nothing until
 * a load has completed. Key presses become an ActionType in CheckHotKey and are kept in
 * LastActionKey, which OnTextInputStart and OnBeginningEdit later read to decide how an edit
 * starts.
 */
namespace WorkBook.Client.Controls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using Helper;
    using Infrastructure.View;
    using Newtonsoft.Json;
    using Server.CustomAttributes;
    // using Server.Entities; (namespace held by no part)
    using Server.Services;
    using SharedResources.Language;
    using UI.Controls.CustomControls;
    using WBDataGridColumns;
    // The grid of the browser runtime's shape (CellEditEnded, OnTextInputStart) that the project's global alias names.
    using DataGrid = System.Windows.Controls.BrowserRuntime.DataGrid;
    // The project-level alias is hidden here by the namespace import of System.Windows.Controls above (WPF's column).
    using DataGridBoundColumn = System.Windows.Controls.BrowserRuntime.DataGridBoundColumn;

    /// <summary>
    /// Two-value copy mode that the ClipboardCopyMode property maps onto the base grid's clipboard
    /// mode: None stays None, and WBClipboardCopy becomes ExcludeHeader.
    /// </summary>
    public enum WBClipboardCopyMode
    {
        None,
        WBClipboardCopy
    }

    /// <summary>
    /// Grid whose private flags connect its separate paths: isLoaded, hasLoadedGridState and
    /// isLoadingDataGridState gate loading and saving, while LastActionKey, newTypedText and
    /// IsInEditMode connect key handling to the editing overrides. Most handlers read a flag that
    /// another handler sets, so the order in which they run matters.
    /// </summary>
    public class WBDataGrid : DataGrid
    {
        /// <summary>
        /// Root of the JSON document saved for one grid: one entry per customizable column,
        /// followed by the property names of the active group descriptions in the order they were
        /// found on the view.
        /// </summary>
        public class DataGridState
        {
            public List<DataGridStateColumn> Columns { get; set; }
            public List<string> Groups { get; set; }
        }

        /// <summary>
        /// Saved record for one column. Name, BindingPath, SortMemberPath, TranslationKey and
        /// OrginalDisplayIndex only serve to find the column again in GetColumnFromState, while
        /// DisplayIndex, Width and Visible are the values that LoadState restores.
        /// </summary>
        public class DataGridStateColumn
        {
            public string Name { get; set; }
            public string ColumnType { get; set; }
            public string TranslationKey { get; set; }
            /// <summary>
            /// Display index the column had when its original values were captured.
            /// GetColumnFromState compares it with the column's OrginalDisplayIndexProperty and
            /// adds one point when they are equal.
            /// </summary>
            public int? OrginalDisplayIndex { get; set; }
            public string BindingPath { get; set; }
            public string SortMemberPath { get; set; }
            public int DisplayIndex { get; set; }
            /// <summary>
            /// DesiredValue of the column width at save time; LoadState writes it back into
            /// DesiredValue only.
            /// </summary>
            public Double Width { get; set; }
            /// <summary>
            /// Desired width captured at first load. LoadState applies the saved Width only when
            /// this equals the column's current OrginalDesiredValueProperty, so a default width
            /// that has changed in markup makes the saved width be ignored.
            /// </summary>
            public Double? OrginalWidth { get; set; }
            public bool Visible { get; set; }
        }

        /// <summary>
        /// The meaning CheckHotKey gives a key press. OnKeyDown stores it in LastActionKey, and
        /// OnTextInputStart and OnBeginningEdit read it afterwards to choose how typing and edits
        /// begin.
        /// </summary>
        public enum ActionType
        {

            InsertRecord,
            RemoveRecord,
            MoveLeft,
            MoveRight,
            MoveDown,
            MoveUp,
            CommitEdit,
            TabPressed,
            ReverseTabPressed,
            Escape,
            Back,
            EnterEditMode,
            Delete,
            CopyPreviousItem,
            Copy,
            Paste

            , None
        }

        private string stateSufix;

        public string StateSufix
        {
            get
            {
                return this.stateSufix;
            }
        }

        /// <summary>
        /// Opens the grouping dialog for this grid and saves the layout once the dialog closes, so
        /// any grouping it changed is persisted.
        /// </summary>
        public void CustomizeDataGridGroupsColumns()
        {
            var childwindow = new DataGridColumnGroupsChildWindow(this);
            childwindow.Show();
            childwindow.Closed += (ss, ee) =>
            {
                this.SaveState();
            };

        }

        /// <summary>
        /// Opens the column picker and saves the layout once it closes; visibility and order
        /// changes made there are stored at that point.
        /// </summary>
        public void CustomizeDataGridColumns()
        {
            var childwindow = new DataGridColumnPickerChildWindow(this);
            childwindow.Show();
            childwindow.Closed += (ss, ee) =>
            {
                this.SaveState();
            };

        }

        /// <summary>
        /// A null suffix is rejected because GetStateFileName reads null as "no suffix". The new
        /// suffix takes effect on the next load or save, since the file name is rebuilt on every
        /// call.
        /// </summary>
        public void ChangeStateSufix(string sufix)
        {
            if (sufix == null)
                throw new ArgumentNullException("sufix");

            this.stateSufix = sufix;
        }

        /// <summary>
        /// A column dragged to a new position saves the whole layout at once. SaveState ignores the
        /// call while a load is running or before the first load has completed.
        /// </summary>
        protected override void OnColumnReordered(DataGridColumnEventArgs e)
        {
            this.SaveState();
            base.OnColumnReordered(e);
        }

        /// <summary>
        /// Queues LoadState on the dispatcher through the BeginInvokeNoDuplicate helper instead of
        /// running it inside the current call.
        /// </summary>
        public void LoadStateDelayed()
        {
            this.Dispatcher.BeginInvokeNoDuplicate(this.LoadState);
        }

        public void LoadState()
        {
            // Loading waits until customization is allowed, Loaded has run and the grid has a
            // non-zero height. WBDataGrid_SizeChanged calls LoadState again when the first real
            // size arrives, so the check can pass later.
            if (this.AllowCustomize && this.isLoaded && this.ActualHeight > 0)
            {
                var fileName = this.GetStateFileName();
                // No parent page with a Name and no FrameworkElement parent means there is no name
                // to store under; customization is then switched off for this instance, which also
                // stops every later SaveState.
                if (fileName == null)
                {
                    this.AllowCustomize = false;
                    return;
                }

                // Raised before the request and cleared in the completion handler, so the
                // SaveState calls triggered by the column and group changes below do not write a
                // half-applied layout.
                this.isLoadingDataGridState = true;
                DataGridState state = null;


                // The stored state arrives asynchronously as UTF-8 JSON bytes, and every column
                // change below happens inside this completion handler, on whichever call completes
                // last.
                this.profileDomainContext.GetDataGridState(fileName).Completed += (ss, ee) =>
                {
                    var invOP = (InvokeOperation<byte[]>)ss;
                    // On a failed request nothing is applied, but the flags at the end are still
                    // reset and hasLoadedGridState becomes true, which from then on lets SaveState
                    // write the current layout.
                    if (!invOP.HasError)
                    {


                        try
                        {
                            // A null value means nothing has been stored yet; state stays null and
                            // only the flags at the end are updated.
                            if (invOP.Value != null)
                            {



                                try
                                {
                                    state =
                                    JsonConvert.DeserializeObject<DataGridState>(System.Text.Encoding.UTF8.GetString(invOP.Value, 0, invOP.Value.Length));
                                }
                                catch (JsonReaderException)
                                {
                                    // Unreadable JSON deletes the stored file so the next load
                                    // starts from the defaults; state stays null and nothing is
                                    // applied.
                                    this.profileDomainContext.DeleteDataGridState(this.GetStateFileName());
                                }
                            }

                            if (state != null)
                            {

                                if (state.Columns != null && state.Columns.Count > 0)
                                {
                                    // Only columns marked AllowCustomization take part; the others
                                    // keep whatever their markup or generation gave them.
                                    var columns = this.Columns.Where(column => DataGridColumnProperties.GetAllowCustomization(column));
                                    if (columns.Any())
                                    {
                                        // Upper bound for restored display indexes: the highest
                                        // original index among customizable columns, or the
                                        // highest current index of any column when none has one
                                        // recorded. Example: with original indexes 0 to 4, a saved
                                        // index of 7 is applied as 4.
                                        var maxOriginalDisplayIndex = columns.Max(x => x.GetValue(OrginalDisplayIndexProperty) as int?) ?? this.Columns.Max(column => column.DisplayIndex);

                                        // Entries are applied in ascending saved DisplayIndex, so
                                        // the leftmost columns are placed first and later
                                        // assignments shift around them.
                                        foreach (var colState in state.Columns.OrderBy(col => col.DisplayIndex))
                                        {
                                            var cols = this.GetColumnFromState(colState);

                                            // Two or more columns tie for the best score, so the
                                            // entry cannot be tied to one column. Those columns
                                            // lose AllowCustomization, which also keeps them out
                                            // of later saves, restores and resets.
                                            if (cols.Count > 1)
                                            {
                                                foreach (var col in cols)
                                                {
                                                    DataGridColumnProperties.SetAllowCustomization(col, false);
                                                }
                                                //we can not figure out what column this setting is pointing at.
                                                continue;
                                            }
                                            var column = cols.FirstOrDefault();


                                            // A null column means no column matched; the entry is
                                            // ignored here and, not matching any column, is
                                            // missing from the next save.
                                            if (column != null && DataGridColumnProperties.GetAllowCustomization(column))
                                            {
                                                column.Visibility = colState.Visible ? Visibility.Visible : Visibility.Collapsed;

                                                if (this.CanUserReorderColumns)
                                                {
                                                    // The display index is restored only when the user
                                                    // may reorder columns, and the Math.Min cap keeps an
                                                    // index that points past the current columns from
                                                    // being used as is.
                                                    column.DisplayIndex = Math.Min(colState.DisplayIndex, maxOriginalDisplayIndex);
                                                }

                                                if (CanUserResizeColumns)
                                                {
                                                    var stateValue = colState.OrginalWidth;

                                                    var columnValue = column.GetValue(OrginalDesiredValueProperty) as double?;
                                                    // Nullable comparison: two nulls count as equal, so
                                                    // a column with no recorded original width still
                                                    // takes the saved width.
                                                    if (stateValue == columnValue)
                                                    {
                                                        // Only DesiredValue is replaced; value, unit type
                                                        // and display value are kept, so a star or auto
                                                        // column keeps its unit.
                                                        column.Width = new DataGridLength(
                                                            column.Width.Value,
                                                            column.Width.UnitType,
                                                            colState.Width,
                                                            column.Width.DisplayValue);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                //groups
                                if (this.AllowCustomGrouping && state.Groups != null && state.Groups.Count > 0)
                                {
                                    // Groups can only be restored on a PagedCollectionView, which
                                    // is the type OnItemsSourcePropertyChanged installs for a
                                    // bound source.
                                    var pcv = this.ItemsSource as PagedCollectionView;
                                    if (pcv != null)
                                    {
                                        // Any open edit is cancelled before the view is regrouped.
                                        this.CancelEdit();
                                        // DeferRefresh makes the clear and the adds cause a single
                                        // refresh when it is disposed. Each GroupDescriptions
                                        // change also reaches the CollectionChanged handler hooked
                                        // in OnItemsSourcePropertyChanged, whose SaveState call
                                        // returns at once because isLoadingDataGridState is still
                                        // true.
                                        using (pcv.DeferRefresh())
                                        {
                                            pcv.GroupDescriptions.Clear();
                                            // Duplicate names in the file are dropped, and a name
                                            // only becomes a group when a customizable column has
                                            // exactly that path.
                                            foreach (var group in state.Groups.Distinct())
                                            {
                                                var column = this.Columns.FirstOrDefault(
                                                x => x.GetColumnPath() == group && DataGridColumnProperties.GetAllowCustomization(x));

                                                if (column != null)
                                                {
                                                    pcv.GroupDescriptions.Add(column.CreateGroupDescription());
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any other failure while applying deletes the stored file, and the
                            // error is raised again wrapped inside the delete's completion
                            // callback.
                            this.profileDomainContext.DeleteDataGridState(this.GetStateFileName()).Completed += (sss, eee) =>
                            {
                                throw new Exception("Error In DataGrid LoadState", ex);
                            };

                        }
                    }


                    // Reached on success, on a request error and when no file exists alike; from
                    // here SaveState is allowed to write.
                    this.isLoadingDataGridState = false;
                    this.hasLoadedGridState = true;
                };
            }
        }

        /// <summary>
        /// Builds the layout from the live columns and group descriptions and sends it as UTF-8
        /// JSON bytes to SaveDataGridState; the result of the request is not checked.
        /// </summary>
        public void SaveState()
        {
            // The resize timer calls this from a thread-pool thread, so the call is re-queued on
            // the UI dispatcher before any column or view is read.
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.BeginInvoke(new Action(this.SaveState));
                return;
            }

            // Saving before the first load has completed would overwrite the stored state with the
            // default layout.
            if (!this.hasLoadedGridState)
                return;

            //if grid might not be intialised then don't save state it will cause an error
            if (Columns.Count == 0)
                return;

            // isLoadingDataGridState blocks the saves triggered by LoadState's own changes to
            // columns and groups.
            if (this.AllowCustomize && !this.isLoadingDataGridState)
            {
                // With a parent page only the active page saves, so a grid on a page in the
                // background keeps its stored layout; a grid with no page skips this test.
                if (this.parentPage == null || (this.parentPage != null && this.parentPage.IsActive))
                {
                    var fileName = this.GetStateFileName();

                    var state = new DataGridState
                    {
                        Columns = new List<DataGridStateColumn>(),
                        Groups = new List<string>()
                    };

                    // Only customizable columns are written, each with every identifying field
                    // that GetColumnFromState later scores when the file is read back.
                    var columns = this.Columns.Where(column => DataGridColumnProperties.GetAllowCustomization(column));
                    if (columns.Any())
                    {
                        foreach (var column in columns)
                        {
                            state.Columns.Add(new DataGridStateColumn
                                                {
                                                    Name = column.GetValue(NameProperty) as string,
                                                    ColumnType = column.GetType().Name,
                                                    BindingPath = column.GetColumnPath(),
                                                    SortMemberPath = column.SortMemberPath,
                                                    TranslationKey = DataGridTranslation.GetTranslationKey(column),
                                                    OrginalDisplayIndex = column.GetValue(OrginalDisplayIndexProperty) as int?,
                                                    DisplayIndex = column.DisplayIndex,
                                                    Visible = column.Visibility == Visibility.Visible,
                                                    Width = column.Width.DesiredValue,
                                                    OrginalWidth = column.GetValue(OrginalDesiredValueProperty) as double?
                                                });
                        }

                    }
                    var count = 0;
                    IEnumerable<PropertyGroupDescription> pcgd = null;
                    var pcv = this.ItemsSource as PagedCollectionView;
                    if (pcv != null && pcv.GroupDescriptions != null)
                    {
                        // Only property group descriptions for which GetColumnFromGroupDescription
                        // returns at least one column are kept; other descriptions on the view are
                        // not saved.
                        pcgd = pcv.GroupDescriptions.OfType<PropertyGroupDescription>().Where(x => this.GetColumnFromGroupDescription(x).Length > 0);
                        count = pcgd.Count();
                        if (count > 0)
                        {
                            foreach (var item in pcgd)
                            {
                                state.Groups.Add(item.PropertyName);
                            }
                        }
                    }



                    // Default Newtonsoft settings are used, so the property names in the file are
                    // the C# property names of DataGridState and DataGridStateColumn.
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(state));
                    this.profileDomainContext.SaveDataGridState(fileName, bytes);
                }
            }
        }

        /// <summary>
        /// Restores the defaults captured in WBDataGrid_Loaded or at auto-generation, removes all
        /// grouping and deletes the stored file, so the next load finds nothing and keeps the
        /// defaults.
        /// </summary>
        public void ResetState()
        {
            if (this.AllowCustomize)
            {
                if (this.AllowCustomGrouping)
                {
                    var pcv = this.ItemsSource as PagedCollectionView;
                    // Clearing raises the GroupDescriptions CollectionChanged handler hooked in
                    // OnItemsSourcePropertyChanged, which calls SaveState.
                    if (pcv != null && pcv.GroupDescriptions != null && pcv.GroupDescriptions.Count > 0)
                    {
                        this.CancelEdit();
                        using (pcv.DeferRefresh())
                        {
                            pcv.GroupDescriptions.Clear();
                        }
                    }
                }
                foreach (var column in this.Columns)
                {
                    // Only columns whose AllowCustomization value is true are reset; the rest keep
                    // their current visibility, position and width.
                    if (column.GetValue(DataGridColumnProperties.AllowCustomizationProperty) as bool? == true)
                    {
                        column.Visibility = Visibility.Visible;
                        // A direct cast is used because the attached property is registered as
                        // int?, so the stored value is either null or an int.
                        var originalDisplayIndex = (int?)column.GetValue(OrginalDisplayIndexProperty);
                        if (originalDisplayIndex.HasValue)
                        {
                            column.DisplayIndex = originalDisplayIndex.Value;
                        }
                        // The width goes back to the DesiredValue captured at first load, keeping
                        // the column's unit type as LoadState does.
                        var orginalWidth = (double?)column.GetValue(OrginalDesiredValueProperty);
                        if (orginalWidth.HasValue)
                        {
                            column.Width = new DataGridLength(
                               column.Width.Value,
                               column.Width.UnitType,
                               orginalWidth.Value,
                               column.Width.DisplayValue);
                        }
                    }
                }

                this.profileDomainContext.DeleteDataGridState(this.GetStateFileName());
            }
        }

        /// <summary>
        /// Scores every column against one saved entry and returns all columns sharing the highest
        /// qualifying score. A name match is worth 5; binding path, sort path, original index and
        /// translation key are worth 1 each. Example: an entry with Name Amount and path Amount
        /// gives a column matching both 6 and a column matching only the path 1, so only the first
        /// is returned.
        /// </summary>
        private List<DataGridColumn> GetColumnFromState(DataGridStateColumn columnState)
        {
            var theMatch = 0;
            var result = new List<DataGridColumn>();
            // When the saved entry carries an identifying field, a column must share at least one
            // of them; the original index alone then only separates such candidates.
            var stateHasIdentity = !string.IsNullOrEmpty(columnState.Name) || !string.IsNullOrEmpty(columnState.BindingPath)
                || !string.IsNullOrEmpty(columnState.SortMemberPath) || !string.IsNullOrEmpty(columnState.TranslationKey);



            for (var i = 0; i < this.Columns.Count; i++)
            {
                var column = this.Columns[i];

                var matchCount = 0;
                // Five points are more than the other four criteria give together, so a column
                // with the same Name always beats one that matches only on the rest.
                if (!string.IsNullOrEmpty(columnState.Name) && column.GetValue(NameProperty) as string == columnState.Name)
                {
                    matchCount += 5;
                }

                if (!string.IsNullOrEmpty(columnState.BindingPath) && column.GetColumnPath() == columnState.BindingPath)
                {
                    matchCount++;
                }

                if (!string.IsNullOrEmpty(columnState.SortMemberPath) && column.SortMemberPath == columnState.SortMemberPath)
                {
                    matchCount++;
                }

                // Two nulls compare equal, so an entry and a column that both lack an original
                // index still earn this point.
                var sameOriginalIndex = columnState.OrginalDisplayIndex == column.GetValue(OrginalDisplayIndexProperty) as int?;
                if (sameOriginalIndex)
                {
                    matchCount++;
                }

                if (!string.IsNullOrEmpty(columnState.TranslationKey) && DataGridTranslation.GetTranslationKey(column) == columnState.TranslationKey)
                {
                    matchCount++;
                }

                // The comparison is >= so that columns tying at the top score are all collected.
                // A column with no qualifying match never enters the list, so the list is empty
                // when no column fits the saved entry.
                var identityCount = sameOriginalIndex ? matchCount - 1 : matchCount;
                // Example: an entry whose only identifying field is a Name no column has, where
                // one column shares its original index, gives that column a score of 1 but an
                // identity count of 0, so it is rejected. An entry with no identifying fields at
                // all accepts that column on the index alone.
                if ((stateHasIdentity ? identityCount > 0 : matchCount > 0) && matchCount >= theMatch)
                {
                    // A strictly higher score discards the earlier candidates, while an equal
                    // score is added beside them; LoadState reads more than one result as
                    // ambiguous.
                    if (matchCount > theMatch)
                    {
                        result.Clear();
                    }

                    theMatch = matchCount;
                    result.Add(column);

                }
            }

            return result;
        }

        /// <summary>
        /// Example: a grid named OrdersGrid on a page of type App.Views.OrdersPage with suffix
        /// Customer is stored as App.Views.OrdersPage.OrdersGrid_Customer.
        /// </summary>
        private string GetStateFileName()
        {
            string theName = null;
            // A parent page and a non-blank grid Name give the page's full type name plus the grid
            // name; otherwise the type names of the visual ancestors from GetParents, joined by
            // dots, prefix the grid name, which may then be empty.
            if (this.parentPage != null && !string.IsNullOrWhiteSpace(this.Name))
            {
                theName = this.parentPage.GetType().FullName + "." + this.Name;
            }
            else if (this.Parent is FrameworkElement)
            {
                //So we have a better chance of being unique than just using the name of the datagrid
                theName = string.Join(".", this.GetParents().Select(x => x.GetType().Name)) + "." + this.Name;
            }

            // The suffix is appended even when no name was built, which gives a name consisting of
            // an underscore and the suffix.
            if (this.stateSufix != null)
                return theName + "_" + this.stateSufix;

            return theName;
        }

        /// <summary>
        /// When true, TurnOnEditMode does not begin edits, so the selected row cannot be edited
        /// from the keyboard or by clicking.
        /// </summary>
        public static readonly DependencyProperty IsSelectedItemReadOnlyProperty = DependencyProperty.Register("IsSelectedItemReadOnly", typeof(bool), typeof(WBDataGrid), null);
        /// <summary>
        /// Attached to columns: the DisplayIndex captured at first load or after auto-generation.
        /// LoadState, SaveState, ResetState and GetColumnFromState all read it.
        /// </summary>
        public static readonly DependencyProperty OrginalDisplayIndexProperty = DependencyProperty.RegisterAttached("OrginalDisplayIndex", typeof(int?), typeof(WBDataGrid), null);
        /// <summary>
        /// Attached to columns: the width DesiredValue captured at the same moment, used to decide
        /// whether a saved width still applies and what ResetState restores.
        /// </summary>
        public static readonly DependencyProperty OrginalDesiredValueProperty = DependencyProperty.RegisterAttached("OrginalDesiredValue", typeof(double?), typeof(WBDataGrid), null);

        /// <summary>
        /// Defaults to true; a change shows or hides the export item of the built-in popup. The
        /// callback does nothing when contextMenu has been replaced by a menu of another type.
        /// </summary>
        public static readonly DependencyProperty CanExportProperty = DependencyProperty.Register("CanExport", typeof(bool), typeof(WBDataGrid), new PropertyMetadata(true, new PropertyChangedCallback((s2, e2) =>
        {
            var dataGrid = s2 as WBDataGrid;
            if (dataGrid == null)
                return;
            if (e2.NewValue == null)
                return;
            var mousePopup = dataGrid.contextMenu as WBDataGridMousePopup;
            if (mousePopup != null)
                mousePopup.ExportMenuItem.Visibility = (bool)e2.NewValue ? Visibility.Visible : Visibility.Collapsed;

        })));

        /// <summary>
        /// Raised from OnCellEditEnded through changesComitted after every edit that was not
        /// cancelled, after the base CommitEdit has run.
        /// </summary>
        public event OnCommitEditDelegate OnCommitEdit;

        /// <summary>
        /// Raised at the start of WBDataGrid_AutoGeneratingColumn, before the grid replaces the
        /// column or applies any attribute.
        /// </summary>
        public event AutoGenerationColumnsBeforeDelegate AutoGenerationColumnsBefore;

        /// <summary>
        /// Raised at the end of WBDataGrid_AutoGeneratingColumn, with the final column and the
        /// final e.Cancel value.
        /// </summary>
        public event AutoGenerationColumnsAfterDelegate AutoGenerationColumnsAfter;

        public bool CanExport
        {
            get { return (bool)this.GetValue(CanExportProperty); }
            set { this.SetValue(CanExportProperty, value); }
        }

        /// <summary>
        /// Private mirror of ItemsSource filled by a one-way binding set in the constructor; its
        /// change callback is how this class notices each new ItemsSource.
        /// </summary>
        private static readonly DependencyProperty ItemsSourceNotifyProperty = DependencyProperty.Register("ItemsSourceNotify", typeof(IEnumerable), typeof(WBDataGrid), new PropertyMetadata(new PropertyChangedCallback(OnItemsSourcePropertyChanged)));

        /// <summary>
        /// Set when a non-null source starts being wrapped; CheckHotKey reads it.
        /// </summary>
        private bool IsSettingItemsSource;

        private static void OnItemsSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Null sources and unchanged values are ignored, so clearing ItemsSource leaves the
            // previous grouping and handlers as they were.
            if (e.NewValue != null && e.NewValue != e.OldValue)
            {

                var dataGrid = (WBDataGrid)d;
                dataGrid.IsSettingItemsSource = true;
                PagedCollectionView view = null;
                //We can pass any type of data source into the datagrid, but we need to convert it to a reference-based paged collection view first.
                if (!(e.NewValue is PagedCollectionView))
                {
                    // The tests go from most specific to least: an existing view is wrapped as a
                    // view, an EntitySet uses its own ToPagedCollectionView, and only then is the
                    // source treated as a plain sequence.
                    if (e.NewValue is ICollectionView)
                    {
                        view = new PagedCollectionView(e.NewValue as ICollectionView);
                    }
                    else if (e.NewValue is EntitySet)
                    {
                        view = ((EntitySet)e.NewValue).ToPagedCollectionView();
                    }
                    else if (e.NewValue is IEnumerable)
                    {
                        view = new PagedCollectionView(e.NewValue as IEnumerable);
                    }
                    else
                    {
                        // A value that is not enumerable cannot be wrapped, so binding such a
                        // value throws here.
                        throw new Exception("Could not convert ItemSource to ICollectionView.");
                    }
                }
                else
                {
                    view = e.NewValue as PagedCollectionView;
                }

                // Grouping and sort move from the old view only when it was a PagedCollectionView
                // and the state file name is the same before and after the assignment.
                var oldStateFileName = dataGrid.GetStateFileName();
                dataGrid.ItemsSource = view;
                var newStateFileName = dataGrid.GetStateFileName();

                if (e.OldValue is PagedCollectionView && oldStateFileName == newStateFileName)
                {

                    CopyGroupingAndSort(e.OldValue as PagedCollectionView, view);
                }


                if (dataGrid.AllowCustomGrouping && e.OldValue == null)
                //We need to ensure that we did not have a state before we do any of this, other wise we would override any present state when we attempt to
                //load the state for this data source.
                {
                    // Columns flagged GroupByDefault become group descriptions only for the first
                    // source, when the old value is null; DeferRefresh regroups the view once at
                    // the end.
                    using (view.DeferRefresh())
                    {
                        // OfType uses the browser-runtime DataGridBoundColumn alias declared
                        // above, so only columns of that type are checked for GroupByDefault.
                        foreach (var column in dataGrid.Columns.OfType<DataGridBoundColumn>())
                        {
                            if (DataGridColumnProperties.GetGroupByDefault(column))
                            {
                                view.GroupDescriptions.Add(column.CreateGroupDescription());
                            }
                        }
                    }
                }

                if (view.GroupDescriptions != null)
                {
                    // Every later change to this view's groups saves the layout. A handler is
                    // added for each new view, and the closure keeps a reference to the grid.
                    view.GroupDescriptions.CollectionChanged +=
                        (ss, ee) =>
                        {
                            dataGrid.SaveState();
                        };
                }

                // The view sorts, groups and formats with the current UI culture.
                view.Culture = System.Globalization.CultureInfo.CurrentCulture;
                // Subscribers receive the wrapped view, not the value that was bound.
                dataGrid.OnItemsSourceChanged(view);
            }
        }

        /// <summary>
        /// Copies sort and group descriptions from the outgoing view onto the new one inside one
        /// deferred refresh, so the new view refreshes once.
        /// </summary>
        private static void CopyGroupingAndSort(PagedCollectionView source, PagedCollectionView destination)
        {

            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (destination == null)
            {
                throw new ArgumentNullException("destination");
            }

            using (destination.DeferRefresh())
            {
                if (source.SortDescriptions != null && source.SortDescriptions.Count > 0)
                {
                    if (destination.CanSort)
                    {
                        ApplySortDescriptions(destination, source.SortDescriptions);
                    }
                    else
                    {
                        // Sorting on the source together with a destination that cannot sort is
                        // reported as an exception instead of being dropped.
                        throw new Exception("The ICollectionView does not support Sort, there please remove any values you have in the SortDescription.");
                    }
                }

                var theGroups = source.GroupDescriptions;
                // The same GroupDescription objects are added to the destination, and descriptions
                // already on the destination are kept.
                theGroups.ForEach(group => destination.GroupDescriptions.Add(group));

            }
        }

        /// <summary>
        /// Lets markup or a view model push sort descriptions. They are applied to ItemsSource only
        /// at the moment the value changes, and only when the source is an ICollectionView then.
        /// </summary>
        public SortDescriptionCollection SortDescriptions
        {
            get
            {
                var value = (SortDescriptionCollection)this.GetValue(SortDescriptionsProperty);

                return value;
            }
            set
            {

                this.SetValue(SortDescriptionsProperty, value);
            }
        }

        public static readonly DependencyProperty SortDescriptionsProperty = DependencyProperty.Register("SortDescriptions", typeof(SortDescriptionCollection), typeof(WBDataGrid),
          new PropertyMetadata(null, OnSortDescriptionsPropertyChanged));

        private static void OnSortDescriptionsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

            if (e.NewValue is SortDescriptionCollection && ((WBDataGrid)d).ItemsSource is ICollectionView)
            {
                ApplySortDescriptions(((WBDataGrid)d).ItemsSource as ICollectionView, e.NewValue as SortDescriptionCollection);
            }
        }

        /// <summary>
        /// Replaces the view's sort only when none of its current descriptions appear in the new
        /// set. Example: a view sorted by Name given the set Name, Date stays sorted by Name alone,
        /// while the set Date replaces Name with Date.
        /// </summary>
        private static void ApplySortDescriptions(ICollectionView collectionView, SortDescriptionCollection sortDescriptions)
        {
            // A view that cannot sort is left as it is without an error.
            if (!collectionView.CanSort)
                return;
            // sortDescriptions are not already in dataGrid list
            if (collectionView != null && !collectionView.SortDescriptions.Any(x => sortDescriptions.Contains(x)))
            {
                collectionView.SortDescriptions.Clear();
                foreach (var sorting in sortDescriptions)
                {
                    collectionView.SortDescriptions.Add(sorting);
                }
            }
        }

        /// <summary>
        /// Setting the text installs SearchFilter on the view when it has no filter and restarts
        /// the search timer; the text is split into terms only when the timer fires.
        /// </summary>
        public string SearchText
        {
            get { return (string)this.GetValue(SearchTextProperty); }
            set { this.SetValue(SearchTextProperty, value); }
        }

        public static readonly DependencyProperty SearchTextProperty = DependencyProperty.Register("SearchText", typeof(string), typeof(WBDataGrid), new PropertyMetadata(OnSearchTextPropertyChanged));
        /// <summary>
        /// Lower-cased search terms built from SearchText by SearchTimerCallback; an empty list
        /// lets every row pass.
        /// </summary>
        private System.Collections.Generic.List<String> searches;

        private static void OnSearchTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var grid = d as WBDataGrid;

            var pcv = grid.ItemsSource as PagedCollectionView;
            if (pcv != null)
            {
                // The filter is installed only while no add or edit is open and no other filter is
                // set, so a view that already has a filter keeps it.
                if (pcv.CanFilter && !pcv.IsEditingItem && !pcv.IsAddingNew && pcv.Filter == null)
                {
                    pcv.Filter = new Predicate<object>(grid.SearchFilter);
                }

                // Any open edit is cancelled and the timer is reset to fire once after 200 ms,
                // with -1 disabling repeats, so quick typing leads to one search after the last
                // keystroke.
                grid.CancelEdit();
                grid.searchTimer.Change(200, -1);
            }
        }

        /// <summary>
        /// A row passes when any search term is a substring of the lower-cased search string of any
        /// searchable column, so terms combine with OR. Example: the terms ab and x keep a row
        /// whose only text is Xyz, since xyz contains x.
        /// </summary>
        public bool SearchFilter(object o)
        {
            if (this.searches.Count == 0)
                return true;

            foreach (var column in this.AutoGenerateColumns ? this.keptColumns : this.Columns)
            {
                if (column is ISearchableColumn && ((ISearchableColumn)column).Searchable)
                {
                    foreach (var search in this.searches)
                    {
                        if (((ISearchableColumn)column).GetSearchString(o).ToLower().Contains(search))
                            return true;
                    }
                }
            }

            return false;
        }

        private System.Threading.Timer searchTimer;
        private int searchRetryTimes;
        /// <summary>
        /// Runs on a thread-pool thread, so all grid access goes through the Dispatcher.Invoke call
        /// to the UI thread; the grid instance arrives as the timer state.
        /// </summary>
        protected static void SearchTimerCallback(object state)
        {
            // The whole search is skipped when HtmlPage.IsEnabled is false.
            if (System.Windows.Browser.HtmlPage.IsEnabled)
            {
                var grid = (WBDataGrid)state;
                grid.Dispatcher.Invoke(() =>
                {
                    var pcv = grid.ItemsSource as PagedCollectionView;
                    // The search needs an installed filter on a view that can filter and is not
                    // adding a row; any other state is retried below.
                    if (pcv != null && pcv.Filter != null && pcv.CanFilter && !pcv.IsAddingNew)
                    {
                        if (grid.SearchText == null)
                        {
                            return;
                        }
                        //Reset the search retry
                        grid.searchRetryTimes = 0;
                        //sets of a search request for all the words, seperated by a + sign
                        grid.searches = grid.SearchText.ToLower().Replace(" +", "+").Replace("+ ", "+").Split(new[] { '+' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        // Example for the split above: the text Foo + Bar becomes foo+bar and then
                        // the terms foo and bar, while an empty text gives no terms and every row
                        // passes. Refresh then re-runs the filter over all rows.
                        pcv.Refresh();
                        // After filtering, a view with rows but no current item selects its first
                        // row, and an empty view clears the current item.
                        if (pcv.Count >= 1 && pcv.CurrentPosition == -1)
                        {
                            grid.SelectedItem = pcv.GetItemAt(0);
                        }
                        else if (pcv.Count == 0)
                        {
                            pcv.MoveCurrentTo(null);
                        }
                    }
                    else
                    {

                        //There may have been a error in that filter hadn't been reset from a previus search and we were not able to refresh it.
                        grid.searchRetryTimes++;
                        // At most two retries follow a failed run, each 200 ms after the last; the
                        // counter is reset by the next run that gets through.
                        if (grid.searchRetryTimes < 3)
                        {
                            grid.searchTimer.Change(200, -1);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Set to true on GotFocus. LostFocus sets it back to false only when AllowSearch is true
        /// and the focused element is not the grid itself.
        /// </summary>
        public bool HasFocus
        {
            get { return (bool)this.GetValue(HasFocusProperty); }
            protected set { this.SetValue(HasFocusProperty, value); }
        }

        public static readonly DependencyProperty HasFocusProperty = DependencyProperty.Register("HasFocus", typeof(bool), typeof(WBDataGrid), new PropertyMetadata(false));



        public Func<Type, string> GenerateNameForAutoGeneratedColumnsStateName { get; set; }

        /// <summary>
        /// Creates the per-instance collections and the domain context, routes ItemsSource through
        /// ItemsSourceNotify, builds the context menu and starts the search timer, which first
        /// fires 500 ms after construction.
        /// </summary>
        public WBDataGrid()
        {
            this.searches = new List<string>();
            keptColumns = new ObservableCollection<DataGridColumn>();
            // LoadingRows stays true until the first mouse click or key press, and TurnOnEditMode
            // begins no edit until then.
            LoadingRows = true;
            commitWhenEnterHit = true;
            ShowRemoveMessage = true;
            this.displayIndexDict = new Dictionary<DataGridColumn, int>();
            this.profileDomainContext = new ProfileSettingDomainContext();
            this.headersSubscribedForColumnSizeChanged = new List<DataGridColumnHeader>();

            AutoGenerateColumns = false;
            HeadersVisibility = DataGridHeadersVisibility.Column | DataGridHeadersVisibility.Row;
            CellEditScrollIntoView = true;
            this.AllowSearch = false;
            this.AutoLoadState = true;

            // This one-way binding from the grid's own ItemsSource to ItemsSourceNotify is what
            // runs OnItemsSourcePropertyChanged on each new source.
            BindingOperations.SetBinding(this, ItemsSourceNotifyProperty, new Binding { Source = this, Path = new PropertyPath("ItemsSource"), Mode = BindingMode.OneWay });
            this.EnableContextMenu = true;
            // Customization is off in the designer, so no state is read or written there.
            this.AllowCustomize = !DesignerProperties.GetIsInDesignMode(Application.Current.RootVisual);

            // Custom grouping is turned on only when no row group header style exists at
            // construction; WBDataGrid_Loaded later adds the application's default style.
            if (this.RowGroupHeaderStyles.Count == 0)
            {
                this.AllowCustomGrouping = true;
            }

            // Styles come from application resources by key; a missing key leaves the property
            // null.
            Style = Application.Current.Resources["WBDataGridStyle"] as Style;
            CellStyle = Application.Current.Resources["WBDataGridCellStyle"] as Style;

            MouseRightButtonDown += new MouseButtonEventHandler(this.WBDataGrid_MouseRightButtonDown);
            var mousePopup = new WBDataGridMousePopup();
            mousePopup.InsertRowMenuItem.Click += this.InsertRowMenuItem_Click;
            mousePopup.DeleteRowMenuItem.Click += this.DeleteRowMenuItem_Click;
            mousePopup.ExportMenuItem.Click += this.ExportMenuItem_Click;
            mousePopup.CopyMenuItem.Click += this.CopyMenuItem_Click;
            mousePopup.CopySingleCelltem.Click += this.CopySingleCelllMenuItem_Click;
            mousePopup.CustomizeMenuItem.Click +=
                (ss, ee) =>
                {
                    this.CustomizeDataGridColumns();
                };
            mousePopup.CustomGroupingMenuItem.Click +=
                (ss, ee) =>
                {
                    this.CustomizeDataGridGroupsColumns();
                };

            this.contextMenu = mousePopup;
            Loaded += this.WBDataGrid_Loaded;
            this.SizeChanged += this.WBDataGrid_SizeChanged;
            this.Columns.CollectionChanged += this.Columns_CollectionChanged;

            // handledEventsToo is true, so this handler runs even when a cell or the base grid has
            // already handled the mouse-down.
            AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.WBDataGrid_MouseLeftButtonDown), true);
            this.AutoGeneratingColumn += this.WBDataGrid_AutoGeneratingColumn;
            // Created without a due time and started only by ColumnHeader_SizeChanged. Its
            // callback runs off the UI thread, which SaveState handles by re-queuing itself.
            this.columnResizeTimer = new Timer(
                state =>
                {
                    this.SaveState();
                });

            // The global key mapping handler is attached while the grid has focus and detached on
            // LostFocus, so the shortcuts reach the focused grid.
            this.GotFocus +=
                (ss, ee) =>
                {
                    KeyMappingHelper.KeyMappingHandlerEvent += this.KeyMappingHelper_KeyMappingHandlerEvent;
                    this.HasFocus = true;
                };

            this.LostFocus +=
                (ss, ee) =>
                {
                    KeyMappingHelper.KeyMappingHandlerEvent -= this.KeyMappingHelper_KeyMappingHandlerEvent;
                    if (this.AllowSearch && FocusManager.GetFocusedElement() != this)
                    {
                        this.HasFocus = false;
                    }
                };
            // Passing the grid as timer state lets the static callback find its instance.
            this.searchTimer = new System.Threading.Timer(SearchTimerCallback, this, 500, -1);
        }

        private Timer columnResizeTimer;

        /// <summary>
        /// Public so callers can replace the menu; CanExport, Loaded and the right-click handler
        /// only do their extra work when it is a WBDataGridMousePopup.
        /// </summary>
        public ContextMenu contextMenu;

        /// <summary>
        /// Last text input seen by OnTextInputStart.
        /// </summary>
        private TextCompositionEventArgs tmpe;

        /// <summary>
        /// Blocks edits of template cells without an editing template and turns edits of button
        /// check box cells into a toggle. When a Tab or Shift+Tab lands on a cell that refuses
        /// editing, it moves one column on and tries again.
        /// </summary>
        protected override void OnBeginningEdit(DataGridBeginningEditEventArgs e)
        {
            //Prevent the Editing of a template cell without an editing template
            if (e.Column is DataGridTemplateColumn && ((DataGridTemplateColumn)e.Column).CellEditingTemplate == null)
            {
                e.Cancel = true;
                base.OnBeginningEdit(e);
                return;
            }

            // For a button check box the base handler is skipped, so no edit is opened; a
            // mouse-started edit toggles the value through HandleCheckBox and then cancels.
            if (base.CurrentColumn is WBButtonCheckBoxColumn)
            {
                if (e.EditingEventArgs is MouseButtonEventArgs)
                {
                    this.HandleCheckBox();
                    this.CancelEdit();
                }
                return;
            }
            base.OnBeginningEdit(e);
            this.IsInEditMode = !e.Cancel;

            // Each refused cell calls BeginEdit again, which re-enters this method, so Tab skips a
            // whole run of cells that cannot be edited.
            if (e.Cancel && this.LastActionKey == ActionType.TabPressed)
            {
                this.MoveOnToTheRight();
                this.BeginEdit();
            }

            if (e.Cancel && this.LastActionKey == ActionType.ReverseTabPressed)
            {
                this.MoveOnToTheLeft();
                this.BeginEdit();
            }
        }

        /// <summary>
        /// Text that pre-fills the next editor: the typed character, the clipboard text or the
        /// value copied from the row above. OnPreparingCellForEdit uses it and then clears it.
        /// </summary>
        private string newTypedText;

        /// <summary>
        /// Display indexes requested by ColumnDisplayIndexAttribute for generated columns, keyed by
        /// column object. They are applied again each time columns are added, since each addition
        /// can shift existing indexes.
        /// </summary>
        private Dictionary<DataGridColumn, int> displayIndexDict;

        /// <summary>
        /// When false, RemoveSelectedRows removes without the confirmation dialog.
        /// </summary>
        public bool ShowRemoveMessage;

        /// <summary>
        /// Keeps displayIndexDict in step with Columns and translates the headers of newly added
        /// columns.
        /// </summary>
        private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (var column in e.OldItems.Cast<DataGridColumn>())
                {
                    if (this.displayIndexDict.ContainsKey(column))
                    {
                        this.displayIndexDict.Remove(column);
                    }
                }
            }

            if (e.NewItems != null)
            {
                e.NewItems.Cast<DataGridColumn>().DoTranslation();

                // Indexes outside 0 to Count-1 are skipped, since DisplayIndex would reject them.
                // Example: with three columns a requested index of 5 waits until enough columns
                // have been added.
                foreach (var column in this.displayIndexDict.Keys)
                {
                    if (this.displayIndexDict[column] >= 0 && this.displayIndexDict[column] < this.Columns.Count)
                    {
                        column.DisplayIndex = this.displayIndexDict[column];
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every Loaded. The part guarded by isLoaded runs once: it captures each column's
        /// original index and width and then loads the stored state.
        /// </summary>
        private void WBDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.RowGroupHeaderStyles.Count == 0)
            {
                this.RowGroupHeaderStyles.Add(Application.Current.Resources["WBRowGroupHeaderStyle"] as Style);
            }

            if (this.contextMenu is WBDataGridMousePopup)
            {
                ((WBDataGridMousePopup)this.contextMenu).ParentGrid = this;
            }

            if (this.Parent is FrameworkElement)
            {
                // The nearest BasePageView ancestor is used for busy checks, for saving only on
                // the active page and for the state file name.
                this.parentPage = (this.Parent as FrameworkElement).FindParent<BasePageView>();
            }

            // A grid inside a popup has customization switched off, so it neither reads nor writes
            // a stored layout.
            var isInPopup = this.FindParent<Popup>() != null;
            if (isInPopup)
            {
                this.AllowCustomize = false;
            }

            if (!isLoaded)
            {
                isLoaded = true;


                // These captured values are the defaults ResetState restores and the reference
                // that LoadState compares saved widths with.
                foreach (var column in this.Columns)
                {
                    // Store the orignal values
                    column.SetValue(OrginalDisplayIndexProperty, column.DisplayIndex);
                    column.SetValue(OrginalDesiredValueProperty, column.Width.DesiredValue);
                }

                if (!this.AutoGenerateColumns)
                {
                    this.SubscribeToColumnSizeChanged();
                    if (this.AutoLoadState)
                    {
                        this.LoadState();
                    }
                }
            }
        }

        /// <summary>
        /// Set from GridDefaultVisibilityAttribute during auto-generation. When false, a property
        /// only gets a column if one of its attributes sets e.Cancel back to false.
        /// </summary>
        public bool DefaultColumnVisibility { get; set; }
        public bool AllowAdd { get; set; }
        public bool AllowCustomize { get; set; }
        /// <summary>
        /// Turned off by auto-generation, so Loaded and SizeChanged leave state loading to the
        /// generation path.
        /// </summary>
        public bool AutoLoadState { get; set; }
        /// <summary>
        /// Enables restoring saved groups and creating GroupByDefault groups for the first source.
        /// </summary>
        public bool AllowCustomGrouping { get; set; }
        public bool AllowRemove { get; set; }
        public bool CellEditScrollIntoView { get; set; }
        public bool EnableContextMenu { get; set; }
        // Context-menu flags that the hour lists' markup sets (no code of the first commit reads them).
        public bool ApplyContextMenu { get; set; }
        public bool LeftClickContextMenu { get; set; }
        public bool RightClickMenu { get; set; }
        public bool NoAutoExpand { get; set; }
        public bool ClickOnCloseButton { get; set; }
        // The access right key that the markup gives a grid (e.g. "Setup:Finance:Config").
        public string CustomPermissionKey { get; set; }
        public bool AllowSearch { get; set; }
        // Flags that the sidebar time list's markup sets (no code of the first commit reads them).
        public bool AllowEventForDeletedItems { get; set; }
        public bool HandleControlC { get; set; }
        public bool KeepRowHight { get; set; }
        public bool ShowReadOnlyRows { get; set; }
        public bool AllowCellSelection { get; set; }
        // Flags that the residual cost codes' markup sets (no code of the first commit reads them).
        public bool IsPaged { get; set; }
        public bool IsReadOnlyGroupingEnabled { get; set; }
        // The copy form the markup names: WBClipboardCopy copies through the grid's own copy (rows without their header).
        public new WBClipboardCopyMode ClipboardCopyMode
        {
            // Every base mode other than None reads back as WBClipboardCopy.
            get { return base.ClipboardCopyMode == DataGridClipboardCopyMode.None ? WBClipboardCopyMode.None : WBClipboardCopyMode.WBClipboardCopy; }
            set { base.ClipboardCopyMode = value == WBClipboardCopyMode.None ? DataGridClipboardCopyMode.None : DataGridClipboardCopyMode.ExcludeHeader; }
        }
        // Set by the basic settings page for a text area setting: Enter then makes a new line in the cell instead of committing it.
        public bool textBlockAcceptReturn;

        /// <summary>
        /// True once a LoadState request has completed, whatever its outcome; auto-generation sets
        /// it back to false until its own load completes.
        /// </summary>
        public bool HasLoadedGridState
        {
            get { return this.hasLoadedGridState; }
        }

        private bool hasLoadedGridState;

        /// <summary>
        /// The first size change from 0 by 0 is when the grid gets a height, so LoadState's
        /// ActualHeight check can now pass.
        /// </summary>
        private void WBDataGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (this.AutoLoadState)
            {
                if (this.AutoGenerateColumns == false)
                {
                    if (e.PreviousSize.Height == 0 && e.PreviousSize.Width == 0)
                    {
                        this.LoadState();
                    }
                }
            }
        }

        /// <summary>
        /// Subscribing also turns on AllowAdd; unsubscribing leaves it on.
        /// </summary>
        public event AddingRowDelegate AddingNewRow
        {
            add
            {
                this.AllowAdd = true;
                this.addingNewRow += value;
            }
            remove
            {
                this.addingNewRow -= value;
            }
        }
        /// <summary>
        /// AddNewRow raises nothing when this has no subscriber.
        /// </summary>
        private AddingRowDelegate addingNewRow;

        /// <summary>
        /// Used by RemoveRow for single-row removal; unlike RemovingSelectedRows, subscribing does
        /// not turn on AllowRemove.
        /// </summary>
        public event RemovingeRowDelegate RemovingRow;

        /// <summary>
        /// Subscribing also turns on AllowRemove; unsubscribing leaves it on.
        /// </summary>
        public event RemovingSelectedRowsDelegate RemovingSelectedRows
        {
            add
            {
                this.AllowRemove = true;
                this.removingSelectedRows += value;
            }
            remove
            {
                this.removingSelectedRows -= value;
            }
        }
        private RemovingSelectedRowsDelegate removingSelectedRows;

        public event EventHandler<ItemsSourceChangedEventArgs> ItemsSourceChanged;

        /// <summary>
        /// Raised with the wrapped view after each non-null source change.
        /// </summary>
        protected void OnItemsSourceChanged(PagedCollectionView itemsSource)
        {
            if (this.ItemsSourceChanged != null)
            {
                this.ItemsSourceChanged(this, new ItemsSourceChangedEventArgs

                                    {
                                        ItemsSource = itemsSource
                                    });
            }
        }

        public event RowDoubleClickHanlder RowDoubleClick;

        public event HeaderDoubleClickHandler HeaderDoubleClick;

        public event EventHandler ContextMenuShown;

        #region Delegates

        public delegate void HeaderDoubleClickHandler(object sender, MouseButtonEventArgs e);

        public delegate void RowDoubleClickHanlder(object sender, MouseButtonEventArgs e);

        public delegate void RemovingeRowDelegate(object entity);

        public delegate void RemovingSelectedRowsDelegate(IEnumerable entities);

        public delegate void AddingRowDelegate();

        public delegate void AutoGenerationColumnsBeforeDelegate(object sender, DataGridAutoGeneratingColumnEventArgs e);

        public delegate void AutoGenerationColumnsAfterDelegate(object sender, DataGridAutoGeneratingColumnEventArgs e);

        /// <summary>
        /// Parameterless delegate used by ContextMenuShown; inside this class it hides
        /// System.EventHandler.
        /// </summary>
        public delegate void EventHandler();
        public delegate void OnCommitEditDelegate(object Sender, DataGridCellEditEndedEventArgs e);
        #endregion

        /// <summary>
        /// Looks a column up by its Name value, then by name-scope lookup; null when neither finds
        /// one.
        /// </summary>
        public DataGridColumn this[string name]
        {
            get
            {
                return this.GetColumn(name);
            }
        }

        /// <summary>The cell of the row in the column at that display index, as GUI.GetDataGridCell finds it.</summary>
        public DataGridCell GetDataGridCell(DataGridRow row, int columnIndex)
        {
            return Common.Utilities.GUI.GetDataGridCell(this, row, columnIndex);
        }

        /// <summary>
        /// Read by TurnOnEditMode, which begins no edit while it is true.
        /// </summary>
        public bool IsSelectedItemReadOnly
        {
            get { return (bool)this.GetValue(IsSelectedItemReadOnlyProperty); }
            set { this.SetValue(IsSelectedItemReadOnlyProperty, value); }
        }

        /// <summary>
        /// When false, Enter is marked handled in OnKeyDown without committing or moving.
        /// </summary>
        private bool commitWhenEnterHit;

        public bool CommitWhenEnterHit
        {
            get { return this.commitWhenEnterHit; }
            set { this.commitWhenEnterHit = value; }
        }

        /// <summary>
        /// Commits the whole row through the base CommitEdit and then raises OnCommitEdit; without
        /// a subscriber nothing is committed here.
        /// </summary>
        private void changesComitted(object Sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.OnCommitEdit != null)
            {
                base.CommitEdit();
                this.OnCommitEdit(Sender, e);
            }
        }

        /// <summary>
        /// Tracks whether a cell editor is open: set from OnBeginningEdit, cleared when an edit
        /// ends or is cancelled, and read by AddNewRow.
        /// </summary>
        public bool IsInEditMode;
        /// <summary>
        /// Set by AddNewRow during an edit; OnCellEditEnded then adds the row once the commit is
        /// done.
        /// </summary>
        private bool InsertAfterEdit = false;
        /// <summary>
        /// Lets AddNewRow run while the parent page is busy.
        /// </summary>
        public bool IgnoreParentIsBusy;

        /// <summary>
        /// Cell under the last right-click, read by the cut menu handler.
        /// </summary>
        private DataGridCell currentCell;
        /// <summary>
        /// Generated columns that were not cancelled; SearchFilter searches these in auto-generate
        /// mode.
        /// </summary>
        private ObservableCollection<DataGridColumn> keptColumns;
        private bool isLoaded;
        private bool LoadingRows;
        /// <summary>
        /// Found on Loaded; null when the grid has no BasePageView ancestor.
        /// </summary>
        private BasePageView parentPage;

        /// <summary>
        /// Shows the context menu at the pointer. The row under the pointer is selected first
        /// unless it is already among the selected items, so a multi-row selection survives a
        /// right-click.
        /// </summary>
        private void WBDataGrid_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (this.EnableContextMenu)
            {
                e.Handled = true;
                if (this.ContextMenuShown != null)
                    this.ContextMenuShown();

                // Hit-testing at the pointer position finds the row and the cell under it.
                var elements = VisualTreeHelper.FindElementsInHostCoordinates(e.GetPosition(null), this);
                var row = elements.Where(uie => uie is DataGridRow).Cast<DataGridRow>().FirstOrDefault();
                if (row != null)
                    if (!this.SelectedItems.Contains(row.DataContext))
                        this.SelectedItem = row.DataContext;

                this.currentCell = elements.Where(uie => uie is DataGridCell).Cast<DataGridCell>().FirstOrDefault();
                if (this.currentCell != null)
                {
                    // The clicked cell's column becomes current, which is the column the
                    // single-cell copy uses.
                    var currentColumn = DataGridColumn.GetColumnContainingElement(this.currentCell);
                    if (currentColumn != null)
                        base.CurrentColumn = currentColumn;
                }

                var MousePopup = this.contextMenu as WBDataGridMousePopup;
                // The popup gets the pointer position relative to the application's root visual.
                if (MousePopup != null)
                    MousePopup.MousePoint = e.GetPosition(((App)Application.Current).RootVisual);

                this.contextMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// Last action set by OnKeyDown, or None after a left click; OnTextInputStart and
        /// OnBeginningEdit branch on it.
        /// </summary>
        public WBDataGrid.ActionType LastActionKey;
        /// <summary>
        /// Decides what a left click does: clicks on headers, scroll bars or non-row content return
        /// early, check box images toggle the value, and other cells enter edit mode.
        /// </summary>
        private void WBDataGrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            LastActionKey = ActionType.None;
            newTypedText = null;

            // The first click or key press ends the initial LoadingRows period.
            LoadingRows = false;

            // While the page is busy the click is swallowed.
            if (this.parentPage != null && this.parentPage.IsBusy)
            {
                e.Handled = true;
                return;
            }

            // Get the DataGridCell down in the container visualtree down where the mouse click was
            var elements = VisualTreeHelper.FindElementsInHostCoordinates(e.GetPosition(null), this);


            if (e.OriginalSource is FrameworkElement)
            {
                // An element whose DataContext is itself a UI element is not a data row, so the
                // click is left to the base grid.
                if (((FrameworkElement)e.OriginalSource).DataContext is UIElement)
                {
                    return;
                }
                // A click on a parentless element not bound to an entity, or anywhere on a column
                // header, counts as a header click; a double-click there raises HeaderDoubleClick.
                if ((((FrameworkElement)e.OriginalSource).Parent == null && !(((FrameworkElement)e.OriginalSource).DataContext is Entity))
                    || elements.Any(x => x is DataGridColumnHeader))
                {
                    if (e.ClickCount == 2 && this.HeaderDoubleClick != null)
                    {
                        this.HeaderDoubleClick(this, e);
                    }

                    return;
                }
            }

            // Clicks on a scroll bar leave selection and editing to the base grid.
            if (elements.Any(x => x is ScrollBar))
            {
                return;
            }

            //if the user clicked on a checkbox then do the checkbox method:
            var imageClicked = elements.Where(x => x is Image && ((Image)x).Tag != null && ((Image)x).Tag is bool).Cast<Image>().FirstOrDefault();

            // Images whose Tag is a bool are the button check box images; clicking one toggles the
            // bound value.
            if (imageClicked != null)
            {
                this.HandleCheckBox();
                return;
            }


            //If the cell is read only we don't want to show the editing template.
            if (this.CurrentColumn is WBButtonCheckBoxColumn || (this.CurrentColumn is DataGridTemplateColumn && ((DataGridTemplateColumn)this.CurrentColumn).CellEditingTemplate == null))
            {
                // Button check boxes and template cells without an editing template get no editor,
                // and the click stops here.
                e.Handled = true;
                return;
            }
            else
            {
                //Turn on editmode
                this.TurnOnEditMode();
            }

            e.Handled = true;
            // A double-click on a cell raises RowDoubleClick after edit mode was turned on.
            if (e.ClickCount == 2 && this.RowDoubleClick != null)
            {
                this.RowDoubleClick(this, e);
            }
        }



        #region CutCopyPaste
        //check what kind of control the current cell is, and return the value of the cell
        private string CheckForCopyCutControl(object cell, bool cut)
        {
            // Matches the exact runtime type name, so subclasses of TextBlock or TextBox fall to
            // the default case and give an empty string. Panels recurse into their children and
            // keep the last child's result.
            var returnString = "";

            switch (cell.GetType().ToString())
            {
                case "System.Windows.Controls.TextBlock":
                    returnString = ((TextBlock)cell).Text;
                    if (cut)
                    {
                        this.TurnOnEditMode();
                        ((TextBlock)cell).Text = "";
                    }
                    break;
                case "System.Windows.Controls.TextBox":
                    returnString = ((TextBox)cell).Text;
                    if (cut)
                    {
                        this.TurnOnEditMode();
                        ((TextBox)cell).Text = "";
                    }
                    break;
                case "System.Windows.Controls.StackPanel":
                    foreach (UIElement element in ((StackPanel)cell).Children)
                    {
                        returnString = this.CheckForCopyCutControl(element, cut);
                    }
                    break;
                case "System.Windows.Controls.Grid":
                    foreach (UIElement element in ((Grid)cell).Children)
                    {
                        returnString = this.CheckForCopyCutControl(element, cut);
                    }
                    break;
                default:
                    break;
            }

            // With cut, a non-empty value is committed through CommitCellEdit after its text has
            // been cleared.
            if (cut && returnString != "")
            {
                this.CommitCellEdit();
            }
            return returnString;
        }

        private void InsertRowMenuItem_Click(object sender, RoutedEventArgs e)
        {
            this.AddNewRow();
        }

        private void DeleteRowMenuItem_Click(object sender, RoutedEventArgs e)
        {
            this.RemoveSelectedRows();
        }

        private void ExportMenuItem_Click(object sender, RoutedEventArgs e)
        {
            this.WBExport();
        }

        /// <summary>
        /// Opens the export window with this grid as its data source.
        /// </summary>
        public void WBExport()
        {
            var export = new WBExport

                        {
                            DataSource = this
                        };
            export.Show();
        }

        private void CutMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Uses the cell saved by the last right-click and reads its content as a
            // ContentControl.
            Clipboard.SetText(this.CheckForCopyCutControl(((ContentControl)this.currentCell).Content, true));
        }

        private void CopyMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Copies all selected rows over every column, with a quoted header line.
            CopySelectedRowToClipboard(Columns, this.SelectedItems);
        }

        private void CopySingleCelllMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Copies only the current column of the selected item, without header or quotes, with
            // a time of 00:00:00 removed and line breaks normalized.
            var copyColumns = new List<System.Windows.Controls.DataGridColumn>() { CurrentColumn };
            var copyItems = new List<object>() { SelectedItem };
            CopySelectedRowToClipboard(copyColumns, copyItems, false, false, true, true);
        }


        /// <summary>
        /// Builds tab-separated text with one line per non-null item over the visible columns in
        /// display order, optionally after a header line, and puts it on the clipboard. Example
        /// with quotes: the values a and b"c in two columns give "a", a tab, then "b""c".
        /// </summary>
        private void CopySelectedRowToClipboard(IEnumerable<DataGridColumn> copyColumns, IList copyItems, bool includeColumn = true, bool includeQuotes = true, bool stripTime = false, bool correctNewLine = false)
        {
            // Nothing is selected, so the clipboard is left unchanged.
            if (copyItems == null || copyItems.Count == 0)
                return;
            // Seperate the cells with a tab so that we can enable copying this into Excel.
            var copyText = "";
            var cellSeperator = "";
            // A deferred query, evaluated again for the header line and for each row, each time in
            // display order.
            var orderColumn = copyColumns.Where(x => x.Visibility == Visibility.Visible).OrderBy(x => x.DisplayIndex);
            if (includeColumn)
            {
                foreach (var column in orderColumn)
                {
                    copyText += cellSeperator;
                    var headerkey = DataGridTranslation.GetTranslationKey(column);
                    if (!string.IsNullOrEmpty(headerkey))
                    {
                        // A translation key takes precedence over the Header text; a header with
                        // neither is written as two quote marks.
                        copyText = copyText + "\"" + Strings.Translations[headerkey] + "\"";
                    }
                    else if (column.Header != null && !string.IsNullOrEmpty(column.Header.ToString()))
                    {
                        copyText = copyText + "\"" + column.Header.ToString() + "\"";
                    }
                    else
                    {
                        copyText += "\"\"";
                    }

                    // The separator is empty before the first column and a tab after it.
                    if (string.IsNullOrEmpty(cellSeperator))
                        cellSeperator = "\t";
                }
                copyText += Environment.NewLine;
            }
            //Run through all rows
            for (var i = 0; i < copyItems.Count; i++)
            {
                // Null items are skipped without writing a line.
                if (copyItems[i] != null)
                {
                    // The separator starts empty again on each row.
                    cellSeperator = "";
                    //run through all columns
                    foreach (var column in orderColumn)
                    {
                        //fetch value of cell
                        var cellString = "";
                        // A searchable column's search string is tried first; when it is empty the
                        // value is read by reflection through the binding path.
                        if (column is ISearchableColumn)
                        {
                            cellString = ((ISearchableColumn)column).GetSearchString(copyItems[i]);
                        }
                        if (string.IsNullOrEmpty(cellString))
                        {
                            if ((column is DataGridBoundColumn && ((DataGridBoundColumn)column).Binding != null) || ((column is WBTemplateColumn) && ((WBTemplateColumn)column).Binding != null) || (column is WBButtonCheckBoxColumn && ((WBButtonCheckBoxColumn)column).ValueBinding != null))
                            {
                                // GetProperty takes the whole path as one property name, so a
                                // dotted path finds no property and the cell is written empty.
                                var columnPath = column is WBTemplateColumn ? copyItems[i].GetType().GetProperty(((WBTemplateColumn)column).Binding.Path.Path)
                                                : column is WBAutoCompleteColumn ? copyItems[i].GetType().GetProperty(((WBAutoCompleteColumn)column).Binding.Path.Path)
                                                : column is WBButtonCheckBoxColumn ? copyItems[i].GetType().GetProperty(((WBButtonCheckBoxColumn)column).ValueBinding.Path.Path)
                                                : copyItems[i].GetType().GetProperty(((DataGridBoundColumn)column).Binding.Path.Path);
                                if (columnPath != null)
                                {
                                    var value = columnPath.GetValue(copyItems[i], null);
                                    if (value != null)
                                    {
                                        // Auto-complete columns turn the bound value into its
                                        // display text; other values use ToString.
                                        cellString = column is WBAutoCompleteColumn ? ((WBAutoCompleteColumn)column).GetTextForBindingValue(value) : value.ToString();
                                    }
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(cellString))
                        {
                            // A value ending in a space and 00:00:00 loses those nine characters,
                            // leaving only the date part.
                            if (stripTime && cellString.EndsWith(" 00:00:00"))
                                cellString = cellString.Substring(0, cellString.Length - 9);
                            // Quotes inside a value are doubled so a spreadsheet reads them as
                            // part of the quoted cell.
                            if (includeQuotes)
                                cellString = cellString.Replace("\"", "\"\"");
                            copyText += cellSeperator + (includeQuotes ? "\"" : "") + cellString + (includeQuotes ? "\"" : "");
                            if (string.IsNullOrEmpty(cellSeperator))
                                cellSeperator = "\t";
                        }
                        else
                        {
                            // An empty cell is written as two quote marks even when includeQuotes
                            // is false.
                            copyText = copyText + cellSeperator + "\"" + "\"";
                            if (string.IsNullOrEmpty(cellSeperator))
                                cellSeperator = "\t";
                        }
                    }
                    // No line break follows the last item.
                    if (i < copyItems.Count - 1)
                        copyText += Environment.NewLine;
                }
            }
            if (correctNewLine)
            {
                // A lone carriage return or a lone line feed becomes the platform newline;
                // existing CR LF pairs are left as they are.
                copyText = System.Text.RegularExpressions.Regex.Replace(copyText, @"\r(?!\n)|(?<!\r)\n", Environment.NewLine);
            }

            // SetText throws SecurityException when clipboard access is not granted, and the user
            // is told how to allow it.
            try
            {
                System.Windows.Clipboard.SetText(copyText);
            }
            catch (System.Security.SecurityException)
            {
                new WorkBookMessageInputBox("No Access to the Clipboard", "Can't access clipboard.\n Right click white area on login screen, select 'SilverLight', select 'Permissions' Tab. Press Allow on Clipboard in the view.", MessageBoxButtons.OK, MessageBoxType.Information).Show();
            }
        }


        private void PasteMenuItem_Click(object sender, RoutedEventArgs e)
        {
            this.TurnOnEditMode();
            var pasteText = System.Windows.Clipboard.GetText();
        }
        #endregion

        /// <summary>
        /// Matches on the Header's string form, not on the column name, and returns the first match
        /// or null.
        /// </summary>
        public static DataGridColumn GetColumn(ObservableCollection<DataGridColumn> columns, string header)
        {
            return columns.Cast<DataGridColumn>().FirstOrDefault(column => Convert.ToString(column.Header) == header);
        }

        /// <summary>
        /// Selects the row and scrolls to its cell in the given column; the cell is put in edit unless beginEdit is false.
        /// </summary>
        public void FocusOnNewRow(int column, object selectedItem, bool beginEdit = true)
        {
            // Selection is set first; if the grid leaves SelectedItem null, for example for an
            // item not in the view, nothing else happens.
            this.SelectedItem = selectedItem;

            if (this.SelectedItem == null)
            {
                return;
            }

            // The column argument is a position in Columns, not a display index; a collapsed or
            // out-of-range column only selects the row.
            if (column < this.Columns.Count && column >= 0 && this.Columns[column].Visibility == Visibility.Visible)
            {
                this.ScrollIntoView(selectedItem, this.Columns[column]);
                this.Focus();

                if (beginEdit)
                {
                    this.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Moves right by display index to the next visible, writable column, recursing past
        /// read-only or hidden ones. Past the last column it goes to the next row's first visible
        /// cell, where MoveDown first adds a row when the selection is on the last row.
        /// </summary>
        public void MoveToNextEditableCell(int currentColumn = -1)
        {
            // An entity with validation errors keeps the focus where it is.
            if (this.CheckForValidationError())
                return;
            // NullReferenceException fix
            if (this.CurrentColumn == null)
            {
                // With no current column the first column in the collection becomes current when a
                // row is selected, and nothing happens otherwise.
                if (this.SelectedItem != null)
                    this.CurrentColumn = this.Columns[0];
                else
                    return;
            }
            if (currentColumn == -1)
                currentColumn = this.CurrentColumn.DisplayIndex;

            // Only reached through recursion past the last display index.
            if (currentColumn == this.Columns.Count)
            {
                if (this.ItemsSource.Cast<object>().Count() - 1 > this.SelectedIndex)
                    this.SelectedIndex += 1;

                this.MoveToFirstEditableCell();
                this.MoveDown();
            }

            // Sekva åt höger
            foreach (var c in this.Columns)
            {
                // Columns are scanned in collection order for the one at the next display index;
                // the first hit decides and the method returns.
                if (c.DisplayIndex == currentColumn + 1)
                {
                    if (!c.IsReadOnly && c.Visibility == Visibility.Visible)
                    {
                        if (this.SelectedItem == null)
                            return;

                        this.CurrentColumn = c;
                        this.TurnOnEditMode();
                    }
                    else
                    {
                        // Glid vidare!
                        this.MoveToNextEditableCell(currentColumn + 1);
                    }

                    return;
                }
            }

            // No column has the next index, so the row has ended: MoveDown adds a row when on the
            // last one, the selection moves down, the edit is committed and the first visible cell
            // is entered.
            this.MoveDown();
            if (this.ItemsSource.Cast<object>().Count() - 1 > this.SelectedIndex)
                this.SelectedIndex += 1;


            this.CommitEdit();
            this.MoveToFirstEditableCell();
        }

        /// <summary>
        /// Mirror of MoveToNextEditableCell going left; at the start of a row it moves the
        /// selection up one row and enters the last visible cell.
        /// </summary>
        public void MoveToPreviousEditableCell(int currentColumn = -1)
        {
            if (this.CheckForValidationError())
                return;
            // NullReferenceException fix
            if (this.CurrentColumn == null)
            {
                if (this.SelectedItem != null)
                    this.CurrentColumn = this.Columns[0];
                else
                    return;
            }
            if (currentColumn == -1)
                currentColumn = this.CurrentColumn.DisplayIndex;

            // Only reached through recursion; the selection moves up and the last visible cell is
            // entered.
            if (currentColumn == this.Columns.Count)
            {
                this.SelectedIndex -= 1;
                this.MoveToLastEditableCell();
                this.MoveDown();
            }

            foreach (var c in this.Columns)
            {
                if (c.DisplayIndex == currentColumn - 1)
                {
                    if (!c.IsReadOnly && c.Visibility == Visibility.Visible)
                    {
                        if (this.SelectedItem == null)
                            return;

                        this.CurrentColumn = c;
                        this.TurnOnEditMode();
                    }
                    else
                    {
                        // Glid vidare!
                        this.MoveToPreviousEditableCell(currentColumn - 1);
                    }

                    return;
                }
            }

            // No column lies to the left, so the previous row's last visible cell is entered.
            this.SelectedIndex -= 1;
            this.MoveToLastEditableCell();
        }

        /// <summary>
        /// Used by OnBeginningEdit for Tab. The last display index is never chosen, so reaching it
        /// moves to the next row's first visible cell. Example: with five rows, moving on from row
        /// 2 lands on row 3, but from row 3 the selection lands on row 0.
        /// </summary>
        public void MoveOnToTheRight()
        {
            var currentColIndex = this.CurrentColumn.DisplayIndex;
            currentColIndex++;
            // Single throws unless exactly one column has the index, so display indexes are
            // expected to run from 0 to Count-1 without gaps.
            while (currentColIndex < (this.Columns.Count - 1) && this.Columns.Single(x => x.DisplayIndex == currentColIndex).Visibility == Visibility.Collapsed)
            {
                currentColIndex++;
            }

            if (currentColIndex < (this.Columns.Count - 1))
                this.CurrentColumn = this.Columns.Single(x => x.DisplayIndex == currentColIndex);
            else
            {
                this.SelectedIndex += 1;
                if (this.SelectedIndex == this.ItemsSource.OfType<object>().Count() - 1 && this.ItemsSource.OfType<object>().Count() != 0)
                    this.SelectedIndex = 0;
                this.MoveToFirstEditableCell();
            }
        }

        /// <summary>
        /// Reverse Tab counterpart: below index 0 it enters the last visible cell of the current
        /// row and then moves the selection up one row.
        /// </summary>
        public void MoveOnToTheLeft()
        {
            var currentColIndex = this.CurrentColumn.DisplayIndex;
            currentColIndex--;
            while (currentColIndex >= 0 && this.Columns.Single(x => x.DisplayIndex == currentColIndex).Visibility == Visibility.Collapsed)
            {
                currentColIndex--;
            }

            if (currentColIndex >= 0)
                this.CurrentColumn = this.Columns.Single(x => x.DisplayIndex == currentColIndex);
            else
            {
                this.MoveToLastEditableCell();
                this.SelectedIndex -= 1;
            }
        }

        /// <summary>
        /// True as soon as the source yields one item, without counting the rest.
        /// </summary>
        public bool HasRows()
        {
            if (this.ItemsSource != null)
                foreach (var item in this.ItemsSource)
                {
                    return true;
                }
            return false;
        }

        /// <summary>
        /// Only entities report validation errors; rows of other types never block navigation,
        /// removal or commits here.
        /// </summary>
        private bool CheckForValidationError()
        {
            //If entityobject has error return
            if (this.CurrentItem is Entity && ((Entity)this.CurrentItem).HasValidationErrors)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Blocks a second delete dialog while one is open or a removal is under way.
        /// </summary>
        private bool isDeleting = false;
        /// <summary>
        /// Asks for confirmation and then passes the current item to RemovingRow through RemoveRow.
        /// </summary>
        public void RemoveCurrentRow()
        {
            if (!this.IsReadOnly && this.IsEnabled && this.AllowRemove)
            {
                if (this.parentPage != null && this.parentPage.IsBusy)
                    return;
                // If the selected obj have an error then don't do anything
                if (this.CheckForValidationError())
                    return;

                this.CancelEdit();

                // If no row is selected
                if (this.CurrentItem == null)
                {
                    WorkBookMessageInputBox.Show(Strings.IDS_PLEASESELECTAROWTODELETE, Strings.IDS_DELETEAROW, MessageBoxButtons.OK);
                    return;
                }

                if (!this.isDeleting)
                {
                    this.isDeleting = true;
                    var messageBox = new WorkBookMessageInputBox(Strings.IDS_DELETEAROW, Strings.IDS_DELETESELECTEDROWS, MessageBoxButtons.OKCancel, MessageBoxType.Question);
                    // The dialog's first layout row is set to fill the available height.
                    messageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star); ;

                    messageBox.Closed += (s, e) =>
                    {
                        this.isDeleting = false;
                        if (((WorkBookMessageInputBox)s).MessageBoxResult == MessageBoxResult.OK)
                        {
                            // Cancel edit must be called, otherwise datagrid will sometimes be in editmode after record is deleted
                            this.CancelEdit();
                            // CurrentItem is read when OK is pressed, not when the dialog opened.
                            this.RemoveRow(this.CurrentItem);
                        }
                    };

                    messageBox.Show();
                }
            }
        }

        /// <summary>
        /// Like RemoveCurrentRow, but removes all SelectedItems through RemovingSelectedRows, and
        /// the grid's IsReadOnly is not checked.
        /// </summary>
        public void RemoveSelectedRows()
        {
            if (this.IsEnabled && this.AllowRemove)
            {
                if (this.parentPage != null && this.parentPage.IsBusy)
                    return;

                this.CancelEdit();

                // If no row is selected
                if (this.CurrentItem == null)
                {
                    WorkBookMessageInputBox.Show(Strings.IDS_PLEASESELECTAROWTODELETE, Strings.IDS_DELETEAROW, MessageBoxButtons.OK);
                    return;
                }
                if (!this.isDeleting)
                {
                    this.isDeleting = true;
                    // When no confirmation is shown, isDeleting is reset only by RemoveRows, and
                    // only once a handler exists, the page is busy or the entity has errors.
                    if (this.ShowRemoveMessage)
                    {
                        var messageBox = new WorkBookMessageInputBox(Strings.IDS_DELETEAROW, Strings.IDS_DELETESELECTEDROWS, MessageBoxButtons.OKCancel, MessageBoxType.Question);
                        messageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star); ;

                        messageBox.Closed += (s, e) =>
                        {
                            this.isDeleting = false;
                            if (((WorkBookMessageInputBox)s).MessageBoxResult == MessageBoxResult.OK)
                            {
                                // Cancel edit must be called, otherwise datagrid will sometimes be in editmode after record is deleted
                                this.CancelEdit();
                                // SelectedItems is passed as it stands when OK is pressed.
                                this.RemoveRows(this.SelectedItems);
                            }
                        };

                        messageBox.Show();
                    }
                    else
                    {
                        this.isDeleting = true;
                        this.CancelEdit();
                        this.RemoveRows(this.SelectedItems);
                    }
                }
            }
        }

        /// <summary>
        /// Handles Enter. Multi-line text columns return false so the key can insert a line break;
        /// otherwise an auto-complete edit is committed and the same cell is opened again, or the
        /// next editable cell when it cannot be.
        /// </summary>
        public bool CommitCellEdit()
        {
            if (!this.IsReadOnly)
            {
                if ((this.CurrentColumn != null && this.CurrentColumn is WBTextColumn) && ((WBTextColumn)this.CurrentColumn).AcceptReturn)
                {
                    return false;
                }
                else if (this.CurrentColumn != null && this.SelectedItem != null)
                {
                    if (!this.CurrentColumn.IsReadOnly && this.CurrentColumn is WBAutoCompleteColumn)
                    {
                        this.CommitEdit();
                    }
                    // BeginEdit returns false when the current cell cannot be edited, and the
                    // cursor then moves on.
                    if (!this.BeginEdit())
                    {
                        this.MoveToNextEditableCell();
                        this.TurnOnEditMode();
                    }
                    this.Focus();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Finds the row container of each item through the last column's cell content; items whose
        /// row is not realized have no content and are left out of the list.
        /// </summary>
        public List<DataGridRow> GetRows()
        {
            // UpdateLayout first, so rows for the current scroll position exist before their cells
            // are looked up.
            this.UpdateLayout();

            var rows = new List<DataGridRow>();

            foreach (var item in this.ItemsSource.Cast<object>().ToArray())
            {
                var cell = this.Columns.Last().GetCellContent(item);

                if (cell != null)
                {
                    var row = DataGridRow.GetRowContainingElement(cell.Parent as FrameworkElement);

                    if (row != null)
                    {
                        rows.Add(row);
                    }
                }
            }

            return rows;
        }

        /// <summary>
        /// Same lookup through the last column for the selected item; null when nothing is selected
        /// or its row is not realized.
        /// </summary>
        public DataGridRow GetSelectedRow()
        {
            DataGridRow row = null;

            if (this.SelectedItem != null)
            {
                var cell = this.Columns.Last().GetCellContent(this.SelectedItem);

                if (cell != null)
                {
                    row = DataGridRow.GetRowContainingElement(cell.Parent as FrameworkElement);
                }
            }

            return row;
        }

        /// <summary>
        /// The index is a position in Columns. The scroll, and the optional edit, are queued on the
        /// dispatcher and run only if the source still has rows and an item is still selected then.
        /// </summary>
        public void ScrollIntoView(int index, bool beginedit = false)
        {
            if (this.SelectedItem == null)
                return;

            if (index < 0 || index > this.Columns.Count)
            {
                throw new ArgumentOutOfRangeException("index");
            }

            this.Dispatcher.BeginInvoke(() =>
            {
                bool hasRows = false;
                this.Focus();
                foreach (var item in this.ItemsSource)
                {
                    hasRows = true;
                    break;
                }
                if (hasRows && this.SelectedItem != null)
                {
                    this.CurrentColumn = this.Columns[index];
                    this.ScrollIntoView(this.SelectedItem, this.CurrentColumn);

                    if (beginedit)
                    {
                        this.BeginEdit();
                    }
                }
            });

        }

        /// <summary>
        /// Scrolls to the item if it is in the source, making the current column, or else the first
        /// writable visible column, or else the first column, current before scrolling.
        /// </summary>
        public void ScrollIntoView(object item, bool beginedit = false)
        {
            if (item == null)
            {
                return;
            }
            if (this.Columns.Count == 0)
            {
                throw new InvalidOperationException("There has to be columns in the grid");
            }

            if (this.SelectedItem == null || this.SelectedIndex < 0)
            {
                return;
            }

            DataGridColumn column;

            if (this.CurrentColumn == null || this.CurrentColumn.IsReadOnly)
            {
                column = this.Columns.FirstOrDefault(x => !x.IsReadOnly && x.Visibility == Visibility.Visible);
            }
            else
            {
                column = this.CurrentColumn;
            }

            if (column == null)
            {
                column = this.Columns[0];
            }

            if (this.ItemsSource != null)
            {
                var items = this.ItemsSource.Cast<object>().ToList();

                for (int i = 0; i < items.Count; i++)
                {
                    if (items[i] == item)
                    {
                        this.CurrentColumn = column;

                        // An item present in the raw enumeration but filtered out of the view is
                        // not scrolled to.
                        if (this.ItemsSource is PagedCollectionView && !((PagedCollectionView)this.ItemsSource).Contains(item))
                        {
                            return;
                        }

                        this.ScrollIntoView(item, column);

                        if (beginedit)
                        {
                            this.BeginEdit();
                        }
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Skips null items, collapsed columns and items not in the current PagedCollectionView,
        /// then scrolls on the dispatcher; an ArgumentOutOfRangeException from the base call is
        /// only written to the console.
        /// </summary>
        public void ScrollIntoView(object item, DataGridColumn column)
        {
            if (item == null)
            {
                return;
            }
            if (column != null && column.Visibility == Visibility.Collapsed)
            {
                return;
            }

            if (!(this.ItemsSource is PagedCollectionView) || !((PagedCollectionView)this.ItemsSource).Contains(item))
            {
                return;
            }

            this.Dispatcher.BeginInvoke(() =>
            {
                try
                {
                    base.ScrollIntoView(item, column);
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    Console.WriteLine("something happend..." + ex.Message);
                }
            });
        }

        /// <summary>
        /// Cancels any edit and scrolls back to the current cell.
        /// </summary>
        public void Refresh()
        {
            this.CancelEdit();
            if (this.SelectedItem != null && this.CurrentColumn != null)
            {
                this.ScrollIntoView(this.SelectedItem, this.CurrentColumn);
            }
        }

        /// <summary>
        /// Copies the current column's value from the row above into the current row. Auto-complete
        /// and template columns set the property directly; other columns pre-fill the editor
        /// through newTypedText, so that value is only stored when the edit is committed.
        /// </summary>
        public void CopyPreviousColumn()
        {
            this.CancelEdit();
            if (this.IsReadOnly || this.CurrentColumn == null || this.CurrentColumn.IsReadOnly
                || !(this.CurrentColumn is IAllowCopyPreviousValue)
                || !((IAllowCopyPreviousValue)this.CurrentColumn).AllowCopyPreviousValue
                || !(this.CurrentColumn is DataGridBoundColumn))
                return;

            if (!(this.ItemsSource is PagedCollectionView))
                return;
            if (((DataGridBoundColumn)this.CurrentColumn).Binding == null)
                return;

            // The first row has nothing above it.
            if (((PagedCollectionView)this.ItemsSource).CurrentPosition == 0)
                return;

            var lastItem = ((PagedCollectionView)this.ItemsSource).GetItemAt(((PagedCollectionView)this.ItemsSource).CurrentPosition - 1);
            var currentItem = ((PagedCollectionView)this.ItemsSource).CurrentItem;

            if (currentItem == null || lastItem == null || !(lastItem is Entity) || !(currentItem is Entity))
                return;

            if (!(this.CurrentColumn is DataGridTemplateColumn))
            {

                // Reflection on the binding path: a dotted path finds no property and nothing is
                // copied.
                var prop = ((Entity)lastItem).GetType().GetProperty(((DataGridBoundColumn)this.CurrentColumn).Binding.Path.Path);

                if (prop != null)
                {
                    if (this.CurrentColumn is WBAutoCompleteColumn)
                        prop.SetValue(currentItem, prop.GetValue(lastItem, null), null);
                    else if (this.CurrentColumn is WBDatePickerColumn)
                    {
                        // An empty date on the row above leaves the editor without pre-filled text.
                        var previousDate = prop.GetValue(lastItem, null) as DateTime?;
                        this.newTypedText = previousDate.HasValue ? previousDate.Value.ToShortDateString() : null;
                    }
                    else
                        this.newTypedText = prop.GetValue(lastItem, null) == null ? null : prop.GetValue(lastItem, null).ToString();
                    this.BeginEdit();
                }
            }
            else
            {
                // For template columns the first TextBlock directly inside the cell content
                // supplies the binding path to copy.
                var textBlock = this.GetItemFromTemplate(((DataGridTemplateColumn)this.CurrentColumn).GetCellContent(currentItem));
                if (textBlock != null)
                {
                    var prop = ((Entity)lastItem).GetType().GetProperty(textBlock.GetBindingExpression(TextBlock.TextProperty).ParentBinding.Path.Path);

                    if (prop != null)
                    {
                        prop.SetValue(currentItem, prop.GetValue(lastItem, null), null);
                        this.BeginEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Searches direct visual children only, returning the first TextBlock or null.
        /// </summary>
        public TextBlock GetItemFromTemplate(FrameworkElement visual)
        {
            for (int childIndex = 0; childIndex < VisualTreeHelper.GetChildrenCount(visual); childIndex++)
            {
                var child = VisualTreeHelper.GetChild(visual, childIndex) as FrameworkElement;
                if (child is TextBlock)
                    return child as TextBlock;
            }
            return null;
        }

        /// <summary>
        /// An ArgumentOutOfRangeException while applying the template is retried on the dispatcher;
        /// applyErrors counts across all calls, so at most two retries happen over the grid's life.
        /// </summary>
        public override void OnApplyTemplate()
        {
            try
            {
                this.CancelEdit();
                base.OnApplyTemplate();
            }
            catch (ArgumentOutOfRangeException)
            {
                this.applyErrors++;
                if (this.applyErrors < 3)
                {
                    this.Dispatcher.BeginInvoke(() =>
                    {
                        this.OnApplyTemplate();
                    });
                }
            }
        }

        private DataGridColumn currentColumnTmp;

        /// <summary>
        /// When the current column becomes null the base handler is skipped, so CurrentCellChanged
        /// is not raised for that change.
        /// </summary>
        protected override void OnCurrentCellChanged(EventArgs e)
        {
            if (this.CurrentColumn == null)
                return;
            this.currentColumnTmp = this.CurrentColumn;
            base.OnCurrentCellChanged(e);
        }

        //set selectall on textbox etc when cell is open to edit
        protected override void OnPreparingCellForEdit(DataGridPreparingCellForEditEventArgs e)
        {

            // Seeds each kind of editor with newTypedText. A text box gets the text with the caret
            // at its end, or selects everything when there is none.
            if (e.EditingElement == null)
                return;

            if (e.EditingElement is Control && !((Control)e.EditingElement).IsEnabled)
                return;

            if (e.EditingElement is TextBox)
            {
                if (!string.IsNullOrEmpty(this.newTypedText))
                {
                    ((TextBox)e.EditingElement).Text = this.newTypedText;
                    ((TextBox)e.EditingElement).SelectionStart = newTypedText.Length;
                }
                else
                {
                    ((TextBox)e.EditingElement).SelectAll();
                }
            }
            // Auto-complete boxes only receive text when there is some.
            if (e.EditingElement is WBAutoCompleteComboBox)
            {
                if (!string.IsNullOrEmpty(this.newTypedText))
                {
                    ((WBAutoCompleteComboBox)e.EditingElement).SetText(this.newTypedText);
                }
            }

            // Date pickers receive newTypedText even when it is empty.
            if (e.EditingElement is WBDatePicker)
            {
                ((WBDatePicker)e.EditingElement).DoGridUpdate(this.newTypedText);
            }

            // Stretching the cell content lets the editor fill the whole cell.
            if (e.EditingElement.Parent != null && e.EditingElement.Parent is DataGridCell)
            {
                var cell = e.EditingElement.Parent as DataGridCell;
                cell.HorizontalContentAlignment = HorizontalAlignment.Stretch;
                cell.VerticalContentAlignment = VerticalAlignment.Stretch;
            }

            // Button check box columns are not scrolled to when an edit starts.
            if (this.CellEditScrollIntoView && this.SelectedItem != null && e.Column != null && !(e.Column is WBButtonCheckBoxColumn))
            {

                this.ScrollIntoView(this.SelectedItem, e.Column);
            }

            // Used up: the next edit starts without pre-filled text unless something sets it
            // again.
            this.newTypedText = string.Empty;

            base.OnPreparingCellForEdit(e);
        }

        /// <summary>
        /// After a committed edit this pushes date picker values to the source, commits the row and
        /// raises OnCommitEdit, then adds a new row if AddNewRow asked for one during the edit.
        /// </summary>
        protected override void OnCellEditEnded(DataGridCellEditEndedEventArgs e)
        {
            this.newTypedText = string.Empty;
            // A cancelled edit only clears IsInEditMode.
            if (e.EditAction == DataGridEditAction.Cancel)
            {
                this.IsInEditMode = false;
                return;
            }

            //Do not commit data if the selected object have validationerror         
            if (this.CheckForValidationError())
                return;
            // Date picker cells push SelectedDate to the source explicitly before the row is
            // committed.
            if (this.SelectedItem != null && e.Column is WBDatePickerColumn)
            {
                var datePicker = ((WBDatePickerColumn)e.Column).GetCellContent(this.SelectedItem);
                if (datePicker != null && datePicker is WBDatePicker)
                {
                    ((WBDatePicker)datePicker).GetBindingExpression(DatePicker.SelectedDateProperty).UpdateSource();
                }
            }
            this.changesComitted(this, e);
            base.OnCellEditEnded(e);
            this.IsInEditMode = false;
            // Is set when we are forcing an endedit, through switching record etc,
            // and then we want to insert a new records after we have commited our data
            if (this.InsertAfterEdit && this.SelectedItem is Entity && !((Entity)this.SelectedItem).HasChanges)
            {
                // IsInEditMode was cleared just above, so AddNewRow takes its direct branch,
                // resets InsertAfterEdit and raises AddingNewRow.
                this.AddNewRow();
                return;
            }

            this.InsertAfterEdit = false;
        }

        /// <summary>
        /// Decides how typed input opens an editor, based on the LastActionKey set by OnKeyDown.
        /// </summary>
        protected override void OnTextInputStart(TextCompositionEventArgs e)
        {
            if (this.parentPage != null && this.parentPage.IsBusy)
            {
                e.Handled = true;
                return;
            }

            this.tmpe = e;
            // After Escape or Backspace the input goes to the base grid without forcing an edit.
            if (this.LastActionKey == ActionType.Escape || this.LastActionKey == ActionType.Back)
            {
                base.OnTextInputStart(e);
                return;
            }
            if (this.LastActionKey == ActionType.EnterEditMode)
            {
                base.OnTextInputStart(e);
                //Always use BeginEdit() in OnTextInputStart or edit-method. This forces a beginedit-state.
                this.BeginEdit();
                return;
            }

            // Paste begins an edit and keeps the clipboard text in newTypedText; a
            // SecurityException when reading the clipboard is shown in a message box.
            if (this.LastActionKey == ActionType.Paste)
            {
                base.OnTextInputStart(e);
                this.BeginEdit();
                try
                {
                    this.newTypedText = Clipboard.GetText();
                }
                catch (System.Security.SecurityException)
                {
                    new WorkBookMessageInputBox("Clipboard access not allowed", "Access to the clipboard has been disabled.\nPlease go to the login screen, right click and select Silverlight.\nFrom the permission tab set clipboard to allowed.", MessageBoxButtons.OK, MessageBoxType.Information).Show();
                }
                return;
            }

            // Input produced by Ctrl+C does not start an edit.
            if (this.LastActionKey == ActionType.Copy)
            {
                return;
            }

            // Plain typing begins an edit and keeps the typed text so the editor can be seeded
            // with it.
            base.OnTextInputStart(e);
            this.BeginEdit();
            this.newTypedText = e.Text;
        }

        //This method controls all hotkeys in the datagrid
        //First it sets an enum on the last hotkey, then uses this enum to determine what to do, returns true if accepted

        public ActionType CheckHotKey(KeyEventArgs e)
        {

            if (this.IsSettingItemsSource)
                Console.Write("JE");
            //insert, ctrl + shift
            if (e.PlatformKeyCode == 187 || e.Key == Key.Add || e.Key == Key.N)
            {
                // The Ctrl+Shift and Ctrl+Alt combinations are tested before the switch, so
                // Ctrl+Shift+D removes a record instead of falling to the plain key handling.
                if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
                {
                    return ActionType.InsertRecord;
                }
            }

            //remove, ctrl + shift
            if (e.PlatformKeyCode == 189 || e.Key == Key.Subtract || e.Key == Key.D)
            {
                if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
                {
                    return ActionType.RemoveRecord;
                }
            }

            //copy previous, ctrl + alt
            if (e.Key == Key.L || e.Key == Key.C)
            {

                // Ctrl+Alt+C copies the previous value; Ctrl+C alone falls through to the switch
                // and becomes Copy.
                if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Alt))
                {
                    return ActionType.CopyPreviousItem;
                }
            }

            if (e.Key == Key.V)
            {
                // Ctrl+V, or V with the Windows key, counts as paste.
                if (Keyboard.Modifiers == (ModifierKeys.Control) || Keyboard.Modifiers == (ModifierKeys.Windows))
                {
                    return ActionType.Paste;
                }
            }

            switch (e.Key)
            {
                case Key.Left:
                    return ActionType.MoveLeft;
                case Key.Right:
                    return ActionType.MoveRight;
                case Key.Down:
                    return ActionType.MoveDown;
                case Key.Up:
                    return ActionType.MoveUp;
                case Key.Enter:
                    return ActionType.CommitEdit;
                case Key.Tab:
                    // Shift+Tab is reverse tab; Tab with any other modifiers counts as forward.
                    return Keyboard.Modifiers != ModifierKeys.Shift ? ActionType.TabPressed : ActionType.ReverseTabPressed;
                case Key.Escape:
                    return ActionType.Escape;
                case Key.Back:
                    return ActionType.Back;
                case Key.Space:
                    return ActionType.EnterEditMode;
                case Key.F2:
                    return ActionType.EnterEditMode;
                case Key.Delete:
                    return ActionType.Delete;
                case Key.C:
                    // C without exactly Ctrl is None, so typing the letter c starts a normal edit.
                    return Keyboard.Modifiers != ModifierKeys.Control ? ActionType.None : ActionType.Copy;
                default:
                    return ActionType.None;
            }
        }

        //Make sure that all kyeboard actions in all types of datagrids run thorugh this method!
        protected override void OnKeyDown(KeyEventArgs e)
        {

            // While the main page is busy every key is swallowed before any hotkey handling.
            if (MainPage.Instance.IsBusy)
            {
                e.Handled = true;
                return;
            }

            //Set last hotkey on grid
            var hotKey = this.CheckHotKey(e);

            // A key press, like a click, ends the initial LoadingRows period.
            this.LoadingRows = false;
            this.LastActionKey = hotKey;

            switch (hotKey)
            {
                case ActionType.MoveLeft:
                    // Left at display index 0 moves to the previous row; otherwise MoveLeft
                    // returns false and the base grid moves the cell.
                    e.Handled = this.MoveLeft();
                    this.UpdateWBAutoCompleteBoxBinding();
                    break;
                case ActionType.MoveRight:
                    e.Handled = this.MoveRight();
                    this.UpdateWBAutoCompleteBoxBinding();
                    break;
                case ActionType.MoveDown:
                    // MoveDown only adds a row when on the last row and always returns false, so
                    // the base grid still moves down.
                    e.Handled = this.MoveDown();
                    break;
                case ActionType.TabPressed:
                //If this is true, we need to show the editing template if it exists.
                //If an update of the bindings is
                //required, we don't want a new edit mode then (e.Handled = false).
                    var isBeingUpdated = this.UpdateWBAutoCompleteBoxBinding();
                // Date picker columns, and auto-complete or time picker cells that just pushed
                // their binding, leave Tab to the base grid.
                if (this.CurrentColumn is WBDatePickerColumn || isBeingUpdated)
                {
                    e.Handled = false;
                }
                else
                {
                    // A template cell whose content is a Grid holding a WBDatePicker also leaves
                    // Tab to the base grid; the break leaves the switch at once.
                    if (this.CurrentColumn is DataGridTemplateColumn)
                    {
                        var disp = ((DataGridTemplateColumn)this.CurrentColumn).GetCellContent(this.SelectedItem);

                        if (disp != null && disp is Grid)
                        {
                            var col = ((Grid)disp).Children;

                            if (col != null)
                            {
                                if (col.Any(x => x is WBDatePicker))
                                {
                                    e.Handled = false;
                                    break;
                                }
                            }
                        }
                    }

                    // Otherwise Tab moves to the next editable cell and the key is marked handled.
                    this.MoveToNextEditableCell();
                    e.Handled = true;
                }
                break;
                case ActionType.ReverseTabPressed:
                //If this is true, we need to show the editing template if it exists.
                //If an update of the bindings is
                //required, we don't want a new edit mode then (e.Handled = false).
                    var isBeingUpdated2 = this.UpdateWBAutoCompleteBoxBinding();
                if (this.CurrentColumn is WBDatePickerColumn || isBeingUpdated2)
                {
                    e.Handled = false;
                }
                else
                {
                    if (this.CurrentColumn is DataGridTemplateColumn)
                    {
                        var disp = ((DataGridTemplateColumn)this.CurrentColumn).GetCellContent(this.SelectedItem);

                        if (disp != null && disp is Grid)
                        {
                            var col = ((Grid)disp).Children;

                            if (col != null)
                            {
                                if (col.Any(x => x is WBDatePicker))
                                {
                                    e.Handled = false;
                                    break;
                                }
                            }
                        }
                    }

                    // Shift+Tab moves to the previous editable cell and the key is marked handled.
                    this.MoveToPreviousEditableCell();
                    e.Handled = true;
                }
                break;
                case ActionType.CommitEdit:
                    // Enter in a template cell holding a multi-line TextBox stays inside the
                    // editor.
                    if (this.CurrentColumn is DataGridTemplateColumn)
                    {
                        var disp = ((DataGridTemplateColumn)this.CurrentColumn).GetCellContent(this.SelectedItem);

                        if (disp != null && disp is Grid)
                        {
                            var col = ((Grid)disp).Children;

                            if (col != null)
                            {
                                var control = col.FirstOrDefault(x => x is TextBox);

                                if (control != null && ((TextBox)control).AcceptsReturn)
                                {
                                    e.Handled = false;
                                    break;
                                }
                            }
                        }
                    }

                    // textBlockAcceptReturn makes Enter add a line while a cell is being edited.
                    if (this.textBlockAcceptReturn && this.IsInEditMode)
                    {
                        e.Handled = false;
                        break;
                    }

                    // With CommitWhenEnterHit false Enter is swallowed; otherwise the result of
                    // CommitCellEdit decides whether it counts as handled.
                    e.Handled = this.CommitWhenEnterHit ? this.CommitCellEdit() : true;
                    break;
                case ActionType.Escape:
                    // Escape resets the auto-complete box to the bound value, and the unhandled
                    // key then reaches the base grid.
                    this.resetacb();
                    e.Handled = false;
                    break;
                case ActionType.Copy:
                    // One selected row copies just the current cell; several rows copy every
                    // selected row.
                    if (this.SelectedItems.Count == 1)
                    {
                        this.CopySingleCelllMenuItem_Click(this, e);
                    }
                    else
                    {
                        this.CopyMenuItem_Click(this, e);
                    }
                    e.Handled = true;
                    break;
                case ActionType.EnterEditMode:
                    // Space and F2 toggle a button check box, or else begin an edit.
                    if (!this.HandleCheckBox())
                    {
                        this.TurnOnEditMode();
                    }
                    break;
                case ActionType.Paste:
                    break;
                default:
                    break;
            }
            // The base handler runs for every key, whether it was marked handled or not.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Mapped shortcuts while the grid has focus: a new record when AllowAdd is set, removal
        /// through whichever removal events have subscribers, and copying the value from the row
        /// above.
        /// </summary>
        private void KeyMappingHelper_KeyMappingHandlerEvent(object sender, KeyMappingHelper.KeyMappingEnum mappingEnum, KeyEventArgs e)
        {
            if (this.parentPage != null && this.parentPage.IsBusy)
            {
                e.Handled = true;
                return;
            }

            switch (mappingEnum)
            {
                case KeyMappingHelper.KeyMappingEnum.NewRecordInDataGrid:
                    if (this.AllowAdd)
                    {
                        this.AddNewRow();
                        e.Handled = true;
                    }
                    break;
                case KeyMappingHelper.KeyMappingEnum.RemoveRecordInDataGrid:
                    if (this.AllowRemove)
                    {
                        // Both removal paths run when both events have subscribers.
                        if (this.RemovingRow != null)
                            this.RemoveCurrentRow();
                        if (this.removingSelectedRows != null)
                            this.RemoveSelectedRows();
                        e.Handled = true;
                    }
                    break;
                case KeyMappingHelper.KeyMappingEnum.CopyPreviousRecord:
                    {
                        this.CopyPreviousColumn();
                    }
                    break;
            }
        }

        /// <summary>
        /// A date picker that corrects its date cancels this ending and commits again through
        /// CommitCellEdit; decimal columns have their text evaluated by CalculatorHelper before the
        /// base handler runs.
        /// </summary>
        protected override void OnCellEditEnding(DataGridCellEditEndingEventArgs e)
        {
            // Set time on WBDatePicker if present
            if (e.EditingElement != null && e.EditingElement is WBDatePicker)
            {
                var datepicker = e.EditingElement as WBDatePicker;
                datepicker.ResetGridUpdate();
                if (datepicker.CorrectDate(null))
                {
                    e.Cancel = true;
                    base.OnCellEditEnding(e);
                    this.CommitCellEdit();
                }
            }

            if (e.Column is WBDecimalColumn)
            {
                // If the text cannot be evaluated, it stays as typed.
                var newValue = (e.EditingElement as TextBox).Text;
                try
                {
                    (e.EditingElement as TextBox).Text = CalculatorHelper.Calculate(newValue).ToString();
                }
                catch
                {
                }
            }

            base.OnCellEditEnding(e);
        }
        #region CheckboxAutocomlete Columns

        //Mouse or keyboard action invokes this method
        public bool HandleCheckBox()
        {
            // Toggles the bool bound to a writable button check box column on the selected item
            // and commits it; true is returned only when a value was flipped.
            if (this.CurrentColumn is WBButtonCheckBoxColumn && !this.CurrentColumn.IsReadOnly)
            {
                // While the page is busy, or when the row entity is read-only, nothing is toggled.
                if (this.parentPage != null && this.parentPage.IsBusy)
                    return false;

                if (this.SelectedItem != null)
                {
                    if (this.SelectedItem is Entity && ((Entity)this.SelectedItem).IsReadOnly)
                        return false;

                    IList<Image> imgCollection = new List<Image>();

                    this.UpdateLayout();
                    // UpdateLayout first so the cell content exists before its images are
                    // searched.
                    this.CurrentColumn.GetCellContent(this.SelectedItem).FindVisualChildrenByType<Image>(ref imgCollection);

                    // An image with Tag false marks a cell without a check box, and nothing is
                    // toggled.
                    foreach (var image in imgCollection)
                    {
                        // hack to see if it is the image without a source
                        if (image.Tag is bool && (bool)image.Tag == false)
                        {
                            return false;
                        }
                    }

                    var valueProperty = ((WBButtonCheckBoxColumn)this.CurrentColumn).ValueBinding.Path.Path;

                    var oi = this.SelectedItem;
                    // A dotted path is followed through entity properties to the object that owns
                    // the last segment.
                    if (valueProperty.Contains('.'))
                    {
                        oi = this.FindTopItem(valueProperty, this.SelectedItem);
                    }

                    // Example: the path Job.IsDone on a row whose Job is an entity reads IsDone on
                    // that Job.
                    var prop = oi.GetType().GetProperty(valueProperty.Split('.').Last());
                    if (prop == null)
                    {
                        throw new Exception("SelectedValuePath not found in ItemsSource");
                    }

                    var value = prop.GetValue(oi, null);
                    // A value that is not a bool is left unchanged and false is returned.
                    if (value is bool)
                    {
                        this.BeginEdit();
                        prop.SetValue(oi, !(bool)value, null);
                        this.CommitEdit();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Walks the path one segment at a time while each value is an Entity, returning the last
        /// object reached. Example: A.B.C with entities A and B returns B; when A is not an entity
        /// the row itself is returned.
        /// </summary>
        private object FindTopItem(string path, object item)
        {
            if (!path.Contains('.'))
                return item;

            var splitPath = path.Split('.').FirstOrDefault();
            path = path.Substring(splitPath.Length + 1);

            object newitem = null;




            if (item.GetType().GetProperty(splitPath) != null)
            {
                newitem = item.GetType().GetProperty(splitPath).GetValue(item, null);
            }
            else
            {
                return item;
            }
            if (newitem is Entity)
            {
                return this.FindTopItem(path, newitem);
            }
            return item;
        }

        #endregion

        /// <summary>
        /// Adds a new row, need to be bound to the method in ItemsSourceChanged.
        /// </summary>
        public void AddNewRow()
        {
            // A busy page blocks inserts unless IgnoreParentIsBusy is set.
            if (!this.IgnoreParentIsBusy && this.parentPage != null && this.parentPage.IsBusy)
                return;

            // If the selected obj have an error then don't do anything
            if (this.CheckForValidationError())
                return;


            if (this.addingNewRow != null)
            {
                // If currently in edit mode we need to force the edit to commit
                // Set bool which tells the system that we want a new record after edit was committed
                if (this.IsInEditMode)
                {
                    this.InsertAfterEdit = true;
                    // CommitEdit ends the edit, and OnCellEditEnded sees InsertAfterEdit and adds
                    // the row then.
                    this.CommitEdit();
                }
                else
                {
                    this.InsertAfterEdit = false;
                    this.addingNewRow();
                }
            }
        }

        /// <summary>
        /// Removes current row, set UpdateSourceTrigger=Explicit on binding.
        /// </summary>
        public void RemoveRow(object entity)
        {
            if (this.parentPage != null && this.parentPage.IsBusy)
                return;

            // If the selected obj have an error then don't do anything
            if (this.CheckForValidationError())
                return;

            // Nothing happens without a RemovingRow subscriber.
            if (this.RemovingRow != null)
            {
                this.RemovingRow(entity);
            }
        }

        /// <summary>
        /// Removes selected rows, set UpdateSourceTrigger=Explicit on binding
        /// </summary>
        /// <param name="entities"></param>
        public void RemoveRows(IEnumerable entities)
        {
            // Each early exit clears isDeleting so the next removal request is accepted.
            if (this.parentPage != null && this.parentPage.IsBusy)
            {
                this.isDeleting = false;
                return;
            }

            // If the selected obj have an error then don't do anything
            if (this.CheckForValidationError())
            {
                this.isDeleting = false;
                return;
            }

            if (this.removingSelectedRows != null)
            {
                // isDeleting is cleared after the subscriber returns.
                this.removingSelectedRows(entities);
                this.isDeleting = false;
            }

        }

        #region Private methods

        /// <summary>
        /// Sets the auto-complete editor's SelectedValue back to the bound property's current
        /// value, following dotted paths as HandleCheckBox does.
        /// </summary>
        private void resetacb()
        {
            if (this.CurrentColumn is WBAutoCompleteColumn)
            {
                var acb = this.CurrentColumn.GetCellContent(this.SelectedItem);

                if (acb != null && acb is WBAutoCompleteComboBox)
                {
                    var valueProperty = ((WBAutoCompleteColumn)this.CurrentColumn).Binding.Path.Path;

                    var oi = this.SelectedItem;
                    if (valueProperty.Contains('.'))
                    {
                        oi = this.FindTopItem(valueProperty, this.SelectedItem);
                    }

                    var prop = oi.GetType().GetProperty(valueProperty.Split('.').Last());
                    if (prop == null)
                    {
                        throw new Exception("SelectedValuePath not found in ItemsSource");
                    }

                    var value = prop.GetValue(oi, null);

                    ((WBAutoCompleteComboBox)acb).SelectedValue = value;
                }
            }
        }

        /// <summary>
        /// Pushes the current auto-complete or time picker cell value to the source; true means one
        /// was found, which OnKeyDown reads as leaving Tab to the base grid.
        /// </summary>
        private bool UpdateWBAutoCompleteBoxBinding()
        {
            // && binds tighter than ||: false is returned when nothing is selected or the column
            // is neither an auto-complete nor a template column.
            if (this.SelectedItem == null ||
                !(this.CurrentColumn is WBAutoCompleteColumn) && !(this.CurrentColumn is DataGridTemplateColumn))
                return false;

            var acb = this.CurrentColumn.GetCellContent(this.SelectedItem);
            if (acb != null && acb is WBAutoCompleteComboBox)
            {
                ((WBAutoCompleteComboBox)acb).UpdateBindings(true);
                return true;
            }

            if (acb != null && acb is TimePicker)
            {
                ((TimePicker)acb).GetBindingExpression(TimePicker.ValueProperty).UpdateSource();
                return true;
            }
            return false;
        }

        protected override void OnLoadingRow(DataGridRowEventArgs e)
        {



            base.OnLoadingRow(e);
        }

        /// <summary>
        /// Acts only at display index 0 with a row above: selects that row and enters its last
        /// visible cell. True means it moved, so OnKeyDown marks the key handled; an exception on
        /// the way gives false.
        /// </summary>
        private bool MoveLeft()
        {
            var hasValidated = false;
            if (!this.IsReadOnly && this.CurrentColumn != null && this.CurrentColumn.DisplayIndex == 0 && this.SelectedIndex > 0)
            {
                try
                {
                    base.SelectedIndex -= 1;
                    this.MoveToLastEditableCell();

                    if (this.SelectedItem != null && this.CurrentColumn != null)
                    {
                        this.ScrollIntoView(this.SelectedItem, this.CurrentColumn);
                    }

                    hasValidated = true;
                }
                catch (System.Exception exc)
                {
                    hasValidated = false;
                }
            }
            return hasValidated;
        }

        /// <summary>
        /// At the last display index: MoveDown may add a row, then the selection moves down one row
        /// and the first visible cell is entered.
        /// </summary>
        private bool MoveRight()
        {
            var hasValidated = false;
            if (!this.IsReadOnly && this.CurrentColumn != null && this.CurrentColumn.DisplayIndex == this.Columns.Count - 1)
            {
                try
                {
                    this.MoveDown();
                    this.SelectedIndex += 1;
                    this.MoveToFirstEditableCell();

                    if (this.SelectedItem != null && this.CurrentColumn != null)
                    {
                        this.ScrollIntoView(this.SelectedItem, this.CurrentColumn);
                    }

                    hasValidated = true;
                }
                catch (System.Exception exc)
                {
                    hasValidated = false;
                }
            }
            return hasValidated;
        }

        /// <summary>
        /// On the last row it adds a new row through AddNewRow unless several rows are selected; it
        /// always returns false, so callers leave the key to the base grid.
        /// </summary>
        private bool MoveDown()
        {
            var hasValidated = false;
            if (!this.IsReadOnly && this.ItemsSource != null && this.ItemsSource.Cast<object>().Count() - 1 == this.SelectedIndex)
            {
                // Can't move further down, create new row!
                if (this.SelectedItems.Count > 1)
                    return hasValidated;

                this.AddNewRow();
            }
            return hasValidated;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
        }

        private void OnEditingElementBindingValidationError(object sender, ValidationErrorEventArgs e)
        {
            if (e.Action == ValidationErrorEventAction.Added)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Per-grid client used to read, save and delete the stored layout.
        /// </summary>
        private ProfileSettingDomainContext profileDomainContext;
        /// <summary>
        /// Counts failed template applications for OnApplyTemplate's retry limit.
        /// </summary>
        private int applyErrors;
        private bool isLoadingDataGridState;

        /// <summary>
        /// Headers whose SizeChanged is hooked, kept so headers that leave the tree can be
        /// unhooked.
        /// </summary>
        private List<DataGridColumnHeader> headersSubscribedForColumnSizeChanged;

        /// <summary>
        /// Hooks SizeChanged on every column header now in the visual tree, removing the handler
        /// first so a header is never hooked twice, and unhooks headers that are no longer present.
        /// </summary>
        private void SubscribeToColumnSizeChanged()
        {
            var currentHeaders = this.GetAllVisualChildrenOfType<DataGridColumnHeader>();
            //remove events from old headers that does not arrive anymore.

            currentHeaders.ForEach(
                x =>
                {
                    //if it is the first, add it to the list of events
                    if (!this.headersSubscribedForColumnSizeChanged.Contains(x))
                    {
                        this.headersSubscribedForColumnSizeChanged.Add(x);
                    }

                    //first remove it (so that we don't get a double event)
                    x.SizeChanged -= this.ColumnHeader_SizeChanged;
                    //then add it
                    x.SizeChanged += this.ColumnHeader_SizeChanged;
                });

            //if the headers does not arrive for columns anymore (when the headers list is re-used)
            this.headersSubscribedForColumnSizeChanged.
                Where(oldHeader => !currentHeaders.Contains(oldHeader)).
                ToArray().
                ForEach(header =>
                {
                    // ToArray above takes a snapshot of the stale headers, so the list can be
                    // changed while they are unhooked.
                    header.SizeChanged -= this.ColumnHeader_SizeChanged;
                    this.headersSubscribedForColumnSizeChanged.Remove(header);
                });

        }


        /// <summary>
        /// Width changes of more than 2 pixels restart the one-second resize timer, so a drag saves
        /// once, a second after it stops. Example: 100 to 101.5 is ignored, while 100 to 103
        /// restarts the timer.
        /// </summary>
        private void ColumnHeader_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.PreviousSize.Width < e.NewSize.Width - 2 || e.PreviousSize.Width > e.NewSize.Width + 2)
            {
                this.columnResizeTimer.Change(1000, -1);
            }


        }

        /// <summary>
        /// The Name attached value is compared first, in collection order.
        /// </summary>
        private DataGridColumn GetColumn(string name)
        {
            foreach (var column in this.Columns)
            {
                var columnName = column.GetValue(NameProperty);
                if (columnName != null && object.Equals(columnName, name))
                {
                    return column;
                }
            }


            // WPF's x:Name registers a column in the view's name scope without setting its Name.
            return this.FindName(name) as DataGridColumn;
        }

        private void MoveBackToNextEditableCell()
        {
            int curIndex = this.Columns.IndexOf(this.CurrentColumn);
            if (curIndex > 0 && this.Columns[curIndex - 1].Visibility != Visibility.Collapsed)
            {
                this.CurrentColumn = this.Columns[curIndex - 1];

                this.currentColumnTmp = this.CurrentColumn;
                if (this.CurrentColumn.IsReadOnly)
                    this.MoveBackToNextEditableCell();
            }
        }

        /// <summary>
        /// Picks the first visible column in collection order, without checking IsReadOnly, and
        /// tries TurnOnEditMode on it.
        /// </summary>
        private void MoveToFirstEditableCell()
        {
            if (this.SelectedItem == null)
            {
                return;
            }
            this.CurrentColumn = this.Columns.FirstOrDefault(x => x.Visibility == Visibility.Visible);
            this.TurnOnEditMode();
        }

        /// <summary>
        /// Picks the last visible column in collection order, without checking IsReadOnly, and
        /// tries TurnOnEditMode on it.
        /// </summary>
        private void MoveToLastEditableCell()
        {
            if (this.SelectedItem == null)
            {
                return;
            }
            this.CurrentColumn = this.Columns.LastOrDefault(x => x.Visibility == Visibility.Visible);
            this.TurnOnEditMode();
        }

        /// <summary>
        /// Begins an edit on the current cell unless the column is a check box type, the grid is
        /// still loading, several rows are selected, Ctrl is held, or the grid or row is read-only.
        /// If BeginEdit fails, a pending edit is cancelled and BeginEdit is tried once more.
        /// </summary>
        private bool TurnOnEditMode()
        {
            if (this.CurrentColumn is WBCheckBoxColumn || this.CurrentColumn is WBButtonCheckBoxColumn)
            {
                return false;
            }

            if (!this.isLoaded || this.LoadingRows)
                return false;

            if (this.SelectedItems.Count > 1)
                return false;

            if (Keyboard.Modifiers != ModifierKeys.Control && !this.IsReadOnly && !this.IsSelectedItemReadOnly)
            {
                if (!this.BeginEdit())
                {
                    this.CancelEdit();
                    return this.BeginEdit();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Grid resources take precedence over application resources; null when neither has the
        /// key.
        /// </summary>
        private Style GetStyle(string styleId)
        {
            var resource = this.Resources[styleId] as Style;
            if (resource == null)
            {
                resource = Application.Current.Resources[styleId] as Style;
            }
            return resource;
        }

        /// <summary>
        /// Same lookup order as GetStyle, for data templates.
        /// </summary>
        private DataTemplate GetDataTemplate(string templateId)
        {
            var resource = this.Resources[templateId] as DataTemplate;
            if (resource == null)
            {
                resource = Application.Current.Resources[templateId] as DataTemplate;
            }
            return resource;
        }

        /// <summary>
        /// Builds a replacement column of another type with the generated column's header, styles,
        /// sizing, user permissions, sort path and binding. The requested display index and the
        /// AllowCustomization value move to the new column, so settings applied by earlier
        /// attributes survive the swap.
        /// </summary>
        private WBTemplateColumn CreateTemplateColumn(DataGridBoundColumn oldColumn)
        {
            var column = new WBTemplateColumn
            {
                Header = oldColumn.Header,
                HeaderStyle = oldColumn.HeaderStyle,
                CellStyle = oldColumn.CellStyle,
                DisplayIndex = oldColumn.DisplayIndex,
                Width = oldColumn.Width,
                MaxWidth = oldColumn.MaxWidth,
                MinWidth = oldColumn.MinWidth,
                CanUserReorder = oldColumn.CanUserReorder,
                CanUserResize = oldColumn.CanUserResize,
                CanUserSort = oldColumn.CanUserSort,
                IsReadOnly = oldColumn.IsReadOnly,
                SortMemberPath = oldColumn.SortMemberPath,
                Binding = oldColumn.Binding
            };

            // Requested display indexes are keyed by column object, so the entry has to move to
            // the replacement.
            if (this.displayIndexDict.ContainsKey(oldColumn))
            {
                this.displayIndexDict[column] = this.displayIndexDict[oldColumn];
                this.displayIndexDict.Remove(oldColumn);
            }

            column.SetValue(DataGridColumnProperties.AllowCustomizationProperty, oldColumn.GetValue(DataGridColumnProperties.AllowCustomizationProperty));

            return column;
        }

        /// <summary>
        /// Same copy as CreateTemplateColumn, producing a job status column.
        /// </summary>
        private WBJobStatusColumn CreateWBJobStatusColumn(DataGridBoundColumn oldColumn)
        {
            var column = new WBJobStatusColumn
            {
                Header = oldColumn.Header,
                HeaderStyle = oldColumn.HeaderStyle,
                CellStyle = oldColumn.CellStyle,
                DisplayIndex = oldColumn.DisplayIndex,
                Width = oldColumn.Width,
                MaxWidth = oldColumn.MaxWidth,
                MinWidth = oldColumn.MinWidth,
                CanUserReorder = oldColumn.CanUserReorder,
                CanUserResize = oldColumn.CanUserResize,
                CanUserSort = oldColumn.CanUserSort,
                IsReadOnly = oldColumn.IsReadOnly,
                SortMemberPath = oldColumn.SortMemberPath,
                Binding = oldColumn.Binding
            };

            if (this.displayIndexDict.ContainsKey(oldColumn))
            {
                this.displayIndexDict[column] = this.displayIndexDict[oldColumn];
                this.displayIndexDict.Remove(oldColumn);
            }

            column.SetValue(DataGridColumnProperties.AllowCustomizationProperty, oldColumn.GetValue(DataGridColumnProperties.AllowCustomizationProperty));

            return column;
        }

        /// <summary>
        /// Same copy, producing a decimal column; the caller then sets its format and tag from the
        /// attribute.
        /// </summary>
        private WBDecimalColumn CreateWBDecimalColumn(DataGridBoundColumn oldColumn)
        {
            var column = new WBDecimalColumn
            {
                Header = oldColumn.Header,
                HeaderStyle = oldColumn.HeaderStyle,
                CellStyle = oldColumn.CellStyle,
                DisplayIndex = oldColumn.DisplayIndex,
                Width = oldColumn.Width,
                MaxWidth = oldColumn.MaxWidth,
                MinWidth = oldColumn.MinWidth,
                CanUserReorder = oldColumn.CanUserReorder,
                CanUserResize = oldColumn.CanUserResize,
                CanUserSort = oldColumn.CanUserSort,
                IsReadOnly = oldColumn.IsReadOnly,
                SortMemberPath = oldColumn.SortMemberPath,
                Binding = oldColumn.Binding
            };

            if (this.displayIndexDict.ContainsKey(oldColumn))
            {
                this.displayIndexDict[column] = this.displayIndexDict[oldColumn];
                this.displayIndexDict.Remove(oldColumn);
            }

            column.SetValue(DataGridColumnProperties.AllowCustomizationProperty, oldColumn.GetValue(DataGridColumnProperties.AllowCustomizationProperty));

            return column;
        }

        /// <summary>
        /// Same copy, producing a check box column, which TurnOnEditMode never opens an editor for.
        /// </summary>
        private WBCheckBoxColumn CreateWBCheckBoxColumn(DataGridBoundColumn oldColumn)

        {
            var column = new WBCheckBoxColumn
            {
                Header = oldColumn.Header,
                HeaderStyle = oldColumn.HeaderStyle,
                CellStyle = oldColumn.CellStyle,
                DisplayIndex = oldColumn.DisplayIndex,
                Width = oldColumn.Width,
                MaxWidth = oldColumn.MaxWidth,
                MinWidth = oldColumn.MinWidth,
                CanUserReorder = oldColumn.CanUserReorder,
                CanUserResize = oldColumn.CanUserResize,
                CanUserSort = oldColumn.CanUserSort,
                IsReadOnly = oldColumn.IsReadOnly,
                SortMemberPath = oldColumn.SortMemberPath,
                Binding = oldColumn.Binding
            };

            if (this.displayIndexDict.ContainsKey(oldColumn))
            {
                this.displayIndexDict[column] = this.displayIndexDict[oldColumn];
                this.displayIndexDict.Remove(oldColumn);
            }

            column.SetValue(DataGridColumnProperties.AllowCustomizationProperty, oldColumn.GetValue(DataGridColumnProperties.AllowCustomizationProperty));

            return column;
        }

        /// <summary>
        /// Same copy, producing a progress bar column.
        /// </summary>
        private WBProgressBarColumn CreateWBProgressBarColumn(DataGridBoundColumn oldColumn)
        {
            var column = new WBProgressBarColumn
            {
                Header = oldColumn.Header,
                HeaderStyle = oldColumn.HeaderStyle,
                CellStyle = oldColumn.CellStyle,
                DisplayIndex = oldColumn.DisplayIndex,
                Width = oldColumn.Width,
                MaxWidth = oldColumn.MaxWidth,
                MinWidth = oldColumn.MinWidth,
                CanUserReorder = oldColumn.CanUserReorder,
                CanUserResize = oldColumn.CanUserResize,
                CanUserSort = oldColumn.CanUserSort,
                IsReadOnly = oldColumn.IsReadOnly,
                SortMemberPath = oldColumn.SortMemberPath,
                Binding = oldColumn.Binding
            };

            if (this.displayIndexDict.ContainsKey(oldColumn))
            {
                this.displayIndexDict[column] = this.displayIndexDict[oldColumn];
                this.displayIndexDict.Remove(oldColumn);
            }

            column.SetValue(DataGridColumnProperties.AllowCustomizationProperty, oldColumn.GetValue(DataGridColumnProperties.AllowCustomizationProperty));

            return column;
        }

        /// <summary>
        /// Same copy, producing a percentage column; the caller then sets its tag.
        /// </summary>
        private WBPercentageColumn CreateWBPercentageColumn(DataGridBoundColumn oldColumn)
        {
            var column = new WBPercentageColumn
            {
                Header = oldColumn.Header,
                HeaderStyle = oldColumn.HeaderStyle,
                CellStyle = oldColumn.CellStyle,
                DisplayIndex = oldColumn.DisplayIndex,
                Width = oldColumn.Width,
                MaxWidth = oldColumn.MaxWidth,
                MinWidth = oldColumn.MinWidth,
                CanUserReorder = oldColumn.CanUserReorder,
                CanUserResize = oldColumn.CanUserResize,
                CanUserSort = oldColumn.CanUserSort,
                IsReadOnly = oldColumn.IsReadOnly,
                SortMemberPath = oldColumn.SortMemberPath,
                Binding = oldColumn.Binding
            };

            if (this.displayIndexDict.ContainsKey(oldColumn))
            {
                this.displayIndexDict[column] = this.displayIndexDict[oldColumn];
                this.displayIndexDict.Remove(oldColumn);
            }

            column.SetValue(DataGridColumnProperties.AllowCustomizationProperty, oldColumn.GetValue(DataGridColumnProperties.AllowCustomizationProperty));

            return column;
        }

        /// <summary>
        /// The parameter uses the System.Windows.Controls base type so the DataGridTextColumn from
        /// the generation event can be passed in directly.
        /// </summary>
        private WBTextColumn CreateWBTextColumn(System.Windows.Controls.DataGridBoundColumn oldColumn)
        {
            var column = new WBTextColumn
            {
                Header = oldColumn.Header,
                HeaderStyle = oldColumn.HeaderStyle,
                CellStyle = oldColumn.CellStyle,
                DisplayIndex = oldColumn.DisplayIndex,
                Width = oldColumn.Width,
                MaxWidth = oldColumn.MaxWidth,
                MinWidth = oldColumn.MinWidth,
                CanUserReorder = oldColumn.CanUserReorder,
                CanUserResize = oldColumn.CanUserResize,
                CanUserSort = oldColumn.CanUserSort,
                IsReadOnly = oldColumn.IsReadOnly,
                SortMemberPath = oldColumn.SortMemberPath,
                Binding = oldColumn.Binding as System.Windows.Data.Binding
            };

            if (this.displayIndexDict.ContainsKey(oldColumn))
            {
                this.displayIndexDict[column] = this.displayIndexDict[oldColumn];
                this.displayIndexDict.Remove(oldColumn);
            }

            column.SetValue(DataGridColumnProperties.AllowCustomizationProperty, oldColumn.GetValue(DataGridColumnProperties.AllowCustomizationProperty));

            return column;
        }

        private WBAutoCompleteColumn CreateWBAutoCompleteColumn(DataGridBoundColumn oldColumn, string dataSource, string selectedValuePath)
        {
            var column = new WBAutoCompleteColumn
            {
                Header = oldColumn.Header,
                HeaderStyle = oldColumn.HeaderStyle,
                CellStyle = oldColumn.CellStyle,
                DisplayIndex = oldColumn.DisplayIndex,
                Width = oldColumn.Width,
                MaxWidth = oldColumn.MaxWidth,
                MinWidth = oldColumn.MinWidth,
                CanUserReorder = oldColumn.CanUserReorder,
                CanUserResize = oldColumn.CanUserResize,
                CanUserSort = oldColumn.CanUserSort,
                IsReadOnly = oldColumn.IsReadOnly,
                SortMemberPath = oldColumn.SortMemberPath,
                Binding = oldColumn.Binding
            };

            if (this.displayIndexDict.ContainsKey(oldColumn))
            {
                this.displayIndexDict[column] = this.displayIndexDict[oldColumn];
                this.displayIndexDict.Remove(oldColumn);
            }

            column.SetValue(DataGridColumnProperties.AllowCustomizationProperty, oldColumn.GetValue(DataGridColumnProperties.AllowCustomizationProperty));

            return column;
        }

        /// <summary>
        /// Unlike the other copies, keeps the new column's own styles when the old ones are null,
        /// copies MaxWidth only when finite and MinWidth only when finite and negative, and turns
        /// off user resizing when the minimum and maximum widths are equal.
        /// </summary>
        private WBDatePickerColumn CreateWBDatePickerColumn(DataGridBoundColumn oldColumn)
        {

            var column = new WBDatePickerColumn();
            column.Header = oldColumn.Header;
            column.HeaderStyle = oldColumn.HeaderStyle ?? column.HeaderStyle;
            column.CellStyle = oldColumn.CellStyle ?? column.CellStyle;
            column.DisplayIndex = oldColumn.DisplayIndex;


            column.Width = oldColumn.Width;

            if (!double.IsInfinity(oldColumn.MaxWidth))
            {
                column.MaxWidth = oldColumn.MaxWidth;
            }

            if (!double.IsInfinity(oldColumn.MinWidth) && oldColumn.MinWidth < 0)
            {
                column.MinWidth = oldColumn.MinWidth;
            }

            column.CanUserReorder = oldColumn.CanUserReorder;
            column.CanUserResize = column.MaxWidth != column.MinWidth && oldColumn.CanUserResize;
            column.CanUserSort = oldColumn.CanUserSort;
            column.IsReadOnly = oldColumn.IsReadOnly;
            column.SortMemberPath = oldColumn.SortMemberPath;
            column.Binding = oldColumn.Binding;

            if (this.displayIndexDict.ContainsKey(oldColumn))
            {
                this.displayIndexDict[column] = this.displayIndexDict[oldColumn];
                this.displayIndexDict.Remove(oldColumn);
            }

            column.SetValue(DataGridColumnProperties.AllowCustomizationProperty, oldColumn.GetValue(DataGridColumnProperties.AllowCustomizationProperty));

            return column;
        }
        #endregion

        /// <summary>
        /// Header style whose template wraps the header text within the given width, built by
        /// parsing XAML at run time.
        /// </summary>
        public static Style CreateWordWrapHeaderStyle(int width)
        {
            string vp = "<DataTemplate xmlns='http://schemas.microsoft.com/client/2007'><TextBlock Text='{Binding}' TextWrapping='Wrap' Width='" + width + "'/></DataTemplate>";
            DataTemplate vpTemplate = (DataTemplate)XamlReader.Load(vp);
            Style style = new Style(typeof(DataGridColumnHeader));
            style.Setters.Add(new Setter(ContentControl.ContentTemplateProperty, vpTemplate));
            return style;
        }

        /// <summary>
        /// Runs once per generated property: swaps in the grid's own column types, applies the
        /// property's attributes, decides whether the column is kept, and queues a state load for
        /// after generation.
        /// </summary>
        private void WBDataGrid_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            if (this.AutoGenerationColumnsBefore != null)
            {
                this.AutoGenerationColumnsBefore(sender, e);
            }

            // The row type is read from the source; elementType.GetProperty below relies on it
            // being the type that declares the generated property.
            var elementType = TypeHelper.GetItemType(this.ItemsSource);
            // Generation takes state loading over from Loaded and SizeChanged and blocks saves
            // until its queued load completes.
            this.AutoLoadState = false;
            this.hasLoadedGridState = false;
            // Queued on the dispatcher so it runs once columns exist: it captures original values,
            // switches the state suffix to the row type and loads state.
            this.Dispatcher.BeginInvokeNoDuplicate(() =>
            {
                //Store the orignal values
                foreach (var column in this.Columns)
                {
                    column.SetValue(OrginalDisplayIndexProperty, column.DisplayIndex);
                    column.SetValue(OrginalDesiredValueProperty, column.Width.DesiredValue);
                }


                //Creat the state name for the Loadstate / Savestate so that differnt grids get differnt state
                var oldsufix = this.GetStateFileName();

                //If the function is not defined use the element type
                this.ChangeStateSufix(this.GenerateNameForAutoGeneratedColumnsStateName != null ? this.GenerateNameForAutoGeneratedColumnsStateName(elementType) : elementType.FullName);

                var newsufix = this.GetStateFileName();

                this.SubscribeToColumnSizeChanged();

                // A changed file name means the grouping belongs to the previous row type's state,
                // so it is cleared before the new state loads.
                if (oldsufix != newsufix)
                {
                    //If we are switching to another group file we don't want to risk manyfiles with groupes for example Systemclient.WBDataGrid._MyNoDataInstructionsView

                    var pcv = this.ItemsSource as PagedCollectionView;
                    if (pcv != null)
                    {
                        //Will not save the state, because this function was trigged in somewhere else
                        pcv.GroupDescriptions.Clear();
                    }
                }

                this.LoadState();
            });

            var textColumn = e.Column as DataGridTextColumn;
            if (textColumn != null)
            {
                e.Column = CreateWBTextColumn(textColumn);


            }


            var stringFormat = string.Empty;
            object dateTimeConverterParameter = null;

            // Decimal properties get the N2 format unless a ColumnCellStringFormatAttribute sets
            // another one later in the loop.
            if (e.PropertyType == typeof(decimal) || e.PropertyType == typeof(decimal?))
            {
                stringFormat = "N2";
            }
            else if (e.PropertyType == typeof(DateTime) || e.PropertyType == typeof(DateTime?))
            {
                // DateTime properties become date picker columns.
                e.Column = this.CreateWBDatePickerColumn(e.Column as DataGridBoundColumn);
            }

            //We only need to check if the grid has only been created now
            if (this.Columns.Count == 0)
            {
                // For the first generated column the class attributes set the frozen column count
                // and the default visibility, which starts at true each time.
                this.keptColumns.Clear();
                //Set the default visibility based on GridDefaultVisibilityAttribute.
                this.DefaultColumnVisibility = true;
                foreach (var prop in elementType.GetCustomAttributes(true))
                {
                    if (prop is GridFrozenColumnCountAttribute)
                    {
                        this.FrozenColumnCount = (prop as GridFrozenColumnCountAttribute).Count;
                    }
                    else if (prop is GridDefaultVisibilityAttribute)
                    {
                        this.DefaultColumnVisibility = (prop as GridDefaultVisibilityAttribute).Visible;
                    }
                }
            }
            // Without default visibility the column is cancelled unless a later attribute sets
            // e.Cancel back to false, as most column attributes below do.
            e.Cancel = !this.DefaultColumnVisibility;

            // Attributes are applied in the order GetCustomAttributes returns them; an attribute
            // that replaces the column works on the column produced by any earlier one.
            foreach (var prop in elementType.GetProperty(e.PropertyName).GetCustomAttributes(true))
            {
                if (prop is System.ComponentModel.ReadOnlyAttribute)
                {
                    e.Column.IsReadOnly = (prop as System.ComponentModel.ReadOnlyAttribute).IsReadOnly;
                }
                else if (prop is ColumnCustomizationAttribute)
                {
                    e.Column.SetValue(DataGridColumnProperties.AllowCustomizationProperty, ((ColumnCustomizationAttribute)prop).AllowCustomization);
                }
                else if (prop is ColumnBindingParameterAttribute)
                {
                    dateTimeConverterParameter = ((ColumnBindingParameterAttribute)prop).Parameter;
                }
                else if (prop is ColumnVisibleAttribute)
                {
                    // ColumnVisibleAttribute can hide a column that is still generated, which
                    // keeps it available to customization, unlike cancelling it.
                    e.Column.Visibility = (prop as ColumnVisibleAttribute).Visible ? Visibility.Visible : Visibility.Collapsed;
                    e.Cancel = false;
                }
                else if (prop is ColumnDisplayIndexAttribute)
                {
                    // The requested index is applied by Columns_CollectionChanged once the column
                    // has been added.
                    this.displayIndexDict[e.Column] = (prop as ColumnDisplayIndexAttribute).Index;
                    e.Cancel = false;
                }
                else if (prop is ColumnHeaderAttribute)
                {
                    var header = prop as ColumnHeaderAttribute;
                    // Headers starting with IDS_ are translation keys; an unknown key leaves the
                    // default header.
                    if (header.Header.StartsWith("IDS_"))
                    {
                        if (Strings.Translations.ContainsKey(header.Header))
                        {
                            e.Column.Header = Strings.Translations[header.Header];
                        }
                    }
                    else
                    {
                        e.Column.Header = header.Header;
                    }
                    e.Cancel = false;
                }
                else if (prop is ColumnNameAttribute)
                {
                    var columnName = prop as ColumnNameAttribute;
                    // Sets the Name attached value that GetColumn and the state matching read.
                    e.Column.SetValue(NameProperty, columnName.Name);
                }
                else if (prop is ColumnHeaderStyleAttribute)
                {
                    e.Column.HeaderStyle = this.GetStyle((prop as ColumnHeaderStyleAttribute).Style);
                    e.Cancel = false;
                }
                else if (prop is ColumnCellStyleAttribute)
                {
                    e.Column.CellStyle = this.GetStyle((prop as ColumnCellStyleAttribute).Style);
                    e.Cancel = false;
                }
                else if (prop is ColumnElementStyleAttribute && e.Column is DataGridTextColumn)
                {
                    (e.Column as DataGridTextColumn).ElementStyle = this.GetStyle((prop as ColumnElementStyleAttribute).Style);
                }
                else if (prop is ColumnCellStringFormatAttribute)
                {
                    stringFormat = (prop as ColumnCellStringFormatAttribute).StringFormat;
                    e.Cancel = false;
                }
                else if (prop is TemplateColumnAttribute)
                {
                    // Template columns sort by the property's own name.
                    e.Column = this.CreateTemplateColumn(e.Column as DataGridBoundColumn);

                    if (!string.IsNullOrEmpty((prop as TemplateColumnAttribute).CellTemplate))
                    {
                        (e.Column as WBTemplateColumn).CellTemplate = this.GetDataTemplate((prop as TemplateColumnAttribute).CellTemplate);
                    }

                    if (!string.IsNullOrEmpty((prop as TemplateColumnAttribute).CellEditingTemplate))
                    {
                        (e.Column as WBTemplateColumn).CellEditingTemplate = this.GetDataTemplate((prop as TemplateColumnAttribute).CellEditingTemplate);
                    }
                    e.Column.SortMemberPath = e.PropertyName;
                    e.Cancel = false;
                }
                else if (prop is JobStatusColumnAttribute)
                {
                    e.Column = this.CreateWBJobStatusColumn(e.Column as DataGridBoundColumn);
                    e.Cancel = false;
                }
                else if (prop is DecimalColumnAttribute)
                {
                    e.Column = this.CreateWBDecimalColumn(e.Column as DataGridBoundColumn);
                    (e.Column as WBDecimalColumn).StringFormat = (prop as DecimalColumnAttribute).StringFormat;
                    (e.Column as WBDecimalColumn).Tag = (prop as DecimalColumnAttribute).Tag;
                    e.Cancel = false;
                }
                else if (prop is CheckBoxColumnAttribute)
                {
                    e.Column = this.CreateWBCheckBoxColumn(e.Column as DataGridBoundColumn);
                    e.Cancel = false;
                }
                else if (prop is ProgressBarColumnAttribute)
                {
                    e.Column = this.CreateWBProgressBarColumn(e.Column as DataGridBoundColumn);
                    e.Cancel = false;
                }
                else if (prop is PercentageColumnAttribute)
                {
                    e.Column = this.CreateWBPercentageColumn(e.Column as DataGridBoundColumn);
                    (e.Column as WBPercentageColumn).Tag = (prop as PercentageColumnAttribute).Tag;
                    e.Cancel = false;
                }
                else if (prop is SearchableColumnAttribute)
                {
                    if (e.Column is ISearchableColumn)
                    {
                        (e.Column as ISearchableColumn).Searchable = (prop as SearchableColumnAttribute).Searchable;
                    }

                    e.Cancel = false;
                }
                else if (prop is AcceptReturnColumnAttribute)
                {
                    if (e.Column is WBTextColumn)
                    {
                        (e.Column as WBTextColumn).AcceptReturn = (prop as AcceptReturnColumnAttribute).AcceptReturn;
                    }
                }
                else if (prop is ColumnWidthAttribute)
                {
                    // The width text is parsed like a markup DataGridLength, for example Auto, a
                    // star value or a pixel number.
                    var converter = new System.Windows.Controls.DataGridLengthConverter();
                    e.Column.Width = (DataGridLength)converter.ConvertFromString((prop as ColumnWidthAttribute).Width);
                    e.Column.MinWidth = (prop as ColumnWidthAttribute).MinWidth;
                    e.Column.MaxWidth = (prop as ColumnWidthAttribute).MaxWidth;
                    e.Column.CanUserResize = (prop as ColumnWidthAttribute).CanUserResize;

                    if (e.Column.Width.IsAbsolute && !e.Column.CanUserResize)
                    {
                        // A fixed, non-resizable absolute width gets a wrapping header 8 pixels
                        // narrower. Example: a width of 120 wraps at 112.
                        e.Column.HeaderStyle = CreateWordWrapHeaderStyle((int)e.Column.Width.Value - 8);
                    }
                    e.Cancel = false;
                }
                else if (prop is ColumnTextWrapAttribute)
                {
                    if (e.Column is WBTextColumn)
                    {
                        (e.Column as WBTextColumn).TextWrapping = (prop as ColumnTextWrapAttribute).WrapText ? TextWrapping.Wrap : TextWrapping.NoWrap;
                    }
                }
                else if (prop is ColumnSortMemberPathAttribute)
                {
                    var sortPathAttribute = prop as ColumnSortMemberPathAttribute;
                    e.Column.SortMemberPath = sortPathAttribute.SortMemberPath;
                }
            }
            // The string format goes onto the binding only after all attributes were applied, so
            // it also reaches a replacement column.
            if (!string.IsNullOrEmpty(stringFormat) && e.Column is DataGridBoundColumn)
            {
                (e.Column as DataGridBoundColumn).Binding.StringFormat = stringFormat;
            }
            // The converter parameter is set on the binding of the final column.
            if (dateTimeConverterParameter != null)
            {
                (e.Column as DataGridBoundColumn).Binding.ConverterParameter = dateTimeConverterParameter;
            }

            // Cancelled columns drop their requested display index, so it is not applied to a
            // column that is never added.
            if (e.Cancel && this.displayIndexDict.ContainsKey(e.Column))
            {
                this.displayIndexDict.Remove(e.Column);
            }

            // Only columns that are kept are searched in auto-generate mode.
            if (!e.Cancel)
            {
                this.keptColumns.Add(e.Column);
            }

            if (this.AutoGenerationColumnsAfter != null)
            {
                this.AutoGenerationColumnsAfter(sender, e);
            }
        }
    }
}
