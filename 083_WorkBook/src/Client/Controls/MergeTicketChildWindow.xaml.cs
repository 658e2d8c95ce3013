/*
 * A dialog that merges one ticket into another ticket of a chosen job. The ticket to merge is
 * passed in directly or, given only a task id, fetched with GetTicketInfo. SetStartValues then
 * records that ticket, sets the title and selects its job. Setting JobId loads that job's tasks,
 * leaving out the ticket itself, and preselects the first as TicketId. Merge_Click then calls
 * MergeTicket with both task ids.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Ticket;

namespace WorkBook.Client.Controls
{
    public partial class MergeTicketChildWindow
    {
        private TicketDomainContext domainContext;
        /// <summary>
        /// This is the ticket being merged away. Its TaskId is left out of the choices and passed
        /// as the source to MergeTicket.
        /// </summary>
        private TicketView ticketToMerge;
        /// <summary>
        /// True once both a job and a target ticket are set; JobId and TicketId raise a change
        /// notice for it whenever they change.
        /// </summary>
        public bool MergeButtonEnabled
        {
            get
            {
                return JobId != null && TicketId != null;
            }
        }
        private int? jobId;
        public int? JobId
        {
            get
            {
                return jobId;
            }
            set
            {
                // Only a real change reloads tickets; setting JobId to null leaves both the ticket
                // list and TicketId as they are.
                if (jobId != value) {
                    jobId = value;
                    NotifyPropertyChanged("JobId");
                    NotifyPropertyChanged("MergeButtonEnabled");
                    if (jobId != null)
                    {
                        LoadTickets();
                    }
                }
            }
        }

        /// <summary>
        /// Earlier tasks are cleared so the first-item pick comes only from the new job.
        /// ticketToMerge must already be set, which SetStartValues ensures by assigning it before
        /// JobId.
        /// </summary>
        private void LoadTickets()
        {
            domainContext.Tasks.Clear();
            domainContext.Load(domainContext.GetTasksAsTicketsFromJobQuery(JobId.Value)
                .Where(x => x.TaskId != ticketToMerge.TaskId)).Completed += (ss, ee) =>
                {
                    // The result is applied on the UI thread. With no other ticket in the job,
                    // TicketId becomes null and merging stays disabled.
                    Dispatcher.BeginInvoke(() =>
                        {
                            if (domainContext.Tasks.Count > 0)
                            {
                                TicketId = domainContext.Tasks.First().TaskId;
                            }
                            else
                            {
                                TicketId = null;
                            }
                        });
                };
        }

        private int? ticketId;
        public int? TicketId
        {
            get
            {
                return ticketId;
            }
            set
            {
                ticketId = value;
                NotifyPropertyChanged("TicketId");
                NotifyPropertyChanged("MergeButtonEnabled");
            }
        }
        
        /// <summary>
        /// Given only taskId, that id is TicketId at first. It is replaced by the first other
        /// ticket of the fetched ticket's job once loading completes. A failed fetch closes the
        /// window.
        /// </summary>
        public MergeTicketChildWindow(TicketView ticketToMerge = null, int? taskId = null)
        {
            InitializeComponent();
            domainContext = (TicketDomainContext)Resources["domainContext"];
            TicketId = taskId;
            if ((TicketId != null) && (ticketToMerge == null))
            {
                var op = domainContext.GetTicketInfo(TicketId.Value);
                op.Completed += (ss, ee) =>
                {
                    var invop = ss as InvokeOperation;
                    ticketToMerge = invop.Value as TicketView;
                    if (invop == null || (invop.HasError) || (ticketToMerge == null))
                    {
                        Close();
                        return;
                    }
                    SetStartValues(ticketToMerge);
                };
            }
            else
            {
                if (ticketToMerge != null)
                {
                    SetStartValues(ticketToMerge);
                }
            }
            domainContext.Load(domainContext.GetJobsWithOpenTicketsQuery());

        }

        private void SetStartValues(TicketView ticketToMerge)
        {
            this.ticketToMerge = ticketToMerge;
            Title = string.Format(EnumMessageBasicSettingHelper.GetMessage(EnumMessageBasicSetting.Res64584), ticketToMerge.TName);
            JobId = ticketToMerge.JobId;
        }
        
        /// <summary>
        /// The whole window is disabled while the merge runs. On error it is enabled again for
        /// another try. TicketId must be non-null here.
        /// </summary>
        private void Merge_Click(object sender, RoutedEventArgs e)
        {
            IsEnabled = false;
            domainContext.MergeTicket(ticketToMerge.TaskId, TicketId.Value).Completed += (ss, ee) =>
            {
                var invokeOperation = (InvokeOperation)ss;
                if (invokeOperation.HasError)
                {
                    IsEnabled = true;
                    return;
                }
                DialogResult = true;
            };
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
