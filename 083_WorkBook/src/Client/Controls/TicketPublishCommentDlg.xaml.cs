/*
 * Dialog shown while publishing a ticket comment, used to adjust ticket settings and mark
 * allocated resources done. For a given ticket it loads the ticket's TicketView as DataContext,
 * four pick lists in one parallel batch, and the allocated resources, which become checkboxes. OK
 * stays disabled until the ticket info arrives. Four domain contexts share one handler that drives
 * the busy flag. It can also start a spell check of a passed control, depending on the private or
 * public app setting. After OK the caller reads DialogResult, PrivateMessage and CancelDialog,
 * then calls SaveChanges, which updates the ticket settings and then submits the resource Done
 * flags, reporting the result through a callback.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Ticket;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.TaskControl;
using System.Linq;
// using WorkBook.Server.DomainObjects; (namespace held by no part)
// using WorkBook.Client.Helpers; (namespace held by no part)
using System;
using System.IO.IsolatedStorage;
using System.Collections.Generic;

namespace WorkBook.Client.Controls
{
    public partial class TicketPublishCommentDlg : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
        /// <summary>
        /// Set by Radio_Checked from whichever radio button is checked.
        /// </summary>
        public bool PrivateMessage;
        /// <summary>
        /// True when the ticket could not be loaded, which separates that case from a user cancel.
        /// Both cases close with DialogResult false.
        /// </summary>
        public bool CancelDialog;

        
        private ConversationCenterDomainContext conversationDomainContext = new ConversationCenterDomainContext();
        private TaskControlDomainContext taskDomainContext=new TaskControlDomainContext();
        private TicketDomainContext domainContext = new TicketDomainContext();
        private MailImportDomainContext mailImportDomainContext = new MailImportDomainContext();

        private SpellCheckingButton SCB = new SpellCheckingButton();
        /// <summary>
        /// Collects the four pick-list queries so that one Load call, made after the ticket-info
        /// request, fetches them in parallel.
        /// </summary>
        private BatchLoaderV2 batchloader = new BatchLoaderV2(null);

        public TicketPublishCommentDlg(int? ticketId, int? ticketStatus = null, Control ControlToSpellCheck = null, bool isPrivate=false)
        {
            InitializeComponent();

            // Without a ticket id the constructor stops right after InitializeComponent. No data
            // is loaded, no Loaded handler is attached and no radio button is checked.
            if (!ticketId.HasValue) return;

            #region SpellChecking
            if (isPrivate)
            {
                // Allow the control to load before doing the spellcheck
                var settingValue = SettingHelper.GetAppSetting<bool?>("RunSpellCheckingWhenSendingPrivateComments");
                // A missing setting (null) counts as off. The check is queued on the dispatcher so
                // it runs after the constructor returns.
                if (settingValue.HasValue && settingValue.Value)
                {
                    this.Dispatcher.BeginInvoke(() =>
                    {
                        if (ControlToSpellCheck != null)
                        {
                            WorkBook.Client.Controls.SpellCheckingButton.DoSpellCheck(ControlToSpellCheck);
                        }
                    });
                }
            }
            if (!isPrivate)
            {
                // Allow the control to load before doing the spellcheck
                var settingValue = SettingHelper.GetAppSetting<bool?>("RunSpellCheckingWhenSendingPublicComments");
                if (settingValue.HasValue && settingValue.Value)
                {
                    this.Dispatcher.BeginInvoke(() =>
                    {
                        if (ControlToSpellCheck != null)
                        {
                            WorkBook.Client.Controls.SpellCheckingButton.DoSpellCheck(ControlToSpellCheck);
                        }
                    });
                }
            }

            #endregion

            //Can't update until window is loaded properly with all data
            this.OkButton.IsEnabled = false;

            // The flag picks the initially checked radio button, and Radio_Checked turns that
            // choice into PrivateMessage.
            if (isPrivate)
            {
                this.IsPrivate.IsChecked = true;
            }
            else
            {
                this.IsPublic.IsChecked = true;
            }

            Loaded += new RoutedEventHandler(TicketPublishCommentDlg_Loaded);

            //Bight each piclist <-> combobox
            this.acbResponsible.ItemsSource = mailImportDomainContext.Resses;
            // Responsible and Assigned both show the same Resses set, filled by GetEmployeesQuery.
            this.acbType.ItemsSource = domainContext.TicketTypes;
            this.acbCategory.ItemsSource = domainContext.TicketCategories;
            this.acbAssigned.ItemsSource = mailImportDomainContext.Resses;
            this.acbStatus.ItemsSource = domainContext.TicketStatus;

            batchloader.Add(mailImportDomainContext.GetEmployeesQuery(), mailImportDomainContext);
            batchloader.Add(domainContext.GetStatusesQuery(), domainContext);
            batchloader.Add(domainContext.GetCategoriesQuery(), domainContext);
            batchloader.Add(domainContext.GetTypesQuery(), domainContext);

            // All four contexts report to one handler, so IsBusy is recomputed whenever any of
            // them starts or stops loading or submitting.
            conversationDomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DomainContext_PropertyChanged);
            taskDomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DomainContext_PropertyChanged);
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DomainContext_PropertyChanged);
            mailImportDomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DomainContext_PropertyChanged);

            // The ticket comes back as an invoke result, not an entity load, so the completion
            // handler assigns it to DataContext itself.
            InvokeOperation<TicketView> invokeLoad = domainContext.GetTicketInfo(ticketId);
            invokeLoad.Completed += (ss, ee) =>
            {
                var invokeop = ss as InvokeOperation<TicketView>;
                this.DataContext = invokeop.Value;
                TicketView t = (TicketView)this.DataContext;
                // No ticket found: the dialog closes at once with CancelDialog set, and OK is
                // never enabled.
                if (t == null)
                {
                    CancelDialog = true; 
                    DialogResult = false;
                    return;
                }
                // Only a non-zero status overrides the ticket's own. For example, ticketStatus 3
                // sets TicketStatusId to 3, while 0 leaves it unchanged.
                if (ticketStatus.HasValue)
                {
                    if (ticketStatus != 0 || ticketStatus == null)
                    {
                        t.TicketStatusId = ticketStatus;
                    }
                }
                this.OkButton.IsEnabled = true;
            };
            batchloader.Load(BatchLoaderV2.BatchLoaderMode.Parallel);

            if (ticketId != null)
            {
                // Emptying the set first means the checkbox list is built only from this load's
                // rows.
                taskDomainContext.TaskResSimples.Clear();
                int TicketId = (int)ticketId;
    
                var loadop = taskDomainContext.Load(taskDomainContext.GetAllocatedResourcesQuery(TicketId));
                loadop.Completed += (s2, e2) =>
                {
                    int count = taskDomainContext.TaskResSimples.Count;

                    // Below 8 rows the scroll viewer grows by 20 per row, so 3 resources add 60 to
                    // its XAML height. At 8 or more the height is fixed at 150 and the rest
                    // scrolls.
                    if (count < 8)
                    {
                        allocatedResourcesCheckboxesScrollViewer.Height += (20 * count);
                    }
                    else
                    {
                        allocatedResourcesCheckboxesScrollViewer.Height = 150;//Max Height
                    }

                    foreach (var row in taskDomainContext.TaskResSimples)
                    {
                        // One Auto-height row is added per resource, so the checkbox with index i
                        // can be placed in row i.
                        this.allocatedResourcesCheckboxesGrid.RowDefinitions.Add(new RowDefinition { Height = new System.Windows.GridLength(0, System.Windows.GridUnitType.Auto) });
                    }

                    int i = 0;

                    foreach (var t in taskDomainContext.TaskResSimples)
                    {
                        CheckBox chk = new CheckBox();
                        if (t.Done)
                        {
                            chk.Content = (t.RessNavn + " (Completed)");
                        }
                        else
                        {
                            chk.Content = t.RessNavn;
                        }
                        // The Tag holds TaskResId as a string, and chkbox_Click parses it back to
                        // find the matching entity.
                        chk.Tag = "" + t.TaskResId;
                        chk.IsChecked = t.Done;
                        chk.Click += new RoutedEventHandler(chkbox_Click);

                        Grid.SetRow(chk, i);
                        this.allocatedResourcesCheckboxesGrid.Children.Add(chk);
                        i++;
                    }
                };
            }
        }

        /// <summary>
        /// IsBusy is true while any of the four contexts is loading or submitting. OkButton_Click
        /// refuses to act while it is true.
        /// </summary>
        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = conversationDomainContext.IsLoading || conversationDomainContext.IsSubmitting ||
                    domainContext.IsLoading || domainContext.IsSubmitting ||
                    taskDomainContext.IsLoading || taskDomainContext.IsSubmitting||
                    mailImportDomainContext.IsLoading || mailImportDomainContext.IsSubmitting;
        }

        private void chkbox_Click(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            if (chk == null) return;
            int? taskResId = null;
            var taskResIdInt = 0;
            // A tag that does not parse as an integer leaves everything unchanged.
            if (int.TryParse(chk.Tag.ToString(), out taskResIdInt))
            {
                taskResId = taskResIdInt;
            }
            if (taskResId != null)
            {
                var taskRes = taskDomainContext.TaskResSimples.FirstOrDefault(t => t.TaskResId == taskResId);
                if (taskRes != null)
                {
                    // This only changes the local entity. The new Done value reaches the server
                    // through SubmitChanges on the task context in SaveChanges.
                    taskRes.Done = chk.IsChecked.GetValueOrDefault();
                    if (chk.IsChecked.GetValueOrDefault())
                    {
                        chk.Content = (taskRes.RessNavn + " (Completed)");
                    }
                    else
                    {
                        chk.Content = taskRes.RessNavn;
                    }
                }
             }
        }

        private void TicketPublishCommentDlg_Loaded(object sender, RoutedEventArgs e)
        {
            // Focus is deferred through the dispatcher so it is applied after the load pass
            // finishes.
            Dispatcher.BeginInvoke(() =>
            {
                this.acbAssigned.Focus();
            });
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy) return;

            // The whole dialog is disabled here. Only a failed SaveChanges turns it back on.
            IsEnabled = false;
            TicketView t = this.DataContext as TicketView;
            if (t == null)
            {
                CancelDialog = true;
                DialogResult = false;
            }
            else
            {
            // Saving is left to the caller, which is expected to call SaveChanges after a true
            // result.
            DialogResult = true;
            }
        }

        /// <summary>
        /// Runs two asynchronous steps in order. UpdateTicketSettings goes first, and the
        /// task-context submit of resource Done flags starts only if that step succeeds. An error
        /// in either step re-enables the dialog and reports false. Success in both reports true and
        /// leaves the dialog disabled. The callback may be null.
        /// </summary>
        public void SaveChanges(Action<bool> callbackAction = null)
        {
            TicketView t = (TicketView)this.DataContext;
            var op = domainContext.UpdateTicketSettings(t);
            op.Completed += (ss, ee) =>
            {
                if (((InvokeOperation)ss).HasError)
                {
                    IsEnabled = true;
                    if (callbackAction != null)
                    {
                        callbackAction(false);
                    }
                    return;
                }

                var task = this.taskDomainContext.SubmitChanges();

                task.Completed += (s2, e2) =>
                {
                    if (((SubmitOperation)s2).HasError)
                    {
                        IsEnabled = true;
                        if (callbackAction != null)
                        {
                            callbackAction(false);
                        }
                    }
                    else
                    {
                        if (callbackAction != null)
                        {
                            callbackAction(true);
                        }
                    }
                };
            };
        }

        private void Radio_Checked(object sender, RoutedEventArgs e)
        {
            var radio = sender as RadioButton;
            if (radio == null) return;

            // The match is on the radio button's Name. Any name other than IsPublic or IsPrivate
            // counts as private.
            switch (radio.Name)
            {
                case "IsPublic":
                    this.PrivateMessage = false;
                    break;
                case "IsPrivate":
                    this.PrivateMessage = true;
                    break;
                default:
                    this.PrivateMessage = true;
                    break;
            }
        }
    }
}
