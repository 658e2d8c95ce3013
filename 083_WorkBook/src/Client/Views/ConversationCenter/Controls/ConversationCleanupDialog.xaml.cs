/*
 * Dialog for choosing which conversations the server should clean up: done tasks, my done tasks,
 * closed tickets, my closed tickets, and optionally a last-written date. The flags and date bind
 * to the window itself through DataContext, with NotifyPropertyChanged keeping the bindings
 * current. OK sends them in one CleanUpConversations call, and the dialog stays disabled until
 * that call completes. It closes with true on success; on error it shows the message and lets the
 * user try again.
 */
using System;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.ConversationCenter;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationCleanupDialog : WBChildWindow
    {
        bool taskDone;
        bool myClosedTickets;
        bool myDoneTasks;
        bool ticketClosed;
        DateTime? lastWrittenOn;

        ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        public bool TasksDone
        {
            get { return taskDone; }
            set 
            {
                taskDone = value;
                NotifyPropertyChanged("TasksDone");
            }
        }

        public bool MyClosedTickets
        {
            get { return myClosedTickets; }
            set 
            {
                myClosedTickets = value;
                NotifyPropertyChanged("MyClosedTickets");
            }
        }

        public bool MyDoneTasks
        {
            get { return myDoneTasks; }
            set 
            {
                myDoneTasks = value;
                NotifyPropertyChanged("MyDoneTasks");
            }
        }

        public bool TicketsClosed
        {
            get { return ticketClosed; }
            set 
            {
                ticketClosed = value;
                NotifyPropertyChanged("TicketsClosed");
            }
        }

        public DateTime? LastWrittenOn
        {
            get { return lastWrittenOn; }
            set 
            {
                lastWrittenOn = value;
                NotifyPropertyChanged("LastWrittenOn");
            }
        }

        public ConversationCleanupDialog()
        {
            InitializeComponent();
            this.DataContext = this;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The date picker is enabled only while its checkbox is checked, so a date left in the
            // picker after unchecking is replaced by null.
            var written = lastWrittenDatePicker.IsEnabled;
            // Stays disabled until the server call completes.
            IsEnabled = false;
            domainContext.CleanUpConversations(TasksDone, MyDoneTasks, TicketsClosed, MyClosedTickets, written ? LastWrittenOn : null)
                         .Completed += CleanupCompleted;
        }

        /// <summary>
        /// Closes with true once the cleanup call completes successfully.
        /// </summary>
        private void CleanupCompleted(object sender, EventArgs e)
        {
            var operation = sender as OperationBase;
            if (operation != null && operation.HasError)
            {
                // Marking the error handled keeps it from being raised as an unhandled exception,
                // and re-enabling the window lets the user change the choices and retry.
                operation.MarkErrorAsHandled();
                IsEnabled = true;
                MessageBox.Show(operation.Error.Message);
                return;
            }
            this.DialogResult = true;
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            lastWrittenDatePicker.IsEnabled = true;
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            lastWrittenDatePicker.IsEnabled = false;
        }
    }
}
