using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.PipelineManagement.ResourceSearches;
using WorkBook.UI;

namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
	/// <summary>
	/// Attiribut that is defiened in xaml only in tis class to indicate for binding 
	/// used to edit setup or results.
	/// </summary>
	public partial class SearchResults
	{
		#region Members
		/// <summary>
		/// Backing delegate for ApproverListChanged. The add and remove accessors update it with
		/// compare-and-swap instead of a lock.
		/// </summary>
		private RefreshSearchHandler approverListChangedHandler;
	    #endregion

		#region Constructor
        /// <summary>
        /// Constructor of Search Resutls
        /// </summary>
		public SearchResults()
		{
			this.InitializeComponent();

            this.Loaded += OnSearchResultsLoaded;
            
            ResourceSearchDomainContext = new ResourceSearchDomainContext();

		    ucApproversList.ApproverAdding += OnApproversListApprover;
            ucApproversList.ApproverRemoving += OnApproversListApprover;
            ucApproversList.ApproverSending += OnApproversListApprover;

            ResourceSearchDomainContext.PropertyChanged += OnResourceSearchDomainContextPropertyChanged;

            // Any property change on the data source's context schedules a Submit. BeginInvoke
            // defers it until the current change notification has finished, so the submit does not
            // run inside the property setter.
            dts.DomainContext.PropertyChanged += (s2, e2) =>
            {
                this.Dispatcher.BeginInvoke(() => 
                { 
                    Submit(s2 as DomainContext); 
                });
            };
		}
        #endregion

        /// <summary>
        /// Gets or sets the DomainContext to work with that handles the transactions for the selected search
        /// </summary>
	    public ResourceSearchDomainContext ResourceSearchDomainContext { get; set; }

        /// <summary>
        /// Gets the Search object from the DataContext if any, returns null otherwise
        /// </summary>
	    public Search CurrentSearch
	    {
	        get
	        {
                return DataContext as Search;
	        }
	    }

        public bool LockedToOwner
        {
            get { return (bool)GetValue(LockedToOwnerProperty); }
            set
            {
                SetValue(LockedToOwnerProperty, value);
            }
        }

        #region ApproverListChanged Event

        /// <summary>
		/// Notify the observers that approver list has been updated.
		/// </summary>
		public event RefreshSearchHandler ApproverListChanged
		{
			add
			{
				// Lock-free subscribe: combine with a snapshot, then publish only if the field
				// still holds that snapshot. If another thread swapped it in between, retry with
				// the newer value so no subscriber is lost.
				RefreshSearchHandler handler2, handler = this.approverListChangedHandler;
				do
				{
					handler2 = handler;
					RefreshSearchHandler handler3 = (RefreshSearchHandler)Delegate.Combine(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.approverListChangedHandler, handler3, handler2);
				} while (handler != handler2);
			}
			remove
			{
				// Same compare-and-swap loop as add. Removing a handler that was never added
				// leaves the list unchanged, and the loop still ends.
				RefreshSearchHandler handler2, handler = this.approverListChangedHandler;
				do
				{
					handler2 = handler;
					RefreshSearchHandler handler3 = (RefreshSearchHandler)Delegate.Remove(handler2, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this.approverListChangedHandler, handler3, handler2);
				} while (handler != handler2);
			}
		}

		/// <summary>
		/// Raise event to inform observers that atribute setup has changed.
		/// </summary>
		private void OnApproverListChanged()
		{
			// Observers receive this control as the sender. SearchSetup uses the sender's type to
			// decide which sibling to mark dirty.
			if (this.approverListChangedHandler != null)
			{
				this.approverListChangedHandler(this);
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Overrideen the method to Load Data
		/// </summary>
		/// <param name="isReload"></param>
        protected override void OnLoadData(bool isReload)
        {
            // Without a search there is nothing to re-run or query, so Refresh is disabled. The
            // data source below is still loaded.
            if (this.CurrentSearch != null)
            {
                this.btnRefresh.IsEnabled = true;
                // Clear the cached entities first so rows from a previous search do not survive
                // into this one.
                ResourceSearchDomainContext.Resources.Clear();
                ResourceSearchDomainContext.SearchResultLists.Clear();

                // Both queries travel in one batch. Resources are needed to resolve contact and
                // parent ids when contacts are added by hand.
                BatchLoader batchLoader = new BatchLoader(this.ResourceSearchDomainContext);
                // Add list of SearchResultList objects which contains the searches the user has performed with the predefined search attributes.
                batchLoader.Add(this.ResourceSearchDomainContext.GetSearchResultsQuery(this.CurrentSearch.ResourceSearchId));
                batchLoader.Add(this.ResourceSearchDomainContext.GetResourcesQuery());

                batchLoader.Execute(this.OnGetSearchResultsCompleted);

                this.ucApproversList.LoadData();
            }
            else
            {
                this.btnRefresh.IsEnabled = false;
            }
            // Runs whether or not a search is set. Its completion triggers a Submit of the data
            // source's context.
            this.LoadDataSource();
		}

        /// <summary>
        /// Loads the data source in the DomainDataSource
        /// </summary>
	    protected void LoadDataSource()
	    {
            var ds = this.dts;
            this.IsBusy = true;

            // The handler removes itself on first use, so each Load call leads to exactly one
            // Submit and handlers do not pile up across reloads.
            EventHandler<System.Windows.Controls.LoadedDataEventArgs> h = null;
            h = (s2, e2) =>
                    {
                        ds.LoadedData -= h;

                        this.IsBusy = false;
                        Submit(ds.DomainContext);
                    };
            ds.LoadedData += h;
            ds.Load();
	    }

        /// <summary>
        /// Submits the changes in the DomainContext. 
        /// This should be called only once, as the submit/changes/reload loop would create an infinite loop
        /// </summary>
        /// <param name="ctx"></param>
	    private void Submit(DomainContext ctx, bool dataReload = false)
	    {
            // Only entities that are added, modified or deleted count. With none pending, the
            // method ends here, optionally reloading. This is the exit of the submit loop below.
            var hasChanges = ctx.EntityContainer.GetChanges().Where(p=>p.EntityState != EntityState.Unmodified).FirstOrDefault() != null;
	        if(!hasChanges)
            {
                if (dataReload) LoadDataSource();
	            return;
            }

	        // A submit or load already in flight wins. This call is dropped, not queued.
	        if (this.IsBusy) return;
	        this.IsBusy = true;

            // finish edit for the modified ones, in order to avoid validations error at the server side (yet)
            foreach (var item in ctx.EntityContainer.GetChanges().ModifiedEntities)
	        {
                ((System.ComponentModel.IEditableObject)item).EndEdit();
	        }

	        // After each submit, a failed batch is rolled back and Submit is called again. The
	        // recursion stops once GetChanges reports nothing left. With dataReload set, it then
	        // reloads the data source.
	        EventHandler eh = (s2, e2) =>
	        {
	            var op = s2 as SubmitOperation;

	            this.IsBusy = false;
	            if (op.HasError)
	            {
	                ctx.RejectChanges();
	            }

                this.Dispatcher.BeginInvoke(() =>
                {
                    Submit(ctx, dataReload);
                });
	        };
            ctx.SubmitChanges().Completed += eh;
	    }
        #endregion

        #region Event handlers

        /// <summary>
        /// In order to lock the controls when a user is trying to change a search which does not belong to them the input needs to be debounced
        /// the solution is by using the SearchResults User Control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSearchResultsLoaded(object sender, RoutedEventArgs e)
        {
            if (this.CurrentSearch == null)
                return;
            
            // Locked only when the search is flagged LockedToOwner and the current user is not its
            // owner. The owner can always edit.
            LockedToOwner = this.CurrentSearch.LockedToOwner && MainPage.Instance.CurrentAccount.UserID != this.CurrentSearch.OwnerResourceId ? true : false;
        }

        /// <summary>
        /// When "AddNew is clicked" it will open the ResourceContact window to add a contact from the results
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddNewClick(object sender, RoutedEventArgs e)
        {
            // Non-owners get a warning box and the add-contact window is never opened.
            if (LockedToOwner)
            {
                var msg = EnumMessageBasicSettingHelper.GetMessage(63630);
                var msgInputBox = new WorkBookMessageInputBox(string.Empty, msg, MessageBoxButtons.OK,
                                                              MessageBoxType.Warning);
                msgInputBox.Show();
                return;
            }

            var addcontact = new NewResourceContact();
            addcontact.ResouceContactAdded += OnResouceContactAdded;
            addcontact.Show();
        }

        /// <summary>
        /// Event handler to set the IsBusy value if the DomainContext is busy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnResourceSearchDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Mirrors the domain context's load and submit state into IsBusy. SubmitChanges below
            // relies on it to skip overlapping submits.
            IsBusy = ResourceSearchDomainContext.IsLoading || ResourceSearchDomainContext.IsSubmitting;
        }

        /// <summary>
        /// The changes have to be submited everythime they happen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            SubmitChanges();
        }

        /// <summary>
        /// Make the CheckBox readonly if the SearchTitle has been created by the application. (it's a search that has no SearchExpressionCriteria).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnElementLoaded(object sender, EventArgs e)
        {
            var btn = sender as CheckBox;
            if (btn != null)
            {
                // The checkbox is disabled for non-owners of a locked search. Otherwise it is
                // disabled only for generated searches.
                var se = this.DataContext as Search;
                if (se != null)
                {
                    //The CheckBox component is disable when the search doesn't have any search expression, it means it has been
                    //created by the User or it's and Inicial Search from the Application.
                    //The CheckBox component needs to be enabled/disable according to the subsequents events.
                    btn.IsEnabled = se.LockedToOwner && MainPage.Instance.CurrentAccount.UserID != se.OwnerResourceId ? false : !se.IsGenerated;
                }
            }
        }

        /// <summary>
        /// Approver Event handler, lock the control if the logged user does not belong to this search, otherwise save de changes into the database.
        /// Fires an ApproverListChanged event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnApproversListApprover(object sender, out bool isAllowed)
        {
            var se = this.DataContext as Search;
            if (se != null)
            {
                // The lock is recomputed on every approver action, because DataContext may have
                // changed since Loaded ran.
                LockedToOwner = se.LockedToOwner && MainPage.Instance.CurrentAccount.UserID != se.OwnerResourceId  ? true : false;
            }

            // The out flag tells the approver list whether to go ahead. Observers are notified
            // only when the action is allowed.
            isAllowed = !LockedToOwner;
            if (isAllowed)
            {
                OnApproverListChanged();
            }
        }

	    private void LockControls(bool isLocked)
        {
        }

        private void OnGetSearchResultsCompleted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// To optimicse and avoid a hit in to datastore Linq will be used to check if a SearchResultList item exist or not.
        /// Linq works always at he client side this means that no database hit will ever happen. ONLY when a new one is saved a database trip happen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnResouceContactAdded(object sender, IList<ResourceContact> resourceContacts)
        {
            SearchResultList list = null;
            if (this.CurrentSearch != null)
            {
                foreach (var resourceContact in resourceContacts)
                {
                    // A contact already in the results is not added twice. Instead, any excluded
                    // rows for it are switched back to Include.
                    var items = ResourceSearchDomainContext.SearchResultLists.Where(item => item.ContactResourceId == resourceContact.ContactResourceId);
                    if (items.Count() == 0)
                    {
                        var personalResource = ResourceSearchDomainContext.Resources.SingleOrDefault(item => item.ID == resourceContact.ContactResourceId);
                        var parentResource = ResourceSearchDomainContext.Resources.SingleOrDefault(item => item.ID == resourceContact.ParentResourceId);

                        // Hand-added rows are marked Manual and included from the start. This
                        // Manual flag is exported as ManuallyAdded.
                        list = new SearchResultList()
                        {
                            SearchId = this.CurrentSearch.ResourceSearchId,
                            Manual = true,
                            Include = true,
                            ContactResourceId = resourceContact.ContactResourceId,
                            ParentResourceId = resourceContact.ParentResourceId
                        };
                        ResourceSearchDomainContext.SearchResultLists.Add(list);
                    }
                    else
                    {
                        foreach (SearchResultList result in items)
                        {
                            if (!result.Include)
                                result.Include = true;
                        }
                    }
                }
            }
            // Runs even when no search is set. SubmitChanges does nothing unless the context has
            // pending changes.
            SubmitChanges();
        }

        /// <summary>
        /// Whenever the Entity belonging to this object needs to be save (mostly becasue of new Links being created), this method will handle this just calling this method.
        /// </summary>
        private void SubmitChanges()
        {
            // Skipped while busy. Changes made during a load or submit stay pending until the next
            // SubmitChanges call.
            if (ResourceSearchDomainContext.HasChanges && !IsBusy)
            {
                ResourceSearchDomainContext.SubmitChanges().Completed += OnSearchResultsSubmitChangeCompleted;
            }
        }

        /// <summary>
        /// Event handler called by the Bussy properti in the View (a.k.a Routing system control).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSearchResultsSubmitChangeCompleted(object sender, EventArgs e)
        {
            // A full reload after each submit, so the grid shows server-side results for new or
            // changed rows.
            this.OnLoadData(true);
        }

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            if (this.CurrentSearch == null)
                return;

            SaveFileDialog dlg = WBExport.ShowSaveFileDialog();

            // Cancelling the dialog aborts the export before any query is sent.
            if (dlg.ShowDialog() != true)
                return;
            
            // Load the Resource Results Recordset and on Completed export to file.
            ResourceSearchDomainContext.Load(ResourceSearchDomainContext.GetResourceSearchResultsQuery(this.CurrentSearch.ResourceSearchId)).Completed += (s2, e2) =>
            {
                // Any other operation type is ignored, so nothing is written.
                var op = s2 as LoadOperation<ResourceSearchRecordSet>;
                if (op == null)
                    return;

                // The first row is the header. Its column order must match the order of values in
                // each data row added below.
                var exportlist = new List<List<object>>();
                // Build the header with the desired attributes to be exported.
                exportlist.Add(new List<object>{
                    "ResourceSearchId",
                    "Title",
                    "SearchOwnerName",
                    "ParentResourceId",
                    "ParentName",
                    "ParentAddress1",
                    "ParentAddress2",
                    "ParentPostCode",
                    "ParentCity",
                    "ParentCountry",
                    "ParentState",
                    "ParentCounty",
                    "ParentTel1",
                    "ParentTel2",
                    "ParentMobile",
                    "ParentEmail",
                    "ContactResourceId",
                    "ContactName",
                    "ContactTitle",
                    "ContactAddress1",
                    "ContactAddress2",
                    "ContactPostCode",
                    "ContactCity",
                    "ContactCountry",
                    "ContactState",
                    "ContactCounty",
                    "ContactTel1",
                    "ContactTel2",
                    "ContactMobile",
                    "ContactEmail",
                    "ManuallyAdded"
                });


                foreach (var row in op.Entities)
                {
                    // One row per record, in the same 31-column order as the header.
                    exportlist.Add(new List<object>
                    {
                        (object)row.ResourceSearchId,
                        (object)row.Title,
                        (object)row.SearchOwnerName,
                        (object)row.ParentResourceId,
                        (object)row.ParentName,
                        (object)row.ParentAddress1,
                        (object)row.ParentAddress2,
                        (object)row.ParentPostCode,
                        (object)row.ParentCity,
                        (object)row.ParentCountry,
                        (object)row.ParentState,
                        (object)row.ParentCounty,
                        (object)row.ParentTel1,
                        (object)row.ParentTel2,
                        (object)row.ParentMobile,
                        (object)row.ParentEmail,
                        (object)row.ContactResourceId,
                        (object)row.ContactName,
                        (object)row.ContactTitle,
                        (object)row.ContactAddress1,
                        (object)row.ContactAddress2,
                        (object)row.ContactPostCode,
                        (object)row.ContactCity,
                        (object)row.ContactCountry,
                        (object)row.ContactState,
                        (object)row.ContactCounty,
                        (object)row.ContactTel1,
                        (object)row.ContactTel2,
                        (object)row.ContactMobile,
                        (object)row.ContactEmail,                        
                        (object)row.ManuallyAdded
                    });

                }

                // The file format comes from the chosen file type in the save dialog.
                DevExpress.Spreadsheet.DocumentFormat docFormat = WBExport.ParseSaveFileDialog(dlg);

                // CSV first asks for exporter options. The file is opened only after that window
                // closes with OK, so cancelling there writes nothing.
                if (docFormat.Equals(DevExpress.Spreadsheet.DocumentFormat.Csv))
                {
                    //ask options
                    WBExportCSVOptionsWindow exportWindow = new WBExportCSVOptionsWindow();

                    exportWindow.Closed += new EventHandler(delegate(object ss, EventArgs ee)
                    {
                        if (exportWindow.DialogResult ?? false)
                        {
                            exportWindow.GetExportOptions(delegate(DevExpress.Spreadsheet.CsvDocumentExporterOptions csvOptions)
                            {
                                using (var fileStream = IOHelper.OpenFileWithExtraErrorHandling(dlg))
                                {
                                    ExportManager.ExportDataGrid(fileStream, exportlist, docFormat, true, csvOptions);

                                }
                            });
                        }
                    });
                    exportWindow.Show();
                }
                else
                {
                    // Other formats are written at once, without an options step.
                    using (var fileStream = IOHelper.OpenFileWithExtraErrorHandling(dlg))
                    {
                        ExportManager.ExportDataGrid(fileStream, exportlist, docFormat, true);
                    }

                }



            };
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // call domain service and then load data
            ResourceSearchDomainContext.ResourceSearchExecute(CurrentSearch.ResourceSearchId).Completed += (s2, e2) =>
                {
                    // Reload only after the server has re-run the search, so the grid shows the
                    // fresh results.
                    this.LoadData();
                };
        }

        private void OnPin_Click(object sender, EventArgs e)
        {
            var btn = sender as Button;
            if (btn == null)
                return;

            var searchResultList = btn.DataContext as SearchResultList;
            if (searchResultList == null)
                return;
            // Toggles the pin and saves at once.
            searchResultList.IsPinned = !searchResultList.IsPinned;
            this.SubmitChanges();
        }

        private void btnOnPin_Click(object sender, RoutedEventArgs e)
        {
        }

        private void OnPinned_Click(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            if (btn == null) return;
            var searchResultList = btn.DataContext as SearchResultList;
            if (searchResultList == null)
                return;
            // Toggles the pin without submitting here. It is saved by whichever submit runs next.
            searchResultList.IsPinned = !searchResultList.IsPinned;
            
        }

        /// <summary>
        /// RefreshCurrent makes values loaded from the server overwrite the cached entity values
        /// instead of keeping local edits.
        /// </summary>
        private void dts_LoadingData(object sender, LoadingDataEventArgs e)
        {
            //never let it merge
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }
        #endregion

        public static readonly DependencyProperty LockedToOwnerProperty = DependencyProperty.Register("LockedToOwner", typeof(bool), typeof(SearchResults), new PropertyMetadata(false));

	}
}
