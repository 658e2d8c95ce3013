/*
 * Collects the text, due date and privacy flag for a reminder attached to the item given by
 * refType and refId. The window title is fetched asynchronously when the dialog is built. Each
 * text change restarts a one-second timer. When the timer fires, @mentions are parsed from the
 * text, the item's conversation is looked up once, and the people matching the mentions are shown
 * in a notification popup. OK only closes the dialog when both the text and the date are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;
using WorkBook.Server.Services.TaskHelper;
using System.Windows.Threading;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Views.ConversationCenter.Controls;
using System.Windows.Controls.Primitives;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Controls
{
    public partial class AddReminderDlg : WBChildWindow
    {
        private int refId;
        private int refType;

        private DateTime? date;
        public DateTime? Date
        {
            get { return date; }
            set
            {
                date = value;
                NotifyPropertyChanged("Date");
            }
        }

        private bool isPrivate;
        public bool IsPrivate
        {
            get { return isPrivate; }
            set
            {
                isPrivate = value;
                NotifyPropertyChanged("IsPrivate");
            }
        }

        private DispatcherTimer mentionTimer;

        TaskHelperDomainContext domainService = new TaskHelperDomainContext();
        /// <summary>
        /// A null value means the conversation has not been looked up yet. After the lookup it
        /// holds the conversation's id, or 0 when none was found.
        /// </summary>
        private int? conversationId = null;
        /// <summary>
        /// Holds the lowercase mentions, without their leading @ signs, that were found by the last
        /// parse.
        /// </summary>
        private List<string> mentions = new List<string>();

        public AddReminderDlg(int refType, int refId)
        {
            this.IsPrivate = true;

            this.refType = refType;
            this.refId = refId;

            // The title request is sent before InitializeComponent. Its completion is queued on
            // the dispatcher to set the title.
            var invoke = domainService.GetReminderTitle(refType, refId);
            invoke.Completed += (s, e) =>
            {
                string result = (s as InvokeOperation<string>).Value;
                Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    Title = ("Add reminder to " + result);
                }));
            };

            InitializeComponent();

            //Initialize the timer
            mentionTimer = new DispatcherTimer();
            // Every keystroke restarts the timer, so the mention scan runs one second after typing
            // pauses.
            mentionTimer.Interval = new TimeSpan(0, 0, 1);
            mentionTimer.Tick += new EventHandler(mentionTimer_Tick);

            // hide private 
            if (MainPage.Instance.CurrentAccount.PortalUser == true)
            {
                IsPrivate = false;
                rbnIsPrivate.Visibility = Visibility.Collapsed;
            }
        }

        void mentionTimer_Tick(object sender, EventArgs e)
        {
            // Stopping the timer makes each restart produce a single tick.
            mentionTimer.Stop();
            UpdateMentionList();
        }

        private void UpdateMentionList()
        {
            var temp = new string[] { "\r\n", "\r", "\n", " ", ",", ".", "\t", ";", "(", ")", Environment.NewLine };
            // The text is split on whitespace and punctuation, so "see @@ab, ok" gives the token
            // "@@ab".
            var allusers = tbxText.Text.Split(temp, StringSplitOptions.None);
            var Users = new List<string>();
            var DeleteUser = new List<string>((IEnumerable<string>)this.mentions);

            List<TMPMENRES> tmp123 = new List<TMPMENRES>();

            var tempmentions = new List<string>();
            // Tokens containing '@' anywhere are kept in lowercase. Only those that start with '@'
            // are used below.
            allusers.Where(x => x.Contains('@')).ToList().ForEach(x => tempmentions.Add(x.ToLower()));

            foreach (string item in tempmentions)
            {
                TMPMENRES tmp = new TMPMENRES();
                var cleang_mention = "";
                if (item.StartsWith("@"))
                {
                    // "@ab" becomes "ab" with AddToTask false, and "@@ab" becomes "ab" with
                    // AddToTask true. Only two leading @ signs are removed.
                    cleang_mention = item.Remove(0, 1);
                    if (cleang_mention.StartsWith("@"))
                    {
                        cleang_mention = cleang_mention.Remove(0, 1);
                        tmp.AddToTask = true;
                    }

                    // Users holds each mention once. tmp123 keeps every occurrence together with
                    // its AddToTask flag.
                    if (!Users.Contains(cleang_mention))
                        Users.Add(cleang_mention);

                    tmp.Initials = cleang_mention;
                    tmp123.Add(tmp);
                }
            }

            foreach (var item in DeleteUser)
            {
                if (!Users.Contains(item))
                {
                    this.mentions.Remove(item);
                }
            }
            // The stored mentions become the distinct list from this parse.
            this.mentions = Users;


            // On the first pass, the conversation is looked up, its id is stored, and this method
            // runs again with the id known. The return stops this pass until then.
            if (conversationId == null)
            {
                ConversationHelper.GetConversation(refType, refId,
                    (c) =>
                    {
                        if (c == null)
                        {
                            conversationId = 0;
                        }
                        else
                        {
                            conversationId = c.ConversationId;
                        }

                        UpdateMentionList();
                    }
                    );
                return;
            }
            ConversationHelper.GetPeopleOnConversation(mentions, conversationId.Value, default(int?), (c) =>
                {
                    // The popup's earlier mentions are cleared so that it shows only the people
                    // returned for the current text.
                    PersonNotification.RemoveMentionAll();
                    if (c != null)
                    {
                        foreach (var conv in c)
                        {
                            // AddToTask is copied only if at least one occurrence of those
                            // initials was written with "@@".
                            var tmped = tmp123.FirstOrDefault(x => x.Initials.ToLower() == conv.Initials.ToLower() && x.AddToTask == true);

                            if (tmped != null)
                            {
                                conv.AddToTask = tmped.AddToTask;
                            }

                            PersonNotification.AddMention(conv);
                        }

                    }

                    Dispatcher.BeginInvoke(() =>
                    {
                        PersonNotificationPopup.IsOpen = PersonNotification.CheckIfSupposeToBeOpen();
                        PersonNotification.SetSize();
                        // The popup sits 15 pixels to the right of the list's width, so a width of
                        // 200 gives an offset of 215.
                        PersonNotificationPopup.HorizontalOffset = PersonNotification.LayoutRoot.ActualWidth + 15;
                    });
                });

        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            bool validate = true;
            // Both checks run before the early return, each updating validate through ref.
            ValidationHelper.Validate(tbxText, string.IsNullOrEmpty(tbxText.Text), "Please provide a text", ref validate);
            ValidationHelper.Validate(tbxDatePicker, Date == null, EnumMessageBasicSettingHelper.GetMessage(63637), ref validate);

            tbxText.Focus();

            if (!validate) return;

            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void tbxText_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            // Typing '@' restarts the delay, the same way TextChanged does.
            if (e.Text == "@")
            {
                if (mentionTimer.IsEnabled == true)
                {
                    mentionTimer.Stop();
                }
                mentionTimer.Start();
            }
        }

        private void tbxText_TextChanged(object sender, TextChangedEventArgs e)
        {

            // Stopping and then starting again makes the full one-second interval begin anew.
            if (mentionTimer.IsEnabled == true)
            {
                mentionTimer.Stop();
            }
            mentionTimer.Start();
        }


    }
}
