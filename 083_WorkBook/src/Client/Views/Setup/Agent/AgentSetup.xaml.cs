/*
 * The page edits agent setup records. A tree lists agents by group, and picking a node binds that
 * agent's header fields, its parameter grid and its schedule grid. Data comes through two
 * DomainDataSources: agentDomainDataSource, whose AgentSetupDomainContext holds the tree results,
 * agent groups and schedules, and scheduleDS, used for schedule submits. Most edit handlers write
 * straight into the bound entity and call Submit, which closes open edits and sends every pending
 * change at once. Schedule edits go through SubmitScheduler instead, which keeps resubmitting
 * until no change is left and can then reload. The busy flag is fed both by a binding to the data
 * source's IsBusy and by the context's loading and submitting flags.
 */
#region using directives

using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
// using WorkBook.Client.Views.Security.UserEditor; (namespace held by no part)
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.Setup.Agent;
using System.Linq;
using WorkBook.Client.Controls;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Data;
// using WorkBook.Client.MVVM; (namespace held by no part)
using System.Windows.Input;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Server.BusinessLogic;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.Shared; (namespace held by no part)

#endregion

namespace WorkBook.Client.Views.Setup.Agent
{
    [UriMapping("Setup/Agent/AgentSetup")]
    public partial class AgentSetup : BasePageView
    {
        /// <summary>
        /// Taken from agentDomainDataSource in the constructor. Handlers that cast a local from
        /// that same property read the same source.
        /// </summary>
        WorkBook.Server.Services.Setup.Agent.AgentSetupDomainContext domainContext = null;
        /// <summary>
        /// Backed by a dependency property. Every change runs the AgentIdProperty callback, which
        /// rejects pending changes in scheduleDS. Zero means no agent is bound: the reset paths set
        /// it, and OnDeleteAgent_Click does nothing while it is zero.
        /// </summary>
        public int AgentId
        {
            get { return (int)GetValue(AgentIdProperty); }
            set
            {
                SetValue(AgentIdProperty, value);
            }
        }

        public string SetSelection { get; set; }

        public bool RequestSubmit { get; set; }
        public int SubmitFailed { get; set; }
        /// <summary>
        /// Resolves the tree selection to an agent entity. A group node gives its first agent, an
        /// agent node gives itself, and a CustomTreeViewItem is looked up by AgentId across all
        /// loaded groups. It never returns null. With no match it returns a new AgentItemEx that
        /// the context does not track, so its AgentId is the default 0.
        /// </summary>
        public AgentItemEx Agent
        {
            get
            {

                if (treeViewControl.SelectedItem == null)
                    return new AgentItemEx();

                if (treeViewControl.SelectedItem is AgentGroupEx)
                {
                    if (((treeViewControl.SelectedItem as AgentGroupEx)).Agents.FirstOrDefault() != null)
                        return ((treeViewControl.SelectedItem as AgentGroupEx)).Agents.FirstOrDefault();
                }
                else if (treeViewControl.SelectedItem is AgentItemEx)
                {
                    return (treeViewControl.SelectedItem as AgentItemEx);
                }
                else if (treeViewControl.SelectedItem is CustomTreeViewItem)
                {
                    var result = (treeViewControl.SelectedItem as CustomTreeViewItem).DataItem as AgentSetupTreeViewResult;
                    if (result != null)
                    {
                        // For example, a tree result with AgentId 7 flattens the agents of every
                        // group and takes the first one whose AgentId is 7.
                        var found = domainContext.AgentGroupExes.SelectMany(g => g.Agents).FirstOrDefault(a => a.AgentId == result.AgentId);
                        if (found != null)
                            return found;
                    }
                }
                return new AgentItemEx();
            }
        }
        /// <summary>
        /// Gives an empty AgentParameterEx when the tree has no selection. Otherwise it gives the
        /// grid's selected row, which is null when no row is selected or the row is not an
        /// AgentParameterEx. Any exception also gives null, and callers check for null before
        /// writing.
        /// </summary>
        public AgentParameterEx CurrentParameter
        {
            get
            {
                try
                {
                    if (treeViewControl == null || treeViewControl.SelectedItem == null)
                        return new AgentParameterEx();
                    return (agentParametersDataGrid.SelectedItem as AgentParameterEx);
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
        }


        
        #region EmailNoticeType
        /// <summary>
        /// This property and the next three raise NotifyPropertyChanged so bound controls refresh.
        /// </summary>
        private int emailNoticeType;
        public int EmailNoticeType
        {
            get { return this.emailNoticeType; }
            set
            {
                this.emailNoticeType = value;
                NotifyPropertyChanged("EmailNoticeType");
            }
        }
        #endregion


        #region LastAgentRun
        /// <summary>
        /// Filled by OnLoadData from a server call. Null when that call returns no date.
        /// </summary>
        private DateTime? lastAgentRun;
        public DateTime? LastAgentRun
        {
            get { return this.lastAgentRun; }
            set
            {
                this.lastAgentRun = value;
                NotifyPropertyChanged("LastAgentRun");
            }
        }
        #endregion

        #region NewAgentIdFocus
        /// <summary>
        /// Set only by OnCreateAgent_Click, and not reset afterwards. Every later tree load and
        /// manualSelectItem therefore aim at this same agent id.
        /// </summary>
        private int? newAgentIdFocus;
        public int? NewAgentIdFocus
        {
            get { return this.newAgentIdFocus; }
            set
            {
                this.newAgentIdFocus = value;
                NotifyPropertyChanged("NewAgentIdFocus");
            }
        }
        #endregion

        #region ApplyToCompany
        /// <summary>
        /// A page-level value. WBA_ApplyToCompany_DropDownClosed writes the agent's own
        /// ApplyToCompany, not this property.
        /// </summary>
        private int? applyToCompany;
        public int? ApplyToCompany
        {
            get { return this.applyToCompany; }
            set
            {
                this.applyToCompany = value;
                NotifyPropertyChanged("ApplyToCompany");
            }
        }
        #endregion

        
        /// <summary>
        /// Copied from the add dialog alongside NewAgentIdFocus.
        /// </summary>
        public int NewAgentId {get;set;}
        

        /// <summary>
        /// Holds the selected parameter's DataType code, or 0 when that code is null. It is set in
        /// agentParametersDataGrid_SelectionChanged.
        /// </summary>
        public int ParameterType
        {
            get { return (int)GetValue(ParameterTypeProperty); }
            set { SetValue(ParameterTypeProperty, value); }
        }

        /// <summary>
        /// Bound one-way to agentDomainDataSource.IsBusy in the constructor. Its change callback
        /// copies the value into IsBusy.
        /// </summary>
        public bool BusyWatch
        {
            get { return (bool)GetValue(BusyWatchProperty); }
            set { SetValue(BusyWatchProperty, value); }
        }

        /// <summary>
        /// InitializeComponent has to run first because the data source and grids are created
        /// there. The schedule grid is bound directly to the context's AgentSchedules collection,
        /// so loads and clears of that collection show up without rebinding.
        /// </summary>
        public AgentSetup()
        {
            InitializeComponent();

            domainContext = agentDomainDataSource.DomainContext as AgentSetupDomainContext;
            agentSchedsDataGrid.ItemsSource = domainContext.AgentSchedules;

            
            BindingOperations.SetBinding(this, BusyWatchProperty, new Binding()
            {
                Source = agentDomainDataSource,
                Path = new PropertyPath("IsBusy"),
                Mode = BindingMode.OneWay
            });

            // The busy handler is attached before Load so that the first load already updates
            // IsBusy.
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            agentDomainDataSource.Load();
            
        }

        /// <summary>
        /// Runs on any property change of the context. Both this handler and the BusyWatch callback
        /// write IsBusy, so whichever fires last decides the value.
        /// </summary>
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsSubmitting || domainContext.IsLoading;
        }

        #region Methods

        /// <summary>
        /// Clears the tree, the grids, the schedules and the bound agent first, so a reload never
        /// shows the previous agent. It then starts several asynchronous calls whose completion
        /// order is not fixed: the last run date, AgentSetupInitialize, the tree query and the
        /// AgentSetup query.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            domainContext.AgentSetupTreeViewResults.Clear();
            treeViewControl.TreeViewItemsSource = null;
            agentParametersDataGrid.ItemsSource = null;
            domainContext.AgentSchedules.Clear();
            agentSetupGrid.DataContext = null;
            versionTextBox.Text = string.Empty;
            BasicConfigAgentSetupGrid.DataContext = null;

            

            domainContext.GetAgentScheduleLastStartDate().Completed += (s2, e2) => {
                this.LastAgentRun = (s2 as InvokeOperation<DateTime?>).Value;
            };

            domainContext.AgentSetupInitialize();
            // When the tree results arrive they are bound to the tree. The nodes are then either
            // focused on NewAgentIdFocus or all expanded.
            domainContext.Load<AgentSetupTreeViewResult>(domainContext.GetAgentSetupTreeViewQuery()).Completed += (s2, e2) =>
            {
                treeViewControl.TreeViewItemsSource = domainContext.AgentSetupTreeViewResults;
                
                #region Expand all Tabs

                // Walks two levels of nodes. Each group is collapsed first, and only a child whose
                // AgentId equals NewAgentIdFocus is expanded and selected, together with its
                // parent. For example, with focus 12 and a group holding agents 5 and 12, that
                // group opens, 12 is selected and 5 is cleared.
                if (NewAgentIdFocus !=null && NewAgentIdFocus.HasValue)
                {
                    TreeView tw = treeViewControl;


                    foreach (CustomTreeViewItem itm in tw.ItemsSource)
                    {
                        itm.IsExpanded = false;

                        foreach (var itm2 in itm.Children)
                        {
                            var tmpItem = itm2.DataItem as AgentSetupTreeViewResult;
                            if (tmpItem.AgentId == NewAgentIdFocus)
                            {
                                itm2.IsExpanded = true;
                                itm2.IsSelected = true;
                                itm.IsExpanded = true;
                            }
                            else
                            {
                                itm2.IsExpanded = false;
                                itm2.IsSelected = false;
                            }
                        }
                    }
                    
                }
                
                else
                    expandAll();
                #endregion
            };
            
            
            // Loads the AgentSetup entities into the context. The completion handler does nothing
            // else.
            domainContext.Load<WorkBook.Server.Services.Setup.Agent.AgentSetup>(domainContext.GetAgentSetupsQuery()).Completed += (s2, e2) => { };
            

        }

        /// <summary>
        /// Expands every group and marks each child selected in turn.
        /// </summary>
        private void expandAll()
        {
            TreeView tw = treeViewControl;


            foreach (CustomTreeViewItem itm in tw.ItemsSource)
            {
                foreach (var itm2 in itm.Children)
                {
                    itm2.IsExpanded = true;
                    itm2.IsSelected = true;
                    itm.IsExpanded = true;
                }
            }
        }

        /// <summary>
        /// Returns early while the context is loading or submitting, when there is no context, or
        /// when the data source has no changes. Otherwise it cancels any running submit, closes
        /// open edits and submits through the data source.
        /// </summary>
        private void Submit()
        {
            if (domainContext.IsSubmitting || domainContext.IsLoading)
                return;

            var ctx = agentDomainDataSource.DomainContext as AgentSetupDomainContext;
            if (ctx == null)
                return;

            if (!agentDomainDataSource.HasChanges)
                return;

            agentDomainDataSource.CancelSubmit();

            // EndEdit commits each modified entity's open IEditableObject edit, so values still
            // being edited in a grid are part of the submit.
            foreach (var ent in ctx.EntityContainer.GetChanges().ModifiedEntities)
                ((IEditableObject)ent).EndEdit();

            agentDomainDataSource.SubmitChanges();
        }

        /// <summary>
        /// On a load error the data source's local changes are rolled back.
        /// </summary>
        private void DS_LoadedData(object sender, LoadedDataEventArgs e)
        {
            var ds = sender as DomainDataSource;

            if (e.HasError)
                ds.RejectChanges();

        }
        #endregion

        /// <summary>
        /// On a submit error the unsent local changes are rejected, which returns the bound
        /// entities to their last loaded values.
        /// </summary>
        private void agentDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            var ds = sender as DomainDataSource;

            if (e.HasError)
                ds.RejectChanges();
        }

        private void DS_LoadingData(object sender, LoadingDataEventArgs e)
        {
            // RefreshCurrent makes reloaded entities take the server values over the cached ones.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        /// <summary>
        /// Every finished cell edit in the grids wired to this handler triggers a full Submit.
        /// </summary>
        private void Grid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            Submit();
        }

        /// <summary>
        /// Sets ParameterType from the parameter's DataType, or 0 when it is null. Code 90 fills
        /// the single-choice combo and code 91 fills the multi-select grid. Any other code loads
        /// nothing extra.
        /// </summary>
        private void agentParametersDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (CurrentParameter == null)
                return;

            ParameterType = CurrentParameter.DataType == null ? 0 : (int)CurrentParameter.DataType;
            switch (CurrentParameter.DataType)
            {
                case 90:  //Single Add - Get LOV Set and select correct one.
                    FillListbox(CurrentParameter.ParameterNo);
                    break;
                case 91:
                    FillMultiSelection(CurrentParameter.ParameterNo);
                    break;
                default:

                    break;
            }
        }

        private void FillMultiSelection(int parameterNo)
        {
            // Fill the multiple-selection listbox.
            var domainContext = agentDomainDataSource.DomainContext as AgentSetupDomainContext;
            if (domainContext == null)
                return;
            // The query uses CurrentParameter.AgentId as read at call time, together with the
            // parameter number passed in. The loaded entities become selectGrid's items.
            domainContext.Load<AgentTmpDataGrid>(domainContext.GetAgentTmpDataGridsQuery(CurrentParameter.AgentId, parameterNo)).Completed += (s2, e2) =>
            {
                if (!(s2 is System.ServiceModel.DomainServices.Client.LoadOperation))
                    return;
                var loadOp = s2 as System.ServiceModel.DomainServices.Client.LoadOperation;
                selectGrid.ItemsSource = loadOp.Entities;
                
            };
        }

        private void FillListbox(int parameterNo)
        {
            // Fill the listbox or AutocompleteCombobox with values.
            var domainContext = agentDomainDataSource.DomainContext as AgentSetupDomainContext;
            if (domainContext == null)
                return;
            // The loaded entities become the items of paramAcb, the single-choice combo.
            domainContext.Load<AgentTmpDataAcb>(domainContext.GetAgentTmpDataAcbsQuery(CurrentParameter.AgentId, parameterNo)).Completed += (s2, e2) =>
            {
                if (!(s2 is System.ServiceModel.DomainServices.Client.LoadOperation))
                    return;
                var loadOp = s2 as System.ServiceModel.DomainServices.Client.LoadOperation;
                paramAcb.ItemsSource = loadOp.Entities;
            };
        }

        /// <summary>
        /// Shared handler for the parameter text box. It reacts only while the box has focus, so
        /// text set by binding on a selection change is not written back. Code 50 requires an int
        /// and code 60 a float; text that fails to parse is not stored. For example, "12a" is
        /// skipped and "12" is saved. Other codes accept any text. Unchanged text is skipped, and
        /// each accepted keystroke submits.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (CurrentParameter == null)
                return;
            var box = sender as TextBox;
            if (box == null)
                return;

            if (FocusManager.GetFocusedElement() != box)
                return;


            int iOut   = 0;
            float fOut = 0f;
            switch (CurrentParameter.DataType)
            {
                case 50: //Integer
                    if (!(int.TryParse(box.Text, out iOut)))
                    {
                        return;
                    }
                    break;

                case 60: // Number
                    if (!(float.TryParse(box.Text, out fOut)))
                    {
                        return;
                    }
                    break;

            }
            if (CurrentParameter == null || CurrentParameter.ParameterValue == box.Text)
                return;

            // Any running submit is cancelled before the new value is written. Submit then sends
            // it.
            agentDomainDataSource.CancelSubmit();            
            CurrentParameter.ParameterValue = box.Text;
            Submit();


        }

        /// <summary>
        /// Assigns nothing itself. When the combo text differs from the stored value, Submit sends
        /// whatever the entity already holds.
        /// </summary>
        private void paramAcb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var box = sender as WBAutoCompleteComboBox;
            if (box == null)
                return;

            if (CurrentParameter==null || CurrentParameter.ParameterValue == box.Text)
                return;
            
            Submit();
        }

        /// <summary>
        /// A yes/no parameter is stored as the string "1". OnNo_Clicked stores "0".
        /// </summary>
        private void OnYes_Clicked(object sender, RoutedEventArgs e)
        {
            if (CurrentParameter == null)
                return;
            if (CurrentParameter == null)
                return;

            CurrentParameter.ParameterValue = "1";
            Submit();
        }

        private void OnNo_Clicked(object sender, RoutedEventArgs e)
        {
            if (CurrentParameter == null)
                return;
            if (CurrentParameter == null)
                return;

            CurrentParameter.ParameterValue = "0";
            Submit();
        }

        /// <summary>
        /// Handles only parameters with DataType 20. It stores the picker's displayed Text as the
        /// value.
        /// </summary>
        private void OnDateChanged(object sender, SelectionChangedEventArgs e)
        {

            if (CurrentParameter == null || CurrentParameter.DataType != 20)
                return;

            var picker = sender as WBDatePicker;
            if (picker == null)
                return;

            if (CurrentParameter == null || CurrentParameter.ParameterValue == picker.Text.ToString())
                return;
            CurrentParameter.ParameterValue = picker.Text.ToString();
            Submit();
        }


        private void TimePicker_ValueChanged(object sender, RoutedEventArgs e)
        {
            if (CurrentParameter == null)
                return;

            var timePicker = sender as TimePicker;
            if (timePicker == null || timePicker.Value == null)
                return;

            // A cleared picker has a null Value and is not saved.
            if (CurrentParameter == null || CurrentParameter.ParameterValue == timePicker.Value.Value.ToShortTimeString())
                return;
            // ToShortTimeString follows the current culture's short time format, so the stored
            // string depends on the client culture.
            CurrentParameter.ParameterValue = timePicker.Value.Value.ToShortTimeString();
            Submit();
        }

        /// <summary>
        /// The click itself writes nothing here. Submit sends whatever the binding has already
        /// placed in the entity.
        /// </summary>
        private void testModeCheckBox_Click(object sender, RoutedEventArgs e)
        {
            Submit();
        }


        /// <summary>
        /// There is no focus or equality check here, so any text change, including one from
        /// binding, assigns TestEmail and calls Submit. The two handlers below do the same for
        /// EmailNoticeTo and AgentName.
        /// </summary>
        private void EmailSendTo_TextChanged(object sender, TextChangedEventArgs e)
        {
            var tb = sender as TextBox;
            if (tb == null || this.Agent == null)
                return;

            agentDomainDataSource.CancelSubmit();
            this.Agent.TestEmail = tb.Text;
            Submit();
        }

        private void EmailNotifyTo_TextChanged(object sender, TextChangedEventArgs e)
        {
            var tb = sender as TextBox;
            if (tb == null || this.Agent == null)
                return;

            agentDomainDataSource.CancelSubmit();
            this.Agent.EmailNoticeTo = tb.Text;
            Submit();
        }

        private void AgentName_TextChanged(object sender, TextChangedEventArgs e)
        {
            var tb = sender as TextBox;
            if (tb == null || this.Agent == null)
                return;

            agentDomainDataSource.CancelSubmit();
            this.Agent.AgentName = tb.Text;
            Submit();
        }

        /// <summary>
        /// The new schedule gets the current agent's id and a placeholder comment. With no agent
        /// resolved, Agent is a new empty entity and the id is 0. SubmitScheduler is given
        /// scheduleDS's context with dataReload true, so scheduleDS is reloaded once no change is
        /// pending there.
        /// </summary>
        private void OnAddAgentSchedule_Click(object sender, RoutedEventArgs e)
        {
            var domainContext = agentDomainDataSource.DomainContext as AgentSetupDomainContext;
            if (domainContext == null)
                return;

            WorkBook.Server.Services.Setup.Agent.AgentSchedule sched = new WorkBook.Server.Services.Setup.Agent.AgentSchedule();
            sched.AgentId = Agent.AgentId;
            sched.Comment = "<NEW ITEM>";
            domainContext.AgentSchedules.Add(sched);
            SubmitScheduler(scheduleDS.DomainContext,true);
        }

        private void OnDeleteAgentSchedule_Click(object sender, RoutedEventArgs e)
        {
            var domainContext = agentDomainDataSource.DomainContext as AgentSetupDomainContext;

            if (domainContext.IsSubmitting || domainContext.IsLoading)
                return;

            // The grid's open edit is cancelled before the selected schedule is removed from the
            // collection. Any exception from Remove is swallowed, and SubmitScheduler still runs
            // afterwards.
            agentSchedsDataGrid.CancelEdit();
            var item = agentSchedsDataGrid.SelectedItem as WorkBook.Server.Services.Setup.Agent.AgentSchedule;


            if (domainContext == null || item == null)
                return;
            try
            {
                domainContext.AgentSchedules.Remove(item);
            }
            catch (Exception ex)
            {
                
                
            }


            SubmitScheduler(scheduleDS.DomainContext,true);
        }

        /// <summary>
        /// On OK the new id is stored as the focus target. The agents query is loaded and
        /// manualSelectItem runs when it completes. The page reload starts right away without
        /// waiting for that query, and its tree completion also selects by NewAgentIdFocus.
        /// </summary>
        private void OnCreateAgent_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new AgentAddNewDlg();
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == true)
                {
                    NewAgentIdFocus = dlg.NewAgentId;
                    NewAgentId = dlg.NewAgentId;
                        
                    domainContext.Load<WorkBook.Server.Services.Setup.Agent.AgentGroupEx>(domainContext.GetAgentsQuery()).Completed += (s3, e3) =>
                    {
                        manualSelectItem();

                        
                    };

                    LoadData(LoadDataOperationArgs.Reload);
                }
            };
            dlg.Show();
        }

        private void OnDeleteAgent_Click(object sender, RoutedEventArgs e)
        {
            var ctx = agentDomainDataSource.DomainContext as AgentSetupDomainContext;
            if (ctx == null)
                return;

            // Deletes through a server call only while an agent is bound. On error the context's
            // local changes are rejected; on success the page reloads.
            if (AgentId != 0)
            {
                ctx.DeleteAgent(AgentId).Completed += (s2, e2) =>
                {
                    if ((s2 as InvokeOperation).HasError)
                    {
                        ctx.RejectChanges();
                        return;
                    }

                    LoadData(LoadDataOperationArgs.Reload);
                };
            }
        }


        

        /// <summary>
        /// Focuses the grid, scrolls the item into view on the first column, selects it and starts
        /// editing the cell at the given column index. The index must exist in grid.Columns.
        /// </summary>
        private void EnterEditMode(WBDataGrid grid, object item, int column)
        {
            grid.Focus();
            grid.ScrollIntoView(item, grid.Columns[0]);
            grid.SelectedItem = item;
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
        }

        /// <summary>
        /// Acts only when the selected item is itself an AgentItemEx. The parameter grid is rebound
        /// only when the agent changes, and selecting row 0 triggers the parameter selection
        /// handler. Setting AgentId runs its callback, which rejects scheduleDS changes.
        /// </summary>
        private void treeview_SelectedItemChanged(object sender, RoutedEventArgs e)
        {
            var item = treeViewControl.SelectedItem as AgentItemEx;
            if (item == null)
                return;

            if (AgentId != item.AgentId)
            {
                agentParametersDataGrid.ItemsSource = item.AgentParameters;
                agentParametersDataGrid.SelectedIndex = 0;
            }

            AgentId = item.AgentId;
        }

        /// <summary>
        /// Submits schedule edits without asking for a reload afterwards.
        /// </summary>
        private void agentSchedsDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            SubmitScheduler(scheduleDS.DomainContext);
        }

        #region Scheduler Tasks
        /// <summary>
        /// Marks the page busy and loads scheduleDS once. The handler removes itself on the first
        /// LoadedData, so repeated calls do not stack handlers. It then calls SubmitScheduler
        /// without a reload, which sends any change still pending and stops.
        /// </summary>
        protected void LoadScheduler(bool isReload)
        {
            IsBusy = true;
            var datasource = scheduleDS;
            EventHandler<LoadedDataEventArgs> handler = null;
            handler = (s2, e2) =>
            {
                datasource.LoadedData -= handler; // Remove the subscription

                IsBusy = false;
                SubmitScheduler(datasource.DomainContext); // Force a submit

            };
            datasource.LoadedData += handler;
            datasource.Load();
        }

        private void SubmitScheduler(DomainContext ctx, bool dataReload = false)
        {
            // Any entity in a state other than Unmodified counts as work. With none, the method
            // either reloads, when dataReload is set, or just returns.
            var tsk = ctx.EntityContainer.GetChanges().Where(  p => p.EntityState != EntityState.Unmodified ).FirstOrDefault();
            if (tsk == null)
            {
                if (dataReload)
                {
                    LoadScheduler(true);
                }
                return;
            }

            // IsBusy is the guard against two overlapping submits from this method.
            if (IsBusy)
                return;
            IsBusy = true;

            #region EndEdit
            foreach (var ent in ctx.EntityContainer.GetChanges().ModifiedEntities)
                ((IEditableObject)ent).EndEdit();
            #endregion

            #region Go!
            EventHandler handler = null;
            // After each submit, busy is cleared, a failed submit rejects the changes, and the
            // method is queued again on the Dispatcher. For example, after adding a schedule: the
            // submit completes, the rerun finds no change, dataReload is true so it reloads, and
            // the load handler runs SubmitScheduler once more without reload, which ends the
            // chain.
            handler = delegate(object s2, EventArgs e2)
            {
                SubmitOperation op = s2 as SubmitOperation;

                IsBusy = false;
                // Reject changes if submit failed.
                if (op.HasError)
                    ctx.RejectChanges();

                // Try submit again, if there are any changes left.
                Dispatcher.BeginInvoke(() => SubmitScheduler(ctx, dataReload));

            };
            // Checks the page's agent context, not ctx, and skips the submit while that context is
            // loading or submitting.
            if (domainContext.IsLoading || domainContext.IsSubmitting)
                return;
            // The grid's open edit is committed right before submitting so the current cell value
            // is included.
            agentSchedsDataGrid.CommitEdit();
            ctx.SubmitChanges().Completed += handler;
            #endregion
        }
        #endregion

        /// <summary>
        /// Clears a multi-select parameter to an empty string, and submits only if the value was
        /// not empty already.
        /// </summary>
        private void btnClearMultiSelect(object sender, RoutedEventArgs e)
        {
            if (CurrentParameter == null)
                return;
            var txt = "";
            if (CurrentParameter == null || CurrentParameter.ParameterValue == txt)
                return;
            CurrentParameter.ParameterValue = txt;
            Submit();
        }

        /// <summary>
        /// Joins the Ids of the selected rows with ";" in SelectedItems order. For example, rows 3,
        /// 8 and 15 give "3;8;15", and an empty selection gives "". The value is submitted only
        /// when it differs from the stored one.
        /// </summary>
        private void btnAddMultiSelect(object sender, RoutedEventArgs e)
        {
            if (CurrentParameter == null)
                return;
            var txt = "";
            foreach (AgentTmpDataGrid item in selectGrid.SelectedItems)
            {
                if (txt.Length>0)
                    txt += ";";
                txt += item.Id;
            }
            if (CurrentParameter == null || CurrentParameter.ParameterValue == txt)
                return;
            CurrentParameter.ParameterValue = txt;
            Submit();
        }

        /// <summary>
        /// Ignored while the context is busy. It flips IsActive on the row's schedule and commits
        /// the grid edit, without submitting itself.
        /// </summary>
        private void isActiveColumn_Checked(object sender, EventArgs e)
        {
            if (domainContext.IsBusy())
                return;

            var view = (sender as Button).DataContext as AgentSchedule;
            view.IsActive = !view.IsActive;

            agentSchedsDataGrid.CommitEdit();
        }

        /// <summary>
        /// Writes the selected PickList Value into the agent and submits it, but only when it
        /// differs from the current value.
        /// </summary>
        private void WBA_EmailNoticeType_DropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            var box = sender as WBAutoCompleteComboBox;
            if (box == null || box.SelectedItem == null)
                return;

            if (Agent.EmailNoticeType == (box.SelectedItem as PickList).Value)
                return;
            
            Agent.EmailNoticeType = (box.SelectedItem as PickList).Value;
            Submit();
            
        }

        /// <summary>
        /// Same pattern as the notice type, using the selected Comp's CompID for the agent's
        /// ApplyToCompany.
        /// </summary>
        private void WBA_ApplyToCompany_DropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            var box = sender as WBAutoCompleteComboBox;
            if (box == null || box.SelectedItem == null)
                return;

            var x = Agent.ApplyToCompany;
            var y = (box.SelectedItem as Comp).CompID;
            if (x ==y)
                return;

            Agent.ApplyToCompany = (box.SelectedItem as Comp).CompID;
            Submit();
        }

        /// <summary>
        /// Main handler for CustomTreeViewItem selection. It finds the group containing the node's
        /// agent. When the agent changes, it binds the version, both setup grids and the
        /// parameters, clears the schedules and loads that agent's schedules, then selects the
        /// first parameter. When nothing matches, for example a group node or an agent that is not
        /// loaded, everything is unbound and AgentId becomes 0.
        /// </summary>
        private void WBTreeView_ItemSelected(object sender, EventArgs e)
        {
            var item2 = (treeViewControl.SelectedItem as CustomTreeViewItem).DataItem as AgentSetupTreeViewResult;
            if (item2 != null)
            {
                var groupItem = domainContext.AgentGroupExes.FirstOrDefault(x => x.Agents.Any(t => t.AgentId == item2.AgentId));
                if (groupItem != null)
                {
                    var item = groupItem.Agents.Where(x => x.AgentId == item2.AgentId).FirstOrDefault();


                    if (AgentId != item.AgentId)
                    {
                        versionTextBox.Text = item.Version;
                        agentSetupGrid.DataContext = item;
                        BasicConfigAgentSetupGrid.DataContext = item;
                        agentParametersDataGrid.ItemsSource = item.AgentParameters;

                        domainContext.AgentSchedules.Clear();
                        // Results flow into AgentSchedules, which the schedule grid shows through
                        // the binding set in the constructor.
                        domainContext.Load<AgentSchedule>(domainContext.GetAgentSchedulesExQuery(item.AgentId));

                        agentParametersDataGrid.SelectedIndex = 0;
                    }

                    AgentId = item.AgentId;
                    return;
                }
            }

            AgentId = 0;
            agentParametersDataGrid.ItemsSource = null;
            domainContext.AgentSchedules.Clear();
            agentSetupGrid.DataContext = null;
            BasicConfigAgentSetupGrid.DataContext = null;
        }

        /// <summary>
        /// Performs the same binding steps as WBTreeView_ItemSelected, but finds the agent by
        /// NewAgentIdFocus instead of the tree selection. It does not change the tree's visual
        /// selection. A null focus or an agent that is not found leads to the same reset.
        /// </summary>
        private void manualSelectItem()
        {
            if (NewAgentIdFocus.HasValue)
            {
                var item2 = domainContext.AgentSetupTreeViewResults.Where(x => x.AgentId == NewAgentIdFocus).FirstOrDefault();
                if (item2 != null)
                {
                    

                    var groupItem = domainContext.AgentGroupExes.FirstOrDefault(x => x.Agents.Any(t => t.AgentId == item2.AgentId));
                    if (groupItem != null)
                    {
                        var item = groupItem.Agents.Where(x => x.AgentId == item2.AgentId).FirstOrDefault();


                        if (AgentId != item.AgentId)
                        {
                            versionTextBox.Text = item.Version;
                            agentSetupGrid.DataContext = item;
                            BasicConfigAgentSetupGrid.DataContext = item;
                            agentParametersDataGrid.ItemsSource = item.AgentParameters;

                            domainContext.AgentSchedules.Clear();
                            domainContext.Load<AgentSchedule>(domainContext.GetAgentSchedulesExQuery(item.AgentId));

                            agentParametersDataGrid.SelectedIndex = 0;
                        }

                        AgentId = item.AgentId;
                        return;
                    }
                }



                
            }

            AgentId = 0;
            agentParametersDataGrid.ItemsSource = null;
            domainContext.AgentSchedules.Clear();
            agentSetupGrid.DataContext = null;
            BasicConfigAgentSetupGrid.DataContext = null;
        }

        #region Dependecy Properties

        /// <summary>
        /// Default 0. Each change rejects scheduleDS's pending changes, so unsaved schedule edits
        /// are dropped whenever the bound agent switches.
        /// </summary>
        public static readonly DependencyProperty AgentIdProperty =
            DependencyProperty.Register("AgentId", typeof(int), typeof(AgentSetup),
            new PropertyMetadata(0, (s2, e2) =>
            {

                if ((s2 as AgentSetup) == null)
                    return;

                (s2 as AgentSetup).scheduleDS.RejectChanges();
            }));

        public static readonly DependencyProperty ParameterTypeProperty =
           DependencyProperty.Register("ParameterType", typeof(int), typeof(AgentSetup),
           new PropertyMetadata(0));


        /// <summary>
        /// Default false. Each change is copied into the page's IsBusy.
        /// </summary>
        public static readonly DependencyProperty BusyWatchProperty =
        DependencyProperty.Register("BusyWatch", typeof(bool), typeof(AgentSetup),
        new PropertyMetadata(false, (sender, e) =>
        {

            if ((sender as AgentSetup) == null)
                return;

            (sender as AgentSetup).IsBusy = (bool)e.NewValue;
        }));

        #endregion
        
        
    }
}
