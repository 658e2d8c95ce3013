/*
 * Lets the user edit the phases of one job plan. When Plan is set, OnLoadData batch-loads the task
 * colors, the plan's phases and its task schedulings, then binds the grid. It also loads the
 * current user's Ress record, which decides DeactiveView. Grid, combo, text box, check box and
 * radio edits all go through UpdateData, which submits pending changes and raises ReloadSidebar
 * when the submit completes. Renumbering operations (move up, move down, insert, remove unused) go
 * to the server through PlanPhsUpdate and then reload through the base LoadData. The busy flag
 * follows the domain context's loading and submitting state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Collections.Generic;
using System.Windows.Input;
using System.Linq;
using WorkBook.Server.Services.JobBook.Scheduling;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Converter;


namespace WorkBook.Client.Views.JobSheduling
{
    public partial class PlanAndPhases : Infrastructure.View.BaseUserControlView
    {
        #region Properties and Fields

        private JobPlan plan;       //contain the currently selected plan
        /// <summary>
        /// Filled from DomainContext.SysTaskColors once the batch load finishes; until then it is
        /// null. AddNewRow takes its first entry as a new phase's color.
        /// </summary>
        private IEnumerable<SysTaskColor> colorList;
        /// <summary>
        /// A new loader is created on every LoadFormData, so each reload runs a fresh batch.
        /// </summary>
        private BatchLoader loader = null;
        private Ress currentUser = null;
        private bool deactiveView;
        
        /// <summary>
        /// Backing delegates for the custom event accessors below; OnReloadSideBar and
        /// OnRefreshForm invoke them only when they are non-null.
        /// </summary>
        private ReloadSidebar reloadSidebarHandler;
        private RefreshFormHandler<int?> refreshFormHandler;
        
        public event ReloadSidebar ReloadSidebar
        {
            // Delegate.Combine with a null first argument returns the added handler, so the first
            // subscription needs no special case.
            add { reloadSidebarHandler = (ReloadSidebar)Delegate.Combine(reloadSidebarHandler, value); }
            remove { reloadSidebarHandler = (ReloadSidebar)Delegate.Remove(reloadSidebarHandler, value); }
        }

        public event RefreshFormHandler<int?> RefreshForm
        {
            add { refreshFormHandler = (RefreshFormHandler<int?>)Delegate.Combine(refreshFormHandler, value); }
            remove { refreshFormHandler = (RefreshFormHandler<int?>)Delegate.Remove(refreshFormHandler, value); }
        }

        public JobPlan Plan
        {
            get { return plan; }
            set
            {
                plan = value;
                NotifyPropertyChanged("Plan");
            }
        }

        public bool IsLoaded { get; set; }
        public bool IsSelectedPriceHeader { get; set; }
        public SchedulingDomainContext DomainContext { get; set; }
        public Ress CurrentUser { get { return currentUser; } set { currentUser = value; NotifyPropertyChanged("CurrentUser"); } }
        /// <summary>
        /// Set once the current user is loaded: it is true only for account type 3. Raising
        /// PropertyChanged lets bound controls react.
        /// </summary>
        public bool DeactiveView 
        { 
            get 
            { 
                return deactiveView; 
            } 
            set 
            { 
                deactiveView = value; 
                NotifyPropertyChanged("DeactiveView");
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PlanAndPhases()
        {
            InitializeComponent();
            DomainContext = new SchedulingDomainContext();
            IsLoaded = false;
            IsSelectedPriceHeader = false;
            
            // The KeyDown handler on the whole control maps Ctrl+Shift with plus or minus to
            // adding or deleting a phase row.
            this.KeyDown += new KeyEventHandler(OnAddNewRow);
            // Every property change on the context recomputes IsBusy, so the view shows busy while
            // loading or submitting.
            DomainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Does nothing until Plan has been assigned.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            if (Plan != null)
            {
                LoadFormData();
                // SchedMtd 0 checks Forward; any other value checks Backward. OnRadioButonChecked
                // writes back the same 0/1 mapping.
                rdoForward.IsChecked = plan.SchedMtd == 0 ? true : false;
                rdoBackward.IsChecked = !rdoForward.IsChecked;

                // Clearing first means the FirstOrDefault in OnGetRessByRessIDQueryCompleted
                // returns the freshly loaded user, not an earlier one.
                DomainContext.Resses.Clear();
                DomainContext.Load(DomainContext.GetRessByRessIDQuery(WebContext.Current.User.UserID)).Completed += OnGetRessByRessIDQueryCompleted;
            }
        }
        #endregion

        #region Private methods

        private void LoadFormData()
        {
            loader = new BatchLoader(DomainContext);

            // The grid is detached before the entity sets are cleared. OnBatchLoaderDone rebinds
            // it once the new data has arrived.
            grvJobPlanPhases.ItemsSource = null;
            DomainContext.SysTaskColors.Clear();
            DomainContext.TaskPhs.Clear();
            DomainContext.TaskSchedulings.Clear();

            // The three queries run as one batch, and OnBatchLoaderDone runs after the loader
            // reports completion.
            loader.Add<SysTaskColor>(DomainContext.GetTaskColorQuery());
            loader.Add<TaskPh>(DomainContext.GetTaskPhaseByPlanIdQuery(Plan.PlanId));
            loader.Add<TaskScheduling>(DomainContext.GetTasksByPlanIDQuery(Plan.PlanId));
            loader.Execute(OnBatchLoaderDone);
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Holds a reference to the entity set itself, so later loads into SysTaskColors show
            // through colorList.
            colorList = DomainContext.SysTaskColors;
            grvJobPlanPhases.ItemsSource = DomainContext.TaskPhs;
        }

        private void OnComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateData();
        }

        private void OnTextBoxLostFocused(object sender, RoutedEventArgs e)
        {
            UpdateData();
        }

        private void OnCheckBoxClick(object sender, RoutedEventArgs e)
        {
            UpdateData();
        }

        /// <summary>
        /// Forward stores 0 and Backward stores 1, then the changed plan is submitted.
        /// </summary>
        private void OnRadioButonChecked(object sender, RoutedEventArgs e)
        {
            RadioButton currentRadio = sender as RadioButton;
            if (currentRadio == rdoForward)
            {
                plan.SchedMtd = 0; 
            }
            else if (currentRadio == rdoBackward)
            {
                plan.SchedMtd = 1;
            }
            UpdateData();
        }

        private void OnRadioButtonClick(object sender, RoutedEventArgs e)
        {
            UpdateData();
        }
        #endregion
        
        #region Tasks Phases tab
        /// <summary>
        /// Runs for each color combo in the grid. It fills the combo from colorList and binds
        /// SelectedValue two-way to PhsColorId, so picking a color writes the id onto the phase.
        /// </summary>
        private void OnLoadTaskColor_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            if (cmb != null)
            {
                cmb.ItemsSource = this.colorList;
                cmb.DisplayMemberPath = "ColorName";
                cmb.SelectedValue = "PhsColorId";
                cmb.SelectedValuePath = "ColorID";

                Binding bnd = new Binding("PhsColorId");
                bnd.Mode = BindingMode.TwoWay;
                cmb.SetBinding(ComboBox.SelectedValueProperty, bnd);

                // The combo's data context is the grid's currently selected phase.
                cmb.DataContext = this.grvJobPlanPhases.SelectedItem;

                // The handler is attached before SelectedItem is assigned below, so setting the
                // initial selection also reaches OnCboColorSelectionChange.
                cmb.SelectionChanged += new SelectionChangedEventHandler(OnCboColorSelectionChange);
                // SingleOrDefault gives null when no color has the phase's id and throws if two
                // colors share one.
                cmb.SelectedItem = this.colorList.SingleOrDefault(item => item.ColorID == (cmb.DataContext as TaskPh).PhsColorId);
            }
        }

        private void GrvJobPlanPhases_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Commits and submits only when there are pending changes and no load or submit is
            // running, so nothing is submitted twice at once.
            if (DomainContext.HasChanges && !DomainContext.IsLoading && !DomainContext.IsSubmitting)
            {
                grvJobPlanPhases.CommitEdit();
                UpdateData();
            }
        }

        private void OnAddNewRow(object sender, KeyEventArgs e)
        {
            // Either the platform key code or the Key value can match. The modifier test uses
            // equality, so exactly Ctrl+Shift must be held.
            if (e.PlatformKeyCode == 187 || e.Key == Key.Add) //"+"
            {
                if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
                {
                    this.AddNewRow();
                    // The new phase is appended to the entity set, so index Count - 1 selects it.
                    this.grvJobPlanPhases.SelectedIndex = DomainContext.TaskPhs.Count - 1;
                    this.grvJobPlanPhases.Focus();
                }
            }

            if (e.PlatformKeyCode == 189 || e.Key == Key.Subtract) //"-"
            {
                if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
                {
                    // With no phases there is nothing to delete, so no prompt is shown.
                    if (DomainContext.TaskPhs.Count != 0)
                    {
                        this.DeleteCurrentRow();
                    }
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the title notifies the sidebar and moves focus on to the status combo.
        /// </summary>
        private void TitleChanged_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                OnReloadSideBar();
                this.cboStatus.Focus();
            }
        }

        #region Color


        /// <summary>
        /// Load the color for the textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Color_Loaded(object sender, RoutedEventArgs e)
        {
            var textBlock = sender as TextBlock;
            if (textBlock != null)
            {
                Binding bnd = new Binding("PhsColorId");
                bnd.Converter = new ColorConverterForTextBox();
                // The converter receives a list snapshot of the colors taken when the text block
                // loads, and uses it to turn PhsColorId into display text.
                bnd.ConverterParameter = this.colorList.ToList();
                bnd.Mode = BindingMode.TwoWay;
                textBlock.SetBinding(TextBlock.TextProperty, bnd);
            }
        }

        /// <summary>
        /// Change the color of the selected item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCboColorSelectionChange(object sender, SelectionChangedEventArgs e)
        {
            // Passes the chosen color id and the grid's selected phase to UpdateTaskColor. A
            // cleared selection (null item) is ignored.
            SysTaskColor selectedColorItem = (sender as ComboBox).SelectedItem as SysTaskColor;
            if (selectedColorItem != null)
            {
                int selectedColorItemId = selectedColorItem.ColorID;
                DomainContext.UpdateTaskColor(grvJobPlanPhases.SelectedItem as TaskPh, selectedColorItemId);
            }
            
        }
        #endregion


        #endregion

        #region Tasks phases tab

        private void OnInsertDefaultPhaseClick(object sender, RoutedEventArgs e)
        {
            DefaultPhases child = new DefaultPhases();
            // The dialog hands each chosen phase back through InsertPhase.
            child.OnInsertPhase += new UpdateEntityHandler<TaskPh>(InsertPhase);
            child.Show();
        }

        private void ChangeNumber_Click(object sender, RoutedEventArgs e)
        {
            Button currentButton = sender as Button;
            int changeType = 0; //0: No need to change, 1-5: Type change (2: MoveDown, 3: MoveUp, 4: Insert, 5: Remove)
            // Any other button name leaves changeType at 0, which is still passed on to
            // ChangeNumberPhase.
            switch (currentButton.Name)
            {
                case "btnMoveUp":
                    changeType = 3;
                    break;
                case "btnMoveDown":
                    changeType = 2;
                    break;
                case "btnDelUnusedPhase":
                    changeType = 5;
                    break;
            }
            ChangeNumberPhase(changeType);
        }

        private void AddNewLine_Click(object sender, RoutedEventArgs e)
        {
            this.AddNewRow();
            this.grvJobPlanPhases.SelectedIndex = DomainContext.TaskPhs.Count - 1;
            this.grvJobPlanPhases.Focus();
        }

        private void DelCurLine_Click(object sender, RoutedEventArgs e)
        {
            if (DomainContext.TaskPhs.Count > 0)
            {
                this.DeleteCurrentRow();
            }
        }

        /// <summary>
        /// Completion handler for PlanPhsUpdate. It reloads through the base class only when
        /// RIAHelper.CheckError reports no error.
        /// </summary>
        private void LoadData(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                base.LoadData();
            }
        }
        #endregion

        #region Common methods
        private void AddNewRow()
        {
            // The new phase defaults to number 1 and the first loaded color.
            IList<SysTaskColor> SysTaskColor = this.colorList.ToList();
            TaskPh entity = new TaskPh();
            entity.PlanId = Plan.PlanId;
            entity.PhsNo = 1;
            entity.PhsColorId = SysTaskColor[0].ColorID;

            if (DomainContext.TaskPhs.Count > 0)
            {
                // Takes the highest PhsNo among this plan's phases and adds one. For phases 1, 2
                // and 5 the new row gets 6; with none it stays 1.
                TaskPh temp = DomainContext.TaskPhs.OrderByDescending(item => item.PhsNo).Where(item => item.PlanId == Plan.PlanId).FirstOrDefault();
                if (temp != null)
                    entity.PhsNo = entity.PhsNo + temp.PhsNo;
            }
            DomainContext.TaskPhs.Add(entity);
            UpdateData();
        }

        /// <summary>
        /// Only validates the selection and asks for confirmation; the removal itself happens in
        /// DeleteCurrentRow_MsgBox_Closed.
        /// </summary>
        private void DeleteCurrentRow()
        {
            TaskPh entity = this.grvJobPlanPhases.SelectedItem as TaskPh;
            if (entity == null)
            {
                WorkBookMessageInputBox.Show("Please select an item to delete.", "Workbook", MessageBoxButtons.OK);
                return;
            }
            var msgbox = new WorkBookMessageInputBox("Delete record", "Are you sure you want to delete this record?", MessageBoxButtons.OKCancel, MessageBoxType.Question);
            // Sets the message box's first layout row to star height.
            msgbox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
            msgbox.Closed += new EventHandler(DeleteCurrentRow_MsgBox_Closed);
            msgbox.Show();
        }

        private void DeleteCurrentRow_MsgBox_Closed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;
            // The grid selection is read when the box closes, not when it was opened.
            TaskPh currentTaskPh = this.grvJobPlanPhases.SelectedItem as TaskPh;
            if (msgBox.MessageBoxResult != MessageBoxResult.Cancel && currentTaskPh != null)
            {
                // A phase referenced by any loaded task scheduling with the same PhsNo cannot be
                // deleted.
                TaskScheduling entity = this.DomainContext.TaskSchedulings.Where(item => item.PhsNo == currentTaskPh.PhsNo).FirstOrDefault();
                if (entity != null)
                {
                    WorkBookMessageInputBox.Show("Cannot delete this item.", "Delete fail", MessageBoxButtons.OK);
                    return;
                }

                if (this.DomainContext.TaskPhs.Count(c => c.PhsNo == currentTaskPh.PhsNo) > 0)
                {
                    this.grvJobPlanPhases.CommitEdit();
                    DomainContext.TaskPhs.Remove(currentTaskPh);
                    // Unlike UpdateData, this submit has no completion callback, so the sidebar is
                    // not reloaded after a delete.
                    if (!DomainContext.IsSubmitting)
                    {
                        DomainContext.SubmitChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Change type 5 works on the whole plan and needs no phase. The other types need a
        /// selected phase, whose number is sent; without a selection nothing is sent.
        /// </summary>
        private void ChangeNumberPhase(int changeType)
        {
            if (changeType == 5) //Remove unused Phase
            {
                DomainContext.PlanPhsUpdate(Plan.PlanId, changeType, null).Completed += LoadData;
            }
            else if (grvJobPlanPhases.SelectedItem != null)
            {
                int PhsNo = (grvJobPlanPhases.SelectedItem as TaskPh).PhsNo;
                DomainContext.PlanPhsUpdate(Plan.PlanId, changeType, PhsNo).Completed += LoadData;
            }
        }

        /// <summary>
        /// Submits only when there are changes and no submit is running. Exceptions thrown while
        /// starting the submit are shown to the user.
        /// </summary>
        private void UpdateData()
        {
            try
            {
                if (DomainContext.HasChanges && !DomainContext.IsSubmitting)
                {
                    this.DomainContext.SubmitChanges(SubmitCompleted, null);
                }
            }
            catch (Exception ex)
            {
                WorkBookMessageInputBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The sidebar is reloaded before the error check, so it reloads after failed submits too.
        /// </summary>
        private void SubmitCompleted(SubmitOperation so)
        {
            OnReloadSideBar();
            RIAHelper.CheckError(so);
        }



        #endregion

        #region call controller methods
        /// <summary>
        /// Called by the DefaultPhases dialog. The phase is added locally and the server is told to
        /// insert it at its number with change type 4; once the server has renumbered, the phase is
        /// saved and the phases are reloaded. The call is dropped entirely if a submit is in
        /// progress.
        /// </summary>
        private void InsertPhase(TaskPh entity)
        {
            if (!DomainContext.IsSubmitting)
            {
                entity.PlanId = Plan.PlanId;
                DomainContext.TaskPhs.Add(entity);
                DomainContext.PlanPhsUpdate (entity.PlanId, 4, entity.PhsNo).Completed += (s, e) =>
                {
                    if (!RIAHelper.CheckError(s as OperationBase) && !DomainContext.IsSubmitting)
                        DomainContext.SubmitChanges(so => { SubmitCompleted(so); LoadData(so, e); }, null);
                };
            }
        }

        /// <summary>
        /// Takes the first loaded Ress as the current user. DeactiveView is true only when
        /// UserAcountType has a value equal to 3.
        /// </summary>
        private void OnGetRessByRessIDQueryCompleted(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                CurrentUser = DomainContext.Resses.FirstOrDefault();
                DeactiveView = CurrentUser.UserAcountType.GetValueOrDefault() == 3
                    && CurrentUser.UserAcountType.HasValue;

                // Setting these data contexts to the control lets XAML bindings reach CurrentUser
                // and DeactiveView.
                this.MainBorder.DataContext = this;
                this.grvJobPlanPhases.DataContext = this;
            }
        }

        #endregion

        #region Refresh Methods
        private void OnRefreshForm(int? planId)
        {
            if (refreshFormHandler != null)
                refreshFormHandler(planId);
        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // True while either a load or a submit is in progress.
            base.IsBusy = DomainContext.IsLoading || DomainContext.IsSubmitting;
        }

        private void OnReloadSideBar()
        {
            if (reloadSidebarHandler != null)
                reloadSidebarHandler();
        }
        #endregion
    }
}
