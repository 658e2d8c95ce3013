/*
 * Dialog that turns a chosen conversation comment into a new task. The constructor disables the
 * window and starts two server calls: loading the conversation's comments, which re-enables the
 * window when complete, and fetching a task name to prefill. Choosing a comment sets
 * ConversationCommentId, which enables OK and copies that comment's plain text from the loaded
 * comments into FirstCommentText. OK sends the comment id, resource option, text and task name to
 * ConvertCommentToTask, and the dialog closes only once that call returns without error.
 */
using System.Windows;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.ConversationCenter;
// using WorkBook.Server.Services.Hierarchy; (namespace held by no part)
using System.Linq;
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Server.Domain; (namespace held by no part)
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationCommentToNewTaskDialog : WBChildWindow
    {
        int conversationId;

        int conversationCommentId;

        /// <summary>
        /// OK is enabled by any id above zero; the text lookup only finds comments already loaded
        /// into the context, otherwise FirstCommentText becomes "".
        /// </summary>
        public int ConversationCommentId { get { return conversationCommentId; } set { conversationCommentId = value; NotifyPropertyChanged("ConversationCommentId"); if (conversationCommentId >0) OKButton.IsEnabled = true;

        if (domainContext.ConversationsComments.FirstOrDefault(x=>x.ConvComId == value) != null)
        FirstCommentText = domainContext.ConversationsComments.FirstOrDefault(x => x.ConvComId == value).CommentPlainText;
 else                    FirstCommentText = "";
        } }

        string taskName;

        public string TaskName { get { return taskName; } set { taskName = value; NotifyPropertyChanged("TaskName"); } }

        int includeResources;

        public int IncludeResources { get { return includeResources; } set { includeResources = value; NotifyPropertyChanged("IncludeResources"); } }

        string firstCommentText;

        public string FirstCommentText { get { return firstCommentText; } set { firstCommentText = value; NotifyPropertyChanged("FirstCommentText"); } }

        ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        public ConversationCommentToNewTaskDialog(int conversationId)
        {
            // Required to initialize variables
            InitializeComponent();

            this.conversationId = conversationId;

            // Default resource option, which can be changed through CopyResACB; its items come
            // from the helper.
            IncludeResources = 2;

            // Bound to the context's entity set, so the combo box fills when the load below
            // completes.
            CommentACB.ItemsSource = domainContext.ConversationsComments;

            CopyResACB.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(739);

            domainContext.Load(domainContext.GetConversationsCommentQuery(conversationId)).Completed += (s,e)=>
                {
                    this.IsEnabled = true;
                };

            domainContext.GetTaskNameFromConversationId(conversationId).Completed += (s, e) =>
            {
                // TaskName stays unset if the call yields anything but a string.
                if (s is InvokeOperation && ((InvokeOperation)s).Value is string)
                {
                    TaskName = (string)((InvokeOperation)s).Value;
                }
            };

            // The window stays disabled until the comment load completes, so no comment can be
            // picked from an empty list.
            IsEnabled = false;
        }


        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Disabling blocks a second submit while the call runs; the window is re-enabled only
            // on error, so the user can retry.
            IsEnabled = false;

                         
                domainContext.ConvertCommentToTask(ConversationCommentId, IncludeResources, FirstCommentText, false, null, null, null, null,null, TaskName).Completed += (s, e2) =>
                         {
                             var op = s as InvokeOperation;
                             if (op.HasError || op == null)
                             {
                                 IsEnabled = true;
                                 return;
                             } 

                             var taskid = (int)op.Value;

                             // A task card opens only for a positive id, but the dialog closes
                             // with true either way.
                             if (taskid > 0)
                             {
                                 TaskHelper.OpenTaskCard(taskid);
                             }
                             
                             DialogResult = true;
                         };

           

        }
    }
}
