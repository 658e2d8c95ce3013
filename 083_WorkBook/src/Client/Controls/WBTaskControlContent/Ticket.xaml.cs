/*
 * Edits the ticket behind the TaskId dependency property and saves edits as they are made. Setting
 * TaskId calls OnLoadData, which waits until the batch loader is idle, loads the lookup lists in
 * parallel, and then loads the ticket, its related tasks and its resource rows. When a property of
 * the loaded ticket changes, the domain context is submitted unless a load is running, and a
 * successful submit raises TicketChanged. Related tasks fill a context menu placed at the last
 * mouse position, and choosing an item raises TaskIdChanged with that task's id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.Ticket;
using WorkBook.UI.Infrastructure.View;
using TicketEntity = WorkBook.Server.Services.Ticket.Ticket;
using Task = WorkBook.Server.Services.Ticket.Task;

namespace WorkBook.Client.Controls.WBTaskControlContent
{
    public partial class Ticket : Infrastructure.View.BaseUserControlView
    {
        /// <summary>
        /// Raised after a successful save of the current ticket and carries the ticket's id.
        /// </summary>
        public event EventHandler<TicketChangedEventArgs> TicketChanged;

        /// <summary>
        /// Does nothing when no ticket is loaded or when the event has no handlers.
        /// </summary>
        protected void OnTicketChanged()
        {
            if (CurrentTicket != null)
            {
                if (TicketChanged != null)
                {
                    TicketChanged(this, new TicketChangedEventArgs() { TicketId = CurrentTicket.Id });
                }
            }
        }

        /// <summary>
        /// Raised when a related task is picked from the menu; TicketId then holds the task's id
        /// and the sender is null.
        /// </summary>
        public event EventHandler<TicketChangedEventArgs> TaskIdChanged;

        TicketEntity currentTicket;
        public TicketEntity CurrentTicket
        {
            get { return currentTicket; }
            set
            {
                // Unhooking the old entity stops edits made to it from triggering a submit after
                // it has been replaced.
                if (currentTicket != null) { currentTicket.PropertyChanged -= currentTicket_PropertyChanged; }
                currentTicket = value;
                this.NotifyPropertyChanged("CurrentTicket");
                if (currentTicket != null) { currentTicket.PropertyChanged += currentTicket_PropertyChanged; }
            }
        }

        public int TaskId
        {
            get { return (int)GetValue(TaskIdProperty); }
            set { SetValue(TaskIdProperty, value); }
        }

        /// <summary>
        /// Any change to TaskId, including one made by a binding, starts an automatic load through
        /// OnLoadData.
        /// </summary>
        public static readonly DependencyProperty TaskIdProperty = DependencyProperty.Register("TaskId",
            typeof(int),
            typeof(Ticket),
            new PropertyMetadata((ss, ee) =>
            {
                var owner = ss as Ticket;
                if (owner == null) return;
                owner.OnLoadData(LoadDataOperationArgs.AutoLoad);
            }));

        /// <summary>
        /// Shared by the domain context and the batch loader, so IsBusy stays true while either one
        /// is working; the autosave relies on this.
        /// </summary>
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = domainContext.IsBusy() || batchLoader.IsLoading;
        }

        /// <summary>
        /// Saves automatically, but skips property changes raised while a load or submit is running
        /// because IsBusy is true then.
        /// </summary>
        void currentTicket_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (currentTicket.HasChanges && !IsBusy)
            {
                // Commits any pending grid cell edit so that its value is included in the submit.
                MainGrid.CommitEdit();

                // The context-wide HasChanges covers edits to resource rows as well as to the
                // ticket.
                if (domainContext.HasChanges)
                {
                    domainContext.SubmitChanges().Completed += (ss, ee) =>
                    {
                        var op = (SubmitOperation)ss;
                        if (!op.HasError)
                        {
                            OnTicketChanged();
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Taken from the XAML resources instead of being created here, so the markup bindings and
        /// this code share one instance.
        /// </summary>
        private TicketDomainContext domainContext;
        private MailImportDomainContext mailImportDomainContext = new MailImportDomainContext();

        /// <summary>
        /// Tasks related to the current ticket; the list is rebuilt on every ticket load and feeds
        /// the related-task menu.
        /// </summary>
        private List<Task> subTasks = new List<Task>();
        /// <summary>
        /// Runs the lookup queries as one batch, and its IsLoading flag feeds IsBusy.
        /// </summary>
        private BatchLoaderV2 batchLoader = new BatchLoaderV2(null);

        public Ticket()
        {
            InitializeComponent();

            domainContext = Resources["domainContext"] as TicketDomainContext;
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            batchLoader.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);

            acbAssigned.ItemsSource = mailImportDomainContext.Resses;
            acbServiceLine.ItemsSource = domainContext.ServiceLines; 

            batchLoader.DefaultDomainContext = domainContext;
            // Registered against the mail import context; the other queries use
            // DefaultDomainContext.
            batchLoader.Add(mailImportDomainContext.GetEmployeesQuery(), mailImportDomainContext);
            batchLoader.Add(domainContext.GetCategoriesQuery());
            batchLoader.Add(domainContext.GetTypesQuery());
            batchLoader.Add(domainContext.GetTeamsQuery());
            batchLoader.Add(domainContext.GetServiceLinesQuery());
            // Added as a lambda so the query is built with the TaskId current at load time, not
            // the value it has during construction.
            batchLoader.Add(() => domainContext.GetResourcesAndAuthorQuery(TaskId));
            batchLoader.Add(domainContext.GetStatusesQuery());

            // Grid rows come from TicketResources, which the resource refresh in OnLoadData fills.
            MainGrid.ItemsSource = domainContext.TicketResources;

            // Records the mouse position so the related-task menu can be placed there.
            this.MouseMove += new MouseEventHandler(Tickets_MouseMove);
        }

        /// <summary>
        /// An inactive control only marks itself dirty and skips the load; ids of zero or below are
        /// ignored.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }

            if (TaskId <= 0) return;

            // Waits until no batch is loading before starting a new one, so two loads of the
            // lookup lists never run at the same time.
            DoWhenReadyHelper.DoWhenReady(() =>
            {
                batchLoader.Load(BatchLoaderV2.BatchLoaderMode.Parallel, completed =>
                {
                    // RefreshCurrent replaces the cached ticket's values with the server's values.
                    domainContext.Load<TicketEntity>(domainContext.GetTicketQuery(TaskId), LoadBehavior.RefreshCurrent, false).Completed += (ss, ee) =>
                    {
                        LoadOperation<TicketEntity> operation = ss as LoadOperation<TicketEntity>; 
                        if (!operation.HasError)
                        {
                            // Assigning the ticket moves the autosave subscription onto it.
                            CurrentTicket = operation.Entities.FirstOrDefault();

                            // The list is cleared before the null check, so a missing ticket
                            // leaves no stale related tasks.
                            subTasks.Clear(); 

                            if (CurrentTicket == null) return;

                            domainContext.Load<Task>(domainContext.GetTicketSubTaskQuery(CurrentTicket.Id)).Completed += (sss, eee) =>
                            {
                                LoadOperation<Task> newOp = sss as LoadOperation<Task>;
                                if (newOp.HasError)
                                {
                                    throw newOp.Error;
                                }

                                // Rows whose TaskId equals the ticket's own id are left out of the
                                // related-task list.
                                subTasks.AddRange(newOp.Entities.Where(x => x.TaskId != CurrentTicket.Id));
                            };
                        }
                        else
                        {
                            // Load errors are rethrown from the completion callback instead of
                            // being shown to the user.
                            throw operation.Error;
                        }
                    };

                    // Runs inside the batch callback, so resource rows load only after the lookup
                    // lists have loaded, alongside the ticket load.
                    domainContext.Refresh(domainContext.GetTicketResourceQuery(TaskId));
                });
            }, () => !batchLoader.IsLoading, 30);
        }

        /// <summary>
        /// Does nothing while no ticket is loaded.
        /// </summary>
        private async void OpenWeb_Click(object sender, RoutedEventArgs e)
        {
            if (currentTicket != null)
            {
                await TicketHelper.OpenTicketWebPage(currentTicket.Id);
            }
        }

        /// <summary>
        /// Sends a link for the ticket, using the selected resource's id and link key. A resource
        /// with no key gets a message instead, and nothing is sent.
        /// </summary>
        private void SendLink_Click(object sender, RoutedEventArgs e)
        {
            if (MainGrid.SelectedItem is TicketResource)
            {
                var tr = (TicketResource)MainGrid.SelectedItem;

                if (string.IsNullOrWhiteSpace(tr.LinkKey))
                {
                    WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64714), "WorkBook",
                                MessageBoxButtons.OK, MessageBoxType.Information, null);
                    return;
                }
                domainContext.SendTicketLink(CurrentTicket, tr.ResourceId, tr.LinkKey)
                    .Completed += (ss, ee) =>
                                      {
                                          var op = ss as InvokeOperation;
                                          if (!op.HasError)
                                          {
                                              WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64252), "WorkBook",
                                                                                  MessageBoxButtons.OK,
                                                                                  MessageBoxType.Information, null);
                                          }
                                          else
                                          {
                                              WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(63684), "WorkBook",
                                                                                  MessageBoxButtons.OK,
                                                                                  MessageBoxType.Information, null);

                                              return;
                                          }
                                      };
            }
        }

        /// <summary>
        /// Copies the hyperlink's text to the clipboard; if clipboard access is refused, the
        /// SecurityException is caught and a message is shown.
        /// </summary>
        private void CopyTaskId_Click(object sender, RoutedEventArgs e)
        {
            HyperlinkButton hypTaskId = sender as HyperlinkButton;
            if (hypTaskId == null || hypTaskId.Content == null || string.IsNullOrWhiteSpace(hypTaskId.Content.ToString())) return;
            try
            {
                System.Windows.Clipboard.SetText(hypTaskId.Content.ToString());
            }
            catch (SecurityException)
            {
                new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64144),
                        MessageBoxButtons.OK, MessageBoxType.Information);
            }
        }

        /// <summary>
        /// Builds one menu item per related task, headed "id - name", with the id stored in Tag.
        /// When there are no related tasks a message is shown and the empty menu is not opened.
        /// </summary>
        private void ShowRelatedTask_Click(object sender, RoutedEventArgs e)
        {
            if (subTasks.Count == 0)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64927), "WorkBook",
                                            MessageBoxButtons.OK,
                                            MessageBoxType.Information, null);
            }

            ContextMenu cm = new ContextMenu();

            foreach (var item in subTasks)
            {
                MenuItem mi = new MenuItem() { Header = item.TaskId.ToString() + " - " + item.TName };

                mi.Tag = item.TaskId;
                mi.Click += new RoutedEventHandler(JumpToTask_Click);

                cm.Items.Add(mi);
            }

            // The offsets come from the last MouseMove, measured against the root element.
            cm.VerticalOffset = mouseLocation.Y;
            cm.HorizontalOffset = mouseLocation.X;

            if (cm.Items.Count > 0)
            {
                cm.IsOpen = true;
            }
        }

        private void JumpToTask_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mi = sender as MenuItem;
            if (TaskIdChanged != null)
            {
                // Tag holds the task id that ShowRelatedTask stored on the item.
                TaskIdChanged(null, new TicketChangedEventArgs() { TicketId = (int)mi.Tag });
            }
        }

        Point mouseLocation;

        private void Tickets_MouseMove(object sender, MouseEventArgs e)
        {
            this.mouseLocation = e.GetPosition(null);
        }
    }

    /// <summary>
    /// TicketId carries a ticket id for TicketChanged and a task id for TaskIdChanged.
    /// </summary>
    public class TicketChangedEventArgs : EventArgs
    {
        public int TicketId { get; set; }
    }
}
