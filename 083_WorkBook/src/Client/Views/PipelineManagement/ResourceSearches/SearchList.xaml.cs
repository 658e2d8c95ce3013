using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Server.Services.PipelineManagement.ResourceSearches;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
	public partial class SearchList : BaseUserControlView
    {
        #region private fields

        /// <summary> Reject Changes in Domain Service if value is true. </summary>
        private bool rejectChanges;        

        private PagedCollectionView pcvSearchList = null;

        #endregion

        /// <summary>Initializes a new instance of the <see cref="SearchList"/> class. </summary>        
        public SearchList()
		{
			this.InitializeComponent();

            this.ResourceSearchDomainContext = new ResourceSearchDomainContext();
            this.pcvSearchList = new PagedCollectionView(this.ResourceSearchDomainContext.Searches);
            this.grdSearchList.ItemsSource = this.pcvSearchList;

            if (this.pcvSearchList.CanFilter == true)
            {
                this.pcvSearchList.Filter = new Predicate<object>(OnCollectionViewSourceFilter);
            }

            this.ResourceSearchDomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnDomainContextPropertyChanged);
            // Each search that enters the collection gets a PropertyChanged subscription, which is
            // how grid edits become saves.
            this.ResourceSearchDomainContext.Searches.EntityAdded += new EventHandler<EntityCollectionChangedEventArgs<Search>>(OnSearcheAdded);

            WBAutoCompleteColumn columnOwner = (WBAutoCompleteColumn)this.grdSearchList["OwnerRes"];
            columnOwner.ItemsSource = this.ResourceSearchDomainContext.EmpListBasics;            
        }

        /// <summary>
		/// Handles the EntityAdded event of the ResourceSearchDomainContext control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.ServiceModel.DomainServices.Client.EntityCollectionChangedEventArgs&lt;Search&gt;"/> instance containing the event data.</param>
		private void OnSearcheAdded(object sender, EntityCollectionChangedEventArgs<Search> e)
		{            
            if (e.Entity != null)
            {
                e.Entity.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnSearchePropertyChanged);
            }
		}

        /// <summary>
		/// Handles the PropertyChanged event of the Search entity control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnSearchePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{            
            Search searche = sender as Search;
            // While rejectChanges is true, edits are ignored here. The flag is cleared only when a
            // submit starts or when the deactivation prompt closes, so a rollback after a failed
            // submit does not resubmit.
            if (this.rejectChanges == false)
            {
                // IsActive takes its own path, because deactivating a generated search has to ask
                // the user first instead of saving at once.
                if (string.Equals(e.PropertyName, "IsActive"))
                {
                    this.ActivateSearch(searche);
                }
                else if (RIAHelper.IsEntityProperty(e.PropertyName) == false && e.PropertyName != "IsGenerated")
                {
                    this.grdSearchList.CommitEdit();
                    this.DomainServiceSubmitChanged(searche);

                    // IsDirty is set only while the view is inactive, so another screen can tell
                    // it has to reload when it comes back.
                    if (this.IsActive == false)
                    {
                        this.IsDirty = true;
                    }
                }
            } 
		}

        public event ChangeCurrentSearchHandler CurrentSearchChanged;

        public event AddNewSearchHandler NewSearchAdded;

		/// <summary>Gets or sets the resource search domain context.</summary>
		/// <value>The resource search domain context.</value>
		public ResourceSearchDomainContext ResourceSearchDomainContext { get; set; }

		/// <summary>
        /// Called when load data. (abstract in Base class overriding)
        /// </summary>
        /// <param name="isReload"></param>
        protected override void OnLoadData(bool isReload)
        {
            // Owners are loaded first and the searches only after they finish, so the owner
            // column's lookup list is filled before rows are shown.
            this.ResourceSearchDomainContext.Resources.Clear();                        
            var owners = this.ResourceSearchDomainContext.GetOwnersQuery();
            this.ResourceSearchDomainContext.Load(owners, OnLoadOwnersCompleted, null);           
        }

        /// <summary>On load owners completed.</summary>
        /// <param name="sender">The sender.</param>
        private void OnLoadOwnersCompleted(object sender)
        {
            OperationBase operationContext = sender as OperationBase;

            if (RIAHelper.CheckError(operationContext, false) == false)
            {
                Search currentSearch = this.grdSearchList.SelectedItem as Search;

                // The row selected before the reload is captured first and passed as user state,
                // because clearing Searches drops the selection and OnLoadSearchesCompleted
                // reselects that search by id.
                this.ResourceSearchDomainContext.Searches.Clear();
                var querySearches = this.ResourceSearchDomainContext.GetResourceSearchesQuery();
                this.ResourceSearchDomainContext.Load(querySearches, OnLoadSearchesCompleted, currentSearch);
            }
        }    
            
        /// <summary>
        /// Called when [load searches completed].
        /// </summary>
        /// <param name="sender">The sender.</param>        
        private void OnLoadSearchesCompleted(object sender)
        {
            OperationBase operationContext = sender as OperationBase;

            if (RIAHelper.CheckError(operationContext, false) == false)
            {
                var searchArgs = operationContext.UserState as Search;
                if (searchArgs != null)
                {
                    // The reloaded entities are new instances, so the earlier selection is matched
                    // by ResourceSearchId and not by reference. SingleOrDefault throws if two rows
                    // share an id.
                    var item = this.ResourceSearchDomainContext.Searches.SingleOrDefault(a => a.ResourceSearchId == searchArgs.ResourceSearchId);
                    // MoveCurrentTo fails when the item is hidden by the active filter; then the
                    // first visible row is selected.
                    if (item == null || this.pcvSearchList.MoveCurrentTo(item) == false)
                    {
                        this.pcvSearchList.MoveCurrentToFirst();
                    }
                    else
                    {
                        this.grdSearchList.Focus();
                        this.grdSearchList.ScrollIntoView(item, this.grdSearchList.Columns[0]);
                    }
                }
                else
                {
                    this.pcvSearchList.MoveCurrentToFirst();
                }                
            } 
        }

        #region Buttons

        /// <summary>Called when [add new click].</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnAddNewClick(object sender, RoutedEventArgs e)
        {            
            WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox("Title:", string.Empty);
            inputBox.Closed += new EventHandler(this.OnCreateNewSearch);
            inputBox.Title = "Create new search";
            inputBox.Show();
        }

        /// <summary> Called when [create copy click].</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnCreateCopyClick(object sender, RoutedEventArgs e)
        {
            Search existingSearch = this.pcvSearchList.CurrentItem as Search;
            if (existingSearch != null)
            {
                // The copy title defaults to the source title plus "-copy"; for example "Leads"
                // becomes "Leads-copy". The user can change it in the box.
                string lastTitle = string.Format("{0}-copy", existingSearch.Title);
                WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox("Title:", lastTitle);
                inputBox.Closed += new EventHandler(this.OnDuplicateSelectedSearch);
                inputBox.Title = "Duplicate selected search";
                inputBox.ShowCustomMessageBox();
            }
        }

        /// <summary>Called when [delete click].</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnDeleteClick(object sender, RoutedEventArgs e)
        {
            Search searchElem = this.pcvSearchList.CurrentItem as Search;
            if (searchElem != null)
            {
                string message = EnumMessageBasicSettingHelper.GetMessage(63550); 
                WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox(string.Empty, message, MessageBoxButtons.YesNo, MessageBoxType.Warning);
                inputBox.Closed += new EventHandler(this.OnDeleteSelectedSearch);
                inputBox.Show();
            }
        }

        /// <summary>
        /// Called when [activate].
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/>instance containing the event data.</param>
        private void OnActivate(object sender, DataGridCheckBoxColumnEventArgs e)
        {
            Search search = e.DataItem as Search;
            if (search != null && this.pcvSearchList.Contains(search) == true)
            {
                this.pcvSearchList.MoveCurrentTo(search);
            }
        }

        /// <summary> Executes the activation and deactivation of the search cheked by the user. </summary>
        /// <param name="search">column binding.</param>        
        public void ActivateSearch(Search search)
        {
            if (search != null)
            {
                // Activation is saved straight away. Deactivating a generated search asks
                // Yes/No/Cancel first, and any other search is deactivated without setting it to
                // done.
                if (search.IsActive)
                {
                    this.DomainServiceSubmitChanged(search);
                }
                else if (search.IsGenerated)
                {
                    string message = EnumMessageBasicSettingHelper.GetMessage(63629);
                    WorkBookMessageInputBox inputBox = new WorkBookMessageInputBox(string.Empty, message, MessageBoxButtons.YesNoCancel, MessageBoxType.Question);
                    inputBox.Closed += new EventHandler(this.OnDeactivatingSearch);
                    inputBox.Show();
                }
                else
                {
                    this.DeactivatingSearch(search, false);
                }
            }
        }

        #endregion

        #region CheckBox events

        /// <summary>ShowNonActiveSearches CheckBoxChecked event. Displays hidden searchs.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void ShowNonActiveSearchesCheckBoxChecked(object sender, RoutedEventArgs e)
        {
            if (this.pcvSearchList != null)
            {
                // The current item is saved before Refresh, because refiltering can remove it from
                // the view or reset the current position.
                object searchItem = this.pcvSearchList.CurrentItem;
                this.pcvSearchList.Refresh();
                this.grdSearchList.Refresh();                
               
                // When the previous selection was an inactive search that is now hidden, the first
                // visible row takes its place.
                if (searchItem == null || this.pcvSearchList.MoveCurrentTo(searchItem) == false)
                {
                    this.pcvSearchList.MoveCurrentToFirst();
                }
            }
        }
        
        #endregion

        #region DatePickers events 

        /// <summary> Fires when user presses a key in the DatePicker control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs"/> instance containing the event data.</param>
        private void OnCloseDateKeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>Fires when the DatePiker control loses focus. </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OnCloseDateLostFocus(object sender, RoutedEventArgs e)
        {
        }
        
        #endregion

        #region DataGrid events

        /// <summary>The selected data grid row changed.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void OnSearchListSelectionChanged(object sender, SelectionChangedEventArgs e)
        {            
            Search currentSearch = this.grdSearchList.SelectedItem as Search;
            if (currentSearch != null)
            {
                this.OnCurrentSearchChanged(currentSearch);
            }            
        }

        /// <summary>Called when [element loaded]. </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnElementLoaded(object sender, EventArgs e)
        {
            CheckBox chkBox = sender as CheckBox;
            if (chkBox != null)
            {
                Search search = chkBox.DataContext as Search;
                if (search != null)
                {
                    // The active checkbox can be edited only when the search is not locked to its
                    // owner or the current user is that owner. A null LockedToOwner counts as
                    // unlocked.
                    chkBox.IsEnabled = search.LockedToOwner != true || MainPage.Instance.CurrentAccount.UserID == search.OwnerResourceId;
                }
            }
        }

        #endregion

        #region Messages event

        /// <summary>Called when [create new search].</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnCreateNewSearch(object sender, EventArgs e)
        {
            WorkBookMessageInputBox inputBox = sender as WorkBookMessageInputBox;
            if (inputBox != null)
            {
                if (inputBox.DialogResult == true)
                {
                    Search newSearch = new Search();
                    
                    // A new search belongs to the current company and user and starts active, so
                    // the default filter shows it.
                    newSearch.CompId = MainPage.Instance.CurrentCompany.CompID;
                    newSearch.IsActive = true;
                    newSearch.Title = inputBox.Result;
                    newSearch.OwnerResourceId = MainPage.Instance.CurrentAccount.UserID;
                    newSearch.CreateDate = DateTime.Now;
                    
                    this.ResourceSearchDomainContext.Searches.Add(newSearch);                    
                    // The new entity is passed along so that, once saved, NewSearchAdded fires
                    // with it and the grid scrolls to it.
                    this.DomainServiceSubmitChanged(newSearch);
                }
            }
        }

        /// <summary>Called when [duplicate selected search].</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnDuplicateSelectedSearch(object sender, EventArgs e)
        {
            WorkBookMessageInputBox inputBox = sender as WorkBookMessageInputBox;
            Search existingSearch = this.pcvSearchList.CurrentItem as Search;

            if (inputBox != null && existingSearch != null)
            {
                if (inputBox.DialogResult == true)
                {                    
                    // The duplicate query returns the whole search list, so the cache is cleared
                    // first to avoid keeping stale entities next to the reloaded ones. The copied
                    // search is then reselected by the source id, not the copy's.
                    this.ResourceSearchDomainContext.Searches.Clear();
                    this.ResourceSearchDomainContext.Resources.Clear();
                    var querySearches = this.ResourceSearchDomainContext.DuplicateSearchQuery(existingSearch.ResourceSearchId, inputBox.Result);
                    this.ResourceSearchDomainContext.Load(querySearches, OnLoadSearchesCompleted, existingSearch);
                }
            }
        }

        /// <summary> Called when [delete selected search].</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnDeleteSelectedSearch(object sender, EventArgs e)
        {
            WorkBookMessageInputBox inputBox = sender as WorkBookMessageInputBox;
            Search currSearch = this.pcvSearchList.CurrentItem as Search;

            if (inputBox != null && inputBox.MessageBoxResult == MessageBoxResult.Yes && currSearch != null)
            {
                // Removing the entity from the collection marks it for deletion. The submit passes
                // null, so the view afterwards moves to the first row.
                this.ResourceSearchDomainContext.Searches.Remove(currSearch);
                this.DomainServiceSubmitChanged(null);
            }
        }

        /// <summary>Called when [deactivating search].</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnDeactivatingSearch(object sender, EventArgs e)
        {
            WorkBookMessageInputBox inputBox = sender as WorkBookMessageInputBox;
            Search search = this.pcvSearchList.CurrentItem as Search;

            // The flag is cleared before the answer is handled so later edits are saved again.
            // Cancel throws away every pending change in the context, not only the IsActive
            // toggle.
            this.rejectChanges = false;
            if (inputBox.MessageBoxResult == MessageBoxResult.Cancel)
            {
                this.ResourceSearchDomainContext.RejectChanges();                
            }
            else if (inputBox != null)
            {
                // Yes sets SetToDone on the search and No leaves it false; both save the
                // deactivation. The search used is the current item, which is assumed to be the
                // one that was toggled.
                this.DeactivatingSearch(search, (inputBox.MessageBoxResult == MessageBoxResult.Yes));
            }
        }

        #endregion

        #region common methods        

        /// <summary>Executes the deactivation of the search.</summary>
        /// <param name="search">column binding.</param>
        /// <param name="setToDone">Sets the search for tables to Done</param>
        private void DeactivatingSearch(Search search, bool setToDone)
        {
            if (search != null)
            {
                // SetToDone is set before committing so it goes to the server in the same change
                // set as IsActive.
                search.SetToDone = setToDone;
                this.grdSearchList.CommitEdit();
                this.DomainServiceSubmitChanged(search);
            }
        }

        /// <summary>Domains the service submit changed.</summary>
        /// <param name="search">The search.</param>        
        private void DomainServiceSubmitChanged(Search search)
        {            
            // Nothing is submitted while a load or submit is running or when there are no pending
            // changes. An edit made during a busy period stays pending until a later submit.
            if (this.IsBusy == false && this.ResourceSearchDomainContext.HasChanges == true)
            {
                // The grid edit is committed first so the cell value being edited is part of the
                // change set.
                this.grdSearchList.CommitEdit();
                this.rejectChanges = false;
                // The search goes in as user state so HandleErrors can scroll to it, reselect it
                // and, when the change set added entities, announce it as new. A null search makes
                // HandleErrors fall back to the first row.
                this.ResourceSearchDomainContext.SubmitChanges(new Action<SubmitOperation>(this.HandleErrors), search);                
            }
        }

        /// <summary>Handles the server-side errors.</summary>
        /// <param name="sender">The sender.</param>
        private void HandleErrors(object sender)
        {
            SubmitOperation submitOperation = sender as SubmitOperation;
            
            // A failed submit sets rejectChanges before RejectChanges, so the property changes
            // raised while values revert do not start another submit or reopen the deactivation
            // prompt.
            if (RIAHelper.CheckError(submitOperation, false) == true)
            {
                this.rejectChanges = true;
                this.ResourceSearchDomainContext.RejectChanges();               
            }

            // The grid edit is cancelled whether the submit worked or not, so after a rollback no
            // half-finished cell keeps the rejected value.
            this.grdSearchList.CancelEdit();     
            if (submitOperation.UserState != null)
            {
                this.grdSearchList.ScrollIntoView(submitOperation.UserState, this.grdSearchList.Columns[0]);

                // A new search is announced only when this submit added entities. Deactivations
                // and renames pass a search as well, but they add nothing.
                if (submitOperation.ChangeSet.AddedEntities.Count > 0)
                {
                    this.OnNewSearchAdded(submitOperation.UserState as Search);
                }
            }

            // If the submitted search is gone (deleted, rejected or filtered out), the current
            // item falls back to the first row.
            if (submitOperation.UserState == null || this.pcvSearchList.MoveCurrentTo(submitOperation.UserState) == false)
            {
                this.pcvSearchList.MoveCurrentToFirst();
            }
        }        

        /// <summary> Handles the PropertyChanged event of the domain context. Enables or disables the busy indicator for the grid.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
			// The busy state follows both loading and submitting, and DomainServiceSubmitChanged
			// uses it to prevent overlapping submits.
			this.IsBusy = this.ResourceSearchDomainContext.IsLoading || this.ResourceSearchDomainContext.IsSubmitting;
        }        

        /// <summary>
        /// Ons the current search changed.
        /// </summary>
        /// <param name="search">The search.</param>
        private void OnCurrentSearchChanged(Search search)
        {
            // No event is raised for a null search, so clearing the selection does not tell
            // listeners anything.
            if (this.CurrentSearchChanged != null && search != null)
            {
                ResourceSearchEventArgs args = new ResourceSearchEventArgs()
                {
                    Search = search
                };

                this.CurrentSearchChanged(this, args);
            }
        }

        /// <summary>Called when [new search added].</summary>
        /// <param name="search">The search.</param>
        private void OnNewSearchAdded(Search search)
        {
            if (this.NewSearchAdded != null && search != null)
            {
                ResourceSearchEventArgs args = new ResourceSearchEventArgs()
                {
                    Search = search
                };

                this.NewSearchAdded(this, args);
            }
        }

        /// <summary>Called to test whether the specified object is included as a record in the view.</summary>
        /// <param name="sender">The object to evaluate.</param>
        /// <returns>True if the object should be included as a record in the view, otherwise False.</returns>
        private bool OnCollectionViewSourceFilter(object sender)
        {
            Search search = sender as Search;
            if (search != null)
            {
                // The filter is read again on each Refresh. Unchecked means only active searches
                // pass, checked means all pass, and objects that are not Search entities always
                // pass.
                bool showAll = true;
                if (this.ckbShowNonActiveSearches.IsChecked != true)
                {
                    showAll = search.IsActive;
                }

                return showAll;
            }

            return true;
        }

		#region Owner name
		/// <summary>Called when the owner name column is loaded.</summary>		
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void OnLoadOwnerName(object sender, RoutedEventArgs e)
		{
			WBTextColumn tb = sender as WBTextColumn;
			if (tb != null)
			{
				// The owner name is shown read-only, turning OwnerResourceId into a name with a
				// snapshot of EmpListBasics taken when the column loads. Employees loaded later
				// are not in that snapshot.
				Binding binding = new Binding("OwnerResourceId");
				binding.Mode = BindingMode.OneWay;
				binding.Converter = new ResourceSearchOwnerConverter();
				binding.ConverterParameter = ResourceSearchDomainContext.EmpListBasics.ToList<EmpListBasic>();
				tb.Binding = binding;
			}
		}
		#endregion

        #region Data grid override methods

        /// <summary>Called when the grid commit the cell's value.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The Event argument contained the information of called event.</param>
        private void grdSearchList_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            this.grdSearchList.CommitEdit();
            this.DomainServiceSubmitChanged(this.pcvSearchList.CurrentItem as Search);
        }

        private void clActive_CurrentCellValueChanged(object sender, WBCheckBoxColumnEventArgs e)
        {
            // The direct cast throws if the selected item is not a Search, and a null selection
            // passes through as null.
            Search currentSearch = (Search)grdSearchList.SelectedItem;
            if (currentSearch != null && !IsBusy)
            {
                ((Search)grdSearchList.SelectedItem).IsActive = e.CheckBox.IsChecked.Value;
                this.grdSearchList.CommitEdit();
            }
        }
        #endregion

        #endregion
	}
}
