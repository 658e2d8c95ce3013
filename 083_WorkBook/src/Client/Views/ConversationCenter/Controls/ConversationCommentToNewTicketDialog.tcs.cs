/*
 * Shows a dialog that turns one comment of a conversation into a new task, and lets the user set
 * the ticket type, category, assigned resource, service line and status. The constructor starts
 * async loads on three domain contexts: the comments, the task name and the lookup lists. The form
 * stays disabled until the comments have arrived. Picking a comment sets ConversationCommentId,
 * which enables OK and copies that comment's plain text into FirstCommentText. OK sends all bound
 * values to ConvertCommentToTask; on success it may open the created task and closes with a true
 * result.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.Ticket;
// using C1.Silverlight.Data; (namespace held by no part)
// using WorkBook.Client.Helper.Constanten; (namespace held by no part)
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationCommentToNewTicketDialog
    {
        #region Variables
        /// <summary>
        /// Each context holds the entities it loads, and the combo boxes below are bound straight
        /// to those entity sets, so each context must live as long as the dialog.
        /// </summary>
        ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();
        MailImportDomainContext mailImportDomainContext = new MailImportDomainContext();
        TicketDomainContext ticketDomainContext = new TicketDomainContext();
        #endregion

        #region Constructor
        /// <summary>
        /// load the comments of the conversation and the lookup lists of the form
        /// </summary>
        public ConversationCommentToNewTicketDialog(int conversationId)
        {
            this.conversationId = conversationId;
            InitializeComponent();

            IncludeResources = 2;      
            // The service line starts from the DefaultServiceLineId app setting, so the user only
            // needs to change it when it differs.
            ServiceLineId = WorkBook.Client.Helper.SettingHelper.GetAppSetting<int>("DefaultServiceLineId");

            CommentACB.ItemsSource = this.domainContext.ConversationsComments;
            CopyResACB.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(739);

            // Load runs asynchronously and its Completed callback comes back on the UI thread, so
            // it fires only after the constructor has set IsEnabled to false below.
            domainContext.Load(domainContext.GetConversationsCommentQuery(conversationId)).Completed += (s, e) =>
            {
                IsEnabled = true;
            };
            domainContext.GetTaskNameFromConversationId(conversationId).Completed += (s, e) =>
            {
                // If the call fails or the cast yields null, TaskName is left unset and the user
                // has to type it.
                var originalOperation = s as InvokeOperation<string>;
                if (originalOperation != null && !originalOperation.HasError)
                    TaskName = originalOperation.Value;
            };

            //disables the form until the comments are loaded
            IsEnabled = false;

            // The sources are bound to the entity sets before the loads start, so each list fills
            // in as its Load completes, with no further code.
            ticketTypeACB.ItemsSource = ticketDomainContext.TicketTypes;
            ticketCategoryACB.ItemsSource = ticketDomainContext.TicketCategories;
            assignedResourceACB.ItemsSource = mailImportDomainContext.Resses;
            serviceLineACB.ItemsSource = ticketDomainContext.ServiceLines;
            ticketStatusACB.ItemsSource = ticketDomainContext.TicketStatus;

            mailImportDomainContext.Load(mailImportDomainContext.GetEmployeesQuery());
            ticketDomainContext.Load(ticketDomainContext.GetStatusesQuery());
            ticketDomainContext.Load(ticketDomainContext.GetCategoriesQuery());
            ticketDomainContext.Load(ticketDomainContext.GetTypesQuery());
            ticketDomainContext.Load(ticketDomainContext.GetServiceLinesQuery());
        }
        #endregion


        #region Variables
        private int conversationId;

        public int ConversationCommentId
        {
            get { return conversationCommentId; }
            set
            {
                conversationCommentId = value;
                NotifyPropertyChanged("ConversationCommentId");

                // OK is only ever enabled here, and only for a positive id; a zero or negative id
                // leaves the button as it was.
                if (conversationCommentId > 0)
                    OKButton.IsEnabled = true;

                //Select FirstCommentText
                var res = this.domainContext.ConversationsComments.FirstOrDefault(x => x.ConvComId == value);
                // The lookup needs the comments to be loaded. An id with no matching comment, such
                // as 0, clears FirstCommentText to an empty string instead of leaving stale text.
                if (res != null)
                    this.FirstCommentText = res.CommentPlainText;
                else
                    this.FirstCommentText = "";
            }
        }

        public string TaskName
        {
            get { return taskName; }
            set
            {
                taskName = value;
                NotifyPropertyChanged("TaskName");
            }
        }

        public int IncludeResources
        {
            get { return includeResources; }
            set
            {
                includeResources = value;
                NotifyPropertyChanged("IncludeResources");
            }
        }

        public string FirstCommentText
        {
            get { return firstCommentText; }
            set
            {
                firstCommentText = value;
                NotifyPropertyChanged("FirstCommentText");
            }
        }

        public int TicketTypeId
        {
            get { return ticketTypeId; }
            set
            {
                ticketTypeId = value;
                NotifyPropertyChanged("TicketTypeId");
            }
        }

        public int TicketCategoryId
        {
            get { return ticketCategoryId; }
            set
            {
                ticketCategoryId = value;
                NotifyPropertyChanged("TicketCategoryId");
            }
        }

        public int AssignedResourceId
        {
            get { return assignedResourceId; }
            set
            {
                assignedResourceId = value;
                NotifyPropertyChanged("AssignedResourceId");
            }
        }

        public int ServiceLineId
        {
            get { return serviceLineId; }
            set
            {
                serviceLineId = value;
                NotifyPropertyChanged("ServiceLineId");
            }
        }

        public int TicketStatusId
        {
            get { return ticketStatusId; }
            set
            {
                ticketStatusId = value;
                NotifyPropertyChanged("TicketStatusId");
            }
        }

        int conversationCommentId;
        string taskName;
        int includeResources;
        string firstCommentText;

        int ticketTypeId;
        int ticketCategoryId;
        int assignedResourceId;
        int serviceLineId;
        int ticketStatusId;
        #endregion

        #region Events
        /// <summary>
        /// Setting DialogResult closes the child window and tells the caller that nothing was
        /// converted.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            //close form and return false
            DialogResult = false;
        }

        /// <summary>
        /// The form is disabled first so that a second click cannot send a second conversion while
        /// the first is still running.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            //disable form
            this.IsEnabled = false;
            
            //convert comment
            domainContext.ConvertCommentToTask(ConversationCommentId, IncludeResources, FirstCommentText, true,
                TicketTypeId, TicketCategoryId,
                AssignedResourceId, ServiceLineId,
                TicketStatusId, TaskName).
                Completed += (s, e2) =>
                {
                    // The non-generic InvokeOperation exposes Value as object, which is why it is
                    // cast to int further down.
                    InvokeOperation invokeOperation = s as InvokeOperation;

                    // On failure the dialog stays open and is re-enabled, so the user can change
                    // the fields and press OK again.
                    if (invokeOperation == null || invokeOperation.HasError)
                    {
                        this.IsEnabled = true;
                        return;
                    }

                    var returnValue = (int)invokeOperation.Value;
                    // A positive return value is taken as the new task's id and opened. For any
                    // other value the card is skipped, but the dialog still closes with a true
                    // result.
                    if (returnValue > 0)
                        TaskHelper.OpenTaskCard(returnValue);

                    //close form and return true
                    DialogResult = true;
                };
        }
        #endregion
    }
}
