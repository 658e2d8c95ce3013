/*
 * Code-behind for a grid that edits the profile rows of one resource, where each row holds a
 * profile type, a subject and a source chosen from autocomplete lists. A reload comes from
 * ResourceChanged or from ChangeContentVisibilities. OnLoadData empties the domain context's
 * collections, loads four queries through BatchLoaderV2 and then rebuilds the type and subject
 * lists. Edits are saved as they happen: ending a cell edit fills defaults and submits, adding a
 * row submits the new entity at once, and removing a row submits the delete. filterProfileId and
 * tempChange carry state from the begin-edit handler to the end-edit handlers, so the subject list
 * shows only subjects of the row's type and a subject is cleared when its type changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Selvovo;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View.HotKeys;
using Ressource = WorkBook.Server.Services.Ressource;
using ResourceProfileEntity = WorkBook.Server.Services.Selvovo.ResourceProfile;

namespace WorkBook.Client.Views.Selvovo.Profile
{
    public partial class ResourceProfile
    {
        /// <summary>
        /// View over SetupResProfileSubs filtered by profileTypeFilter; the subject column uses it,
        /// and it is rebuilt after every load.
        /// </summary>
        private PagedCollectionView pcvSubject;

        private int profileId;

        private int resourceTypeId;

        /// <summary>
        /// Read only for IsReadOnlyResource in OnLoadData.
        /// </summary>
        private MainPage mainPage = MainPage.Instance;

        private bool resourceChanged;

        /// <summary>
        /// Profile id that profileTypeFilter matches subjects against; set when a subject edit
        /// begins, reset to null when it ends, and null lets every subject through.
        /// </summary>
        private int? filterProfileId;

        /// <summary>
        /// ProfileID of the selected row, captured when an edit begins and compared in
        /// grdProfile_CellEditEnding to see whether the type was changed.
        /// </summary>
        private int? tempChange;

        public ResourceProfile()
        {
            InitializeComponent();
            RessProfileContext = new ResourceProfileDomainContext();
            grdProfile.AddingNewRow += OnProfileAddNewRow;
            grdProfile.RemovingRow += OnProfileRemoveRow;
            grdProfile.KeyDown += OnProfileDataGridKeyDown;
            RessProfileContext.PropertyChanged += OnRessProfileContextPropertyChanged;
            PressHotKeys += OnResourceProfilePressHotKeys;

            // The grid shows the context's ResourceProfiles directly, so clearing or adding
            // entities in the context changes the grid rows.
            grdProfile.ItemsSource = RessProfileContext.ResourceProfiles;
            (grdProfile["wBAType"] as WBAutoCompleteColumn).ItemsSource = new PagedCollectionView(RessProfileContext.SetupProfileTypeRefs.OrderBy(x => x.ProfileNum));

            // The filter is set before the view is bound, so the subject column never shows
            // subjects outside filterProfileId while it is set.
            pcvSubject = new PagedCollectionView(RessProfileContext.SetupResProfileSubs);
            pcvSubject.Filter = profileTypeFilter;
            (grdProfile["wBASubject"] as WBAutoCompleteColumn).ItemsSource = pcvSubject;
            (grdProfile["colSource"] as WBAutoCompleteColumn).ItemsSource = RessProfileContext.ResourceLists;
        }

        #region property
        /// <summary>
        /// One context serves every query and submit here; its loading and submitting state drives
        /// IsBusy.
        /// </summary>
        private ResourceProfileDomainContext RessProfileContext { get; set; }

        private bool IsTypeComboboxLoaded { get; set; }

        private bool IsSubComboboxLoaded { get; set; }

        public Ressource CurrentResource { get; set; }

        public int ProfileId
        {
            get { return profileId; }
            set
            {
                profileId = value;
                NotifyPropertyChanged("ProfileId");
            }
        }

        public int ResourceTypeId
        {
            get { return resourceTypeId; }
            set
            {
                resourceTypeId = value;
                NotifyPropertyChanged("ResourceTypeId");
            }
        }

        /// <summary>
        /// The setter reloads on every assignment, even when the value is the same.
        /// </summary>
        public bool ResourceChanged
        {
            get { return resourceChanged; }
            set
            {
                resourceChanged = value;
                NotifyPropertyChanged("ResourceChanged");
                OnLoadData(true);
            }
        }
        #endregion

        /// <summary>
        /// Only resource type 2 triggers a load; any other type leaves the grid as it is.
        /// </summary>
        public void ChangeContentVisibilities()
        {
            switch (CurrentResource.RessourceType)
            {
                case 2:
                    OnLoadData(false);
                    return;
            }
        }

        protected override void OnLoadData(bool isReload)
        {
            // While the view is inactive the load is deferred by marking it dirty.
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }
            // GetRessource also sets ResourceTypeId, which the type-reference query below depends
            // on.
            CurrentResource = GetRessource();
            grdProfile.Focus();
            if (CurrentResource != null)
            {
                BatchLoaderV2 loader = new BatchLoaderV2(RessProfileContext);
                loader.Completed += loader_Completed;
                // Commits any cell edit still in progress before the collections it may be editing
                // are emptied.
                grdProfile.CommitEdit();
                // Emptied so that only the rows and lists of the newly chosen resource are present
                // once the queries return.
                RessProfileContext.ResourceProfiles.Clear();
                RessProfileContext.SetupProfileTypeRefs.Clear();
                RessProfileContext.SetupResProfileSubs.Clear();
                loader.Add(RessProfileContext.GetSetupProfileSubQuery());
                loader.Add(RessProfileContext.GetResourceProfilesByRessIDQuery(CurrentResource.RessourceID));
                loader.Add(RessProfileContext.GetSetupResProfileTypeRefByResTypeIDQuery(ResourceTypeId));
                loader.Add(RessProfileContext.GetResourceListQuery());
                // Runs after loader_Completed, which was subscribed first; unlike the constructor,
                // the rebuilt type list is not ordered by ProfileNum.
                loader.Completed += (s, e) =>
                    {
                        (grdProfile["wBAType"] as WBAutoCompleteColumn).ItemsSource
                            = new PagedCollectionView(RessProfileContext.SetupProfileTypeRefs);

                        pcvSubject = new PagedCollectionView(RessProfileContext.SetupResProfileSubs);
                        pcvSubject.Filter = profileTypeFilter;
                        (grdProfile["wBASubject"] as WBAutoCompleteColumn).ItemsSource = pcvSubject;
                    };
                loader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);
            }
            // Runs whether or not a resource was found; LockControl hides only the delete button,
            // so adding stays possible.
            if (mainPage.IsReadOnlyResource)
            {
                LockControl();
                return;
            }
            grdProfile.Focus();
        }

        /// <summary>
        /// With filterProfileId null every item passes; otherwise only SetupResProfileSub items of
        /// that profile do, e.g. with filter 3 a subject of profile 3 is kept and one of profile 4
        /// is dropped.
        /// </summary>
        private bool profileTypeFilter(object item)
        {
            if (filterProfileId != null)
            {
                if ((item is SetupResProfileSub) && ((item as SetupResProfileSub).ProfileId == (int)filterProfileId))
                {
                    return true;
                }
                else
                    return false;
            }
            else return true;
        }

        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            // Uses the stored CurrentResource, not GetRessource, to decide whether a resource is
            // chosen.
            if (!IsBusy)
            {
                if (CurrentResource != null)
                {
                    grdProfile.AddNewRow();
                }
                else
                {
                    WorkBookMessageInputBox.Show("Please choose one item", "WorkBook", MessageBoxButtons.OK);
                }
            }
        }

        private void OnDeleteCurrentRowClick(object sender, RoutedEventArgs e)
        {
            if (!IsBusy)
            {
                WorkBookMessageInputBox msg = new WorkBookMessageInputBox("Warning", EnumMessageBasicSettingHelper.GetMessage(64401), MessageBoxButtons.YesNo, MessageBoxType.Warning);
                // Only a Yes answer removes the selected row; OnProfileRemoveRow, attached to the
                // grid's RemovingRow event, does the delete and submit.
                msg.Closed += (s2, e2) =>
                    {
                        if (msg.MessageBoxResult != MessageBoxResult.Yes)
                        {
                            return;
                        }
                        object selectedItem = grdProfile.SelectedItem;
                        grdProfile.RemoveRow(selectedItem);
                    };
                msg.Show();
            }
        }

        private void OnProfileAddNewRow()
        {
            // The entity is created before the guards; it is added to the context only on the last
            // path.
            ResourceProfileEntity ress = new ResourceProfileEntity();
            if (RessProfileContext.IsSubmitting || RessProfileContext.IsLoading)
            {
                return;
            }
            // With unsaved changes no row is added: the pending edit is committed and focus goes
            // to column 0 instead.
            if (RessProfileContext.HasChanges)
            {
                grdProfile.CommitEdit();
                grdProfile.FocusOnNewRow(0, ress);
                return;
            }
            Ressource res = GetRessource();
            if (res == null)
            {
                return;
            }
            ress.RessID = res.RessourceID;
            if (RessProfileContext.SetupProfileTypeRefs.Count > 0)
            {
                // The new row defaults to the first loaded profile type; with no types loaded
                // ProfileID stays unset.
                ress.ProfileID = RessProfileContext.SetupProfileTypeRefs.First().ProfileId;         
            }
            ress.UpdateResId = WebContext.Current.User.UserID;
            // Today's date without a time-zone kind, also used when a cell edit ends.
            ress.UpdateDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
            RessProfileContext.ResourceProfiles.Add(ress);
            // The new row is saved at once; focus moves to its first column only if the grid has a
            // current column.
            RessProfileContext.SubmitChanges().Completed += (s, e) =>
            {
                if (grdProfile.CurrentColumn != null)
                {
                    grdProfile.FocusOnNewRow(0, ress);
                }
            };
        }

        /// <summary>
        /// occurs after each cell editing <see cref="WBDataGrid.CellEditEnded"/>
        /// can save changes
        /// </summary>
        private void OnProfileCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Nothing happens unless the context holds pending changes.
            if (RessProfileContext.HasChanges)
            {
                if (e.Column is WBAutoCompleteColumn)
                {
                    // Leaving the subject column lifts the type filter and refreshes the wrapped
                    // view, so the list shows all subjects again.
                    if (e.Column == grdProfile["wBASubject"])
                    {
                        WBAutoCompleteColumn AutoCompleteColumn = e.Column as WBAutoCompleteColumn;
                        filterProfileId = null;
                        if (AutoCompleteColumn.ItemsSource is AutoCompleteCollectionWrapper<PagedCollectionView>)
                            (AutoCompleteColumn.ItemsSource as AutoCompleteCollectionWrapper<PagedCollectionView>).SourceCollection.Refresh();
                    }
                    // After a type change the subject is kept only if it exists and belongs to the
                    // new type, e.g. type 1 changed to 2 with a subject of profile 1 clears
                    // SubjectId.
                    if (e.Column == grdProfile["wBAType"])
                    {
                        int? id = null, subjectId = null;
                        if (e.Row.DataContext as ResourceProfileEntity != null)
                        {
                            id = (e.Row.DataContext as ResourceProfileEntity).ProfileID;
                            subjectId = (e.Row.DataContext as ResourceProfileEntity).SubjectId;
                        }
                        if (subjectId != null)
                        {
                            var temp = RessProfileContext.SetupResProfileSubs.Where(x => x.SubjectId == subjectId).FirstOrDefault();
                            if (temp == null || temp.ProfileId != id)
                            {
                                (e.Row.DataContext as ResourceProfileEntity).SubjectId = null;
                            }
                        }
                    }
                }
                // Works on the grid's selected item, not on e.Row, to fill a default type, resolve
                // SubjectTitle from SubjectId (null when the subject is unknown) and stamp the
                // update.
                var entity = grdProfile.SelectedItem;
                if (entity is ResourceProfileEntity)
                {
                    ResourceProfileEntity ress = (entity as ResourceProfileEntity);
                    if (ress.ProfileID == null)
                        if (RessProfileContext.SetupProfileTypeRefs.Count > 0)
                            ress.ProfileID = RessProfileContext.SetupProfileTypeRefs.First().ProfileId;
                    if (ress.SubjectId != null && RessProfileContext.SetupResProfileSubs.FirstOrDefault(s => s.SubjectId == ress.SubjectId) != null)
                        ress.SubjectTitle = RessProfileContext.SetupResProfileSubs.FirstOrDefault(s => s.SubjectId == ress.SubjectId).Title;
                    else
                        ress.SubjectTitle = null;
                    ress.UpdateDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                    ress.UpdateResId = WebContext.Current.User.UserID;
                    grdProfile.CommitEdit();
                    // Submits only if changes remain after the commit and the context is idle; the
                    // selection handler then copies the row's ProfileID into ProfileId.
                    if (RessProfileContext.HasChanges && !IsBusy)
                    {
                        RIAHelper.SubmitChangesAndHandleErrors(RessProfileContext);
                        grdProfile_SelectionChanged(sender, null);
                    }
                }
            }
        }

        /// <summary>
        /// Occurs when key down
        /// </summary>
        private void OnProfileDataGridKeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Shift with platform key code 187 or Key.Add adds a row, without the checks that
            // the add button makes.
            if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
            {
                if (e.PlatformKeyCode == 187 || e.Key == Key.Add)
                {
                    grdProfile.AddNewRow();
                    e.Handled = true;
                }
            }
            // Ctrl+Shift with platform key code 189 or Key.Subtract goes through the same
            // confirmation as the delete button.
            if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
            {
                if (e.PlatformKeyCode == 189 || e.Key == Key.Subtract)
                {
                    // The event arguments are null because the delete handler does not read them.
                    OnDeleteCurrentRowClick(this, null);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// The add-row hotkey skips the IsBusy and resource checks that the add button makes.
        /// </summary>
        private void OnResourceProfilePressHotKeys(HotKeyEventArgs e)
        {
            if (e.HotKeys == HotKeyEventArgs.HotKeyTypes.AddNewRow)
            {
                grdProfile.AddNewRow();
            }
        }

        private void LockControl()
        {
            btnDeleteCurrentRow.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// A read-only grid ignores removal; otherwise all pending changes in the context are
        /// discarded before the delete is submitted.
        /// </summary>
        private void OnProfileRemoveRow(object entity)
        {
            if (!grdProfile.IsReadOnly)
            {
                RessProfileContext.RejectChanges();
                if (!IsBusy)
                {
                    // The entity is removed only while the context is idle, so a busy context
                    // still loses its pending edits but keeps the row.
                    RessProfileContext.ResourceProfiles.Remove(entity as Entity);
                    RIAHelper.SubmitChangesAndHandleErrors(RessProfileContext);
                }
            }
        }

        private Ressource GetRessource()
        {
            // The parent Selvovo's resource takes precedence over the one stored here.
            // Either path also refreshes ResourceTypeId, which the type query in OnLoadData uses.
            var mainNode = this.FindParent(typeof(Selvovo)) as Selvovo;
            if (mainNode != null)
            {
                if (mainNode.CurrentResource != null)
                {
                    // The parent's resource type is copied only when the parent has a resource;
                    // when it has none, null is returned and ResourceTypeId keeps its old value.
                    ResourceTypeId = mainNode.CurrentResource.RessourceType;
                }
                return mainNode.CurrentResource;
            }
            else if (CurrentResource != null)
            {
                ResourceTypeId = CurrentResource.RessourceType;
                return CurrentResource;
            }
            else
            {
                return null;
            }
        }

        private void loader_Completed(object sender, BatchLoaderV2CompletedEventArgs e)
        {
            // The error check applies only when the sender is an OperationBase; any other sender
            // counts as success.
            if (!((sender is OperationBase) && RIAHelper.CheckError(sender as OperationBase, false)))
            {
                // Selects the first row when rows were loaded and defers the layout pass to the
                // dispatcher so it runs after the selection is applied.
                if (RessProfileContext.ResourceProfiles.Count > 0)
                {
                    grdProfile.SelectedIndex = 0;
                    Dispatcher.BeginInvoke(new Action(() =>
                        {
                            grdProfile.UpdateLayout();
                        }));
                }
            }
        }

        private void OnRessProfileContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every context property change, so IsBusy follows the context's loading
            // and submitting state.
            IsBusy = RessProfileContext.IsLoading || RessProfileContext.IsSubmitting;
        }

        private void grdProfile_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            // For the type column, the subject is cleared when the chosen value differs from
            // tempChange or none was captured, e.g. 1 kept as 1 leaves it and 1 changed to 2
            // clears it.
            if (e.Column == grdProfile["typeColumn"])
            {
                if ((e.EditingElement as WBAutoCompleteComboBox).SelectedValue != null)
                {
                    int tmpNumber = (int)(e.EditingElement as WBAutoCompleteComboBox).SelectedValue;
                    if (tmpNumber != tempChange || tempChange == null)
                    {
                        (grdProfile.SelectedItem as ResourceProfileEntity).SubjectId = null;
                    }
                }
            }
        }

        private void grdProfile_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            // Captures the row's type before editing so the end-edit handler can tell whether it
            // changed.
            if ((sender as WBDataGrid).SelectedItem as ResourceProfileEntity != null)
            {
                tempChange = ((sender as WBDataGrid).SelectedItem as ResourceProfileEntity).ProfileID;
            }
            else
                tempChange = null;
            if (e.Column is WBAutoCompleteColumn)
            {
                // Editing a subject narrows the list to the row's profile type by setting
                // filterProfileId and refreshing the wrapped view, which the end-edit handler
                // later undoes.
                if (e.Column == grdProfile["wBASubject"])
                {
                    WBAutoCompleteColumn AutoCompleteColumn = e.Column as WBAutoCompleteColumn;
                    int? id = null;
                    if (e.Row.DataContext as ResourceProfileEntity != null)
                        id = (e.Row.DataContext as ResourceProfileEntity).ProfileID;
                    filterProfileId = id;
                    if (AutoCompleteColumn.ItemsSource is AutoCompleteCollectionWrapper<PagedCollectionView>)
                        (AutoCompleteColumn.ItemsSource as AutoCompleteCollectionWrapper<PagedCollectionView>).SourceCollection.Refresh();
                }
            }
        }

        /// <summary>
        /// Copies the selected row's ProfileID into ProfileId; a null ProfileID or no selection
        /// keeps the previous value.
        /// </summary>
        private void grdProfile_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var entrySource = (sender as WBDataGrid).SelectedItem as ResourceProfileEntity;
            if (entrySource != null && entrySource.ProfileID != null)
            {
                ProfileId = entrySource.ProfileID.Value;
            }
        }
    }
}
