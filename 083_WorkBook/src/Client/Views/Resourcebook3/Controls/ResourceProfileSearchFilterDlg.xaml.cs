/*
 * A floating dialog where the user builds resource profile search criteria as grid rows, each kept
 * in sync with the server through one domain context, and then asks the server for the ids of
 * matching resources. When a cell edit begins, the dialog records the row's current resource type
 * and profile and sets the filter fields read by the predicates behind the profile type and
 * subject drop-downs. When the edit ends, it clears dependent choices that no longer fit and
 * submits the changes. Apply and Clear run the server's result operation with the IncludeNonActive
 * and UseIntersect settings, store the ids in FilterIds and raise ApplyFilterEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Client.Views.CrossSearch; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.Selvovo;
using WorkBook.Client.Controls;
using WorkBook.UI.Controls.CustomControls;
using WBDataGridColumns = WorkBook.Client.Controls.WBDataGridColumns;

namespace WorkBook.Client.Views.Resourcebook3.Controls
{
    public partial class ResourceProfileSearchFilterDlg : FloatableWindow
    {
        /// <summary>
        /// Raised after each successful result call, including an empty one; listeners read
        /// FilterIds.
        /// </summary>
        public event EventHandler ApplyFilterEvent;
        /// <summary>
        /// One context holds the criteria rows and both lookup sets, so the grid, the drop-downs
        /// and every submit share the same entities.
        /// </summary>
        private ResourceProfileDomainContext domainContext = new ResourceProfileDomainContext();
        /// <summary>
        /// Replaced with a new list when the server returns ids; the existing list is cleared in
        /// place when it returns none.
        /// </summary>
        public List<int> FilterIds = new List<int>();
        public ResourceProfileSearchFilterDlg()
        {
            InitializeComponent();
            List<Server.Services.Authentication.EnumDescr> resTypes = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(54); //Resource Types
            // EnumVal -1 is the "<All>" choice; new rows default to it, and
            // profileResourceTypeFilter treats -1 as "show every profile type".
            resTypes.Insert(0, new Server.Services.Authentication.EnumDescr { EnumVal = -1, EnumDescr1 = "<All>" });
            ((WBDataGridColumns.WBAutoCompleteColumn)gridProfiles["ResourceTypeColumn"]).ItemsSource = resTypes;

            // The profile type choices are narrowed per row by profileResourceTypeFilter, which
            // reads filterResourceId.
            PagedCollectionView res = new PagedCollectionView(domainContext.SetupProfileTypeRefs);
            res.Filter = new Predicate<Object>(profileResourceTypeFilter);
            ((WBDataGridColumns.WBAutoCompleteColumn)gridProfiles["profileTypeColumn"]).ItemsSource = res;

            // The subject choices are narrowed per row by profileTypeFilter, which reads
            // filterProfileId.
            PagedCollectionView ps = new PagedCollectionView(domainContext.SetupResProfileSubs);
            ps.Filter = new Predicate<Object>(profileTypeFilter);
            ((WBDataGridColumns.WBAutoCompleteColumn)gridProfiles["profileSubjectColumn"]).ItemsSource = ps;

            PagedCollectionView ops = new PagedCollectionView(WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(634));
            ((WBDataGridColumns.WBAutoCompleteColumn)gridProfiles["profileValueOperatorColumn"]).ItemsSource = ops;

            gridProfiles.AddingNewRow += new WBDataGrid.AddingRowDelegate(gridProfiles_AddingNewRow);
            gridProfiles.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(gridProfiles_RemovingSelectedRows);

            // The grid is bound to the entity set itself, so the rows appear as the asynchronous
            // load in reloadGridData fills it.
            gridProfiles.ItemsSource = domainContext.ResourceProfileSearches;

            reloadGridData();
            domainContext.SetupResProfileSubs.Clear();
            // These loads are asynchronous, so the lookup entities arrive after the constructor
            // has returned.
            domainContext.Load(domainContext.GetSetupProfileSubQuery());
            domainContext.Load(domainContext.GetSetupResProfileTypeRefQuery());
            domainContext.SetupResProfileSubs.Clear();
        }

        /// <summary>
        /// Empties the local set first so that the reload does not leave stale rows next to the
        /// server's current ones.
        /// </summary>
        private void reloadGridData()
        {
            domainContext.ResourceProfileSearches.Clear();
            domainContext.Load(domainContext.GetResourceProfileSearchQuery());
        }
        /// <summary>
        /// Captured when a cell edit begins and compared in gridProfiles_CellEditEnding to detect
        /// whether the user actually changed the value.
        /// </summary>
        private int? rowProfileId = null;
        private int? rowResouceId = null;
        private void gridProfiles_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if ((ResourceProfileSearch)((WBDataGrid)sender).SelectedItem != null)
                rowResouceId = ((ResourceProfileSearch)((WBDataGrid)sender).SelectedItem).ResourceTypeId;
            else
                rowResouceId = null;
            if ((ResourceProfileSearch)((WBDataGrid)sender).SelectedItem != null)
                rowProfileId = ((ResourceProfileSearch)((WBDataGrid)sender).SelectedItem).ProfileID;
            else
                rowProfileId = null;


            // Before the profile type list opens, the filter takes this row's resource type, and
            // the duplicate-title list is cleared so the refresh starts a fresh pass.
            if (e.Column is WBDataGridColumns.WBAutoCompleteColumn &&
                (WBDataGridColumns.WBAutoCompleteColumn)e.Column == (WBDataGridColumns.WBAutoCompleteColumn)gridProfiles["profileTypeColumn"])
            {
                WBDataGridColumns.WBAutoCompleteColumn col = ((WBDataGridColumns.WBAutoCompleteColumn)e.Column);
                this.filterResourceId = (ResourceProfileSearch)((FrameworkElement)e.Row).DataContext != null ?
                    ((ResourceProfileSearch)((FrameworkElement)e.Row).DataContext).ResourceTypeId : null;
                setupProfileTypeRefListAvoid2OfTheSame.Clear();
                ((AutoCompleteCollectionWrapper<PagedCollectionView>)col.ItemsSource).SourceCollection.Refresh();
            }
            // Before the subject list opens, it is narrowed to subjects of this row's profile.
            if (e.Column is WBDataGridColumns.WBAutoCompleteColumn &&
                (WBDataGridColumns.WBAutoCompleteColumn)e.Column == (WBDataGridColumns.WBAutoCompleteColumn)gridProfiles["profileSubjectColumn"])
            {
                WBDataGridColumns.WBAutoCompleteColumn col = ((WBDataGridColumns.WBAutoCompleteColumn)e.Column);
                this.filterProfileId = (ResourceProfileSearch)((FrameworkElement)e.Row).DataContext != null ?
                    ((ResourceProfileSearch)((FrameworkElement)e.Row).DataContext).ProfileID : null;
                ((AutoCompleteCollectionWrapper<PagedCollectionView>)col.ItemsSource).SourceCollection.Refresh();
            }

        }
        private void gridProfiles_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // A different resource type invalidates the chosen profile and subject, so both are
            // cleared. The title list is reset so that the next profile type refresh starts empty.
            if (e.Column == gridProfiles["ResourceTypeColumn"] &&
                ((WBAutoCompleteComboBox)e.EditingElement).SelectedValue != null &&
                (int)((WBAutoCompleteComboBox)e.EditingElement).SelectedValue != rowResouceId)
            {
                ((ResourceProfileSearch)gridProfiles.SelectedItem).ProfileID = null;
                this.setupProfileTypeRefListAvoid2OfTheSame.Clear();
                ((ResourceProfileSearch)gridProfiles.SelectedItem).SubjectID = null;
            }
            // A different profile type invalidates only the subject.
            if (e.Column == gridProfiles["profileTypeColumn"] &&
                ((WBAutoCompleteComboBox)e.EditingElement).SelectedValue != null &&
                (int)((WBAutoCompleteComboBox)e.EditingElement).SelectedValue != rowProfileId)
                ((ResourceProfileSearch)gridProfiles.SelectedItem).SubjectID = null;
        }
        /// <summary>
        /// Any open edit is committed first so it is not lost. The new row starts as "&lt;All&gt;"
        /// resource types with operator 1 and is submitted at once.
        /// </summary>
        void gridProfiles_AddingNewRow()
        {
            if (gridProfiles.IsInEditMode)
                gridProfiles.CommitEdit();

            ResourceProfileSearch item = new ResourceProfileSearch();
            item.UserId = MainPage.Instance.CurrentAccount.UserID;
            item.ProfileValueOperator = 1;
            item.ResourceTypeId = -1;

            domainContext.ResourceProfileSearches.Add(item);
            domainContext.SubmitChanges();
        }
        /// <summary>
        /// Deletes the rows on the server by RecId and reloads the grid once the operation
        /// completes, instead of removing them locally.
        /// </summary>
        private void gridProfiles_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            if (gridProfiles.IsInEditMode)
                gridProfiles.CommitEdit();

            List<int> ids = new List<int>();
            foreach (ResourceProfileSearch f in entities)
                ids.Add(f.RecId);

            domainContext.RemoveResourceProfileSearchMultiple(ids).Completed += (s2, e2) => { reloadGridData(); };
        }

        private void btnAddFilter_Click(object sender, RoutedEventArgs e)
        {
            gridProfiles.AddNewRow();
        }

        private void btnDelFilter_Click(object sender, RoutedEventArgs e)
        {
            if (gridProfiles.IsInEditMode)
                gridProfiles.CommitEdit();

            gridProfiles.RemoveSelectedRows();
        }

        /// <summary>
        /// Setting DialogResult closes the window.
        /// </summary>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Clear deletes the stored criteria on the server and empties the local entity set. The
        /// result is computed once the delete has completed.
        /// </summary>
        private void ClearButton_Click(object sender, RoutedEventArgs e)
        {
            List<int> ids = domainContext.ResourceProfileSearches.Select(x => x.RecId).ToList();
            // The grid empties immediately; the result is requested only after the server delete
            // completes.
            domainContext.ResourceProfileSearches.Clear();
            domainContext.RemoveResourceProfileSearchMultiple(ids).Completed += (s2, e2) => { ApplyFilter(); };
        }

        private void ApplyButton_Click(object sender, RoutedEventArgs e)
        {
            ApplyFilter();
        }

        /// <summary>
        /// On error nothing happens, and the event is not raised. On success a non-empty int array
        /// becomes FilterIds; an empty one clears it, and listeners still get the event.
        /// </summary>
        private void ApplyFilter()
        {
            domainContext.ResourceProfileSearchGetResultSP(this.IncludeNonActive, this.UseIntersect)
                .Completed += (s2, e2) =>
                {
                    InvokeOperation r = (InvokeOperation)s2;
                    if (!r.HasError)
                    {
                        if (((int[])r.Value).Count() > 0)
                        {
                            this.FilterIds = ((int[])r.Value).ToList();
                            this.ApplyFilterEvent(this, null);
                        }
                        else
                        {
                            this.FilterIds.Clear();
                            this.ApplyFilterEvent(this, null);
                        }
                   }
                };
        }

        /// <summary>
        /// Null hides every subject; see profileTypeFilter.
        /// </summary>
        private int? filterProfileId;
        /// <summary>
        /// Passes only subjects whose ProfileId equals filterProfileId. While the filter is null
        /// (set after a subject edit) the list is empty.
        /// </summary>
        private bool profileTypeFilter(Object item)
        {
            if (item is SetupResProfileSub)
            {
                if (((SetupResProfileSub)item).ProfileId == filterProfileId && filterProfileId != null)
                    return true;
            }
            return false;
        }
        private int? filterResourceId;

        /// <summary>
        /// Titles already accepted during the current filter pass; must be cleared before every
        /// refresh or earlier titles would stay hidden.
        /// </summary>
        private List<string> setupProfileTypeRefListAvoid2OfTheSame = new List<string>();
        /// <summary>
        /// With filterResourceId -1, every profile type passes once per distinct Title. Otherwise
        /// only those whose ResTypeId matches pass, again once per Title. Example: refs "A"/type 1,
        /// "A"/type 2, "B"/type 2; filter -1 shows A (first) and B; filter 2 shows A (second) and
        /// B; filter 1 shows A.
        /// </summary>
        private bool profileResourceTypeFilter(Object item)
        {
            if (filterResourceId == -1 &&
                !setupProfileTypeRefListAvoid2OfTheSame.Contains(((WorkBook.Server.Services.Selvovo.SetupProfileTypeRef)item).Title))
            {
                setupProfileTypeRefListAvoid2OfTheSame.Add(((WorkBook.Server.Services.Selvovo.SetupProfileTypeRef)item).Title);
                return true;
            }
            if (item is SetupProfileTypeRef &&
                ((WorkBook.Server.Services.Selvovo.SetupProfileTypeRef)item).ResTypeId == filterResourceId && filterResourceId != null &&
                !setupProfileTypeRefListAvoid2OfTheSame.Contains(((WorkBook.Server.Services.Selvovo.SetupProfileTypeRef)item).Title))
            {
                setupProfileTypeRefListAvoid2OfTheSame.Add(((WorkBook.Server.Services.Selvovo.SetupProfileTypeRef)item).Title);
                return true;
            }
            return false;
        }

        private bool includeNonActive;
        public bool IncludeNonActive
        {
            get
            {
                return includeNonActive;
            }
            set
            {
                includeNonActive = value;
                base.NotifyPropertyChanged("IncludeNonActive");
            }
        }

        /// <summary>
        /// While a cell is being edited, Escape is left to the grid, so the dialog closes only on
        /// an Escape outside editing.
        /// </summary>
        private void LayoutRoot_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape && !gridProfiles.IsInEditMode)
            {
                this.DialogResult = false;
            }
        }

        /// <summary>
        /// Runs only when there is something to save. Dependent values are checked first, so the
        /// submit sends a consistent row.
        /// </summary>
        private void gridProfiles_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.HasChanges)
            {
                if (e.Column is WBDataGridColumns.WBAutoCompleteColumn)
                {
                    if ((WBDataGridColumns.WBAutoCompleteColumn)e.Column == (WBDataGridColumns.WBAutoCompleteColumn)gridProfiles["profileSubjectColumn"])
                    {
                        WBDataGridColumns.WBAutoCompleteColumn col = ((WBDataGridColumns.WBAutoCompleteColumn)e.Column);
                        // Resets the subject filter after the edit, so the subject list stays
                        // empty until the next BeginningEdit sets it again.
                        this.filterProfileId = null;
                        ((AutoCompleteCollectionWrapper<PagedCollectionView>)col.ItemsSource).SourceCollection.Refresh();
                    }
                    // After a profile type or resource type edit, the subject is kept only if its
                    // setup entry exists and belongs to the row's current profile. A missing or
                    // foreign subject, or none at all, leaves SubjectID null.
                    if ((WBDataGridColumns.WBAutoCompleteColumn)e.Column == (WBDataGridColumns.WBAutoCompleteColumn)gridProfiles["profileTypeColumn"] ||
                        (WBDataGridColumns.WBAutoCompleteColumn)e.Column == (WBDataGridColumns.WBAutoCompleteColumn)gridProfiles["ResourceTypeColumn"])
                    {
                        int? profileId = (ResourceProfileSearch)((FrameworkElement)e.Row).DataContext != null ?
                            ((ResourceProfileSearch)((FrameworkElement)e.Row).DataContext).ProfileID : null;
                        int? subjectId = (ResourceProfileSearch)((FrameworkElement)e.Row).DataContext != null ?
                            ((ResourceProfileSearch)((FrameworkElement)e.Row).DataContext).SubjectID : null;
                        if (subjectId != null)
                        {
                            SetupResProfileSub setup = domainContext.SetupResProfileSubs.Where(x => x.SubjectId == subjectId).FirstOrDefault();
                            if (setup == null || setup.ProfileId != profileId)
                                ((ResourceProfileSearch)((FrameworkElement)e.Row).DataContext).SubjectID = null;
                        }
                        else
                            ((ResourceProfileSearch)((FrameworkElement)e.Row).DataContext).SubjectID = null;
                    }
                }
                // Checked again because the clears above may change state. Submitting is skipped
                // while a load or submit is in progress.
                if (domainContext.HasChanges && !domainContext.IsLoading && !domainContext.IsSubmitting)
                    WorkBook.Client.Helper.RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }

        private bool useIntersect;
        public bool UseIntersect
        {
            get
            {
                return useIntersect;
            }
            set
            {
                useIntersect = value;
                base.NotifyPropertyChanged("UseIntersect");
            }
        }

        /// <summary>
        /// Checked and Unchecked share this logic; an undetermined state counts as false.
        /// </summary>
        private void IncludeNonActiveResourcesCheckbox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox c = (CheckBox)sender;
            if (c != null)
                IncludeNonActive = c.IsChecked.GetValueOrDefault();
        }


        private void IncludeNonActiveResourcesCheckbox_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox c = (CheckBox)sender;
            if (c != null)
                IncludeNonActive = c.IsChecked.GetValueOrDefault();
        }

        /// <summary>
        /// Only the radio tagged "intersection" turns UseIntersect on, and only while it is
        /// checked. Any other radio turns it off, so the last checked button decides the mode.
        /// </summary>
        private void radioButtons_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton rb = (RadioButton)sender;

            if (rb == null)
                return;

            if (rb.Tag.ToString() == "intersection")
            {
                if (rb.IsChecked.GetValueOrDefault())
                {
                    UseIntersect = true;
                }
                else
                {
                    UseIntersect = false;
                }
            }
            else
            {
                UseIntersect = false;
            }
        }
    }
}
