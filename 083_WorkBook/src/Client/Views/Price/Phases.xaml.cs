/*
 * Edits the phases of one job price in a Silverlight data grid backed by a single RIA Services
 * domain context. Every query, new entity and server operation is scoped by PriceId, so it must be
 * set before data is loaded. Load requests are debounced through a 100 ms DispatcherTimer, and the
 * tick clears the entity set and queries it again. Grid edits, added rows, inserted defaults and
 * deletions go through SubmitChanges, and their completion handlers refocus the grid, submit again
 * or reject changes. Reordering and bulk deletion are server invoke operations followed by a
 * reload or refresh, and the context's PropertyChanged keeps IsBusy current and raises
 * LoadDataCompleted when a submit ends.
 */
using System.ServiceModel.DomainServices.Client;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Threading;
using WorkBook.Client.Controls;
using WorkBook.Client.Converter;
using WorkBook.Client.Helper;
// using WorkBook.Container; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobPrice;
// using WorkBook.UI.Infrastructure.Commands; (namespace held by no part)
using WorkBook.UI.Infrastructure.View.HotKeys;
using System.ComponentModel;
using EnumConverter = WorkBook.Client.Converter.EnumConverter; // the enum description converter (System.ComponentModel has one of the same name)

namespace WorkBook.Client.Views.Price
{
    public partial class Phases : Infrastructure.View.BaseUserControlView
    {
        #region Dependency Properties

        /// <summary>
        /// Bindable edit switch; its change callback keeps the inherited IsReadOnly equal to the
        /// inverse of the new value.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(
            "IsEditable", typeof (bool), typeof (Phases), new PropertyMetadata((ss, ee) =>
                {
                    // The callback is static, so the owning view is recovered from the sender and
                    // ignored if it is not a Phases instance.
                    var view = ss as Phases;
                    if (view == null)
                    {
                        return;
                    }
                    view.IsReadOnly = !((bool) ee.NewValue);
                }));

        #endregion Dependency Properties
        #region Fields

        /// <summary>
        /// Key for every phase query and every new phase; it stays 0 until PriceId is set.
        /// </summary>
        private int priceId;
        /// <summary>
        /// Backing delegate for LoadDataCompleted, updated only through the compare-exchange loops
        /// in the event accessors.
        /// </summary>
        private event EventHandler loadDataCompleted;
        /// <summary>
        /// Owns the JobPricePhases entity set that the grid shows and that every submit and invoke
        /// in this view works on.
        /// </summary>
        private PhaseDomainContext phaseDomainContext = new PhaseDomainContext();
        /// <summary>
        /// Sorted view over the live entity set, so entities loaded, added or removed in the
        /// context show up in the grid without rebinding.
        /// </summary>
        private PagedCollectionView pcv;
        /// <summary>
        /// Debounce timer for loads, created in the constructor and started by OnLoadData.
        /// </summary>
        private DispatcherTimer _loadTimer = null;

        #endregion Fields
        #region Contructor

        public Phases()
        {
            this.InitializeComponent();

            // The grid's add and remove requests are routed here so each one becomes an entity
            // change plus a submit.
            this.PricePhaseDataGrid.AddingNewRow += this.OnJobPricePhasesAddNewRow;
            this.PricePhaseDataGrid.RemovingSelectedRows += this.PricePhaseDataGrid_RemovingSelectedRows;
            this.PressHotKeys += this.OnPhasesPressHotKeys;
            this.phaseDomainContext.PropertyChanged += this.OnPhaseDomainContextPropertyChanged;
            this.Loaded += this.OnPhasesLoaded;

            pcv = new PagedCollectionView(phaseDomainContext.JobPricePhases);
            // Sorting by PhaseNum keeps rows in phase order whatever order the entities were
            // loaded or added in.
            pcv.SortDescriptions.Add(new SortDescription("PhaseNum", ListSortDirection.Ascending));
            PricePhaseDataGrid.ItemsSource = pcv;

            _loadTimer = new DispatcherTimer();
            // 100 ms debounce window; _loadTimer_Tick does the actual load once it elapses.
            _loadTimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            _loadTimer.Tick += this._loadTimer_Tick;
        }

        #endregion Contructor
        #region Events
        /// <summary>
        /// Lock-free accessors: each pass combines the handler with a snapshot of the field and
        /// stores the result only if the field still holds that snapshot, otherwise it retries with
        /// the value it found.
        /// </summary>
        public event EventHandler LoadDataCompleted
        {
            add
            {
                var handler = this.loadDataCompleted;
                EventHandler compareHandler;
                do
                {
                    compareHandler = handler;
                    var combinedHandler = (EventHandler) Delegate.Combine(compareHandler, value);
                    // CompareExchange returns the value it found; if another thread changed the
                    // field in the meantime, that value differs from compareHandler and the loop
                    // runs again.
                    handler =System.Threading.Interlocked.CompareExchange(ref this.loadDataCompleted, combinedHandler, compareHandler);
                }
                while (handler != compareHandler);
            }

            remove
            {
                var handler = this.loadDataCompleted;
                EventHandler compareHandler;
                do
                {
                    compareHandler = handler;
                    // Delegate.Remove yields null once the last handler is removed, which turns
                    // the field back to null.
                    var removedHandler = (EventHandler)Delegate.Remove(compareHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.loadDataCompleted, removedHandler, compareHandler);
                }
                while (handler != compareHandler);
            }
        }
        #endregion Events

        #region Properties
        public bool IsEditable
        {
            get
            {
                return (bool)this.GetValue(IsEditableProperty);
            }

            set
            {
                this.SetValue(IsEditableProperty, value);
            }
        }

        public PhaseDomainContext PhaseDomainContext
        {
            get
            {
                return this.phaseDomainContext;
            }

            private set
            {
                this.phaseDomainContext = value;
            }
        }

        /// <summary>
        /// Plain field-backed property; setting it does not trigger a reload.
        /// </summary>
        public int PriceId
        {
            get
            {
                return this.priceId;
            }

            set
            {
                this.priceId = value;
            }
        }

        #endregion Properties

        #region Overridden Methods

        /// <summary>
        /// Restarting the timer folds repeated load requests into one: calls at 0, 50 and 120 ms
        /// give a single load at about 220 ms.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            // Stop Timer
            this._loadTimer.Stop();

            // Start Timer.
            this._loadTimer.Start();
        }

        /// <summary>
        /// Performs the debounced load once the 100 ms window passes without a new request.
        /// </summary>
        private void _loadTimer_Tick(object sender, EventArgs e)
        {
            // Stop Timer.
            this._loadTimer.Stop();

            // Pending changes that fail validation are thrown away before the reload.
            if (RIAHelper.HasValidationError(this.phaseDomainContext))
            {
                this.phaseDomainContext.RejectChanges();
            }

            // A tick that arrives while the context is loading or submitting is dropped; nothing
            // requests the load again.
            if (!this.phaseDomainContext.IsLoading && !this.phaseDomainContext.IsSubmitting)
            {
                // Ends any open grid edit before Clear removes the item under edit.
                this.PricePhaseDataGrid.CommitEdit();
                // Clearing first makes the query result replace the current phases instead of
                // merging with them.
                this.phaseDomainContext.JobPricePhases.Clear();
                this.phaseDomainContext.Load(phaseDomainContext.GetJobPricePhasesQuery(priceId));
            }
        }

        #endregion Overridden Methods

        #region Private Methods

        /// <summary>
        /// On Loaded, reloads only if the base view marked the data dirty and this is not the first
        /// load, then clears the dirty mark.
        /// </summary>
        private void OnPhasesLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            if (this.IsDirty && !this.IsLoadFirstTime)
            {
                this.LoadData();
                this.IsDirty = false;
            }
        }

        /// <summary>
        /// Submits only when there are changes and the context is idle; isFocusRow picks the
        /// completion handler that selects the last row and does a second submit.
        /// </summary>
        private void SubmitChangesAndThenFocusRow(bool isFocusRow)
        {
            if (this.phaseDomainContext.HasChanges && !this.phaseDomainContext.IsLoading
                && !this.phaseDomainContext.IsSubmitting)
            {
                if (isFocusRow)
                {
                    this.phaseDomainContext.SubmitChanges().Completed += this.OnSubmitChangeCompletedAndFocus;
                }
                else
                {
                    this.phaseDomainContext.SubmitChanges().Completed += this.OnSubmitChangesCompleted;
                }
            }
        }

        /// <summary>
        /// After a successful submit, focuses the grid and reopens editing; on failure with
        /// validation errors, marks the error handled so the operation does not throw it.
        /// </summary>
        private void OnSubmitChangesCompleted(object sender, EventArgs e)
            {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var operation = sender as SubmitOperation;
                if (operation != null && !operation.HasError)
                {
                    this.PricePhaseDataGrid.Focus();
                    this.PricePhaseDataGrid.BeginEdit();

                }
            }
            else
            {
                if (RIAHelper.HasValidationError(this.phaseDomainContext))
                {
                    var submitOperation = sender as SubmitOperation;
                    if (submitOperation != null)
                    {
                        submitOperation.MarkErrorAsHandled();
                    }
                }
            }
        }

        /// <summary>
        /// Completion handler for the submit that adds a grid row: it selects the new row, then
        /// stamps PriceId on the added phase and submits again.
        /// </summary>
        private void OnSubmitChangeCompletedAndFocus(object sender, EventArgs e)
        {
            SubmitOperation operation;
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                operation = sender as SubmitOperation;
                if (operation != null && !operation.HasError)
                {
                    if (this.phaseDomainContext.JobPricePhases.Count() > 0)
                    {
                        // Run through the dispatcher so the grid has taken in the new items before
                        // selecting; with 5 phases, index 4 is selected and scrolled into view at
                        // column 1.
                        Action act = delegate
                        {
                            this.PricePhaseDataGrid.Focus();
                            var rowIndex = this.phaseDomainContext.JobPricePhases.Count() - 1;
                            this.PricePhaseDataGrid.SelectedIndex = rowIndex;
                            this.PricePhaseDataGrid.ScrollIntoView(this.PricePhaseDataGrid.SelectedItem, this.PricePhaseDataGrid.Columns[1]);
                            this.PricePhaseDataGrid.UpdateLayout();
                        };
                        this.PricePhaseDataGrid.Dispatcher.BeginInvoke(act);
                    }
                    // After the first submit, the added phase keeps this price's PriceId and a
                    // second submit is made.
                    var entity = operation.ChangeSet.AddedEntities.FirstOrDefault() as JobPricePhase;
                    // Only the first added entity of the change set gets this second submit, whose
                    // errors are left to RIAHelper.
                    if (entity != null)
                    {
                        entity.PriceId = this.priceId;
                        RIAHelper.SubmitChangesAndHandleErrors(this.phaseDomainContext);
                    }
                }
            }
            else
            {
                if (RIAHelper.HasValidationError(this.phaseDomainContext))
                {
                    operation = sender as SubmitOperation;
                    if (operation != null)
                    {
                        operation.MarkErrorAsHandled();
                    }
                }
            }
        }

        /// <summary>
        /// Completion handler for the ChangePhaseNumber calls; reloads only when CheckError reports
        /// no error.
        /// </summary>
        private void LoadData(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                this.LoadData();
            }
        }

        /// <summary>
        /// Clears IsBusy on the JobPrice in DataContext after a successful load; LoadDataCompleted
        /// is raised whether the load failed or not.
        /// </summary>
        private void OnPhaseDomainContextLoadCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                (this.DataContext as JobPrice).IsBusy = false;
            }
            if (this.loadDataCompleted != null)
            {
                this.loadDataCompleted(this, null);
            }
        }

        /// <summary>
        /// Adds a phase through a server invoke, then refreshes the phase query and focuses column
        /// 1 of the phase whose PhaseNum equals the invoke's returned value.
        /// </summary>
        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            this.phaseDomainContext.JobPricePhaseAdd(priceId)
                .Completed += delegate(object s2, EventArgs e2)
                    {
                        var operation = s2 as OperationBase;
                        if (!operation.HasError)
                        {
                            this.phaseDomainContext.Refresh(phaseDomainContext.GetJobPricePhasesQuery(priceId))
                                .Completed += delegate
                                                  {
                                                      JobPricePhase targetEntity = new JobPricePhase();
                                                      targetEntity =
                                                          this.phaseDomainContext.JobPricePhases.Where(
                                                              x =>
                                                              x.PhaseNum ==
                                                              (int?) (s2 as InvokeOperation).Value).FirstOrDefault();
                                                      this.PricePhaseDataGrid.FocusOnNewRow(1, targetEntity);
                                                  };
                        }
                    };
        }

        /// <summary>
        /// Deletes the grid's selected phases: cancels any edit, removes the entities and submits;
        /// on a failed submit, RejectChanges restores the removed entities.
        /// </summary>
        private void PricePhaseDataGrid_RemovingSelectedRows(IEnumerable entities)
        {
            var selectedEntities = entities.Cast<JobPricePhase>().ToList();
            if (selectedEntities == null)
            {
                return;
            }
            this.PricePhaseDataGrid.CancelEdit();

            // Delete selected entities.
            foreach (var item in selectedEntities)
            {
                this.phaseDomainContext.JobPricePhases.Remove(item);
            }

            // Submit the changes to job price phases
            this.phaseDomainContext.SubmitChanges().Completed += delegate(object s2, EventArgs e2)
                                                                     {
                                                                         var operation = s2 as SubmitOperation;
                                                                         if (operation.HasError)
                                                                         {
                                                                             phaseDomainContext.RejectChanges();

                                                                             // Refresh only when no item is being added or edited.
                                                                             if (!pcv.IsAddingNew
                                                                                 && !pcv.IsEditingItem)
                                                                             {
                                                                                 this.pcv.Refresh();
                                                                             }
                                                                         }
                                                                     };
        }

        /// <summary>
        /// Builds the next phase with PhaseNum one past the largest: phases 1, 2 and 5 give 6, and
        /// an empty set gives a null maximum and so 1.
        /// </summary>
        private void OnJobPricePhasesAddNewRow()
        {
            var newEntity = new JobPricePhase();
            newEntity.PriceId = priceId;
            var phaseNum = this.phaseDomainContext.JobPricePhases.Max(c => c.PhaseNum);
            newEntity.PhaseNum = phaseNum.GetValueOrDefault(0) + 1;
            // PhasePageBreak starts at 0 for every new row.
            newEntity.PhasePageBreak = 0;

            // Determine whether there is a new line under editing.
            var lines =
                this.phaseDomainContext.JobPricePhases.Where(
                    c => c.PhaseName == null || c.PhaseName == string.Empty).ToList();
            // The new entity is not in the set yet, so this counts existing phases with no name;
            // with more than one, all pending changes are rejected and nothing is added.
            if (lines.Count > 1)
            {
                this.phaseDomainContext.RejectChanges();
                return;
            }
            this.phaseDomainContext.JobPricePhases.Add(newEntity);
            // The add is submitted at once, with the completion handler that selects the last row.
            SubmitChangesAndThenFocusRow(true);
        }

        private void OnDeleteCurrentRowClick(object sender, RoutedEventArgs e)
        {
            this.PricePhaseDataGrid.RemoveSelectedRows();
        }

        /// <summary>
        /// Binds the page-break text in code when the element loads, two-way through the enum
        /// description converter and its fixed parameter.
        /// </summary>
        private void OnPhasePageBreakLoaded(object sender, RoutedEventArgs e)
        {
            var textBlock = sender as TextBlock;

            if (textBlock != null)
            {
                const string ParameterValue = "470";
                var binding = new Binding("PhasePageBreak") { Converter = new EnumConverter(), ConverterParameter = ParameterValue, Mode = BindingMode.TwoWay};
                textBlock.SetBinding(TextBlock.TextProperty, binding);
            }
        }

        /// <summary>
        /// Opens the default-phase dialog; each phase it raises through InsertPhase is added to
        /// this price.
        /// </summary>
        private void OnInsertPhasesClick(object sender, RoutedEventArgs e)
        {
            var insertDefaultPhases=new InsertDefaultPhases();
            insertDefaultPhases.InsertPhase += this.InsertPhase;
            insertDefaultPhases.Show();
        }

        /// <summary>
        /// Adds a chosen default phase as an entity with RecId -1 and submits it; ignored while a
        /// submit is running.
        /// </summary>
        private void InsertPhase(JobPricePhase entity)
        {
            if (!this.phaseDomainContext.IsSubmitting)
            {
                var newEntity = new JobPricePhase { RecId = -1, PriceId = priceId, PhaseNum = entity.PhaseNum };
                var defaultPhase = this.phaseDomainContext.JobPricePhases.Where(x => x.RecId == -1).FirstOrDefault();
                // If an entity with RecId -1 is already in the set, a reload is requested instead
                // of adding a second one.
                if (defaultPhase != null)
                {
                    this.LoadData(true);
                    return;
                }

                this.phaseDomainContext.JobPricePhases.Add(newEntity);
                this.SubmitChangesAndThenFocusRow(false);
            }
        }

        private void OnDelNullLinesClick(object sender, RoutedEventArgs e)
        {
            // Fetches the confirmation text for this message ID from the server before showing the
            // dialog.
            this.phaseDomainContext.GetMessageByID(63352).Completed += this.OnConfirmDeleteBoxShow;
        }

        private void OnConfirmDeleteBoxShow(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                var confirmMsg = (sender as InvokeOperation<string>).Value;
                WorkBookMessageInputBox confirmBox = new WorkBookMessageInputBox("Delete unused phases", confirmMsg,
                                                                                  MessageBoxButtons.OKCancel,
                                                                                  MessageBoxType.Question);
                // Lets the first row of the dialog's layout take all remaining height so the
                // fetched text has room.
                confirmBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
                confirmBox.Closed += this.OnConfirmDeleteBoxClosed;
                confirmBox.Show();                
            }
        }

        /// <summary>
        /// On OK, runs three steps in order: the server deletes unused phases for this price, the
        /// context submits, then the phase query is refreshed.
        /// </summary>
        private void OnConfirmDeleteBoxClosed(object sender, EventArgs e)
        {
            var confirmDeleteBox = sender as WorkBookMessageInputBox;
            if (confirmDeleteBox.MessageBoxResult == MessageBoxResult.OK)
            {
                phaseDomainContext.JobPricePhaseDeleteNonUsed(priceId).Completed += delegate(object s2, EventArgs e2)
                {
                    phaseDomainContext.SubmitChanges().Completed += delegate(object s3, EventArgs e3)
                    {
                        phaseDomainContext.Refresh(phaseDomainContext.GetJobPricePhasesQuery(priceId));
                    };
                };
            }
        }

        /// <summary>
        /// The sender's Name picks the action: moving up or down needs a selected phase and passes
        /// its RecId, while renumbering covers the whole price with no RecId; each call reloads
        /// when it completes.
        /// </summary>
        private void OnChangeNumberClick(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            JobPricePhase SelectedItem = this.PricePhaseDataGrid.SelectedItem as JobPricePhase;
            if (SelectedItem != null)
            {
                if (button.Name.Equals("MoveUpButton"))
                {
                    this.phaseDomainContext.ChangePhaseNumber(SelectedItem.PriceId, (int)PhaseFlags.Up, SelectedItem.RecId).Completed += this.LoadData;
                }
                if (button.Name.Equals("MoveDownButton"))
                {
                    this.phaseDomainContext.ChangePhaseNumber(SelectedItem.PriceId, (int)PhaseFlags.Down, SelectedItem.RecId).Completed += this.LoadData;
                }
            }

            if (button.Name.Equals("RenumberButton"))
            {
                this.phaseDomainContext.ChangePhaseNumber(PriceId, (int)PhaseFlags.Renumber, null).Completed += this.LoadData;
            }
        }

        /// <summary>
        /// Only AddNewRecord does anything, yet every hot key event is marked handled.
        /// </summary>
        private void OnPhasesPressHotKeys(HotKeyEventArgs e)
        {
            switch (e.HotKeys)
            {
                case HotKeyEventArgs.HotKeyTypes.AddNewRecord:
                    this.PricePhaseDataGrid.AddNewRow();
                    break;
            }

            e.Handled = true;
        }

        private void OnPhaseDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A submit counts as finished when IsSubmitting changes to false, and that raises
            // LoadDataCompleted.
            if (e.PropertyName == "IsSubmitting" && !(sender as PhaseDomainContext).IsSubmitting)
            {
                if (this.loadDataCompleted != null)
                {
                    this.loadDataCompleted(this, null);
                }
            }
            // IsBusy is recomputed on every property change of the context, so it stays true while
            // a load or a submit is running.
            this.IsBusy = phaseDomainContext.IsLoading || phaseDomainContext.IsSubmitting;
        }

        /// <summary>
        /// After a committed cell edit, refuses a duplicate PhaseNum, otherwise submits; changing
        /// phase 3 to 2 while 2 exists gives a count of 2, shows the message and rejects all
        /// pending changes.
        /// </summary>
        private void OnJobPricePhasesCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Skipped while busy, so edits that end during a load or submit are not submitted
            // here.
            if (e.EditAction == DataGridEditAction.Commit && !this.IsBusy)
            {
                // commit the edit so we get the typed in values
                PricePhaseDataGrid.CommitEdit();
                var dataGrid = sender as WBDataGrid;
                // A grid holding validation errors is not submitted.
                if (!dataGrid.IsValid)
                {
                    return;
                }

                var jobPhase = dataGrid.SelectedItem as JobPricePhase;
                if (jobPhase == null)
                {
                    return;
                }
                if (this.phaseDomainContext.JobPricePhases.Where(item => item.PhaseNum == jobPhase.PhaseNum).Count() > 1)
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63536));
                    this.phaseDomainContext.RejectChanges();
                    return;
                }
                this.SubmitChangesAndThenFocusRow(false);
            }
        }

        private void OnTextBoxLoaded(object sender, RoutedEventArgs e)
        {
            var textbox = sender as TextBox;
            // Selecting all text on load lets typing replace the old value.
            textbox.SelectAll();
        }
        #endregion Private Methods
    }
}
