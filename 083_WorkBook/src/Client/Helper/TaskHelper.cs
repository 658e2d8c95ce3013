/*
 * Drives the client-side task timer and wraps task and ticket actions that start from a dialog or
 * a confirmation box. All calls share one set of static domain contexts, so entity sets loaded
 * through them stay in memory between calls. A timer start records the start on the server,
 * optionally changes the task's progress status, and then re-reads the active timer. That re-read
 * starts a one-second DispatcherTimer that writes the elapsed time into the main page. A timer
 * stop asks the server for a stop result and shows a traffic-light dialog. When that dialog
 * closes, the status, hours and description are saved one after another before the stop event
 * fires. Most other methods show a dialog and, on a positive answer, make one server call and then
 * invoke the caller's callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
// using Microsoft.Runtime.CompilerServices; (namespace held by no part)
using WorkBook.Client.Controls;
using WorkBook.Client.Views.Documents;
using WorkBook.Client.Views.Home.SimpleTaskView;
using WorkBook.Client.Views.Scheduling;
// using WorkBook.Server.Services.Employee.TimeEntryWeek; (namespace held by no part)
using WorkBook.Server.Services.Home.SimpleTaskView;
using WorkBook.Server.Services.SchedulingBook;
using WorkBook.Server.Services.TaskControl;
using WorkBook.Server.Services.TaskHelper;
using WorkBook.Server.Services.Ticket;
using WorkBook.Server.Services.Todo.TaskAndActivities;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Helper
{
    public static class TaskHelper
    {
        /// <summary>
        /// These contexts are created once and used by every call. Entity sets such as Tasks or
        /// TaskTimerStopResults keep earlier results, which is why some methods clear them before
        /// loading.
        /// </summary>
        private static SimpleTaskViewDomainContext domainContext = new SimpleTaskViewDomainContext();
        private static TaskListDomainContext todoDomainService = new TaskListDomainContext();
        private static TicketDomainContext ticketDomainContext = new TicketDomainContext();
        private static TaskHelperDomainContext taskHelperDomainService = new TaskHelperDomainContext();
        private static EmployeeTaskListDomainContext empDomainContext = new EmployeeTaskListDomainContext();
        private static TaskControlDomainContext taskControlDomaincontext = new TaskControlDomainContext();


        /// <summary>
        /// Created lazily in StartTimerCurrentTask. A DispatcherTimer ticks on the UI thread, so
        /// timer_Tick can write to MainPage controls directly.
        /// </summary>
        private static DispatcherTimer timer;
        /// <summary>
        /// The timer the server last reported as active. timer_Tick reads it every second, and a
        /// null value stops the ticking and hides the timer panel.
        /// </summary>
        public static ActiveTimer CurrentActiveTask;

        /// <summary>
        /// UTC instant sent to the server when a timer starts. It is overwritten on each start.
        /// </summary>
        private static DateTime startTime;

        /// <summary>
        /// Single window reused by OpenTaskCard. It is created on first use.
        /// </summary>
        private static WBTaskControlChildWindow TaskCard;
        /// <summary>
        /// Set when a job has no active tasks, so that the recursive StopTimer call skips the
        /// task-selection step. It is reset to false as soon as a stop goes ahead.
        /// </summary>
        private static bool ignoreSetting638;
        /// <summary>
        /// Raised with the task and job ids that were passed to StopTimer, after the whole stop
        /// chain has finished.
        /// </summary>
        public delegate void TaskTimerStop(int? taskId, int? jobId);
        public static event TaskTimerStop TaskTimerStopEvent;
        /// <summary>
        /// Raised after StartTimerEx has run the caller's callback and refreshed the active timer.
        /// </summary>
        public delegate void TaskTimerStart(int? taskId, int? jobId);
        public static event TaskTimerStart TaskTimerStartEvent;


        /// <summary>
        /// The value, which may be null, goes to the callback first and then to
        /// StartTimerCurrentTask. The callback therefore runs before CurrentActiveTask changes. If
        /// the server call fails, neither step runs.
        /// </summary>
        public static async void GetActiveTimer(int? resourceId, Action<ActiveTimer> callback = null)
        {
            var result = await taskHelperDomainService.GetActiveTimer(resourceId).Async();
            if (!result.HasError)
            {
                if (callback != null) callback(result.Value);

                StartTimerCurrentTask(result.Value);
            }
        }


        /// <summary>
        /// The Tick handler is attached only when the timer is created, so repeated calls don't
        /// make it fire several times per tick. Stopping before starting restarts the one-second
        /// interval for the new item.
        /// </summary>
        private static void StartTimerCurrentTask(ActiveTimer item)
        {
            if (timer == null)
            {
                timer = new DispatcherTimer();
                timer.Tick += new EventHandler(timer_Tick);
                timer.Interval = TimeSpan.FromSeconds(1);
            }
            CurrentActiveTask = item;
            timer.Stop();
            timer.Start();
        }

        private static void timer_Tick(object sender, EventArgs e)
        {
            // A null active timer ends the ticking and hides the panel. GetActiveTimer returning
            // no timer leads here on the next tick.
            if (CurrentActiveTask == null)
            {
                timer.Stop();
                ChangeTimerStatusMainPage(false);
                return;
            }
            else ChangeTimerStatusMainPage(CurrentActiveTask != null);
            TimeSpan timeTS;
            // Elapsed time is UTC now minus the server's start time. For example, a start of
            // 08:00:00 UTC with now at 09:15:30 UTC gives 01:15:30. The hh specifier prints only
            // the hours component, so days are not shown.
            timeTS = DateTime.Now.ToUniversalTime() - (CurrentActiveTask.StartTime);

            // Without task text the panel reads "elapsed | job". Otherwise it reads "elapsed |
            // task - job", with the placeholders reordering the arguments.
            if (string.IsNullOrEmpty(CurrentActiveTask.TaskText))
                MainPage.Instance.timerText.Text = string.Format("{1} | {0}", CurrentActiveTask.JobText, timeTS.ToString(@"hh\:mm\:ss"));
            else
                MainPage.Instance.timerText.Text = string.Format("{2} | {0} - {1}", CurrentActiveTask.TaskText, CurrentActiveTask.JobText, timeTS.ToString(@"hh\:mm\:ss"));


        }



        /// <summary>
        /// Toggles the timer. With no active timer on the server, it starts one for the given task
        /// and job. With an active timer, it stops that timer using the timer's own task and job
        /// ids, and the ids passed in are not used. The callback reports Started or Stopped only
        /// when the matching chain reaches its end.
        /// </summary>
        public static async void StartStopTimer(int? resourceId, int? taskId, int? jobId, Action<StartStopEnum> callback = null)
        {
            var result = await taskHelperDomainService.GetActiveTimer(resourceId).Async();
            if (result.Value == null)
            {
                StartTimer(resourceId, taskId, jobId, true, () =>
                {
                    if (callback != null)
                        callback(StartStopEnum.Started);
                });
            }
            else
            {
                // checkActiveTimers is false, so StopTimer does not re-read the active timer. Its
                // callback runs only if the server returns a stop result and the user closes the
                // dialog.
                StopTimer(resourceId, result.Value.TaskId, result.Value.JobId, false, (s1) =>
                {
                    if (callback != null)
                        callback(StartStopEnum.Stopped);
                });
            }
        }

        /// <summary>
        /// When stopActiveTimer is true, the active timer is fetched first. StopTimer is called for
        /// that timer without waiting for it to finish, and StartTimerEx runs right after. The stop
        /// dialog and the new start can therefore be in progress at the same time. A null or false
        /// stopActiveTimer starts the timer directly.
        /// </summary>
        public static void StartTimer(int? resourceId, int? taskId, int? jobId, bool? stopActiveTimer, Action callBack = null)
        {

            if (stopActiveTimer.GetValueOrDefault(false))
            {
                GetActiveTimer(resourceId, (s) =>
                {
                    if (s != null)
                    {
                        // false keeps the stop from re-reading the active timer. The start that
                        // follows re-reads it.
                        StopTimer(resourceId, s.TaskId, s.JobId, false);
                    }
                    StartTimerEx(resourceId, taskId, jobId, true, callBack);
                });
            }
            else StartTimerEx(resourceId, taskId, jobId, true, callBack);

        }

        /// <summary>
        /// The server start is awaited before anything else. If basic setting 887 parses as an
        /// integer and a task id is given, the task's progress status is changed to that value, and
        /// the follow-up steps wait for that call. Otherwise the follow-up steps run at once. In
        /// both paths they run in the same order: callback, active-timer refresh (which starts the
        /// local ticking), then TaskTimerStartEvent.
        /// </summary>
        private static async void StartTimerEx(int? resourceId, int? taskId, int? jobId, bool checkActiveTimers = true, Action callBack = null)
        {
            // Stored in UTC, to match timer_Tick, which subtracts the start time from UTC now.
            startTime = DateTime.Now.ToUniversalTime();
            await taskHelperDomainService.TaskTimerStart(resourceId, taskId, jobId, startTime).Async();

            var ProgressID = EnumMessageBasicSettingHelper.GetBasicSetting(887);
            if (!string.IsNullOrEmpty(ProgressID) && taskId.HasValue)
            {
                var i = 0;
                if (int.TryParse(ProgressID, out i))
                {
                    domainContext.ProgressStatusChange(taskId.Value, i).Completed += (s, e) =>
                    {
                        if (callBack != null)
                            callBack();

                        if (checkActiveTimers)
                            GetActiveTimer(resourceId);

                        if (TaskTimerStartEvent != null)
                            TaskTimerStartEvent(taskId, jobId);
                    };
                }
            }
            else
            {
                if (callBack != null)
                    callBack();

                if (checkActiveTimers)
                    GetActiveTimer(resourceId);

                if (TaskTimerStartEvent != null)
                    TaskTimerStartEvent(taskId, jobId);
            }

        }


        public static void StopTimer(int? resourceId, int? taskId, int? jobId, bool? checkActiveTimers, Action<TrafficLightDlg> callback = null)
        {
            // When the timer is for a job only, basic setting 638 reads "1" and the bypass flag is
            // not set, the user must first pick one of the job's active tasks. Picking one moves
            // the server's current timer to that task and calls StopTimer again with the task id,
            // which skips this branch. Cancelling leaves the timer running.
            if (taskId == null && jobId != null && EnumMessageBasicSettingHelper.GetBasicSetting(638) == "1" && !ignoreSetting638)
            {
                var query = taskHelperDomainService.GetActiveTaskByJobIdQuery(jobId.Value);
                taskHelperDomainService.Load(query).Completed += (s1, e1) =>
                    {
                        IEnumerable<WorkBook.Server.Services.TaskHelper.Task> tasks = (s1 as LoadOperation<WorkBook.Server.Services.TaskHelper.Task>).Entities;
                        // With no active tasks there is nothing to choose from. The bypass flag
                        // makes the repeat call stop the job-level timer directly.
                        if (tasks.Count() == 0)
                        {
                            ignoreSetting638 = true;
                            StopTimer(resourceId, null, jobId, checkActiveTimers, callback);
                            return;
                        }
                        // The selection box lists tasks keyed by TaskId and shows each task's
                        // ToString text.
                        Dictionary<int, string> t = tasks.ToDictionary(x => x.TaskId, x => x.ToString());
                        Controls.WorkBookMessageInputBox msg = new Controls.WorkBookMessageInputBox("Select task", t);
                        msg.Show();
                        msg.Closed += (s, e) =>
                            {
                                if (msg.DialogResult.Value && msg.cboInput.SelectedItem != null)
                                {
                                    // The combo box items are the dictionary's entries, so the
                                    // selected key is the task id.
                                    int selectedTaskId = (int)((KeyValuePair<int, string>)msg.cboInput.SelectedItem).Key;
                                    // update task in timer table with selected task id
                                    taskHelperDomainService.UpdateCurrentTimer(resourceId, selectedTaskId, jobId).Completed += (s2, e2) =>
                                        {
                                            // call stop timer again now with seleced task id.
                                            StopTimer(resourceId, selectedTaskId, jobId, checkActiveTimers, callback);
                                        };

                                }
                            };
                    };
                // The rest of the method runs only after the task has been chosen and the repeat
                // call has been made.
                return;
            }
            // From here the stop goes ahead. The flag is cleared so the next stop checks setting
            // 638 again. Local ticking is hidden before the server answers.
            ignoreSetting638 = false;
            timer.Stop();
            ChangeTimerStatusMainPage(false);
            // Cleared so that FirstOrDefault below reads only the result of this load.
            taskHelperDomainService.TaskTimerStopResults.Clear();
            taskHelperDomainService.Load(taskHelperDomainService.TaskTimerStopQuery(resourceId, taskId, jobId, DateTime.Now.ToUniversalTime())).Completed += (ss, ee) =>
            {
                WorkBook.Server.Services.TaskHelper.TaskTimerStopResult item = taskHelperDomainService.TaskTimerStopResults.FirstOrDefault();
                // If no result comes back, no dialog is shown and neither the callback nor the
                // stop event runs.
                if (item != null)
                {
                    Controls.TrafficLightDlg dlg = new TrafficLightDlg();
                    dlg.DataContext = item;

                    // For a job-only stop the task text is blanked, so the dialog shows no task.
                    if (!item.TaskId.HasValue) item.TaskText = string.Empty;

                    // When the dialog closes, the active timer is refreshed unless
                    // checkActiveTimers is explicitly false. Three server calls then run in
                    // sequence: the progress status chosen in the dialog, the hours, and the
                    // description. The callback and the stop event fire only after the last of
                    // them completes.
                    dlg.Closed += delegate(object s, EventArgs e)
                    {
                        if (checkActiveTimers.GetValueOrDefault(true)) GetActiveTimer(resourceId);
                        //Set status
                        domainContext.ProgressStatusChange(taskId, item.ProgressStatusId).Completed += (s3, e3) =>
                        {
                            // A new record starts from zero. Otherwise the timer hours are added
                            // to the hours already registered. For example, RegHrs 2.5 and
                            // TimerRegHours 1.25 give 3.75, or 1.25 when CreateNewRecord is set.
                            // Null values count as 0.
                            taskHelperDomainService.TimeRegUpdateHrs(item.RecId, null, true, true,
                                (item.CreateNewRecord ? 0 : item.RegHrs.GetValueOrDefault()) + item.TimerRegHours.GetValueOrDefault(), null).Completed += (s1, e1) =>
                                {
                                    // Update the timer descr

                                    taskHelperDomainService.TimeRegUpdateDesc(item.RecId, item.RegDescr, null, item.RegDescrInternal).Completed += (s2, e2) =>
                                    {
                                        if (callback != null) callback(dlg);
                                        if (TaskTimerStopEvent != null) TaskTimerStopEvent(taskId, jobId);
                                    };
                                };
                        };

                    };
                    dlg.Show();
                }
            };
        }
        /// <summary>
        /// Sets the task status directly, with no confirmation. The callback receives the raw
        /// operation and its event arguments.
        /// </summary>
        public static void SetTaskToDone(int taskId, int resId, bool done, Action<object, EventArgs> callback = null)
        {
            todoDomainService.SetTaskStatus(taskId, done).Completed += (s, e) =>
            {
                if (callback != null) callback(s, e);

            };
        }

        /// <summary>
        /// Looks up the resource assignment id for the task and resource. If the server returns
        /// null, nothing happens and the callback is not called.
        /// </summary>
        public static void SetTaskResToDone(int? taskId, int resId, Action<object, EventArgs> callback = null)
        {
            todoDomainService.GetTaskResId(taskId, resId).Completed += (s, e) =>
                {
                    var r = s as InvokeOperation<int?>;
                    if (r.Value.HasValue)
                    {
                        // done is passed as false, so setTaskResToDone sends true to the server.
                        setTaskResToDone(r.Value, false, callback);
                    }
                };
        }
        /// <summary>
        /// done describes the current state and is inverted for each item. The message asks either
        /// to mark done or to reopen. When the app setting is on, a task id is given, there is only
        /// one item and ScopeId is below 4, the user may be asked to register time before the
        /// change is sent. For example, one id, ScopeId 2 and the setting on lead to the
        /// AllowTimeRegOnTask check.
        /// </summary>
        public static void SetTaskResToDone(List<int> SelectedTaskViewTaskResIds, bool done, Action<object, EventArgs> callback = null, int? taskId = null, int? ScopeId = null, string taskName = null, bool autoCloseDialog = false)
        {
            string message = done == false ? EnumMessageBasicSettingHelper.GetMessage(62138) : EnumMessageBasicSettingHelper.GetMessage(64090);

            var input = new Controls.WorkBookMessageInputBox(Strings.IDS_WORKBOOK, message, Controls.MessageBoxButtons.YesNo, Controls.MessageBoxType.Information);

            input.Closed += (s, e) =>
            {
                ((System.Windows.Controls.Control)input).IsEnabled = false;

                if (input.MessageBoxResult == MessageBoxResult.Yes)
                {
                    // One entry per selected assignment id. An empty list still sends an empty
                    // batch after a Yes.
                    List<TaskSetToDone> taskSetToDone = new List<TaskSetToDone>();
                    foreach (var id in SelectedTaskViewTaskResIds)
                    {
                        taskSetToDone.Add(new TaskSetToDone()
                        {
                            SetToDone = !done,
                            TaskResId = id
                        });
                    }

                    var AskForTimeRegistrationWhenTaskSetToDone = SettingHelper.GetAppSetting<bool>("AskForTimeRegistrationWhenTaskSetToDone");

                    if (AskForTimeRegistrationWhenTaskSetToDone && taskId.HasValue && taskSetToDone.Count < 2 && ScopeId.HasValue && ScopeId < 4)
                    {
                        taskControlDomaincontext.AllowTimeRegOnTask(taskId.GetValueOrDefault()).Completed += (s2, e2) =>
                        {
                            // If the permission check returns an error, nothing further runs. The
                            // tasks stay unchanged and the callback is not invoked.
                            var r = s2 as InvokeOperation;

                            if (r.HasError == false)
                            {
                                // The non-generic InvokeOperation returns its value as object, so
                                // it is cast to bool here.
                                bool o = (bool)r.Value;

                                if (o)
                                {
                                    var askForTimeRegOnTaskDoneDlg = new AskForTimeRegOnTaskDoneDlg(taskId.GetValueOrDefault());
                                    askForTimeRegOnTaskDoneDlg.Title = taskName;
                                    // The status change is sent when the time-registration dialog
                                    // closes, whatever the way it was closed.
                                    askForTimeRegOnTaskDoneDlg.Closed += (s3, e3) =>
                                    {
                                        setTaskResToDoneMulti(taskSetToDone, callback);
                                    };
                                    askForTimeRegOnTaskDoneDlg.Show();
                                }
                                else
                                {
                                    setTaskResToDoneMulti(taskSetToDone, callback);
                                }
                            }
                        };
                    }
                    else
                    {
                        setTaskResToDoneMulti(taskSetToDone, callback);
                    }
                }
            };

            input.Show();

            // Shows the box and then answers Yes at once. The Closed handler therefore takes the
            // Yes path without the user having to click.
            if (autoCloseDialog)
            {
                input.MessageBoxResult = MessageBoxResult.Yes;
                input.Close();
            }
        }

        /// <summary>
        /// Sends all assignment changes in one server call. The callback receives the raw
        /// operation.
        /// </summary>
        private static void setTaskResToDoneMulti(List<TaskSetToDone> taskSetToDone, Action<object, EventArgs> callback = null)
        {
            todoDomainService.TaskResSetToDoneMulti(taskSetToDone).Completed += (s1, e1) =>
                {
                    if (callback != null) callback(s1, e1);
                };
        }

        /// <summary>
        /// Asks for confirmation, then inverts done through setTaskResToDone. Passing done as true
        /// therefore sends false, which reopens the assignment.
        /// </summary>
        public static void SetTaskToDone(int? taskResId, bool done, Action<object, EventArgs> callback = null, int? taskId = null)
        {
            string message = done == false ? EnumMessageBasicSettingHelper.GetMessage(62138) : EnumMessageBasicSettingHelper.GetMessage(64090);

            var input = new Controls.WorkBookMessageInputBox(Strings.IDS_WORKBOOK, message, Controls.MessageBoxButtons.YesNo, Controls.MessageBoxType.Information);

            input.Closed += (s3, e3) =>
                 {
                     ((System.Windows.Controls.Control)input).IsEnabled = false;

                     // The sender is the input box itself, so its MessageBoxResult holds the
                     // user's answer.
                     var result = s3 as WorkBookMessageInputBox;
                     if (result.MessageBoxResult == MessageBoxResult.Yes)
                     {
                         setTaskResToDone(taskResId, done, callback);




                     }
                 };
            input.Show();
        }

        /// <summary>
        /// Callers pass the current state. It is inverted here before the server call.
        /// </summary>
        private static void setTaskResToDone(int? taskResId, bool done, Action<object, EventArgs> callback = null)
        {
            todoDomainService.TaskResSetToDone(taskResId, !done).Completed += (s2, e2) =>
            {
                if (callback != null) callback(s2, e2);

            };
        }

        /// <summary>
        /// The server adds the assignment to a time entry and returns a sequence number, which is
        /// put into the navigation query. A null result leaves nothing after "SeqNo=". On error no
        /// navigation happens.
        /// </summary>
        public static void GoToTimeSheet(int? taskResId)
        {
            domainContext.TaskResAddToTimeEntry(taskResId).Completed += (s2, e2) =>
            {
                var res = s2 as InvokeOperation<int?>;
                if (!res.HasError)
                {
                    var seqno = res.Value;
                    MainPage.Instance.NavigateTo(@"TimeAndMaterial/PersonalEntry/TimeEntryWeekView2?SeqNo=" + seqno, null);
                }
            };
        }

        /// <summary>
        /// Shows or collapses the timer panel on the main page. timer_Tick and StopTimer call it to
        /// keep the panel in step with the timer.
        /// </summary>
        public static void ChangeTimerStatusMainPage(bool isActive)
        {
            MainPage.Instance.stackPanelTimer.Visibility = (isActive) ? Visibility.Visible : Visibility.Collapsed;
        }

        public static void TaskFavoriteUpdate(int resId, int? taskId, Action<object, EventArgs> callback)
        {
            // update task favorite
            domainContext.TaskFavoriteUpdate(resId, taskId.GetValueOrDefault(0)).Completed += (s, e) =>
                {
                    if (callback != null) callback(s, e);
                };
        }
        public static void TaskFavoriteUpdateMulti(int resId, List<int> taskIds, Action<object, EventArgs> callback)
        {
            // update task favorite
            domainContext.TaskFavoriteUpdateMulti(resId, taskIds).Completed += (s, e) =>
            {
                if (callback != null) callback(s, e);
            };
        }



        /// <summary>
        /// A null task id returns without calling back. For the current user, the server is first
        /// asked whether time may be registered on the task. If it may, the task is loaded and a
        /// TimeEntryDlg is shown, prefilled with names and today's date. If not, message 62541 is
        /// shown. A server error ends the method silently.
        /// </summary>
        public static void AddHours(int? taskId, Action<object, EventArgs> callback)
        {
            if (taskId == null) return;
            taskHelperDomainService.AllowTimerRegTask(MainPage.Instance.CurrentAccount.UserID, taskId).Completed += (s2, e2) =>
            {
                var r = s2 as InvokeOperation<bool?>;
                if (r.HasError) return;
                if (r.Value.GetValueOrDefault(false))
                {
                    // Cleared so that FirstOrDefault returns the task loaded by this query and not
                    // one left from an earlier load.
                    taskHelperDomainService.Tasks.Clear();
                    var query = taskHelperDomainService.GetTaskInfoByIdQuery(taskId.GetValueOrDefault(0));

                    taskHelperDomainService.Load(query).Completed += (s, e) =>
                    {
                        WorkBook.Server.Services.TaskHelper.Task task = taskHelperDomainService.Tasks.FirstOrDefault();
                        TimeEntryDlg dlg = new TimeEntryDlg();

                        // Reads through JobPlan, Job, RessProjekter and Cust, so the query result
                        // must include these related entities.
                        dlg.JobName = task.JobPlan.Job.JobNavn;
                        dlg.CustName = task.JobPlan.Job.RessProjekter.Cust.CustName;
                        dlg.TaskName = task.TName;

                        dlg.EmpId = MainPage.Instance.CurrentAccount.UserID;
                        dlg.TaskId = taskId.Value;
                        dlg.Date = DateTime.Now.Date;

                        dlg.Closed += (s3, e3) =>
                        {
                            // Only an explicit false counts as a cancel. A null DialogResult still
                            // triggers the callback.
                            if (dlg.DialogResult.HasValue && dlg.DialogResult == false)
                            { //User pressed cancel
                                return;
                            }
                            if (callback != null) callback(s3, e3);
                        };
                        dlg.Show();
                    };
                }
                else
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(62541));
                }
            };

        }

        /// <summary>
        /// Prefills the job and priority from the template, if one is given. On a true
        /// DialogResult, the callback receives the new task id, then dialogResult(true) runs. If
        /// the dialog asks for it, a separate task card window opens, not the shared TaskCard. The
        /// dialog is returned after Show so the caller keeps a reference.
        /// </summary>
        internal static TaskDlg CreateTask(bool attachFiles = false, WorkBook.Server.Services.TaskControl.Task templateTask = null, Action<int> callback = null, Action<bool> dialogResult = null)
        {
            TaskDlg dlg = new TaskDlg();
            if (templateTask != null)
            {
                dlg.JobId = templateTask.JobPlan.JobId;
                dlg.PriorityId = templateTask.PriorityID;
            }

            if (attachFiles)
            {
                dlg.ContentTab.Visibility = Visibility.Visible;
            }
            dlg.Closed += delegate(object s2, EventArgs e2)
            {
                // Both tests amount to DialogResult not being true, so false and null both report
                // false.
                if (!dlg.DialogResult.GetValueOrDefault() || true != dlg.DialogResult)
                {
                    if (dialogResult != null) dialogResult(false);
                }
                else
                {
                    if (callback != null) callback(dlg.NewTaskId);
                    if (dialogResult != null) dialogResult(true);
                    if (dlg.OpenTaskCard)
                    {
						var fc = new WorkBook.Client.Controls.WBTaskControlChildWindow { TaskId = dlg.NewTaskId };
						fc.ShowDlg();

                    }

                }
            };
            dlg.Show(false);
            return dlg;
        }

        /// <summary>
        /// The callback receives NewTicketId only when the dialog closes with DialogResult still
        /// unset. Any set result, true or false, returns early.
        /// </summary>
        internal static CreateTicketDialog CreateTicket(bool attachFiles = false, Action<int> callback = null)
        {
            CreateTicketDialog dlg = new CreateTicketDialog();

            dlg.Closed += delegate(object s2, EventArgs e2)
            {
                if (dlg.DialogResult.HasValue)
                {
                    return;
                }
                if (callback != null) callback(dlg.NewTicketId);

            };
            dlg.Show(false);
            return dlg;
        }




        /// <summary>
        /// The dialog gets the template's id and a copy of its scheduling fields in a fresh
        /// JobPlanTask. Without a template, the id is null and the data object stays empty. On a
        /// true DialogResult, the callback receives the new task id, and a task card may open as in
        /// CreateTask.
        /// </summary>
        internal static void DuplicateTask(WorkBook.Server.Services.TaskControl.Task templateTask, bool attachFiles = false, Action<int> callback = null)
        {
            TaskDlg dlg = new TaskDlg(templateTask != null ? (int?)templateTask.TaskId : null, true);
            WorkBook.Server.Services.SchedulingBook.JobPlanTask data = new WorkBook.Server.Services.SchedulingBook.JobPlanTask();

            if (templateTask != null)
            {
                data.TaskName = templateTask.TName;
                data.PlanId = templateTask.PlanId;
                data.PhaseId = templateTask.PhsNo;
                data.ActivityId = templateTask.AId;
                data.StartDate = templateTask.StartDate;
                data.StartTime = templateTask.StartTime;
                data.EndDate = templateTask.EndDate;
                data.EndTime = templateTask.EndTime;
                data.Workdays = templateTask.WorkDays;
                // The copy is assigned to the current user, not to the template's resources.
                data.NewResId = MainPage.Instance.CurrentAccount.UserID;
                // JobId is copied only when the template has a JobPlan. PriorityID is copied
                // either way.
                if (templateTask.JobPlan != null) data.JobId = templateTask.JobPlan.JobId;
                data.PriorityId = templateTask.PriorityID;
            }

            dlg.DataContext = data;

            if (attachFiles)
            {
                dlg.ContentTab.Visibility = Visibility.Visible;
            }
            dlg.Closed += delegate(object s2, EventArgs e2)
            {
                if (!dlg.DialogResult.GetValueOrDefault() || true != dlg.DialogResult || data == null)
                {
                    return;
                }
                if (callback != null) callback(dlg.NewTaskId);
                if (dlg.OpenTaskCard)
                {
                    {
						var fc = new WorkBook.Client.Controls.WBTaskControlChildWindow { TaskId = dlg.NewTaskId };
						fc.ShowDlg();
                    }

                }
            };
            dlg.Show(false);
        }


        /// <summary>
        /// Relies on the dialog's DataContext being a JobPlanTask. It fills in the resource and
        /// start and end dates before the dialog is shown. After a true result, the booked hours
        /// are sent to ChangeCapUsed with the start argument given to this method. The callback
        /// receives the task and resource ids only if that call succeeds.
        /// </summary>
        internal static TaskAddDlg AddExistingTask(int ressId, DateTime? start = null, Action<int, int> callBack = null)
        {
            TaskAddDlg dlg = new TaskAddDlg();
            dlg.StartDate = start;

            JobPlanTask t = dlg.DataContext as JobPlanTask;
            t.ResId = ressId;
            t.NewResId = ressId;
            t.StartDate = DateTime.Now.ToUtcKind();
            t.EndDate = DateTime.Now.ToUtcKind();

            dlg.Closed += delegate(object s2, EventArgs e2)
                {
                    if (!dlg.DialogResult.GetValueOrDefault() || true != dlg.DialogResult || t == null)
                    {
                        return;
                    }

                    empDomainContext.ChangeCapUsed(start, null, t.ResHour, null, t.TaskId, t.ResId).Completed += (s3, e3) =>
                        {
                            var res = s3 as InvokeOperation ;

                            if (!res.HasError)
                            {
                                if (callBack != null)
                                    callBack(t.TaskId, t.ResId);
                            }
                        };
                };

            dlg.Show();
            return dlg;
        }

        /// <summary>
        /// The same server call moves both tickets and tasks. Only the dialog title differs, and
        /// only for tasks. The callback runs after the move completes, whether or not it succeeded.
        /// </summary>
        internal static void MoveTaskTicket(int taskId, bool? isTicket, Action callback = null)
        {
            MoveTicketDlg dlg = new MoveTicketDlg(isTicket.GetValueOrDefault(), true);

            if (!isTicket.GetValueOrDefault())
            {
                dlg.Title = @"Move task to another job";
            }
            dlg.Closed += delegate(object ss, EventArgs ee)
            {
                if (dlg.DialogResult.GetValueOrDefault() && true == dlg.DialogResult)
                {


                    ticketDomainContext.TicketMove(taskId, dlg.PlanId, dlg.JobId).Completed += (s, e) =>
                        {
                            if (callback != null) callback();

                        };
                }
            };
            dlg.Show();
        }
        /// <summary>
        /// Asks for confirmation before converting. The callback receives the raw conversion
        /// operation.
        /// </summary>
        internal static void ConvertTicketToTask(int ticketId, Action<object, EventArgs> callBack = null)
        {
            Controls.WorkBookMessageInputBox msg = new Controls.WorkBookMessageInputBox("Convert ticket to task", "Do you want to convert this ticket to an task?", Controls.MessageBoxButtons.YesNo, Controls.MessageBoxType.Question);
            msg.Closed += delegate(object s, EventArgs e)
                {
                    if (msg.MessageBoxResult == MessageBoxResult.Yes)
                    {

                        taskHelperDomainService.TicketConvert2Task(ticketId).Completed += (s1, e1) =>
                            {
                                if (callBack != null) callBack(s1, e1);
                            };
                    }
                };
            msg.Show();
        }

        /// <summary>
        /// The trimmed name goes to the dialog, and the dialog's own values are sent to the server.
        /// The callback runs once the conversion call completes.
        /// </summary>
        internal static void ConvertConversationToTask(int conversationId, string taskName, Action callback = null)
        {
            ConvertConversationToTaskDlg dlg = new ConvertConversationToTaskDlg();
            dlg.TaskName = taskName.Trim();
            dlg.Closed += delegate(object s, EventArgs e)
            {
                if (dlg.DialogResult.Value)
                {
                    var jobId = dlg.JobId as int?;
                    var endTaskDate = dlg.TaskEndDate.ToUtcKind() as DateTime?;
                    var priorityId = dlg.PriorityId as int?;
                    taskHelperDomainService.ConversationConvert2Task(conversationId, jobId, endTaskDate, priorityId, dlg.TaskName,dlg.AddConversationsEmployeesToTask).Completed += (s1, e1) =>
                        {
                            if (callback != null)
                                callback();
                        };
                }
            };

            dlg.Show();
        }


        /// <summary>
        /// The dialog is created only after the ticket types finish loading into the shared ticket
        /// context. If a task card is requested, it opens on the Relations tab, and the callback
        /// waits until that window closes. Otherwise the callback runs as soon as the conversion
        /// completes.
        /// </summary>
        internal static void ConvertTaskToTicket(int taskId, bool? openTaskCardAfter = false, Action<object, EventArgs> callBack = null)
        {
            ticketDomainContext.Load(ticketDomainContext.GetTypesQuery()).Completed += delegate(object s, EventArgs e)
            {
                ConvertTaskToTicketDlg dlg = new ConvertTaskToTicketDlg(taskId);
                dlg.Closed += delegate(object s1, EventArgs e1)
                {
                    if (dlg.DialogResult.GetValueOrDefault() && true == dlg.DialogResult)
                    {
                        taskHelperDomainService.TaskConvert2Ticket(taskId, dlg.TicketTypeId, dlg.TicketCategoryId, dlg.AssignedResourceId, dlg.CurrentTask.TaskResponsibleResouceId, dlg.CurrentTask.PriorityID, dlg.TicketStatusId, dlg.ServiceLineId).Completed += (s2, e2) =>
                            {
                                if (openTaskCardAfter.Value)
                                {
									WorkBook.Client.Controls.WBTaskControlChildWindow fc;
                                    fc = new WorkBook.Client.Controls.WBTaskControlChildWindow();
                                    fc.TaskId = taskId;
                                    fc.Closed += (s3, e3) =>
                                    {
                                        if (callBack != null)
                                            callBack(s2, e2);
                                    };
                                    fc.Show(false);
                                    // Called after Show, with the tab index taken from the
                                    // WBTaskControl.eTabs enumeration.
                                    fc.wbTaskControl.JumpTo((int)WBTaskControl.eTabs.Relations);
                                    return;
                                }
                                else
                                {
                                    if (callBack != null)
                                        callBack(s2, e2);
                                }
                            };

                    }
                };
                dlg.Show();
            };
        }
        /// <summary>
        /// One shared card window is reused. Each call adds a Closed handler that removes itself
        /// when the card closes.
        /// </summary>
        internal static void OpenTaskCard(int taskId, Action<WBTaskControlChildWindow> callback = null)
        {
            // Every call points the same window at the new task id.
            if (TaskCard == null)
                TaskCard = new WBTaskControlChildWindow();

            TaskCard.TaskId = taskId;

            // Declared before assignment so the delegate can refer to itself. Without the removal,
            // callbacks from earlier calls would fire again when a later card closes.
            EventHandler handler = null;
            handler = delegate(object s, EventArgs e)
            {
                TaskCard.Closed -= handler;
                if (callback != null)
                    callback(TaskCard);
            };
            TaskCard.Closed += handler;
            TaskCard.Show(false);


        }

        /// <summary>
        /// Passes null as the second argument and forwards the other values. The callback runs when
        /// the call completes, whether or not it succeeded.
        /// </summary>
        public static void CloseReopenTicket(int? ticketId, bool autoAddComment, int? ticketStatusId = null, Action callback = null)
        {
            taskControlDomaincontext.CloseReopenTicket(ticketId, null, autoAddComment, ticketStatusId).Completed += (s, e) =>
            {
                if (callback != null)
                    callback();
            };
        }

        /// <summary>
        /// Shows the resource booking overview for one resource in a fixed 1080 by 500 floating
        /// window.
        /// </summary>
        public static void ShowTasksForResource(int resId)
        {

            ResourceBookingOverview resBookingOverview = new ResourceBookingOverview();
            resBookingOverview.ResourceId = resId;
            System.Windows.Controls.FloatableWindow f = new System.Windows.Controls.FloatableWindow();
            f.Content = resBookingOverview;
            f.Height = 500;
            f.Width = 1080;
            f.Title = "Resource task time allocation details";
            f.Show(false);
        }

        /// <summary>
        /// On a positive result, a Reminder entity is built from the dialog and submitted. The
        /// success message appears only when the submit has no error, but the callback runs either
        /// way.
        /// </summary>
        public static void AddReminder(int refType, int refId, Action callback = null)
        {
            AddReminderDlg dlg = new AddReminderDlg(refType, refId);
            dlg.Closed += delegate(object s, EventArgs e)
                {
                    if (dlg.DialogResult.Value)
                    {
                        Reminder r = new Reminder();
                        r.RefType = refType;
                        r.RefId = refId;
                        r.ReminderText = dlg.tbxText.Text;
                        r.ReminderDate = dlg.Date.Value;
                        r.CreateResourceId = MainPage.Instance.CurrentAccount.UserID;
                        r.CreatedDate = DateTime.Now.ToUtcKind();
                        r.IsPrivate = dlg.IsPrivate;
                        // Mentioned people are joined with semicolons. For example, ids 4 and 9
                        // give "4;9", and an empty mention list gives an empty string.
                        r.ResourceIdList = string.Join(";", dlg.PersonNotification.MentionList.Select(x => x.Id));
                        taskHelperDomainService.Reminders.Add(r);
                        // SubmitChanges sends every pending change on the shared context, not only
                        // this reminder.
                        taskHelperDomainService.SubmitChanges().Completed += (s1, e1) =>
                            {
                                var e2 = ((OperationBase)s1);
                                if (!e2.HasError) WorkBookMessageInputBox.Show("Reminder created");

                                if (callback != null) callback();
                            };
                    }
                };
            dlg.Show();
        }

        /// <summary>
        /// On a positive result, the reactivation date, comment and new-start-date choice are sent
        /// in one call. The callback runs once it completes.
        /// </summary>
        public static void SetTaskOnHold(int taskId, Action callback = null)
        {
            TaskOnHoldDlg dlg = new TaskOnHoldDlg();
            dlg.Closed += delegate(object s, EventArgs e)
            {
                if (dlg.DialogResult.Value)
                {
                    taskHelperDomainService.SetTaskOnHold(taskId, dlg.ReactivateDate, dlg.Comment, dlg.SetNewStartDate).Completed += (ss, ee) =>
                    {
                        if (callback != null) callback();
                    };
                }
            };
            dlg.Show();
        }


        /// <summary>
        /// The callback is required and is checked before any server call. A server error is
        /// reported as false, so callers see the same result for a missing task and a failed check.
        /// </summary>
        public static void TaskIdExist(int taskId, Action<bool> callback)
        {
            if (callback == null) throw new ArgumentNullException("Callback is null");

            taskHelperDomainService.TaskIdExist(taskId).Completed += (object s, EventArgs e) =>
                {
                    var op = (InvokeOperation<bool>)s;
                    if (op.HasError)
                    {
                        callback(false);
                        return;
                    }
                    callback(op.Value);
                };
        }
    }
}
