/*
 * Shows the reminder setup rows in a data grid and saves each edit, addition and deletion at once
 * through one domain context. Loading goes through a shared BatchLoader: the reminder descriptions
 * are queued first, then the reminders query is queued and the batch is run. Every save goes
 * through SubmitChangesDomainService, which for edited rows first looks up the current user's
 * resource name and stamps it on the row. After a submit that added a reminder, its ID is kept in
 * newReminderID so the reload that follows can select and scroll to the new row. IsBusy follows
 * the context's loading and submitting state and keeps submits from overlapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Setup.Miscellaneous;
using WorkBook.Client.Controls;
using System.ComponentModel;
using WorkBook.Client.Helper;
// using WorkBook.UI.Infrastructure.View.DataGrid; (namespace held by no part)
// using WorkBook.Client.DataServices; (namespace held by no part)
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.Miscellaneous
{
    [UriMapping("Setup/Miscellaneous/Reminder")]
    public partial class Reminder : Infrastructure.View.BasePageView
    {
        /// <summary>
        /// Read once when the page is built, and used both to look up the resource name and as the
        /// UpdatedResourceId stamp.
        /// </summary>
        private int uid = WebContext.Current.User.UserID;
        /// <summary>
        /// Holds the ID of a reminder just added so that OnBatchLoaderDone can select it, and is
        /// reset to null there after one use.
        /// </summary>
        private int? newReminderID = null;

        BatchLoader loader;
        ReminderSetupDomainContext domainContext;

        public Reminder()
        {
            InitializeComponent();
            domainContext = new ReminderSetupDomainContext();
            domainContext.PropertyChanged += new PropertyChangedEventHandler(OnDomainContextPropertyChanged);
            loader = new BatchLoader(domainContext);

            ReminderDataGrid.ItemsSource = domainContext.Reminders;
        }

        /// <summary>
        /// GetRemiderDescr only queues its query without calling Execute, so it must run before
        /// GetReminder, whose Execute then sends both queries in one batch.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            GetRemiderDescr();
            GetReminder();
        }

        private void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change to the context's state recomputes IsBusy, which the submit guards read.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void SubmitChangesDomainService()
        {
            // Runs only when there are pending changes and no load or submit is under way, so
            // rapid cell edits do not start a second submit on top of one in flight.
            if (domainContext.HasChanges && !domainContext.IsSubmitting && !IsBusy)
            {
                EntityChangeSet changeSet = domainContext.EntityContainer.GetChanges();
                // Edited rows must be stamped with who changed them before saving, so the resource
                // lookup runs first and the submit happens in its completion handler, while
                // additions and deletions alone are submitted directly.
                if (changeSet.ModifiedEntities.Count > 0)
                {
                    domainContext.Load(domainContext.GetUpdateResourceNameQuery(uid)).Completed += new System.EventHandler(OnGetUpdateResourceNameQueryCompleted);
                }
                else
                {
                    domainContext.SubmitChanges().Completed += new System.EventHandler(OnReminderSubmitChangeCompleted);
                }             
            }
        }
        
        private void OnGetUpdateResourceNameQueryCompleted(object sender, System.EventArgs e)
        {
            // Goes on only when RIAHelper.CheckError returns false for the lookup.
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                LoadOperation<Ress> loadOp = sender as LoadOperation<Ress>;
                Ress ress = loadOp.Entities.FirstOrDefault();
                EntityChangeSet changeSet = domainContext.EntityContainer.GetChanges();
                // The change set is read again because it may have changed while the lookup ran,
                // and nothing is saved if no resource row came back for the user.
                if (changeSet.ModifiedEntities.Count > 0 && ress != null)
                {
                    // Only the first modified entity receives the updater ID and name.
                    Server.Services.Setup.Miscellaneous.Reminder newReminder = changeSet.ModifiedEntities[0] as Server.Services.Setup.Miscellaneous.Reminder;
                    newReminder.UpdatedResourceId = uid;
                    newReminder.UpdatedResourceName = ress.RessNavn;

                    ReminderDataGrid.CommitEdit();

                    // The guard is checked again because IsBusy could have turned true while the
                    // lookup was loading.
                    if (domainContext.HasChanges && !domainContext.IsSubmitting && !IsBusy)
                    {
                        domainContext.SubmitChanges().Completed += new System.EventHandler(OnReminderSubmitChangeCompleted);
                    }
                }
            }
        }

        private void OnReminderSubmitChangeCompleted(object sender, System.EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                EntityChangeSet changeSet = (sender as SubmitOperation).ChangeSet;
                // A submit that only edited or deleted rows leaves the grid as it is, and only one
                // with an addition reloads it so the new row can be selected.
                if (changeSet.AddedEntities.Count > 0)
                {
                    Server.Services.Setup.Miscellaneous.Reminder reminder = changeSet.AddedEntities[0] as Server.Services.Setup.Miscellaneous.Reminder;
                    newReminderID = reminder.ReminderSetupId;

                    GetReminder();
                }
            }
        }

        /// <summary>
        /// Every finished cell edit is saved straight away, with no separate save button.
        /// </summary>
        private void OnReminderDataGridCellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            ReminderDataGrid.CommitEdit();
            SubmitChangesDomainService();
        }

        private void OnAddReminderButtonClick(object sender, RoutedEventArgs e)
        {
            ReminderTypeChildWindow childWindow = new ReminderTypeChildWindow(domainContext);
            childWindow.Show();

            childWindow.Closed += new System.EventHandler(OnReminderTypeChildWindowClosed);            
        }

        private void OnReminderTypeChildWindowClosed(object sender, EventArgs e)
        {
            ReminderTypeChildWindow childWindow = sender as ReminderTypeChildWindow;

            if (childWindow.DialogResult.HasValue)
            {
                if (childWindow.DialogResult.Value)
                {
                    // The new reminder built by the dialog is added to the context and saved, and
                    // its ID comes back through OnReminderSubmitChangeCompleted.
                    domainContext.Reminders.Add(childWindow.CurrentReminder);
                    ReminderDataGrid.CommitEdit();

                    SubmitChangesDomainService();
                }
            }
        }

        private void OnDeleteReminderButtonClick(object sender, RoutedEventArgs e)
        {
            if (ReminderDataGrid.SelectedItem != null)
            {
                WorkBookMessageInputBox msgBox =
                    new WorkBookMessageInputBox("Delete a row", "Delete this row?", MessageBoxButtons.OKCancel, MessageBoxType.Question);

                msgBox.Closed += new EventHandler(OnDeleteMessageBoxClosed);
                msgBox.Show();
            }
        }

        private void OnDeleteMessageBoxClosed(object sender, EventArgs e)
        {
            WorkBookMessageInputBox msgBox = sender as WorkBookMessageInputBox;

            if (msgBox.DialogResult.HasValue)
            {
                if (msgBox.DialogResult.Value)
                {
                    Server.Services.Setup.Miscellaneous.Reminder selectedReminder = ReminderDataGrid.SelectedItem as Server.Services.Setup.Miscellaneous.Reminder;
                    // The pending cell edit is cancelled before the row is removed, so the removed
                    // entity does not keep an open edit.
                    ReminderDataGrid.CancelEdit();
                    domainContext.Reminders.Remove(selectedReminder);

                    SubmitChangesDomainService();                    
                }
            }
        }

        private void GetReminder()
        {
            // The reminder set is cleared first so that the reload does not keep entities that
            // were removed on the server.
            domainContext.Reminders.Clear();
            loader.Add(domainContext.GetRemindersQuery());
            loader.Execute(new BatchLoader.BatchLoaderEventHandler(OnBatchLoaderDone));
        }

        private void GetRemiderDescr()
        {
            domainContext.ReminderDescrs.Clear();
            loader.Add(domainContext.GetReminderDescrQuery());
        }

        private void OnBatchLoaderDone(object sender, BatchLoaderCompletedEventArgs e)
        {
            // Only a reload that follows an addition changes the selection, and ordinary loads
            // leave it as it is.
            if (newReminderID != null)
            {
                // get the selected reminder
                Server.Services.Setup.Miscellaneous.Reminder reminderSelect = domainContext.Reminders.Where(c => c.ReminderSetupId == newReminderID).SingleOrDefault();
                if (reminderSelect != null)
                {
                    // make the new reminder the selected row and scroll it into view
                    this.ReminderDataGrid.Dispatcher.BeginInvoke(new System.Action(() =>
                    {
                        this.ReminderDataGrid.SelectedItem = reminderSelect;
                        this.ReminderDataGrid.ScrollIntoView(reminderSelect, this.ReminderDataGrid.Columns.ElementAt(1));
                        this.ReminderDataGrid.CurrentColumn = this.ReminderDataGrid.Columns.ElementAt(1);
                    }));
                }

                // removed the stored ID
                newReminderID = null;
            }
        }
    }
}
