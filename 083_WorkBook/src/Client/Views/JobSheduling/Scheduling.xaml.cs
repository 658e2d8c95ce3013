/*
 * Shows and edits the scheduling plans of one job. A DomainDataSource (dts) loads JobPlan
 * entities, cbPlan and the previous and next buttons pick the current plan, and the phase, Gantt,
 * task and calendar tabs show views of it. Any PropertyChanged on the domain context leads to
 * Submit, which saves pending entity changes, queues itself again until none are left, and can
 * reload data at the end. Plan actions call invoke operations on JobSchedulingDomainContext and
 * then reload, select a plan through GotoPlanByID or resubmit, with IsBusy keeping loads and
 * submits from overlapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Input;
using WorkBook.SharedResources.Language;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook.JobScheduling;
using System.Windows.Data;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Views.JobSheduling.DataCopy;
using System.ComponentModel;
using WorkBook.Server.Services;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
// using WorkBook.Client.Views.JobBook.JobSheduling; (namespace held by no part)

namespace WorkBook.Client.Views.JobSheduling
{
    [UriMapping("JobBook/Scheduling/Phases")]
    public partial class Scheduling : BaseUserControlView
    {
        /// <summary>
        /// Plan id that OnLoadData jumps to through GotoPlanByID and then resets to null, so it
        /// acts on one load only.
        /// </summary>
        public static readonly DependencyProperty RefIdProperty = DependencyProperty.Register("RefId", typeof(int?), typeof(Scheduling), new PropertyMetadata(null));

        public static readonly DependencyProperty JobIdProperty = DependencyProperty.Register("JobId",
            typeof(int),
            typeof(Scheduling),
            new PropertyMetadata(0, delegate(DependencyObject s, DependencyPropertyChangedEventArgs e)
            {
                // Runs whenever JobId changes: it reloads the task approvers for the new job and
                // then drops any unsaved edits held by dts.
                var setup = s as Scheduling;
                if (setup == null)
                    return;

                setup.loadDataForSetupPage();

                // Unsaved edits from the previous job are discarded here so that the next Submit
                // does not send them.
                setup.dts.RejectChanges();
            }));

        public int? RefId
        {
            get { return (int?)GetValue(RefIdProperty); }
            set { SetValue(RefIdProperty, value); }
        }
        public int JobId
        {
            get { return (int)GetValue(JobIdProperty); }
            set { SetValue(JobIdProperty, value); }
        }

        /// <summary>
        /// Returns 0 when there is no current plan. OnSaveTemplate and the LoadedData handler in
        /// OnAddPlan_Click read 0 as "no plan selected".
        /// </summary>
        public int PlanId
        {
            get
            {
                if (dts == null || dts.DataView == null || dts.DataView.CurrentItem == null)
                    return 0;

                var plan = dts.DataView.CurrentItem as JobPlan;
                return plan.PlanId;
            }
        }
        /// <summary>
        /// Backing field for PlanIdForWBA, set only by GotoPlanByID once a plan has been selected
        /// by id.
        /// </summary>
        private int planIdForWBA;

        public int PlanIdForWBA
        {
            get { return planIdForWBA; }
            set { planIdForWBA = value; NotifyPropertyChanged("PlanIdForWBA"); }
        }


        /// <summary>
        /// Returns 0 rather than null when there is no current plan. It is null only when the
        /// current plan's own BookingMethod is null.
        /// </summary>
        public int? BookingMethod
        {
            get
            {

                if (dts == null || dts.DataView == null || dts.DataView.CurrentItem == null)
                    return 0;

                var plan = dts.DataView.CurrentItem as JobPlan;
                return plan.BookingMethod;
            }
        }



        /// <summary>
        /// Built once in the constructor and opened by OnCopyFrom_Click. Each item's Tag selects
        /// the dialog that OpenSelected shows.
        /// </summary>
        ContextMenu cm = new ContextMenu();
        public Scheduling()
        {
            InitializeComponent();

            btnNext.Click += MoveToNext;
            btnPrevious.Click += MoveToPrev;
            // Every property change on the domain context triggers a submit attempt through
            // DomainContext_PropertyChanged.
            dts.DomainContext.PropertyChanged += new PropertyChangedEventHandler(DomainContext_PropertyChanged);

            MenuItem copyMenu;

            // Adds one menu item per description from GetEnumDescr(124). EnumVal is stored in Tag,
            // and OpenSelected acts only on the values 1, 2 and 3.
            List<Server.Services.Authentication.EnumDescr> descrs = EnumMessageBasicSettingHelper.GetEnumDescr(124);
            foreach (var item in descrs)
            {
                copyMenu = new MenuItem();
                copyMenu.Header = item.EnumDescr1;
                copyMenu.Click += OpenSelected;
                copyMenu.Tag = item.EnumVal;
                cm.Items.Add(copyMenu);
            }

            // Keeps mouseLocation up to date with the pointer position.
            this.MouseMove += new MouseEventHandler(Scheduling_MouseMove);
        }

        void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reads IsBusy from the context before the submit attempt, so Submit returns early
            // while a load or submit is still running.
            IsBusy = this.dts.DomainContext.IsBusy();
            // Submit is queued on the dispatcher, so it runs after the current change notification
            // has finished rather than inside it.
            Dispatcher.BeginInvoke(() => Submit(sender as DomainContext));
        }

        protected override void OnLoadData(bool isReload)
        {
            // A pending RefId is handled first, so the plan jump starts its own load before dts
            // loads.
            if (RefId != null)
            {
                GotoPlanByID(RefId ?? 0);
            }
            RefId = null;
            var ds = dts;
            IsBusy = true;
            // With no job there is nothing to load, and the data source is not touched.
            if (JobId == 0)
                return;
            // The handler removes itself on the first LoadedData, so each call leads to exactly
            // one follow-up Submit. IsBusy is cleared first because Submit returns early while
            // busy.
            EventHandler<LoadedDataEventArgs> handler = null;
            handler = delegate(object s2, LoadedDataEventArgs e2)
                      {
                          ds.LoadedData -= handler;

                          IsBusy = false;

                          Submit(ds.DomainContext);
                      };

            ds.LoadedData += handler;

            // ds.Load is handed to DoWhenReady together with the CanLoad check instead of being
            // called directly.
            ds.DomainContext.DoWhenReady(ds.Load, () => ds.CanLoad);

            // EtcCkb is shown when basic setting 405 is "3", or when it is "2" and the current job
            // has DebitFlg set. In every other case it is collapsed, including when
            // JobBook.Instance or its CurrentJob is null.
            if (EnumMessageBasicSettingHelper.GetBasicSetting(405) == "3" || (EnumMessageBasicSettingHelper.GetBasicSetting(405) == "2" && JobBook.Instance != null && JobBook.Instance.CurrentJob != null && JobBook.Instance.CurrentJob.DebitFlg))
                EtcCkb.Visibility = System.Windows.Visibility.Visible;
            else
                EtcCkb.Visibility = System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// Clears the approver set before loading GetGeneralTaskApproverQuery(JobId), so the list
        /// does not keep entities from the previous job. The list is bound only when the load
        /// completes.
        /// </summary>
        void loadDataForSetupPage()
        {
            var operation = (dts.DomainContext as JobSchedulingDomainContext);
            if (operation != null)
            {
                ((JobSchedulingDomainContext)operation).RessTaskApprovers.Clear();
                var loadOp = ((JobSchedulingDomainContext)operation).Load<RessTaskApprover>(((JobSchedulingDomainContext)operation).GetGeneralTaskApproverQuery(JobId));

                loadOp.Completed += new EventHandler(delegate(object s2, EventArgs e2)
                {
                    generalTaskApproverWBA.ItemsSource = ((JobSchedulingDomainContext)operation).RessTaskApprovers;
                });
            }
        }


        /// <summary>
        /// Returns at once when no entity is in a state other than Unmodified. If dataReload is
        /// true it first reloads through OnLoadData(true). Otherwise it saves and then queues
        /// itself again with the same dataReload value. For example, Submit(ctx, true) with one
        /// modified plan submits it, the queued call then finds no changes, and that call performs
        /// the reload.
        /// </summary>
        void Submit(DomainContext ctx, bool dataReload = false)
        {
            if (ctx.EntityContainer.GetChanges().Where(p => p.EntityState != EntityState.Unmodified).FirstOrDefault() == null)
            {
                if (dataReload)
                    OnLoadData(true);
                return;
            }

            // This check comes after the no-changes check, so a reload request with nothing to
            // save still runs while busy.
            if (IsBusy)
                return;
            IsBusy = true;

            // Calls EndEdit on each modified entity so that edits still open are committed into
            // the change set before SubmitChanges.
            foreach (Entity changed in ctx.EntityContainer.GetChanges().ModifiedEntities)
            {
                ((IEditableObject)changed).EndEdit();
            }

            EventHandler handler = null;
            handler = new EventHandler(delegate(object s2, EventArgs e2)
                       {
                           SubmitOperation response = s2 as SubmitOperation;
                           IsBusy = false;
                           if (response.HasError)
                           {
                               // A failed submit discards its changes. The queued Submit then
                               // finds nothing to save and stops instead of retrying the same
                               // failing changes.
                               ctx.RejectChanges();
                           }

                           Dispatcher.BeginInvoke(() => Submit(ctx, dataReload));
                       });
            ctx.SubmitChanges().Completed += handler;
        }

        /// <summary>
        /// If a load is already running, both that load and this new one are cancelled. Otherwise
        /// RefreshCurrent makes server values overwrite the cached entity values.
        /// </summary>
        private void dts_LoadingData(object sender, LoadingDataEventArgs e)
        {
            if (((DomainDataSource)sender).IsLoadingData)
            {
                ((DomainDataSource)sender).CancelLoad();
                e.Cancel = true;
            }
            else
                e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        /// <summary>
        /// Rebinds cbPlan's SelectedValue two-way to PlanId after each load, but only when the
        /// combo holds at least one JobPlan.
        /// </summary>
        private void dts_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (cbPlan.ItemsSource == null || cbPlan.ItemsSource.OfType<JobPlan>().Count() == 0)
                return;

            Binding planIDBinding = new Binding("PlanId") { Mode = BindingMode.TwoWay };
            cbPlan.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, planIDBinding);
        }
        /// <summary>
        /// After a Yes answer, PlanCreateNew(JobId) returns the new plan id. The handler rebinds
        /// the combo, reloads the data, then selects the new plan once loading finishes. Ignored
        /// while busy.
        /// </summary>
        private void OnAddPlan_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null || IsBusy)
                return;

            JobSchedulingDomainContext ctx = dts.DomainContext as JobSchedulingDomainContext;
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox(Strings.IDS_INFORMATION,
                                    EnumMessageBasicSettingHelper.GetMessage(64793),
                                    MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msgBox.Closed += delegate(object s2, EventArgs e2)
            {
                if (msgBox.MessageBoxResult != MessageBoxResult.Yes)
                    return;

                ctx.PlanCreateNew(JobId).Completed += new EventHandler(delegate(object s3, EventArgs e3)
                {
                    OperationBase operation = s3 as OperationBase;
                    if (operation.HasError)
                        return;
                    var op = s3 as InvokeOperation;
                    int newPlanId = 0;
                    // The operation's value must read as an int, because that id is what
                    // GotoPlanByID looks for.
                    if (!int.TryParse(op.Value.ToString(), out newPlanId))
                        throw new Exception();

                    Binding planIDBinding = new Binding("PlanId") { Mode = BindingMode.TwoWay };
                    cbPlan.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, planIDBinding);
                    EventHandler<LoadedDataEventArgs> handler = null;
                    handler = delegate(object s4, LoadedDataEventArgs e4)
                    {
                        dts.LoadedData -= handler;
                        // When no plan is current after the reload, pending changes are submitted
                        // with a reload before the new plan is selected.
                        if (PlanId == 0)
                            Submit(ctx, true);
                        GotoPlanByID(newPlanId);
                    };

                    dts.LoadedData += handler;
                    OnLoadData(true);
                    WorkBookMessageInputBox.Show(Strings.IDS_JOBBOOK_SCHEDULING_SETUP_NEWPLANSUCCESSFULLYCREATED);
                });
            };
            msgBox.Show();
        }

        /// <summary>
        /// Does nothing when the current PlanId is not among the loaded JobPlans. The dialog gets
        /// the plan's id and title, and the view jumps to the copy only when the dialog returns
        /// true and reports NewPlanId.
        /// </summary>
        private void OnCopyPlan_Click(object sender, RoutedEventArgs e)
        {
            var plan = (dts.DomainContext as JobSchedulingDomainContext).JobPlans.FirstOrDefault(p => p.PlanId == PlanId);
            if (plan != null)
            {
                var dlg = new TaskSchedulingSetupDuplicatePlanDlg(PlanId, plan.Title);
                dlg.Closed += new EventHandler(delegate(object s3, EventArgs e3)
                {
                    if (dlg.DialogResult.GetValueOrDefault())
                    {
                        if (dlg.NewPlanId != null)
                        {
                            GotoPlanByID(dlg.NewPlanId.GetValueOrDefault());
                            WorkBookMessageInputBox.Show(Strings.IDS__JOBBOOK_SCHEDULING_SETUP_NEWPLANSUCCESSFULLYCOPIED);
                        }
                    }
                }); dlg.Show();
            }

        }
        /// <summary>
        /// Deleting takes two confirmations. The first is a generic prompt. The second depends on
        /// the count returned by PlanTaskDeleteCheck. After PlanDelete succeeds, Submit with reload
        /// refreshes the plan list.
        /// </summary>
        private void OnDeletePlan_Click(object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            if (btn == null || IsBusy)
                return;

            // Deletion is allowed only from the setup tab. From any other tab a
            // WorkBookMessageException with message 62238 is thrown.
            if (SchedulingTabControl.SelectedItem != setupTab)
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(62238));
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox(Strings.IDS_INFORMATION,
                                    Strings.IDS_JOBBOOK_SCHEDULING_SETUP_DELETEPLANAREYOUSURE,
                                    MessageBoxButtons.YesNo, MessageBoxType.Warning);

            msgBox.Closed += delegate(object s2, EventArgs e2)
            {
                if (msgBox.MessageBoxResult != MessageBoxResult.Yes)
                    return;

                JobSchedulingDomainContext ctx = dts.DomainContext as JobSchedulingDomainContext;
                if (ctx == null)
                    return;

                ctx.PlanTaskDeleteCheck(PlanId).Completed += new EventHandler(delegate(object s5, EventArgs e5)
                {
                    var operation = s5 as OperationBase;
                    if (!operation.HasError)
                    {
                        var op = s5 as InvokeOperation;
                        string msg=String.Empty;
                        // A positive count, such as 3, puts "3" in place of the ¤T1¤ token in
                        // message 64777. A count of 0 shows message 64417 instead.
                        if ((int)op.Value > 0)
                        {
                            msg = EnumMessageBasicSettingHelper.GetMessage(64777).Replace("¤T1¤", op.Value.ToString());

                        }
                        else
                        {
                            msg = EnumMessageBasicSettingHelper.GetMessage(64417);
                        }

                        // Pending edits are discarded before the second prompt, so the Submit that
                        // follows a delete has only server state to reload.
                        dts.RejectChanges();
                        WorkBookMessageInputBox msgBox1 = new WorkBookMessageInputBox(Strings.IDS_INFORMATION,
                                           msg,
                                           MessageBoxButtons.YesNo, MessageBoxType.Warning);

                        msgBox1.Closed += delegate(object s3, EventArgs e3)
                        {
                            if (msgBox1.MessageBoxResult != MessageBoxResult.Yes)
                                return;
                            ctx.PlanDelete(PlanId).Completed += new EventHandler(delegate(object s4, EventArgs e4)
                            {
                                operation = s4 as OperationBase;
                                if (!operation.HasError)
                                {
                                    Submit(dts.DomainContext, true);
                                }
                            });
                        };
                        msgBox1.Show();

                    }
                });
            };
            msgBox.Show();
        }

        /// <summary>
        /// Nothing happens when no plan is current. The template title starts as the plan title.
        /// JobTemplateListUpdate runs unless DialogResult is exactly false, so a null result also
        /// proceeds.
        /// </summary>
        private void OnSaveTemplate_Click(object sender, RoutedEventArgs e)
        {
            if (PlanId == 0)
                return;

            JobPlan plan = dts.DataView.CurrentItem as JobPlan;

            TemplateDlg dlg = new TemplateDlg();

            dlg.txtTitle.Text = plan.Title;
            dlg.Closed += new EventHandler(delegate(object s2, EventArgs e2)
            {
                if (dlg.DialogResult == false)
                {
                    return;
                }

                JobSchedulingDomainContext ctx = dts.DomainContext as JobSchedulingDomainContext;
                ctx.JobTemplateListUpdate(PlanId, dlg.txtTitle.Text);
            });
            dlg.Show();


        }
        /// <summary>
        /// The menu opens only when the constructor added at least one item.
        /// </summary>
        private void OnCopyFrom_Click(object sender, RoutedEventArgs e)
        {
            if (cm.Items.Count > 0)
            {
                cm.IsOpen = true;
            }
        }

        void Scheduling_MouseMove(object sender, MouseEventArgs e)
        {
            // The position is taken relative to the root, because null is passed to GetPosition.
            mouseLocation = e.GetPosition(null);
        }
        Point mouseLocation;
        /// <summary>
        /// Tag 1 opens the price estimate insert. Tag 2 copies from another job of the current
        /// customer, starting today. Tag 3 copies from templates as a template, starting today. Any
        /// other tag does nothing.
        /// </summary>
        void OpenSelected(object sender, RoutedEventArgs e)
        {
            MenuItem mi = (sender as MenuItem);
            int i = Convert.ToInt32(mi.Tag);

            WBChildWindow childWindow = null;
            if (i == 1)
            {
                var message = new MessageBoxInsertPriceEstimate(PlanId, JobId);
                childWindow = message;
            }
            else if (i == 2)
            {

                var msg = new MessageBoxCopyAnotherJob(PlanId) { ShowCurrentCustomer = true, NewStart = true, NewStartDate = System.DateTime.Now.Date };
                childWindow = msg;

            }
            else if (i == 3)
            {

                MessageBoxCopyAnotherJob msg = new MessageBoxCopyAnotherJob(PlanId) { ShowTemplates = true, AsTemplate = true, NewStartDate = System.DateTime.Now.Date };
                childWindow = msg;

            }
            else { return; }
            // Whatever the dialog result, closing it refreshes the phase, Gantt and task views and
            // then submits with a reload. This is queued so it runs after the close has finished.
            childWindow.Closed += new EventHandler(delegate(object s3, EventArgs e3)
            {
                Dispatcher.BeginInvoke(() =>
                {
                    schedulingPhaseView.OnUpdate(this, new EventArgs());
                    schedulingGanttTab.LoadData();
                    schedulingTaskView.LoadData();
                    Submit(dts.DomainContext, true);
                });
            });

            childWindow.Show();
        }
        /// <summary>
        /// Reloads dts and separately loads JobPlansQuery(JobId). When that query finishes, the
        /// plan with the given id becomes current in the view, the combo and PlanIdForWBA. If no
        /// plan with that id exists, the combo selection is cleared.
        /// </summary>
        private void GotoPlanByID(int planId)
        {
            dts.Load();
            var domainDts = dts.DomainContext as JobSchedulingDomainContext;
            domainDts.Load(domainDts.JobPlansQuery(JobId)).Completed += new EventHandler(delegate(object s2, EventArgs e2)
            {
                JobPlan plan = domainDts.JobPlans.FirstOrDefault(p => p.PlanId == planId);
                if (plan == null)
                {
                    cbPlan.SelectedItem = null;
                    return;
                }
                // Selection is queued on the dispatcher so it runs after the load completion has
                // been handled.
                Dispatcher.BeginInvoke(() =>
                {
                    dts.DataView.MoveCurrentTo(plan);
                    cbPlan.SelectedItem = plan;
                    PlanIdForWBA = plan.PlanId;
                });
            });
        }

        private void MoveToPrev(object sender, RoutedEventArgs e)
        {
            // Moving the current item changes what PlanId and BookingMethod return.
            dts.DataView.MoveCurrentToPrevious();
        }

        private void MoveToNext(object sender, RoutedEventArgs e)
        {
            dts.DataView.MoveCurrentToNext();
        }

        private void SchedulingTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Guards against the event firing before the named tab control field is set.
            if (SchedulingTabControl == null) return;
            TabItem tb = SchedulingTabControl.SelectedItem as TabItem;
            if (tb == null) return;

            // IsVisible on the Gantt view is updated on every tab change. Only the selected tab,
            // matched by its Name, loads its data, and the load is deferred through the
            // dispatcher.
            schedulingGanttTab.IsVisible = tb.Name == "GanttTab";
            if (schedulingGanttTab.IsVisible)
            {
                Dispatcher.BeginInvoke(() =>
                {
                    schedulingGanttTab.LoadData();
                });
            }
            if (tb.Name == "TaskTab")
            {
                Dispatcher.BeginInvoke(() =>
                {
                    schedulingTaskView.LoadData();
                });
            }
            if (tb.Name == "CalendarTab")
            {
                Dispatcher.BeginInvoke(() =>
                {
                    schedulingCalendar.LoadData();
                });
            }
        }

        /// <summary>
        /// Phase changes are passed on to the task view so it can refresh.
        /// </summary>
        private void OnPhasesUpdated(object sender, EventArgs e)
        {
            schedulingTaskView.OnUpdate(sender, e);
        }

        /// <summary>
        /// Gantt changes are passed on to the task view in the same way.
        /// </summary>
        private void OnGanttUpdated(object sender, EventArgs e)
        {
            schedulingTaskView.OnUpdate(sender, e);
        }

        /// <summary>
        /// IsBusy blocks repeat clicks until PlanRecalc(PlanId, 0) completes. IsBusy is cleared
        /// even on error, but only a successful run marks the booking tabs dirty and shows the done
        /// message.
        /// </summary>
        private void RecalcPlan_OnClick(object sender, RoutedEventArgs e)
        {
            if (IsBusy) return;
            JobSchedulingDomainContext ctx = dts.DomainContext as JobSchedulingDomainContext;
            IsBusy = true;
            ctx.PlanRecalc(PlanId, 0).Completed += new EventHandler(delegate(object ss, EventArgs ee)
            {
                IsBusy = false;
                InvokeOperation op = ss as InvokeOperation;
                if (!op.HasError)
                {
                    schedulingTaskView.taskBookingTab.IsDirty = true;
                    BookingStatusTabItem.IsDirty = true;
                    WorkBookMessageInputBox.Show(Strings.IDS_DONE);
                }
            });
        }

        /// <summary>
        /// Runs TaskUpdatePrice for the current plan behind the same IsBusy guard. The done message
        /// appears only when the operation has no error.
        /// </summary>
        private void UpdatePrice_OnClick(object sender, RoutedEventArgs e)
        {
            if (IsBusy) return;
            JobSchedulingDomainContext ctx = dts.DomainContext as JobSchedulingDomainContext;
            IsBusy = true;
            ctx.TaskUpdatePrice(PlanId).Completed += new EventHandler(delegate(object ss, EventArgs ee)
            {
                IsBusy = false;
                InvokeOperation op = ss as InvokeOperation;
                if (!op.HasError)
                {
                    WorkBookMessageInputBox.Show(Strings.IDS_DONE);
                }
            });
        }

        private void cbPlan_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dts.DataView.CurrentItem == null)
                return;

            if (dts.DataView.CurrentItem is JobPlan)
            {
                JobSchedulingDomainContext ctx = dts.DomainContext as JobSchedulingDomainContext;
                var plan = cbPlan.SelectedItem as JobPlan;
                if (plan != null)
                {
                    var jobPlan = ctx.JobPlans.Where(x => x.PlanId == plan.PlanId).FirstOrDefault();
                    // firstLoad is raised while IsChecked is set from code, so ckbActive_Unchecked
                    // does not show its confirmation for this programmatic change.
                    firstLoad = true;
                    if (jobPlan != null)
                    {
                        ckbActive.IsChecked = jobPlan.IsActive;
                    }
                    firstLoad = false;
                }
                (dts.DataView.CurrentItem as JobPlan).PropertyChanged -= new PropertyChangedEventHandler(Scheduling_PropertyChanged);
                (dts.DataView.CurrentItem as JobPlan).PropertyChanged += new PropertyChangedEventHandler(Scheduling_PropertyChanged);
            }
            // The booking method warning is hidden on every selection change.
            // Scheduling_PropertyChanged shows it again when BookingMethod changes.
            bookingMethodWarning.Visibility = Visibility.Collapsed;
        }

        void Scheduling_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            // Acts only on names that RIAHelper.IsEntityProperty rejects. A BookingMethod change
            // shows the warning, and in each such case the combo selection is cleared and rebound
            // to PlanId.
            if (!RIAHelper.IsEntityProperty(e.PropertyName))
            {
                if (e.PropertyName == "BookingMethod")
                {
                    bookingMethodWarning.Visibility = Visibility.Visible;
                }

                cbPlan.SelectedItem = null;
                Binding planIDBinding = new Binding("PlanId") { Mode = BindingMode.TwoWay };
                cbPlan.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, planIDBinding);
            }
        }
        /// <summary>
        /// True only while cbPlan_SelectionChanged sets ckbActive from the plan. A user-made change
        /// therefore sees false.
        /// </summary>
        private bool firstLoad = false;
        /// <summary>
        /// Acts only when a plan is selected and the control's IsActive is true. Unchecking asks
        /// for confirmation: Yes deactivates the plan and No rechecks it. Checking activates the
        /// plan without asking. SubmitChanges runs right after the prompt is shown, before it is
        /// answered, unless the view is busy.
        /// </summary>
        private void ckbActive_Unchecked(object sender, RoutedEventArgs e)
        {
            var plan = cbPlan.SelectedItem as JobPlan;
            if (plan != null && this.IsActive)
            {
                if (ckbActive.IsChecked == false && firstLoad == false)
                {
                    WorkBookMessageInputBox message = new WorkBookMessageInputBox(Strings.IDS_INFORMATION,
                                                                  EnumMessageBasicSettingHelper.GetMessage(64496),
                                                                              MessageBoxButtons.YesNo, MessageBoxType.Warning);
                    message.Closed += new EventHandler(delegate(object s2, EventArgs e2)
                    {
                        if (message.MessageBoxResult == MessageBoxResult.Yes)
                        {
                            ckbActive.IsChecked = false;
                            plan.IsActive = false;
                        }
                        if (message.MessageBoxResult == MessageBoxResult.No)
                        {
                            ckbActive.IsChecked = true;
                            plan.IsActive = true;
                        }
                    });
                    message.Show();
                }
                else if (ckbActive.IsChecked == true && firstLoad == false)
                {
                    ckbActive.IsChecked = true;
                    plan.IsActive = true;
                }
                firstLoad = false;
                if (!IsBusy)
                    dts.DomainContext.SubmitChanges();
            }
        }
    }
}
