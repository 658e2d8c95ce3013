/*
 * Edits one resource search held in the DataContext: its title, comment, owner, lock and
 * approvers, plus its expressions and their criteria, which are shown as a grouped grid.
 * OnLoadData clears the domain context's entity sets and batch-loads criteria, expressions,
 * operator data and operator texts. When the batch completes, DisplayDataOnGUI flattens the cached
 * expressions and criteria into SearchExpressionCriteriaView rows grouped by a "Title
 * (Include|Exclude)" label. Adding or deleting an expression or criterion goes through a child
 * window or a Yes/No box, then a server call, then a LoadTopGrid reload and an Added or Deleted
 * event. Inline operator and argument edits are copied onto the cached SearchExpressionCriteria
 * with the same RecID and submitted straight away. The two expression-id fields are shared state:
 * grid clicks set them and the button handlers read them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Globalization;

using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;

using WorkBook.Client.Controls;

using WorkBook.Server.Services.PipelineManagement.ResourceSearches;
using WorkBook.Client.Helper;
using WorkBook.Client.Converter.ResourceSearches;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
    using Control = System.Windows.Controls.Control;
    using EnumAccountType = WorkBook.Client.Common.UserAccountType;

    /// <summary>
    /// Interaction logic for SearchSetupDetail.xaml
    /// </summary>
    public partial class SearchSetupDetail : Infrastructure.View.BaseUserControlView
    {
        #region FIELDS
        /// <summary>
        /// Raised with a null criteria object after a new criterion is confirmed, right after the
        /// grid reload has been started.
        /// </summary>
        public event SearchExpressionCriteriaHandler SearchExpressionCriteriaAdded;
        /// <summary>
        /// Raised with a null criteria object after a delete succeeds on the server, right after
        /// the grid reload has been started.
        /// </summary>
        public event SearchExpressionCriteriaHandler SearchExpressionCriteriaDeleted;
        /// <summary>
        /// Raised each time the approvers list is allowed to add, remove or send an approver.
        /// </summary>
        public event RefreshSearchHandler ApproverListChanged;
        /// <summary>
        /// ExpressionId of the expression whose group header was clicked or whose row was selected.
        /// The value -1 means no expression is chosen, and OnNewCriteriaButtonClick then refuses to
        /// add a criterion.
        /// </summary>
        private int selectedExpressionId = -1;
        /// <summary>
        /// Only a group-header click sets this, and selecting a row resets it to -1. Delete
        /// Expression therefore acts only on the group whose header was clicked last, with no row
        /// selected since.
        /// </summary>
        private int expressionIdToDelete = -1;
        /// <summary>
        /// Message that the owner autocomplete validation shows. It is read once, when the control
        /// is constructed.
        /// </summary>
        private string errorMeessage = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.Messages.PleseAddExpressionFirst);
        #endregion

        #region CONSTRUCTORS
        public SearchSetupDetail()
        {
            // The named controls used below exist only after InitializeComponent, so it has to run
            // first.
            InitializeComponent();

            // The context is created before the hooks because the handlers and the autocomplete
            // source refer to it.
            ResourceSearchDomainContext = new ResourceSearchDomainContext();

            //Hook events
            this.ucApproversList.ApproverAdding += new WorkBook.Client.Views.PipelineManagement.ResourceSearches.ApproverHandler(this.OnApproversListApprover);
            // Adding, removing and sending approvers all share one handler, which answers through
            // its out flag.
            this.ucApproversList.ApproverRemoving += new WorkBook.Client.Views.PipelineManagement.ResourceSearches.ApproverHandler(this.OnApproversListApprover);
            this.ucApproversList.ApproverSending += new WorkBook.Client.Views.PipelineManagement.ResourceSearches.ApproverHandler(this.OnApproversListApprover);
            // Keeps IsBusy in step with the context's loading and submitting flags.
            this.ResourceSearchDomainContext.PropertyChanged += new PropertyChangedEventHandler(this.OnResourceSearchDomainContextPropertyChanged);
            // Row visibility is applied again after each layout pass, so placeholder rows stay
            // collapsed whenever the grid lays its rows out again.
            this.SearchListCustomDataGrid.LayoutUpdated += new EventHandler(this.OnSearchListCustomDataGridLayoutUpdated);

            //Set autocomplete owner source
            this.ResourceCustomAutoCompleteBox.ItemsSource = this.ResourceSearchDomainContext.EmpListBasics;
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Holds all entity sets this view reads and edits. It is replaced only if a caller sets
        /// it, and the event hooks made in the constructor stay on the first instance.
        /// </summary>
        public ResourceSearchDomainContext ResourceSearchDomainContext { get; set; }

        /// <summary>
        /// True when the bound search is locked and the current account is not its owner. It is
        /// also true when no Search is bound. For example, a locked search owned by user 7 gives
        /// true for user 9 and false for user 7, and an unlocked search gives false for everyone.
        /// </summary>
        public bool LockedToOwner
        {
            get
            {
                var entity = this.DataContext as Server.Services.PipelineManagement.ResourceSearches.Search;
                if (entity != null)
                {
                    return entity.LockedToOwner && (int)MainPage.Instance.CurrentAccount.UserID != entity.OwnerResourceId;
                }
                return true;
            }
        }

        /// <summary>
        /// Passes straight through to the bound Search. With no Search bound, a read returns true
        /// and a write is dropped.
        /// </summary>
        public bool OnlyActiveResults
        {
            get
            {
                var entity = this.DataContext as Server.Services.PipelineManagement.ResourceSearches.Search;
                return entity != null ? entity.OnlyActiveResults : true;
            }
            set
            {
                var entity = this.DataContext as Server.Services.PipelineManagement.ResourceSearches.Search;
                if (entity != null)
                {
                    entity.OnlyActiveResults = value;
                }
            }
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Re-applies the IsEnabled bindings of the four expression and criteria buttons, so their
        /// bound conditions are read again.
        /// </summary>
        public void EnableButtons()
        {
            this.RebindingButton(this.NewCriteriaButton);
            this.RebindingButton(this.NewExpressionButton);
            this.RebindingButton(this.DeleteCriteriaButton);
            this.RebindingButton(this.DeleteExpressionButton);
        }

        /// <summary>
        /// Setting the existing ParentBinding back on the button builds a fresh binding expression,
        /// which makes IsEnabled re-read its source. A button with no IsEnabled binding is left
        /// untouched.
        /// </summary>
        public void RebindingButton(System.Windows.Controls.Button element)
        {
            BindingExpression be = element.GetBindingExpression(Control.IsEnabledProperty);//First we need to get current binding
            if (be != null)
                if (be != null)
                {
                    System.Windows.Data.Binding everythingButBinding = be.ParentBinding;
                    element.SetBinding(Control.IsEnabledProperty, everythingButBinding);//Second we set the binding to the original one
                }
        }
        #endregion

        #region EVENTS
        #region OVER-RIDE EVENTS

        /// <summary>
        /// On first load, sizes the comment box from the current layout. For any load with a Search
        /// bound, it clears the cached data and starts fresh owner, grid and approver loads, then
        /// applies the lock rules.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            //Set CommentTextBox size
            if (!isReload)
            {
                // The box fills row 1 of TopGrid less 10, and column 1 less the label width and
                // 60. For example, a 110 high row and a 400 wide column with an 80 wide label give
                // a 100 by 260 box. It runs only when isReload is false, so a reload does not
                // resize the box.
                this.CommentTextBox.Height = this.TopGrid.RowDefinitions[1].ActualHeight - 10;
                this.CommentTextBox.Width = this.TopGrid.ColumnDefinitions[1].ActualWidth - this.CommentTextBlock.ActualWidth - 60;
            }

            //Load need data
            var entity = this.DataContext as Server.Services.PipelineManagement.ResourceSearches.Search;
            // Nothing is cleared or loaded when the DataContext is not a Search.
            if (entity != null)
            {
                //Clear previous data
                this.ResourceSearchDomainContext.SearchExpressions.Clear();
                // Clearing drops entities of the previously shown search, so DisplayDataOnGUI sees
                // only this search's expressions and criteria once the batch returns.
                this.ResourceSearchDomainContext.SearchExpressionCriterias.Clear();
                this.ResourceSearchDomainContext.SearchCriteriaArgumentValues.Clear();
                this.ResourceSearchDomainContext.Resources.Clear();

                //Get owner list
                this.ResourceSearchDomainContext.Load<EmpListBasic>(this.ResourceSearchDomainContext.GetOwnersQuery());

                // Create a BatchLoader
                BatchLoader batch = new BatchLoader(this.ResourceSearchDomainContext);
                // The batch brings the criteria and expressions of this search, plus the
                // CriteriaData and operator texts that the operator and argument editors look up
                // per row. OnLoadSearchExpressionsCompleted is attached to the batch's Completed
                // event.
                batch.Add<SearchExpressionCriteria>(this.ResourceSearchDomainContext.GetAllSearchExpressionCriteriasQuery(entity.ResourceSearchId));
                batch.Add<SearchExpression>(this.ResourceSearchDomainContext.GetSearchExpressionsQuery(entity.ResourceSearchId));
                batch.Add<CriteriaData>(this.ResourceSearchDomainContext.GetOperatorDataQuery());
                // EnumText.Operator picks the operator texts that AcbOperator_Loaded later filters
                // by value type.
                batch.Add<SearchCriteriaText>(this.ResourceSearchDomainContext.GetSearchCriteriaTextsQuery((int)EnumText.Operator));

                // Define the code to execute when the batch is complete
                batch.Execute(null).Completed += OnLoadSearchExpressionsCompleted;
                
                //Load approver listbox
                this.ucApproversList.LoadData();

                // The grid stays empty until the batch completes and DisplayDataOnGUI sets a new
                // view.
                this.SearchListCustomDataGrid.ItemsSource = null;

                //Check to enable/disable controls
                this.ValidateActionPermission();
            }
        }

        #endregion

        /// <summary>
        /// When focus leaves the owner box with no item selected, the box is marked with the stored
        /// message. The validity flag stays local, so only the box's error state changes.
        /// </summary>
        private void OnLostFocusResourceCustomAutoCompleteBox(object sender, RoutedEventArgs e)
        {
            bool isValid = true;
            ValidationHelper.Validate(ResourceCustomAutoCompleteBox, ResourceCustomAutoCompleteBox.SelectedItem == null, errorMeessage, ref isValid);
        }

        /// <summary>
        /// Opens the new-expression dialog only when the lock check passes. OnExpressionBoxClosed
        /// acts on the result.
        /// </summary>
        private void OnNewExpressionButtonClick(object sender, RoutedEventArgs e)
        {
            if (CheckTheCreateNewPermission())
            {
                NewExpression childWindow = new NewExpression();
                childWindow.Closed += OnExpressionBoxClosed;
                childWindow.Show();
            }
        }

        /// <summary>
        /// Rows whose view has Invisible set are collapsed and all other rows are shown. These are
        /// the placeholder rows that DisplayDataOnGUI adds for expressions without criteria, so
        /// such an expression shows only its group header.
        /// </summary>
        private void OnSearchListCustomDataGridLayoutUpdated(object sender, EventArgs e)
        {
            //Auto hide invisible rows
            if (this.SearchListCustomDataGrid.ItemsSource != null)
            {
                var rows = this.SearchListCustomDataGrid.GetRows();
                for (int i = 0; i < rows.Count; i++)
                {
                    if ((rows[i].DataContext as SearchExpressionCriteriaView).Invisible)
                    {
                        rows[i].Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        rows[i].Visibility = System.Windows.Visibility.Visible;
                    }
                }
            }
        }

        /// <summary>
        /// A criterion needs a target expression, chosen by a header click or a row selection. It
        /// is also refused when every group is collapsed, and the lock check runs before either
        /// test.
        /// </summary>
        private void OnNewCriteriaButtonClick(object sender, RoutedEventArgs e)
        {
            if (CheckTheCreateNewPermission())
            {
                //Check whether selected expression exists
                if (selectedExpressionId == -1 || IsAllGroupCollapsed())
                {
                    WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.Messages.PleseAddExpressionFirst), MessageBoxButtons.OK, MessageBoxType.Information);
                    messageBox.Show();
                }
                else
                {
                    // The search id and the chosen expression id go to the dialog.
                    // OnCriteriaBoxCreateNewClosed reloads the grid when the dialog returns OK.
                    NewExpressionCriteria childWindow = new NewExpressionCriteria(((Server.Services.PipelineManagement.ResourceSearches.Search)DataContext).ResourceSearchId, selectedExpressionId);
                    childWindow.Closed += OnCriteriaBoxCreateNewClosed;
                    childWindow.Show();
                }
            }

        }

        /// <summary>
        /// Shows "select an item" unless a group header was clicked and no row has been selected
        /// after it.
        /// </summary>
        private void OnDeleteExpressionButtonClick(object sender, RoutedEventArgs e)
        {
            //Check selected of listbox is selected
            if (expressionIdToDelete == -1)
            {
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.Messages.PleaseFirstSelectAnItem), MessageBoxButtons.OK, MessageBoxType.Error);
                messageBox.Show();
            }
            else
            {
                //Confirm delete
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.Messages.AreYouSureToDeleteThisItem), MessageBoxButtons.YesNo, MessageBoxType.Question);
                // The delete call is made only when the user answers Yes, in
                // OnDeleteExpressionConfirmMessageBoxClosed.
                messageBox.Closed += OnDeleteExpressionConfirmMessageBoxClosed;
                messageBox.Show();
            }
        }

        /// <summary>
        /// Criterion deletion works on the grid's current row. Because DisplayDataOnGUI selects the
        /// first row, a row is normally selected once data is shown.
        /// </summary>
        private void OnDeleteCriteriaButtonClick(object sender, RoutedEventArgs e)
        {
            if (SearchListCustomDataGrid.SelectedItem == null)
            {
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.Messages.PleaseFirstSelectAnItem), MessageBoxButtons.OK, MessageBoxType.Error);
                messageBox.Show();
            }
            else
            {
                //Confirm delete
                WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.Messages.AreYouSureToDeleteThisCriteria), MessageBoxButtons.YesNo, MessageBoxType.Question);
                // The delete call is made only when the user answers Yes, in
                // OnDeleteCriteriaConfirmMessageBoxClosed.
                messageBox.Closed += OnDeleteCriteriaConfirmMessageBoxClosed;
                messageBox.Show();
            }
        }

        /// <summary>
        /// Re-runs the lock rules after each click on the lock checkbox. Those rules read
        /// LockedToOwner from the bound Search entity.
        /// </summary>
        private void OnLockedToOwnerCheckBoxClick(object sender, RoutedEventArgs e)
        {
            //Check enable stuffs
            this.ValidateActionPermission();
        }

        #region APPROVER EVENTS

        /// <summary>
        /// Approver add, remove and send are allowed only while LockedToOwner is false. Each
        /// allowed action raises ApproverListChanged before the approvers list goes on. A non-owner
        /// viewing a locked search is refused and no event fires.
        /// </summary>
        private void OnApproversListApprover(object sender, out bool isAllowed)
        {
            isAllowed = !this.LockedToOwner;
            if (isAllowed)
            {
                this.OnApproverListChanged();
            }
        }

        #endregion

        #region RESOURCE SEARCH DOMAIN CONTEXT EVENTS

        private void OnResourceSearchDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on any property change of the context, so IsBusy is true for as long as
            // either a load or a submit is running.
            this.IsBusy = this.ResourceSearchDomainContext.IsLoading || this.ResourceSearchDomainContext.IsSubmitting;
        }

        #endregion

        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Reloads only this search's expressions and criteria. Owners, CriteriaData and operator
        /// texts loaded by OnLoadData are kept.
        /// </summary>
        private void LoadTopGrid()
        {
            //Clear previous data
            this.SearchListCustomDataGrid.ItemsSource = null;
            // The grid source is cleared before the sets, so the grid does not show entities that
            // are being removed from the cache.
            this.ResourceSearchDomainContext.SearchExpressions.Clear();
            this.ResourceSearchDomainContext.SearchExpressionCriterias.Clear();
            this.ResourceSearchDomainContext.SearchCriteriaArgumentValues.Clear();

            // Create a BatchLoader
            BatchLoader batch = new BatchLoader(this.ResourceSearchDomainContext);
            batch.Add<SearchExpressionCriteria>(this.ResourceSearchDomainContext.GetAllSearchExpressionCriteriasQuery(((Server.Services.PipelineManagement.ResourceSearches.Search)DataContext).ResourceSearchId));
            batch.Add<SearchExpression>(this.ResourceSearchDomainContext.GetSearchExpressionsQuery(((Server.Services.PipelineManagement.ResourceSearches.Search)DataContext).ResourceSearchId));

            // Define the code to execute when the batch is complete
            batch.Execute(null).Completed += OnLoadSearchExpressionsCompleted;
        }

        /// <summary>
        /// Renders when the sender is not an OperationBase, or when RIAHelper.CheckError returns
        /// false for the operation. Otherwise the grid stays empty.
        /// </summary>
        private void OnLoadSearchExpressionsCompleted(object sender, EventArgs e)
        {
            if (!(sender is OperationBase) || RIAHelper.CheckError(sender as OperationBase) == false)
            {
                this.DisplayDataOnGUI();
            }
        }

        /// <summary>
        /// Builds one row per criterion and one hidden placeholder row for each expression without
        /// criteria, so every expression gets a group. For example, an Include expression "Skills"
        /// with two criteria gives two rows under "Skills (Include)". An Exclude expression "Old"
        /// with none gives one hidden row under "Old (Exclude)".
        /// </summary>
        private void DisplayDataOnGUI()
        {
            //Add search expression into datagrid
            var expressionGroupByList = new List<SearchExpressionCriteriaView>();
            foreach (var expressionItem in this.ResourceSearchDomainContext.SearchExpressions.AsEnumerable())
            {
                // The Include flag becomes the suffix of the group label.
                // OnHeaderGridMouseLeftButtonDown rebuilds the same label to find the expression
                // again.
                var isInclude = expressionItem.Include ? "Include" : "Exclude";

                // Find expression criteria
                var searchExpressionCriterias = this.ResourceSearchDomainContext.SearchExpressionCriterias.Where(e => e.ExpressionId == expressionItem.ExpressionId);

                // If can't find expression criteria, we just add expression into the bottom but hide it
                if (searchExpressionCriterias.Count() == 0)
                {
                    // The placeholder has no Id and no Criteria, so AcbOperator_Loaded and
                    // ArgumentViewGrid_Loaded return early for it.
                    var expCriteria = new SearchExpressionCriteriaView()
                    {
                        ExpressionId = expressionItem.ExpressionId,
                        ExpressionProperty = string.Format("{0} ({1})", expressionItem.ExpressionTitle, isInclude),
                        Invisible = true,
                    };

                    expressionGroupByList.Add(expCriteria);
                }
                else
                {
                    foreach (var se in searchExpressionCriterias)
                    {
                        // Id carries the entity's RecID, which the save methods use to find the
                        // cached entity again. EnumInfoSources feeds the argument dropdown in
                        // ArgumentEditGrid_Loaded.
                        var expCriteria = new SearchExpressionCriteriaView()
                        {
                            Id = se.RecID,
                            Argument = se.Argument,
                            Criteria = se.ColumnName,
                            ExpressionId = se.ExpressionId,
                            Operator = se.Operator,
                            ExpressionProperty = string.Format("{0} ({1})", expressionItem.ExpressionTitle, isInclude),
                            EnumInfoSources = se.EnumInfoSources.AsQueryable(),
                        };

                        expressionGroupByList.Add(expCriteria);
                    }
                }
            }

            // Rows are grouped by the label text alone. Two expressions with the same title and
            // the same Include flag share one group, and a header click then resolves to the first
            // of them in the cache.
            var groupedCollectionView = new PagedCollectionView(expressionGroupByList);
            groupedCollectionView.GroupDescriptions.Add(new PropertyGroupDescription("ExpressionProperty"));

            this.SearchListCustomDataGrid.ItemsSource = groupedCollectionView;

            // Selecting row 0 raises SelectionChanged when rows exist. That points
            // selectedExpressionId at that row's expression and resets expressionIdToDelete.
            this.SearchListCustomDataGrid.SelectedIndex = 0;
        }

        /// <summary>
        /// Applies the lock rules. If the search is locked and the user is the owner, all fields
        /// are editable and the lock can be toggled. If it is locked and the user is not the owner,
        /// the fields are read-only and only an Admin can toggle the lock. If it is unlocked, the
        /// fields are editable and the owner or an Admin can toggle it. The owner box is editable
        /// only while unlocked.
        /// </summary>
        private void ValidateActionPermission()
        {
            //With current user status, controls of search collection are locked
            LockedToOwnerCheckBox.IsEnabled = false;

            var entity = this.DataContext as Search;
            if (entity.LockedToOwner)
            {
                this.ResourceCustomAutoCompleteBox.IsEnabled = false;

                //If current user the owner, have full permission
                if (WebContext.Current.User.UserID == entity.OwnerResourceId)
                {
                    this.UnlockControlBasedOnConditions();

                    this.LockedToOwnerCheckBox.IsEnabled = true;
                }

                else
                {
                    // Admin can unlock
                    if (WebContext.Current.User.UserAcountType == (int)EnumAccountType.Admin)
                        this.LockedToOwnerCheckBox.IsEnabled = true;

                    this.TitleTextBox.IsReadOnly = true;
                    this.CommentTextBox.IsReadOnly = true;
                    this.IsActiveCheckBox.IsEnabled = false;
                }
            }

            else
            {
                this.ResourceCustomAutoCompleteBox.IsEnabled = true;
                this.UnlockControlBasedOnConditions();

                // Admin can lock
                if (WebContext.Current.User.UserID == entity.OwnerResourceId || WebContext.Current.User.UserAcountType == (int)EnumAccountType.Admin)
                    this.LockedToOwnerCheckBox.IsEnabled = true;
            }

        }

        /// <summary>
        /// Shared by the editable branches. The read-only branch sets these same three controls the
        /// other way.
        /// </summary>
        private void UnlockControlBasedOnConditions()
        {
            this.TitleTextBox.IsReadOnly = false;
            this.CommentTextBox.IsReadOnly = false;
            this.IsActiveCheckBox.IsEnabled = true;
        }

        /// <summary>
        /// Blocks creation only when the lock checkbox is checked and the current user is not the
        /// owner, and shows the locked message in that case. It reads the checkbox as currently
        /// shown rather than the entity.
        /// </summary>
        private bool CheckTheCreateNewPermission()
        {
            if (this.LockedToOwnerCheckBox.IsChecked == true)
            {
                if (WebContext.Current.User.UserID != ((Server.Services.PipelineManagement.ResourceSearches.Search)DataContext).OwnerResourceId)
                {
                    var errorMs = EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSettingHelper.Messages.SearchListLockedToOwner);
                    WorkBookMessageInputBox messageBox = new WorkBookMessageInputBox("WorkBook", errorMs, MessageBoxButtons.OK, MessageBoxType.Information);
                    messageBox.Show();

                    return false;
                }
            }

            return true;
        }
        #endregion

        #region EVENT AND OPERATION CONTROL METHODS

        /// <summary>
        /// When the dialog returns OK, builds a SearchExpression from the dialog's title and
        /// include fields and adds it to the context's set.
        /// </summary>
        private void OnExpressionBoxClosed(object sender, EventArgs e)
        {
            // If OK button was clicked, add the event to Expression domain service
            NewExpression childWindow = sender as NewExpression;
            if (childWindow.DialogResult == true)
            {
                // Create new record since expression does not exist
                var newSearchExpression = new SearchExpression();
                newSearchExpression.ResourceSearchId = ((Server.Services.PipelineManagement.ResourceSearches.Search)DataContext).ResourceSearchId;
                newSearchExpression.ExpressionTitle = childWindow.TitleTextBox.Text;
                newSearchExpression.Include = childWindow.IncludeCheckBox.IsChecked.Value;

                this.ResourceSearchDomainContext.SearchExpressions.Add(newSearchExpression);

                // If busy, cancel this create new action
                if (!this.IsBusy)
                {
                    // Submit new created expression to service
                    Action<SubmitOperation> submitCompleted = this.OnSearchSetupDetailSubmitCompleted;
                    // The new expression is passed as the submit's state. On completion the grid
                    // is rebuilt from the cache, where the new expression has no criteria and so
                    // appears as a placeholder group.
                    this.ResourceSearchDomainContext.SubmitChanges(submitCompleted, newSearchExpression);
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from the local cache, with no reload, when RIAHelper.CheckError
        /// returns false for the submit.
        /// </summary>
        private void OnSearchSetupDetailSubmitCompleted(object sender)
        {
            var submitOperation = sender as SubmitOperation;

            // Check whether any error happen in operation
            if (RIAHelper.CheckError(submitOperation) == false)
            {
                this.DisplayDataOnGUI();
            }
        }

        /// <summary>
        /// When the dialog returns OK, starts a LoadTopGrid reload and then raises
        /// SearchExpressionCriteriaAdded. The dialog's result is the only thing checked here.
        /// </summary>
        private void OnCriteriaBoxCreateNewClosed(object sender, System.EventArgs ev)
        {
            // If OK button was clicked, reload the expressions
            NewExpressionCriteria childWindow = sender as NewExpressionCriteria;
            if (childWindow.DialogResult == true)
            {
                LoadTopGrid();

                OnSearchExpressionCriteriaAdded(null);
            }
        }

        private void OnHeaderGridMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Reset before the search, so a header whose label matches no expression leaves no
            // expression chosen for new criteria. expressionIdToDelete keeps its previous value in
            // that case.
            selectedExpressionId = -1;
            //Get selected expression id & expression include ~ get from expression title
            var groupHeader = ((System.Windows.Controls.Primitives.DataGridFrozenGrid)sender).DataContext as CollectionViewGroup;
            string groupHeaderName = groupHeader.Name.ToString();
            var expItems = this.ResourceSearchDomainContext.SearchExpressions.AsEnumerable();
            foreach (var expressionItem in expItems)
            {
                var isInclude = expressionItem.Include ? "Include" : "Exclude";
                // The label is rebuilt exactly as DisplayDataOnGUI builds it. The first expression
                // with a matching label sets both ids.
                if (groupHeaderName.Equals(string.Format("{0} ({1})", expressionItem.ExpressionTitle, isInclude)))
                {
                    selectedExpressionId = expressionItem.ExpressionId;
                    expressionIdToDelete = expressionItem.ExpressionId;
                    break;
                }
            }
        }

        /// <summary>
        /// Compares the box result by its name "Yes". It then asks the server to delete the
        /// remembered expression, passing null for the criterion id.
        /// </summary>
        private void OnDeleteExpressionConfirmMessageBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox messageBox = sender as WorkBookMessageInputBox;
            if (messageBox.MessageBoxResult.ToString().Equals("Yes"))
            {
                // Call web service to perform delete operation
                var invokeOnDeleteOperation = this.ResourceSearchDomainContext.ResourceSearchDetailsDelete(((Server.Services.PipelineManagement.ResourceSearches.Search)DataContext).ResourceSearchId, expressionIdToDelete, null);
                invokeOnDeleteOperation.Completed += OnResourceSearchDetailsDeleteCompleted;
            }
        }

        /// <summary>
        /// Compares the box result by its name "Yes". It then deletes the selected row's criterion
        /// by its RecID, passing null for the expression id.
        /// </summary>
        private void OnDeleteCriteriaConfirmMessageBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox messageBox = sender as WorkBookMessageInputBox;
            if (messageBox.MessageBoxResult.ToString().Equals("Yes"))
            {
                var selectedRow = (SearchExpressionCriteriaView)SearchListCustomDataGrid.SelectedItem;

                // Call web service to perform delete operation
                var invokeOnDeleteOperation = this.ResourceSearchDomainContext.ResourceSearchDetailsDelete(((Server.Services.PipelineManagement.ResourceSearches.Search)DataContext).ResourceSearchId, null, selectedRow.Id);
                invokeOnDeleteOperation.Completed += OnResourceSearchDetailsDeleteCompleted;
            }
        }

        /// <summary>
        /// Both delete paths end here. When RIAHelper.CheckError returns false, the grid is
        /// reloaded and SearchExpressionCriteriaDeleted is raised.
        /// </summary>
        private void OnResourceSearchDetailsDeleteCompleted(object sender, EventArgs e)
        {
            var invokeOperation = sender as InvokeOperation;

            // Check whether any error happen in operation
            if (RIAHelper.CheckError(invokeOperation) == false)
            {
                LoadTopGrid();

                OnSearchExpressionCriteriaDeleted(null);
            }
        }

        /// <summary>
        /// Selecting any row makes that row's expression the target for new criteria and cancels a
        /// pending expression deletion. A selection change that adds no item leaves both ids
        /// unchanged.
        /// </summary>
        private void OnSearchListCustomDataGridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0)
            {
                selectedExpressionId = (e.AddedItems[0] as SearchExpressionCriteriaView).ExpressionId;
                expressionIdToDelete = -1;
            }
        }

        /// <summary>
        /// Counts the group headers in the grid's visual tree whose ExpanderButton is unchecked,
        /// then compares that count with the number of cached expressions. For example, 3
        /// expressions with 3 collapsed headers gives true, and 2 collapsed headers gives false.
        /// </summary>
        private bool IsAllGroupCollapsed()
        {
            IList<DataGridRowGroupHeader> dataGridRowGroupHeaderList = new List<DataGridRowGroupHeader>();
            var groupCollapsed = 0;

            this.SearchListCustomDataGrid.FindVisualChildrenByType(ref dataGridRowGroupHeaderList);
            foreach (DataGridRowGroupHeader item in dataGridRowGroupHeaderList)
            {
                ToggleButton toggleButton = item.FindVisualChildByName<ToggleButton>("ExpanderButton");
                if (toggleButton.IsChecked == false)
                {
                    groupCollapsed += 1;
                }
            }

            if (groupCollapsed == this.ResourceSearchDomainContext.SearchExpressions.Count)
            {
                return true;
            }

            return false;
        }

        #endregion



        #region EVENTS

        /// <summary>
        /// Raises SearchExpressionCriteriaAdded only when it has subscribers.
        /// </summary>
        private void OnSearchExpressionCriteriaAdded(SearchExpressionCriteria searchExpressionCriteria)
        {
            if (this.SearchExpressionCriteriaAdded != null)
            {
                this.SearchExpressionCriteriaAdded(this, searchExpressionCriteria);
            }
        }

        /// <summary>
        /// Raises SearchExpressionCriteriaDeleted only when it has subscribers.
        /// </summary>
        private void OnSearchExpressionCriteriaDeleted(SearchExpressionCriteria searchExpressionCriteria)
        {
            if (this.SearchExpressionCriteriaDeleted != null)
            {
                this.SearchExpressionCriteriaDeleted(this, searchExpressionCriteria);
            }
        }

        /// <summary>
        /// Raises ApproverListChanged only when it has subscribers.
        /// </summary>
        private void OnApproverListChanged()
        {
            if (this.ApproverListChanged != null)
            {
                this.ApproverListChanged(this);
            }
        }

        #endregion

        /// <summary>
        /// Moves focus into the owner box when its dropdown opens.
        /// </summary>
        private void OnResourceCustomAutoCompleteBoxDropDownOpened(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            var autoComplete = sender as WBAutoCompleteComboBox;
            autoComplete.Focus();
        }

        /// <summary>
        /// Fills a row's operator box with the operators valid for its criterion's value type,
        /// found through CriteriaData matched on EnumDesc. Text allows Equal and Like, and Bit
        /// allows Equal and NotEqual. Decimal and Date allow every operator except Like. Integer
        /// allows every operator except Like, or only Equal and NotEqual when the criterion has
        /// EnumInfo. It then preselects the row's stored operator.
        /// </summary>
        private void AcbOperator_Loaded(object sender, RoutedEventArgs e)
        {
            var acb = sender as WBAutoCompleteComboBox;
            var entity = acb.DataContext as SearchExpressionCriteriaView;
            // Placeholder rows have no Criteria, so they get no operator list.
            if (entity.Criteria == null)
            {
                return;
            }
            var criteriaData = this.ResourceSearchDomainContext.CriteriaDatas.Where(x => x.EnumDesc == entity.Criteria).FirstOrDefault();
            switch (criteriaData.ValText)
            {
                case DBEnumCriteriaValueType.Text:
                    acb.ItemsSource = this.ResourceSearchDomainContext.SearchCriteriaTexts.Where(o => o.EnumVal == (int)EnumText.Equal || o.EnumVal == (int)EnumText.Like);
                    break;
                case DBEnumCriteriaValueType.Bit:
                    acb.ItemsSource = this.ResourceSearchDomainContext.SearchCriteriaTexts.Where(o => o.EnumVal == (int)EnumText.Equal || o.EnumVal == (int)EnumText.NotEqual);
                    break;
                case DBEnumCriteriaValueType.Decimal:
                case DBEnumCriteriaValueType.Date:
                    acb.ItemsSource = this.ResourceSearchDomainContext.SearchCriteriaTexts.Where(o => o.EnumVal != (int)EnumText.Like);
                    break;
                case DBEnumCriteriaValueType.Integer:
                    if (criteriaData.EnumInfo == null)
                    {
                        acb.ItemsSource = this.ResourceSearchDomainContext.SearchCriteriaTexts.Where(o => o.EnumVal != (int)EnumText.Like);
                    }
                    else
                    {
                        acb.ItemsSource = this.ResourceSearchDomainContext.SearchCriteriaTexts.Where(o => o.EnumVal == (int)EnumText.Equal || o.EnumVal == (int)EnumText.NotEqual);
                    }
                    break;
                default:
                    break;
            }
            // The stored operator text is matched against EnumDesc. This first selection starts
            // from nothing, so AcbOperator_SelectionChanged does not submit it.
            var selectedItem = this.ResourceSearchDomainContext.SearchCriteriaTexts.Where(x => x.EnumDesc == entity.Operator.ToString()).FirstOrDefault();
            if (selectedItem != null)
            {
                acb.SelectedItem = selectedItem;
            }
        }

        private void AddTextBoxControl(Grid panel)
        {
            var textBox = new TextBox();
            textBox.LostFocus += TextBox_LostFocus;
            textBox.KeyDown += textBox_KeyDown;
            textBox.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
            var bindingArgumentText = new Binding("Argument");
            bindingArgumentText.Mode = BindingMode.TwoWay;
            textBox.SetBinding(TextBox.TextProperty, bindingArgumentText);
            panel.Children.Add(textBox);
        }
        /// <summary>
        /// Enter saves the argument typed so far, without waiting for focus to leave.
        /// </summary>
        void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (e.Key == Key.Enter)
            {
                HandleSaveTextArgument(textBox);
            }
        }

        /// <summary>
        /// Losing focus also saves, so a text edit is written back even without Enter.
        /// </summary>
        void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            HandleSaveTextArgument(textBox);
        }
        /// <summary>
        /// Copies the typed text into the view row, then onto the cached entity with the same
        /// RecID, then submits.
        /// </summary>
        private void HandleSaveTextArgument(TextBox textBox)
        {
            var entity = textBox.DataContext as SearchExpressionCriteriaView;
            if (entity != null)
            {
                entity.Argument = textBox.Text;
                this.SubmitArgumentValue(entity.Id, textBox.Text);
            }
        }
        /// <summary>
        /// Bit arguments are stored as "1" for checked and "0" otherwise.
        /// </summary>
        private void HandleSaveCheckBoxArgument(CheckBox checkBox)
        {
            var entity = checkBox.DataContext as SearchExpressionCriteriaView;
            if (entity != null)
            {
                entity.Argument = (bool)checkBox.IsChecked ? "1" : "0";
                this.SubmitArgumentValue(entity.Id, entity.Argument);
            }
        }
        /// <summary>
        /// Finds the cached criterion by RecID. If none matches, nothing is changed and no submit
        /// is made.
        /// </summary>
        private void SubmitArgumentValue(int recId, string argument)
        {
            var ob = this.ResourceSearchDomainContext.SearchExpressionCriterias.Where(x => x.RecID == recId).FirstOrDefault();
            if (ob != null)
            {
                ob.Argument = argument;
                this.ResourceSearchDomainContext.SubmitChangesAndHandleErrors();
            }
        }
        /// <summary>
        /// The binding has a Source and no Path, so ArgumentTextConverter receives the whole view
        /// row and builds the displayed argument text from it.
        /// </summary>
        private void AddTextBlockControl(Grid grid)
        {
            var textBlock = new TextBlock();
            textBlock.Padding = new Thickness(2);
            textBlock.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            Binding binding = new Binding();
            binding.Source = grid.DataContext;
            binding.Converter = new ArgumentTextConverter();
            textBlock.SetBinding(TextBlock.TextProperty, binding);
            grid.Children.Add(textBlock);
        }
        /// <summary>
        /// Makes visible the one argument editor that matches the criterion's value type. Text and
        /// Decimal use the text box, and Bit uses the checkbox. Date uses the date picker, and
        /// Integer uses the text box, or the dropdown when the criterion has EnumInfo.
        /// </summary>
        private void ArgumentEditGrid_Loaded(object sender, RoutedEventArgs e)
        {

            var grid = sender as Grid;
            var entity = grid.DataContext as SearchExpressionCriteriaView;

            var criteriaData = this.ResourceSearchDomainContext.CriteriaDatas.Where(x => x.EnumDesc == entity.Criteria).FirstOrDefault();
            switch (criteriaData.ValText)
            {
                case DBEnumCriteriaValueType.Text:
                case DBEnumCriteriaValueType.Decimal:
                {
                    var textBox = grid.FindVisualChildByName("ArgumentTextBox") as TextBox;
                    if (textBox != null)
                    {
                        textBox.Visibility = System.Windows.Visibility.Visible;
                    }
                    break;
                }
                case DBEnumCriteriaValueType.Bit:
                {
                        var ck = grid.FindVisualChildByName("ArgumentCheckBox") as CheckBox;
                        if (ck != null)
                        {
                            ck.Visibility = System.Windows.Visibility.Visible;
                            // The checkbox is checked only when the stored argument is exactly
                            // "1". A null argument or any other text leaves it unchecked.
                            ck.IsChecked = (entity.Argument != null && entity.Argument == "1" ? true : false);
                        }
                }
                    break;
                case DBEnumCriteriaValueType.Date:
                    {
                        var datePicker = grid.FindVisualChildByName("ArgumentDatePickerEx") as Controls.CustomDatePickerEx;
                        if (datePicker == null)
                        {
                            break;
                        }
                        datePicker.Visibility = System.Windows.Visibility.Visible;
                        string stringDate = entity.Argument;
                        // Date arguments are stored as eight digits: year in the first four, month
                        // in the next two, day in the last two. Any other length, or text that
                        // does not parse as an integer, leaves the picker unset.
                        if (stringDate != null && stringDate.Length == 8)
                        {
                            int dateInt;
                            if (int.TryParse(stringDate, out dateInt))
                            {
                                int day = 0, month = 0, year = 0;
                                day = int.Parse(stringDate.Substring(6, 2));
                                month = int.Parse(stringDate.Substring(4, 2));
                                year = int.Parse(stringDate.Substring(0, 4));
                                DateTime d = new DateTime(year, month, day);
                                datePicker.SelectedDate = d;
                            }
                        }
                        break;
                    }
                case DBEnumCriteriaValueType.Integer:
                {
                    if (criteriaData.EnumInfo == null)
                    {
                        var textBox = grid.FindVisualChildByName("ArgumentTextBox") as TextBox;
                        if (textBox != null)
                        {
                            textBox.Visibility = System.Windows.Visibility.Visible;
                        }
                    }
                    else
                    {
                        var tbl = grid.FindVisualChildByName("ArgumentACB") as WBAutoCompleteComboBox;
                        if (tbl != null)
                        {
                            // The dropdown lists the EnumInfoSources that were copied onto the row
                            // in DisplayDataOnGUI.
                            tbl.ItemsSource = entity.EnumInfoSources;
                            tbl.Visibility = System.Windows.Visibility.Visible;
                         }
                    }

                    break;
                }
                default:
                    break;
            }
        }


        /// <summary>
        /// Checked and Unchecked both save through this one handler.
        /// </summary>
        private void CheckBoxChangedIsChecked(object sender, RoutedEventArgs e)
        {
            var checkBox = sender as CheckBox;
            this.HandleSaveCheckBoxArgument(checkBox);
        }

        /// <summary>
        /// Enter saves the date. If the text was emptied, SelectedDate is cleared first, and
        /// SaveDateArgument returns without saving when the date is null.
        /// </summary>
        private void CustomDatePicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                var datePicker = sender as WorkBook.Client.Controls.CustomDatePickerEx;
                if (string.IsNullOrEmpty(datePicker.datePicker1.Text))
                {
                    datePicker.SelectedDate = null;
                }
                this.SaveDateArgument(datePicker);
            }
        }
        /// <summary>
        /// Each change of the picked date saves immediately.
        /// </summary>
        private void CustomDatePicker_SelectedDateChanged(object sender, EventArgs e)
        {
            var datePicker = sender as WorkBook.Client.Controls.CustomDatePickerEx;
            this.SaveDateArgument(datePicker);
        }
        /// <summary>
        /// Returns without saving when the row or the date is missing. Otherwise it copies the date
        /// onto the view row and the cached entity with the same RecID, then submits.
        /// </summary>
        private void SaveDateArgument(Controls.CustomDatePickerEx datepicker)
        {
            var entity = datepicker.DataContext as SearchExpressionCriteriaView;
            if (entity == null || datepicker.SelectedDate == null)
            {
                return;
            }
            DateTime? date = datepicker.SelectedDate;
            if (entity != null)
            {
                // The invariant culture keeps the stored text as eight digits whatever the UI
                // culture is, matching the parse in ArgumentEditGrid_Loaded.
                entity.Argument = ((DateTime)date).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            }
            var ob = this.ResourceSearchDomainContext.SearchExpressionCriterias.Where(x => x.RecID == entity.Id).FirstOrDefault();
            if (ob != null)
            {
                ob.Argument = entity.Argument;
                this.ResourceSearchDomainContext.SubmitChangesAndHandleErrors();
            }
        }
        /// <summary>
        /// Rebuilds the read-only argument cell each time it loads. Text, Decimal, Date and Integer
        /// get a converter-backed text block. Bit gets a live checkbox that saves on change.
        /// Placeholder rows and criteria with no CriteriaData keep an empty cell.
        /// </summary>
        private void ArgumentViewGrid_Loaded(object sender, RoutedEventArgs e)
        {
            var grid = sender as Grid;

            // Clearing first keeps repeated loads of the same grid from stacking controls.
            grid.Children.Clear();

            var entity = grid.DataContext as SearchExpressionCriteriaView;
            if (entity == null || string.IsNullOrEmpty(entity.Criteria))
            {
                return;
            }
            var criteriaData = this.ResourceSearchDomainContext.CriteriaDatas.Where(x => x.EnumDesc == entity.Criteria).FirstOrDefault();
            if (criteriaData == null)
            {
                return;
            }
            switch (criteriaData.ValText)
            {
                case DBEnumCriteriaValueType.Text:
                case DBEnumCriteriaValueType.Decimal:
                case DBEnumCriteriaValueType.Date:
                case DBEnumCriteriaValueType.Integer:
                    {
                        this.AddTextBlockControl(grid);
                        break;
                    }
                case DBEnumCriteriaValueType.Bit:
                    {
                        CheckBox ck = new CheckBox();
                        // Press mode toggles the checkbox when the mouse goes down rather than on
                        // release.
                        ck.ClickMode = ClickMode.Press;
                        // IsChecked is set before Checked and Unchecked are hooked, so showing the
                        // stored value does not trigger a save.
                        ck.IsChecked = (entity.Argument != null && entity.Argument == "1" ? true : false);
                        ck.Checked += CheckBoxChangedIsChecked;
                        ck.Unchecked += CheckBoxChangedIsChecked;
                        ck.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                        ck.VerticalAlignment = VerticalAlignment.Center;
                        grid.Children.Add(ck);
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Requires both an added and a removed item, so only a change from an existing operator is
        /// saved. The initial preselection made in AcbOperator_Loaded is not saved. The operator is
        /// stored by its EnumDesc on both the view row and the cached entity.
        /// </summary>
        private void AcbOperator_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0 && e.RemovedItems.Count > 0)
            {
                var autoComplete = sender as WBAutoCompleteComboBox;
                var entity = autoComplete.DataContext as SearchExpressionCriteriaView;
                
                var selectedValue = e.AddedItems[0] as SearchCriteriaText;
                if (entity != null && selectedValue != null)
                {
                    entity.Operator = selectedValue.EnumDesc;
                }
                var ob = this.ResourceSearchDomainContext.SearchExpressionCriterias.Where(x => x.RecID == entity.Id).FirstOrDefault();
                if (ob != null && selectedValue != null)
                {
                    ob.Operator = selectedValue.EnumDesc;
                    this.ResourceSearchDomainContext.SubmitChangesAndHandleErrors();
                }
            }
        }
        /// <summary>
        /// Uses the same added-and-removed guard as the operator box. The chosen EnumInfoSource's
        /// ID is stored as text on the view row, and on the cached entity only while IsBusy is
        /// false, with a submit in that case.
        /// </summary>
        private void ArgumentAcb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count > 0 && e.RemovedItems.Count > 0)
            {
                var autoComplete = sender as WBAutoCompleteComboBox;
                var entity = autoComplete.DataContext as SearchExpressionCriteriaView;
                if (entity == null)
                {
                    return;
                }
                var selectedValue = e.AddedItems[0] as EnumInfoSource;
                if (entity != null && selectedValue != null)
                {
                    entity.Argument = selectedValue.ID.ToString();
                }
                var ob = this.ResourceSearchDomainContext.SearchExpressionCriterias.Where(x => x.RecID == entity.Id).FirstOrDefault();
                if (ob != null && selectedValue != null && IsBusy == false)
                {
                    ob.Argument = selectedValue.ID.ToString();
                    this.ResourceSearchDomainContext.SubmitChangesAndHandleErrors();
                }
            }
        }
    }
}
