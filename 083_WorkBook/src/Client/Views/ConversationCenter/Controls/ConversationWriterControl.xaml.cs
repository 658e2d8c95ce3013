using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using WorkBook.Client.Controls;
using WorkBook.Client.FileWrapper;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.ConversationCenter;
// using WorkBook.Server.Services.EnumMessageAndBasicSetting; (namespace held by no part)
using WorkBook.Server.Services.TaskControl;
using Task = WorkBook.Server.Services.TaskControl.Task;
using WorkBook.Server.Services.Ticket;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationWriterControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// One-second debounce timer for mention parsing; TextChanged and an '@' keystroke restart
        /// it, and its tick calls UpdateMentions once.
        /// </summary>
        private DispatcherTimer mentionTimer;
        private char[] searchChars = { '@', ' ', '.', ',' };
        /// <summary>
        /// Lowercased initials from the last UpdateMentions pass, with the leading '@' or '@@'
        /// removed; they are sent to the server to look up people.
        /// </summary>
        private List<string> mentions = new List<string>();
        /// <summary>
        /// Set when a ticket publish dialog is saved outside the close/reopen path. After the next
        /// successful create it makes SendConversation raise TaskUpdated once, for ticket
        /// conversations that have a RefId, and is then cleared.
        /// </summary>
        private bool updateTask;

        public delegate void ConversationUpdatedTaskDelegate();

        /// <summary>
        /// Raised after a ticket's status or task state changes: after a close/reopen, after
        /// set-task-done, and after a comment published through the ticket dialog.
        /// </summary>
        public event ConversationUpdatedTaskDelegate TaskUpdated;

        public delegate void LinkDelegate(string url, string title, int? id, int conversationId, bool delete);
        /// <summary>
        /// Autosave timer that calls SaveDraft every ten seconds. SetDraft stops it while switching
        /// comments and restarts it afterwards; a successful send stops it.
        /// </summary>
        private DispatcherTimer saveDraftTimer;

        /// <summary>
        /// One-shot 500 ms delay between a finished spell check and doSendConversation. Restarting
        /// it collapses repeated requests into a single send that uses the privacy stored in
        /// privateConversation.
        /// </summary>
        private DispatcherTimer spellCheckOnKeyEventTimer;

        public bool IsNewDraft { get; set; }
        public Conversation CurrentConversation { get; set; }
        /// <summary>
        /// RefType, RefId and JobId are passed to the ConversationHelper calls. AddResources_Click
        /// treats RefId as a task id only when RefType is 1.
        /// </summary>
        public int RefType { get; set; }
        public int? RefId { get; set; }
        public int? JobId { get; set; }

        /// <summary>
        /// Local files to upload with the comment. Each entry has a matching name in
        /// _attachmentList. Attachments added from ConversationsCommentsAttachment objects appear
        /// only in _attachmentList and have no entry here.
        /// </summary>
        private List<IBaseFile> _fileUpload = new List<IBaseFile>();
        /// <summary>
        /// Attachments shown in the files popup. File names are the duplicate key used by both
        /// AttachFile overloads.
        /// </summary>
        private List<ConversationsCommentsAttachment> _attachmentList = new List<ConversationsCommentsAttachment>();
        /// <summary>
        /// Links sent with the comment and saved with drafts. LinkButton_Click rejects a URL
        /// already in this list.
        /// </summary>
        private List<ConversationsCommentsLink> _linkList = new List<ConversationsCommentsLink>();
        /// <summary>
        /// Set after a successful send; the next SetDraft clears it and moves focus back to the
        /// editor.
        /// </summary>
        public bool SetFocusAfterSend;

        /// <summary>
        /// Ticket task used by ShowTicketDlg to check whether the current user is its author or its
        /// responsible resource when choosing a reply status.
        /// </summary>
        public Task CurrentTask
        {
            get { return currentTask; }
            set
            {
                currentTask = value;
                this.NotifyPropertyChanged("CurrentTask");
            }
        }

        /// <summary>
        /// Read from app settings on every access, with a missing value meaning false. It decides
        /// which send button takes the default column, what Enter sends as, and what set-task-done
        /// sends as.
        /// </summary>
        private bool defaultPrivate
        {
            get
            {
                return SettingHelper.GetAppSetting<bool?>("ConversationDefaultPrivate") ?? false;
            }
        }

        private Task currentTask;
        /// <summary>
        /// When true, WarnOnPrivate asks before a non-private send. SetDraft and SendButton_Click
        /// load it from ConversationWarnPopup; the private and close/reopen buttons clear it.
        /// </summary>
        private bool warnnoneprivate;
        /// <summary>
        /// Becomes true once the user confirms sending a private comment that mentions external
        /// users, so ExternalUserMentionCheck passes on re-entry. It is reset after all checks
        /// pass, on any cancel, and in SetDraft.
        /// </summary>
        private bool ignoreSendPrivateWarning = false;
        /// <summary>
        /// Records that the user confirmed a non-private send in WarnOnPrivate. It is reset after
        /// all checks pass, or when the ticket dialog is refused.
        /// </summary>
        private bool warningwasok;
        /// <summary>
        /// From the ConversationWriterTop setting; it decides how the mention popup is offset and
        /// is handed to PersonNotification.
        /// </summary>
        private bool PlaceConversationTop;

        /// <summary>
        /// The comment entity being edited. When it is null, SendConversation reports failure and
        /// SaveDraft does nothing; TextBox_KeyDown creates one on the first key press.
        /// </summary>
        public ConversationsComment CurrentComment
        {
            get
            {
                return _currentComment;
            }
            set
            {
                _currentComment = value;
                this.NotifyPropertyChanged("CurrentComment");
            }
        }

        /// <summary>
        /// Text of the comment. SendConversation and SaveDraft force the editor's text binding to
        /// update its source before reading this value, so the latest keystrokes are included.
        /// </summary>
        public string CommentText
        {
            get
            {
                return commentText;
            }
            set
            {
                commentText = value;
                this.NotifyPropertyChanged("CommentText");
            }
        }

        /// <summary>
        /// Ticket status. Value 3 changes the close/reopen button caption and makes ShowTicketDlg
        /// read the reopen setting instead of the close setting.
        /// </summary>
        public int? TStatus
        {
            get { return (int)GetValue(TStatusProperty); }
            set { SetValue(TStatusProperty, value); }
        }

        /// <summary>
        /// The change callback rewrites the close/reopen caption on every status change: 3 gives
        /// "Re-open ticket" and any other value gives "Publish and close".
        /// </summary>
        public static readonly DependencyProperty TStatusProperty =
            DependencyProperty.Register("TStatus", typeof(int), typeof(ConversationWriterControl),
            new PropertyMetadata(new PropertyChangedCallback((ss, ee) =>
            {
                var cntrl = (ConversationWriterControl)ss;
                var st = (int)ee.NewValue;

                if (st != 3)
                {
                    cntrl.TicketButtonContent.Text = "Publish and close";
                }
                else
                {
                    cntrl.TicketButtonContent.Text = "Re-open ticket";
                }

            })));


        public ConversationsComment _currentComment;

        public ConversationWriterControl()
        {
            this.InitializeComponent();

            // Mention parsing waits one second after typing stops before asking the server who was
            // mentioned.
            mentionTimer = new DispatcherTimer();
            mentionTimer.Interval = new TimeSpan(0, 0, 1);
            mentionTimer.Tick += mentionTimer_Tick;

            saveDraftTimer = new DispatcherTimer();

            // Autosave runs every ten seconds and is not started until SetDraft runs.
            saveDraftTimer.Interval = new TimeSpan(0, 0, 10);
            saveDraftTimer.Tick += (s, e) => { SaveDraft(); };

            PlaceConversationTop = SettingHelper.GetAppSetting<bool?>("ConversationWriterTop") ?? false;

            // The attach button is hidden when the attachment storage provider setting is missing
            // or "0".
            string attachStorage = EnumMessageBasicSettingHelper.GetBasicSetting<string>("ConversationCommentAttachmentStorageProviderId");

            attachFileButton.Visibility = (attachStorage == "0") || (string.IsNullOrEmpty(attachStorage))
                ? Visibility.Collapsed : Visibility.Visible;

            // With the writer at the bottom, the mention popup gets a fixed offset of -12. With
            // the writer at the top, the offset follows the control's height on each resize; for
            // example, a 100-pixel-tall control gives 132.
            if (!PlaceConversationTop)
            {
                PersonNotificationPopup.VerticalOffset = -12;
            }
            else
            {
                this.SizeChanged += (s, e) =>
                {
                    PersonNotificationPopup.VerticalOffset = this.ActualHeight + 32;
                };
            }

            PersonNotification.PlaceConversationTop = PlaceConversationTop;
            // Dropping files on the control attaches them through ConversationWriterControl_Drop.
            this.AllowDrop = true;
            this.Drop += ConversationWriterControl_Drop;

            // Portal users get neither the private-send button nor the task-done button.
            this.SendPrivateButton.Visibility = MainPage.Instance.CurrentAccount.PortalUser
                ? Visibility.Collapsed : Visibility.Visible;
            this.SetTaskDoneButton.Visibility = MainPage.Instance.CurrentAccount.PortalUser
                ? Visibility.Collapsed : Visibility.Visible;

            spellCheckOnKeyEventTimer = new DispatcherTimer();
            spellCheckOnKeyEventTimer.Interval = new TimeSpan(0, 0, 0, 0, 500);
            spellCheckOnKeyEventTimer.Tick += spellCheckOnKeyEventTimer_Tick;
        }

        /// <summary>
        /// Stops itself so it fires only once per start, then performs the delayed send.
        /// </summary>
        void spellCheckOnKeyEventTimer_Tick(object sender, EventArgs e)
        {
            spellCheckOnKeyEventTimer.Stop();
            doSendConversation();
        }

        /// <summary>
        /// Sends with privateConversation only when the conversation is not a ticket, or when
        /// ShowDialogWhenAddingPrivateCommentTicketOnly is explicitly false; a missing setting
        /// counts as true. Both branches need one of those two conditions, so a ticket conversation
        /// with the setting unset sends nothing here. This reads
        /// CurrentConversation.ConversationsSubject without a null check.
        /// </summary>
        private void doSendConversation()
        {
            if (CurrentConversation != null)
            {
                if (defaultPrivate &&
                   ((SettingHelper.GetAppSetting<bool?>("ShowDialogWhenAddingPrivateCommentTicketOnly") ?? true) == false ||
                   CurrentConversation.ConversationsSubject.TicketTypeId == null))
                {
                    SendConversation(privateConversation);
                }
                else if (CurrentConversation.ConversationsSubject.TicketTypeId == null ||
                   (SettingHelper.GetAppSetting<bool?>("ShowDialogWhenAddingPrivateCommentTicketOnly") ?? true) == false)
                {
                    SendConversation(privateConversation);
                }
            }

        }

        /// <summary>
        /// Stores the privacy choice and restarts the 500 ms timer, so the send happens shortly
        /// after the spell-check callback returns.
        /// </summary>
        private void doSendConversationAfterSpellChecking(bool privateConversation)
        {
            this.privateConversation = privateConversation;
            spellCheckOnKeyEventTimer.Stop();
            spellCheckOnKeyEventTimer.Start();
        }

        private void mentionTimer_Tick(object sender, EventArgs e)
        {
            mentionTimer.Stop();
            UpdateMentions();
        }

        /// <summary>
        /// Reads the dropped items as FileInfo objects and attaches only files that still exist.
        /// Names already in the attachment list are skipped by AttachFile.
        /// </summary>
        public void ConversationWriterControl_Drop(object sender, DragEventArgs e)
        {
            var files = (e.Data.GetData(DataFormats.FileDrop) as FileInfo[]).ToList();
            if (files.Count() == 0)
                return;

            files.ForEach(file =>
            {
                if (file.Exists)
                {
                    AttachFile(new IOFile(file));
                }
            });
        }

        /// <summary>
        /// Creates the comment on the server. The optional callback receives true on success, and
        /// also when there is nothing to send; it receives false on failure or when there is no
        /// comment. The callback is not invoked while a confirmation dialog is open or when time
        /// registration is refused.
        /// </summary>
        public void SendConversation(bool isPrivate, Action<bool> callback = null)
        {
            // If the text changed since the last mention parse, resolve mentions first and then
            // re-enter. UpdateMentions sets MentionUpdated before calling back, so the retry
            // continues past this point.
            if (!MentionUpdated)
            {
                UpdateMentions(() => { this.SendConversation(isPrivate, callback); });
                return;
            }

            if (CurrentComment == null)
            {
                if (callback != null)
                {
                    callback(false);
                }
                return;
            }

            // Pushes the editor text and the time-entry value into their binding sources, so
            // CommentText and TimeRegHours are current before they are checked.
            EditorTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            this.TimeEntryNumericBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            if (CurrentComment.CommentPlainText != CommentText)
            {
                CurrentComment.CommentPlainText = CommentText;
            }

            // if no comment and hours see if we want to stop it
            if (CurrentComment.TimeRegHours != null && !ignoreTimeRegCheck)
            {
                // AllowTimeReg answers asynchronously. On approval, ignoreTimeRegCheck lets the
                // re-entered call skip this check; on refusal the send simply stops without
                // calling the callback.
                ConversationHelper.AllowTimeReg(this.RefType, this.RefId, this.JobId, this.CommentText, allowCallback =>
                {
                    if (allowCallback)
                    {
                        ignoreTimeRegCheck = true;
                        this.SendConversation(isPrivate, callback);
                    }
                });
                return;
            }

            //check for external mentioned users
            if (!ExternalUserMentionCheck(isPrivate, null, callback))
            {
                // Each check that shows a dialog returns false and resumes the send from that
                // dialog's Closed handler, so this call just stops. The three checks run in this
                // fixed order.
                return;
            }

            //Check for some users mentioned
            if (!this.WarningMention(isPrivate, null, callback))
            {
                return;
            }

            //Check for private comment
            if (!this.WarnOnPrivate(isPrivate, null, callback))
            {
                return;
            }

            // All checks passed, so the confirmation flags are cleared; the next comment asks
            // again.
            this.warningMention = false;
            this.warningwasok = false;
            this.ignoreSendPrivateWarning = false;
            this.ignoreTimeRegCheck = false;

            // With no text and no hours nothing is sent, yet the callback reports success and the
            // control stays enabled.
            if (string.IsNullOrEmpty(CurrentComment.CommentPlainText) && CurrentComment.TimeRegHours == null)
            {
                if (callback != null)
                {
                    callback(true);
                }
                this.IsEnabled = true;
                return;
            }

            // Disables the control during the create round-trip; every path of the callback below
            // enables it again.
            this.IsEnabled = false;

            if (CurrentComment.IsDraft)
            {
                CurrentComment.IsDraft = false;
            }

            // The privacy is decided only now, so a confirmation dialog that re-enters with the
            // same isPrivate cannot change it midway.
            CurrentComment.IsPrivate = isPrivate;

            if (CurrentConversation != null)
            {
                CurrentComment.ConversationId = CurrentConversation.ConversationId;
            }

            // Keeps only the mentions left ticked. On re-entry after the mention window,
            // WarningMention does not rebuild this list, so it still holds the user's ticks;
            // otherwise it holds the list WarningMention just built.
            mentionsList = new ObservableCollection<ListBoxItems>(mentionsList.Where(x => x.IsChecked == true));

            // Joins on Id, so only people in the notification list whose Id is among the ticked
            // items are kept. People already subscribed to the conversation were filtered out when
            // the list was built, unless they were mentioned with '@@'.
            var checkedMentions = PersonNotification.MentionList.Join(mentionsList.ToList(), x => x.Id, y => y.Id, (x, y) =>
            {
                return x;
            });

            // Rebuilds mention tokens for the server: "@@" plus initials when AddToTask is set,
            // otherwise "@" plus initials. For example, initials "jd" with AddToTask give "@@jd".
            List<string> tmp = new List<string>();
            checkedMentions.ForEach(x =>
            {
                if (x.AddToTask)
                {
                    tmp.Add("@@" + x.Initials);
                }
                else
                {
                    tmp.Add("@" + x.Initials);
                }
            });
  
            // The empty list is passed as a separate argument next to the mention tokens. A null
            // first result means failure; the second result, if present, replaces CurrentComment.
            ConversationHelper.CreateComment(this.CurrentComment, this.RefType, _fileUpload, _linkList,
                new List<string>(), tmp, this.RefId, this.JobId, (s, e) =>
                {
                    if (s == null)
                    {
                        // something went wrong
                        this.IsEnabled = true;
                        if (callback != null)
                        {
                            callback(false);
                        }

                        if (e != null)
                        {
                            CurrentComment = e;
                        }
                        return;
                    }

                    // Success path: attachments are cleared before a new comment is installed so
                    // they do not carry over.
                    this.ClearLinksAndAttachments();

                    //Remove draft
                    try
                    {
                        // Removes the server draft and the locally mirrored text for this
                        // conversation, so SetDraft will not restore the sent text.
                        ConversationHelper.RemoveDraft(this.CurrentComment.ConversationId);
                        IsolatedStorageHelper.DoStorageOperation(() =>
                        {
                            if (IsolatedStorageSettings.ApplicationSettings.Contains("ConversationWriterLastId"))
                                IsolatedStorageSettings.ApplicationSettings.Remove("ConversationWriterLastId");

                            if (IsolatedStorageSettings.ApplicationSettings.Contains("ConversationWriterLastText"))
                                IsolatedStorageSettings.ApplicationSettings.Remove("ConversationWriterLastText");

                            IsolatedStorageHelper.SafeSave(IsolatedStorageSettings.ApplicationSettings);
                        });
                    }
                    catch (IsolatedStorageException)
                    {
                        ;
                    }

                    this.CommentText = string.Empty;

                    // A non-null comment is passed, so createComment leaves IsDraft at the value
                    // the new object starts with.
                    this.createComment(new ConversationsComment());

                    this.saveDraftTimer.Stop();
                    SetFocusAfterSend = true;
                    PersonNotification.RemoveMentionAll();
                    // Recomputes whether the mention popup should stay open now that all mentions
                    // were removed.
                    PersonNotificationPopup.IsOpen = PersonNotification.CheckIfSupposeToBeOpen();
                    this.TimeEntryNumericBox.IsEnabled = true;
                    this.tbxWarning.Text = string.Empty;

                    // TaskUpdated fires here only after a ticket publish dialog set updateTask,
                    // and only for a ticket conversation with a RefId.
                    if ((this.updateTask) &&
                        (TaskUpdated != null) &&
                        (this.CurrentConversation != null) &&
                        (this.CurrentConversation.ConversationsSubject != null) &&
                        (this.CurrentConversation.ConversationsSubject.TicketTypeId != null) &&
                        (this.CurrentConversation.RefId != null))
                    {
                        this.TaskUpdated();
                        this.updateTask = false;
                    }

                    if (callback != null)
                    {
                        callback(true);
                    }

                    this.IsEnabled = true;
                    return;
                });
        }

        /// <summary>
        /// Warns before a non-private send when the warning is enabled, the user has not already
        /// confirmed, and RefId has a value. It returns false while the dialog is open; on OK it
        /// sets warningwasok and resumes either the ticket dialog or the send.
        /// </summary>
        private bool WarnOnPrivate(bool isPrivate, ShowTicketDlgData showTicketDlgData = null, Action<bool> callback = null)
        {
            if (warnnoneprivate && isPrivate == false && warningwasok == false)
            {
                if (RefId.HasValue)
                {
                    var msg = new WorkBookMessageInputBox("Text is not private", "Are you sure you want to send this conversation as a normal message ?",MessageBoxButtons.CancelOK, MessageBoxType.Information);
                    msg.Show();
                    msg.Closed += (s, e) =>
                        {
                            if (msg.DialogResult.Value)
                            {
                                //Message Respond Ok. Send Message
                                warningwasok = true;
                                
                                if (showTicketDlgData != null)
                                {
                                    ShowTicketDlg(showTicketDlgData.sender, showTicketDlgData.isPrivate, showTicketDlgData.closeReopenButton);
                                }
                                else
                                {
                                    SendConversation(isPrivate, callback);
                                }
                            }
                            else
                            {
                                // On cancel only ignoreSendPrivateWarning is cleared; warningwasok
                                // stays false, so the next attempt asks again.
                                ignoreSendPrivateWarning = false;
                            }
                        };

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// True once the user accepted the mention window. It short-circuits WarningMention on
        /// re-entry and is reset by SendConversation after all checks pass.
        /// </summary>
        private bool warningMention = false;

        /// <summary>
        /// Builds mentionsList and, when any mentioned person has Type 666, asks the user to
        /// confirm which people to add. It returns false while that window is open.
        /// </summary>
        private bool WarningMention(bool isPrivate, ShowTicketDlgData showTicketDlgData = null, Action<bool> callback = null)
        {
            
            if (warningMention == false)
            {
                
                List<TMPMENRES> tmpMentions = this.PersonNotification.MentionList.ToList();
                if (this.CurrentConversation != null)
                {
                    // People currently subscribed (UnsubscribeDate null) are not re-added, unless
                    // they were mentioned with '@@' to add them to the task.
                    HashSet<int> ids = new HashSet<int>(this.CurrentConversation.CurrentUserConversationsResource.Where(x => x.UnsubscribeDate == null).Select(x => x.ResourceId));
                    tmpMentions = tmpMentions.Where(x => !ids.Contains(x.Id) || x.AddToTask == true).ToList();
                }

                // Items without a name are dropped. Entries with Type 666 and IsEmp false start
                // unticked, every other entry starts ticked, and Custom carries the AddToTask
                // flag.
                mentionsList = new ObservableCollection<ListBoxItems>(tmpMentions.Where(i => !string.IsNullOrEmpty(i.Name)).Select(i => new ListBoxItems { Description = i.Name, IsChecked = ((i.Type == 666 && !i.IsEmp) ? false : true), Id=i.Id, Custom = i.AddToTask}));
                if (mentionsList.Count() > 0)
                {
                    // This test uses the full notification list, not the filtered one. A window
                    // can appear only if at least one filtered mention remains and some mentioned
                    // person has Type 666.
                    if (PersonNotification.MentionList.Any(x => x.Type == 666))
                    {
                        string headline = " Are you sure you want to add the following persons to the conversation?";

                        var lbxWindow = new WBChecboxListChildWindow();
                        lbxWindow.lbxItems.ItemsSource = mentionsList;
                        lbxWindow.Title = "Are you sure?";
                        lbxWindow.tblHeadline.Text = headline;
                        lbxWindow.Show();
                        lbxWindow.Closed += (s, e) =>
                        {
                            if (true == lbxWindow.DialogResult)
                            {
                                warningMention = true;
                                if (showTicketDlgData != null)
                                {
                                    ShowTicketDlg(showTicketDlgData.sender, showTicketDlgData.isPrivate, showTicketDlgData.closeReopenButton);
                                }
                                else
                                {
                                    SendConversation(isPrivate, callback);
                                }
                            }
                            else
                            {
                                ignoreSendPrivateWarning = false;
                            }
                        };
                        return false;
                    }
                }
                // No window was needed, so the check passes without setting warningMention.
                return true;
            }

            return warningMention;
        }

        /// <summary>
        /// Applies only to private sends. If any mention left after removing subscribed people has
        /// a Type other than 2, it asks whether to send as private anyway.
        /// </summary>
        private bool ExternalUserMentionCheck(bool isPrivate, ShowTicketDlgData showTicketDlgData = null, Action<bool> callback = null)
        {
            List<TMPMENRES> tmpMentions = this.PersonNotification.MentionList.ToList();
            if (this.CurrentConversation != null)
            {
                // Same subscriber filter as in WarningMention: subscribed people count only when
                // mentioned with '@@'.
                HashSet<int> ids = new HashSet<int>(this.CurrentConversation.CurrentUserConversationsResource.Where(x => x.UnsubscribeDate == null).Select(x => x.ResourceId));
                tmpMentions = tmpMentions.Where(x => !ids.Contains(x.Id) || x.AddToTask == true).ToList();
            }
            //check for external mentioned users
            if (!ignoreSendPrivateWarning)
            {
                if (isPrivate)
                {
                    if (tmpMentions.Any(x => x.Type != 2))
                    {
                        var msg = new WorkBookMessageInputBox("External user mentioned", "An external user or a user not on this job team is mentioned on this comment."
                            + Environment.NewLine + "Are you sure you want to send it as private?", MessageBoxButtons.CancelOK, MessageBoxType.Information);
                        msg.Show();
                        msg.Closed += (s, e) =>
                        {
                            if (!msg.DialogResult.GetValueOrDefault())
                            {
                                ignoreSendPrivateWarning = false;
                            }
                            else
                            {
                                //Send comment...
                                ignoreSendPrivateWarning = true;
                                if (showTicketDlgData != null)
                                {
                                    ShowTicketDlg(showTicketDlgData.sender, showTicketDlgData.isPrivate, showTicketDlgData.closeReopenButton);
                                }
                                else
                                {
                                    SendConversation(isPrivate, callback);
                                }
                            }
                        };

                        // This branch is entered only while ignoreSendPrivateWarning is false, so
                        // the send stops here and is resumed by the Closed handler above after OK.
                        return ignoreSendPrivateWarning;
                    }
                }
            }


            return true;
        }

        /// <summary>
        /// Autosaves the text. Non-empty text is stored as DraftText, saved as a server draft
        /// together with the links and uploads, and mirrored in isolated storage. Empty text
        /// removes the server draft, and removes the local copy only if it belongs to this
        /// comment's conversation.
        /// </summary>
        public void SaveDraft()
        {
            if (CurrentComment == null)
                return;

            EditorTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();

            if (CurrentComment != null && string.IsNullOrEmpty(CommentText) == false)
            {
                CurrentComment.DraftText = CommentText;
                // GetRange(0, Count) passes a shallow copy of the link list, so clearing _linkList
                // later does not empty the list handed over here; _fileUpload is passed as is.
                ConversationHelper.AddDraft(CurrentComment.ConversationId, CurrentComment, this._linkList.GetRange(0, this._linkList.Count), this._fileUpload);
                IsolatedStorageHelper.DoStorageOperation(() =>
                {
                    // Existing keys are removed before Add, because Add on isolated storage
                    // settings throws when the key already exists. Only one conversation's text is
                    // mirrored at a time.
                    if (IsolatedStorageSettings.ApplicationSettings.Contains("ConversationWriterLastId"))
                        IsolatedStorageSettings.ApplicationSettings.Remove("ConversationWriterLastId");

                    if (IsolatedStorageSettings.ApplicationSettings.Contains("ConversationWriterLastText"))
                        IsolatedStorageSettings.ApplicationSettings.Remove("ConversationWriterLastText");

                    IsolatedStorageSettings.ApplicationSettings.Add("ConversationWriterLastText", this.CommentText);
                    IsolatedStorageSettings.ApplicationSettings.Add("ConversationWriterLastId", CurrentComment.ConversationId);

                    IsolatedStorageHelper.SafeSave(IsolatedStorageSettings.ApplicationSettings);
                });
            }
            else
            {
                ConversationHelper.RemoveDraft(CurrentComment.ConversationId);
                IsolatedStorageHelper.DoStorageOperation(() =>
                {
                    if (IsolatedStorageSettings.ApplicationSettings.Contains("ConversationWriterLastId"))
                    {
                        // The stored id belongs to whichever conversation saved last; local text
                        // is cleared only when it matches this comment's conversation.
                        int? id = IsolatedStorageSettings.ApplicationSettings["ConversationWriterLastId"] as int?;
                        if (CurrentComment.ConversationId == id.Value)
                        {
                            IsolatedStorageSettings.ApplicationSettings.Remove("ConversationWriterLastText");
                            IsolatedStorageSettings.ApplicationSettings.Remove("ConversationWriterLastId");
                            IsolatedStorageHelper.SafeSave(IsolatedStorageSettings.ApplicationSettings);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Installs a comment as CurrentComment, or a new draft comment when null is passed. It
        /// stamps the current conversation id, or 0 when there is no conversation, and copies the
        /// comment's plain text into CommentText.
        /// </summary>
        private ConversationsComment createComment(ConversationsComment comment)
        {
            if (comment == null)
            {
                comment = new ConversationsComment();
                comment.IsDraft = true;
            }

            comment.ConversationId = this.CurrentConversation != null ? this.CurrentConversation.ConversationId : 0;
            this.CurrentComment = comment;
            this.CommentText = this.CurrentComment.CommentPlainText;

            return this.CurrentComment;
        }

        /// <summary>
        /// Set once AllowTimeReg approved the hours, so the re-entered SendConversation or
        /// ShowTicketDlg skips that check; cleared after all checks pass.
        /// </summary>
        bool ignoreTimeRegCheck;
        private string commentText;
        /// <summary>
        /// Privacy to use when the delayed post-spell-check send fires.
        /// </summary>
        private bool privateConversation;
        /// <summary>
        /// Checkbox items for the mention confirmation window, built by WarningMention and filtered
        /// to the ticked ones in SendConversation.
        /// </summary>
        private ObservableCollection<ListBoxItems> mentionsList;
        /// <summary>
        /// False after any text change and true once UpdateMentions has finished; SendConversation
        /// will not send while it is false.
        /// </summary>
        private bool MentionUpdated;

        /// <summary>
        /// Loads the editor for the current conversation. The passed comment is used when it is an
        /// existing comment (ConvComId not 0). Otherwise the server draft is used, then the locally
        /// mirrored text. It also sets up buttons, warnings and time entry, and starts autosave.
        /// </summary>
        public void SetDraft(ConversationsComment comment)
        {
            this.saveDraftTimer.Stop();
            if (this.CurrentComment != null)
            {
                // If the previous comment belongs to another conversation than
                // CurrentConversation, its draft is saved first. SaveDraft uses the comment's own
                // ConversationId, so that draft goes to the old conversation.
                if (CurrentComment.ConversationId != (this.CurrentConversation != null ? CurrentConversation.ConversationId : 0))
                {
                    this.SaveDraft();
                }
            }
            this.ClearLinksAndAttachments();

            // Draft lookup uses conversation id 0 when there is no conversation.
            var draft = ConversationHelper.GetDraft(this.CurrentConversation != null ? this.CurrentConversation.ConversationId : 0);

            comment = createComment(comment);

            // A new comment with a server draft takes the draft's links and files first, then the
            // draft comment itself and its DraftText.
            if (comment.ConvComId == 0 && draft.Comment != null) // Load draft
            {
                foreach (var link in draft.Links)
                {
                    AttachLink(link);
                }

                foreach (var file in draft.Files)
                {
                    AttachFile(file);
                }

                comment = createComment(draft.Comment);
                CommentText = draft.Comment.DraftText;
            }
            else if (comment.ConvComId == 0
                && draft.Comment == null
                && this.CurrentConversation != null)
            {
                // Without a server draft, the text mirrored in isolated storage is used only when
                // its stored id matches this conversation. It is removed as it is read, so it is
                // restored only once.
                IsolatedStorageHelper.DoStorageOperation(() =>
                {
                    if (IsolatedStorageSettings.ApplicationSettings.Contains("ConversationWriterLastId"))
                    {
                        int? id = IsolatedStorageSettings.ApplicationSettings["ConversationWriterLastId"] as int?;
                        if (CurrentConversation.ConversationId == id.Value)
                        {
                            string text = IsolatedStorageSettings.ApplicationSettings["ConversationWriterLastText"] as string;

                            IsolatedStorageSettings.ApplicationSettings.Remove("ConversationWriterLastText");
                            IsolatedStorageSettings.ApplicationSettings.Remove("ConversationWriterLastId");
                            IsolatedStorageHelper.SafeSave(IsolatedStorageSettings.ApplicationSettings);

                            comment.ConversationId = id.Value;
                            CommentText = text;
                        }
                    }
                });
            }
            // Editing an existing comment shows its stored links and attachments; these have no
            // upload entries.
            if (comment.ConvComId > 0)
            {
                foreach (var link in comment.ConversationsCommentsLinks)
                {
                    AttachLink(link);
                }

                foreach (var file in comment.ConversationsCommentsAttachments)
                {
                    AttachFile(file);
                }
            }

            // The button for the default privacy is placed in column 5 and the other one in column
            // 3.
            if (defaultPrivate)
            {
                Grid.SetColumn(SendPrivateButton, 5);
                Grid.SetColumn(SendButton, 3);
            }
            else
            {
                Grid.SetColumn(SendPrivateButton, 3);
                Grid.SetColumn(SendButton, 5);
            }

            // The non-private warning is on only when ConversationWarnPopup is explicitly true.
            bool? warnpopup = SettingHelper.GetAppSetting<bool?>("ConversationWarnPopup");
            if (warnpopup != null && warnpopup.Value)
            {
                warnnoneprivate = true;
            }
            else
            {
                warnnoneprivate = false;
            }

            // When an existing comment is edited, its hours cannot be changed. If it already has
            // hours, a stored message is shown as a warning.
            if (comment.ConvComId != 0)
            {
                this.TimeEntryNumericBox.IsEnabled = false;
                if (comment.TimeRegHours != null)
                {
                    this.tbxWarning.Text = EnumMessageBasicSettingHelper.GetMessage(64661);
                }
            }
            else
            {
                this.TimeEntryNumericBox.IsEnabled = true;
                this.tbxWarning.Text = string.Empty;
            }

            // Re-enables the control and clears any external-mention confirmation left over from a
            // previous send.
            this.IsEnabled = true;
            ignoreSendPrivateWarning = false;

            if (SetFocusAfterSend)
            {
                SetFocusAfterSend = false;
                EditorTextBox.Focus();
            }

            // Autosave starts only if it is not already running.
            if (!this.saveDraftTimer.IsEnabled)
            {
                this.saveDraftTimer.Start();
            }
        }

        /// <summary>
        /// Arguments of a pending ShowTicketDlg call, so a confirmation dialog can resume the
        /// ticket dialog rather than send directly.
        /// </summary>
        public class ShowTicketDlgData
        {
            public object sender { get; set; }
            public bool? isPrivate { get; set; }
            public bool closeReopenButton { get; set; }
        }

        /// <summary>
        /// Opens the files popup shifted up by 26 pixels for each attachment after the first; for
        /// example, 3 attachments give -52. Focus is set after the popup opens so its LostFocus
        /// handler can close it.
        /// </summary>
        private void ConversationFilesAttachedTextBlock_Click(object sender, RoutedEventArgs e)
        {
            AttachedFilePopup.IsOpen = true;
            AttachedFilePopup.VerticalOffset = (_attachmentList.Count - 1) * 26 * -1;

            Dispatcher.BeginInvoke(() =>
            {
                (this.AttachedFilePopup.Child as Control).Focus();
            });
        }

        /// <summary>
        /// Same as the files popup, using the link count; for example, 1 link gives offset 0.
        /// </summary>
        private void ConversationLinksAttachedTextBlock_Click(object sender, RoutedEventArgs e)
        {
            AttachedLinksPopup.IsOpen = true;
            AttachedLinksPopup.VerticalOffset = (_linkList.Count - 1) * 26 * -1;

            Dispatcher.BeginInvoke(() =>
            {
                (this.AttachedLinksPopup.Child as Control).Focus();
            });
        }

        /// <summary>
        /// Hiding time registration also hides the task-done button, and showing it shows that
        /// button again.
        /// </summary>
        public void HideTimeRegistration(bool hide)
        {
            if (hide)
            {
                this.AddTimeEntryImage.Visibility = System.Windows.Visibility.Collapsed;
                this.TimeEntryNumericBox.Visibility = System.Windows.Visibility.Collapsed;
                this.SetTaskDoneButton.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                this.AddTimeEntryImage.Visibility = System.Windows.Visibility.Visible;
                this.TimeEntryNumericBox.Visibility = System.Windows.Visibility.Visible;
                this.SetTaskDoneButton.Visibility = System.Windows.Visibility.Visible;
            }
        }

        public void HideTaskDone(bool hide)
        {
            if (hide)
            {
                this.SetTaskDoneButton.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                this.SetTaskDoneButton.Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Whitespace-only text is ignored. Ticket conversations re-read the warning setting and go
        /// through the ticket dialog; other conversations send as non-private directly, with no
        /// spell check.
        /// </summary>
        private void SendButton_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(CommentText))
            {
                //If Private setting is default to private -- <>, a confirmation window should be prompted.
                //Criteria: Must be a Ticket Subject and CommentText is not Empty.
                if (CurrentConversation != null && CurrentConversation.ConversationsSubject != null
                    && CurrentConversation.ConversationsSubject.TicketTypeId != null)
                {
                    // GetAppSetting<bool> is used here, not bool?, unlike the reading in SetDraft.
                    warnnoneprivate = SettingHelper.GetAppSetting<bool>("ConversationWarnPopup");
                    ShowTicketDlg(sender);
                }
                else
                {
                    SendConversation(false);
                }
            }
        }

        /// <summary>
        /// Runs the send checks for a ticket conversation, then shows the publish dialog with a
        /// suggested status. Sending happens only after the dialog saves. A null isPrivate counts
        /// as non-private in every check.
        /// </summary>
        private void ShowTicketDlg(object sender, bool? isPrivate = null, bool closeReopenButton = false)
        {
            if (CurrentConversation.ConversationsSubject.TicketTypeId == null)
            {
                return;
            }

            // Portal users skip the dialog and all ticket status handling and send a non-private
            // comment.
            if (MainPage.Instance.CurrentAccount.PortalUser)
            {
                this.SendConversation(false);
                return;
            }

            var showTicketDlgData = new ShowTicketDlgData()
            {
                sender = sender,
                isPrivate = isPrivate,
                closeReopenButton = closeReopenButton
            };

            // Same time-registration gate as in SendConversation, but approval re-enters this
            // method so the ticket dialog still appears.
            if (CurrentComment.TimeRegHours != null && !ignoreTimeRegCheck)
            {
                ConversationHelper.AllowTimeReg(this.RefType, this.RefId, this.JobId, this.CommentText, (allowCallback) =>
                {
                    if (allowCallback)
                    {
                        ignoreTimeRegCheck = true;
                        this.ShowTicketDlg(sender, isPrivate, closeReopenButton);
                    }
                });
                return;
            }


            //check for ext users
            if (!ExternalUserMentionCheck(isPrivate.GetValueOrDefault(), showTicketDlgData))
            {
                // showTicketDlgData makes each confirmation resume this method rather than
                // SendConversation. The later SendConversation re-runs the checks, and the set
                // flags let them pass.
                return;
            }

            //Check for some users mentioned
            if (!this.WarningMention(isPrivate.GetValueOrDefault(), showTicketDlgData))
            {
                return;
            }

            //Check if conversation should be set to private or not
            if (!this.WarnOnPrivate(isPrivate.GetValueOrDefault(), showTicketDlgData))
            {
                return;
            }

            int? overrideStatus = null;


            // True when there is no text; CloseReopenTicket receives it when the ticket is closed
            // or reopened.
            bool autoAddComment = (string.IsNullOrEmpty(CommentText) == true);
            var ticketSetting = 0;
            // The close-status setting; it stays 0 if the value cannot be parsed as an integer.
            int.TryParse(EnumMessageBasicSettingHelper.GetBasicSetting(818), out ticketSetting);


            // Close/reopen: with TStatus 3 the reopen setting is used (0 if unparsable), otherwise
            // the close setting. The close/reopen button stays disabled until the flow ends.
            if (closeReopenButton)
            {
                var ticketOpenSetting = 0;

                if (TStatus == 3) // is completed
                {
                    // reopen
                    int.TryParse(EnumMessageBasicSettingHelper.GetBasicSetting(830), out ticketOpenSetting);
                }

                this.TicketCloseReopenButton.IsEnabled = false;
                overrideStatus = (TStatus == 3 ? ticketOpenSetting : ticketSetting);
            }
            else if (!isPrivate.GetValueOrDefault())
            {
                // For a non-private reply, the ticket author gets the author-reply status and the
                // responsible resource gets the supporter-reply status. The author test comes
                // first, so a user who is both gets the author status. If neither matches,
                // overrideStatus stays null.
                int replySetting = 0;

                if (this.CurrentTask != null && MainPage.Instance.CurrentAccount.UserID == this.CurrentTask.TicketAuthorResourceId &&
                    this.CurrentTask.TicketAuthorResourceId != null)
                {
                    if (int.TryParse(EnumMessageBasicSettingHelper.GetBasicSetting(StpBasicSettings.SupportTicketStatusWhenAuthorReply.ToString()), out replySetting))
                    {
                        overrideStatus = replySetting;
                    }
                }
                else if (this.CurrentTask != null && MainPage.Instance.CurrentAccount.UserID == this.CurrentTask.TaskResponsibleResouceId &&
                    this.CurrentTask.TaskResponsibleResouceId != null)
                {
                    if (int.TryParse(EnumMessageBasicSettingHelper.GetBasicSetting(StpBasicSettings.SupportTicketStatusWhenSupporterReply.ToString()), out replySetting))
                    {
                        overrideStatus = replySetting;
                    }
                }
            }

            // The dialog receives the ticket's RefId, the suggested status, the editor and the
            // privacy. The privacy actually sent comes from dlg.PrivateMessage after saving.
            var dlg =
                new TicketPublishCommentDlg(
                    this.CurrentConversation.RefId,
                    overrideStatus, this.EditorTextBox, isPrivate.GetValueOrDefault()); // override ticket setting if overrideStatus != null

            if (closeReopenButton)
            {
                dlg.acbStatus.IsEnabled = false;
            }

            // Disables the assignee choice when the suggested status equals the close setting; for
            // example, closing an open ticket sets overrideStatus to ticketSetting.
            dlg.acbAssigned.IsEnabled = (overrideStatus == ticketSetting)? false : true;

            // The control stays disabled until one of the Closed branches below, or
            // SendConversation, enables it again.
            this.IsEnabled = false;

            dlg.Closed += delegate (object ss, EventArgs ee)
            {
                if (dlg.DialogResult.GetValueOrDefault())
                {
                    TicketView ticket = (TicketView)dlg.DataContext;

                    // Close/reopen order: change the ticket status to the dialog's choice, raise
                    // TaskUpdated, save the dialog, then send the comment. The close/reopen button
                    // is re-enabled from the send callback or on a failed save.
                    if (closeReopenButton)
                    {
                        TaskHelper.CloseReopenTicket(this.RefId, autoAddComment, ticket.TicketStatusId, () =>
                        {
                            if (this.TaskUpdated != null)
                            {
                                this.TaskUpdated();
                            }

                            dlg.SaveChanges((s) =>
                            {
                                if (s)
                                {
                                    this.IsEnabled = true;
                                    SendConversation(dlg.PrivateMessage, (callback) =>
                                    {
                                        this.TicketCloseReopenButton.IsEnabled = true;
                                    });
                                }
                                else
                                {
                                    this.TicketCloseReopenButton.IsEnabled = true;
                                    this.IsEnabled = true;
                                }
                            });
                        });
                    }
                    else
                    {
                        // Publishing through the dialog marks updateTask, so a successful
                        // SendConversation raises TaskUpdated afterwards.
                        this.updateTask = true;

                        dlg.SaveChanges((s) =>
                        {
                            if (s)
                            {
                                this.IsEnabled = true;
                                SendConversation(dlg.PrivateMessage);
                            }
                            else
                            {
                                this.TicketCloseReopenButton.IsEnabled = true;
                                this.IsEnabled = true;
                            }
                        });
                    }
                }
                else if (!dlg.DialogResult.GetValueOrDefault() && !dlg.CancelDialog)
                {
                    // The dialog was refused without being cancelled: the non-private confirmation
                    // is forgotten, and the button that opened the dialog is enabled again.
                    this.warningwasok = false;
                    if (sender is Button)
                    {
                        (sender as Button).IsEnabled = true;
                    }

                    this.IsEnabled = true;
                }
                else if (dlg.CancelDialog)
                {
                    // The control is re-enabled before the exception is thrown from this Closed
                    // handler.
                    this.IsEnabled = true;
                    throw new Exception("Ticket does not exists. Something went wrong!");
                }
            };

            dlg.Show();
        }

        /// <summary>
        /// Decides what Enter does. With PressEnterToSendConversation off, Shift+Enter sends and
        /// plain Enter inserts a line break; with it on, the roles are swapped. Both branches mark
        /// the key handled.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (CurrentComment == null)
                createComment(new ConversationsComment());

            //Send comment
            var pressenter = SettingHelper.GetAppSetting<bool?>("PressEnterToSendConversation") ?? false;

            if ((!pressenter && e.Key == Key.Enter && Keyboard.Modifiers == ModifierKeys.Shift) ||
                (pressenter && e.Key == Key.Enter && Keyboard.Modifiers != ModifierKeys.Shift))
            {
                e.Handled = true;
                // On ticket conversations, a public default always goes to the ticket dialog. A
                // private default goes there as private only when the ticket-only dialog setting
                // is true or missing; otherwise it falls through to the spell-check and send paths
                // below.
                if (CurrentConversation != null && CurrentConversation.ConversationsSubject != null && CurrentConversation.ConversationsSubject.TicketTypeId != null)
                {
                    if (defaultPrivate == true)
                    {
                        if ((SettingHelper.GetAppSetting<bool?>("ShowDialogWhenAddingPrivateCommentTicketOnly") ?? true) == true)
                        {
                            this.ShowTicketDlg(sender, true);
                            return;
                        }
                    }
                    else
                    {
                        this.ShowTicketDlg(sender);
                        return;
                    }
                }

                // The spell-check settings are chosen by the default privacy; after the check, the
                // send is delayed through the 500 ms timer.
                if (defaultPrivate == true && SettingHelper.GetAppSetting<bool?>("RunSpellCheckingWhenSendingPrivateComments") == true)
                {
                    SpellCheckingButton.DoSpellCheck(this.EditorTextBox, () =>
                    {
                        doSendConversationAfterSpellChecking(true);
                    });
                    return;
                }

                if (defaultPrivate == false && SettingHelper.GetAppSetting<bool?>("RunSpellCheckingWhenSendingPublicComments") == true)
                {
                    SpellCheckingButton.DoSpellCheck(this.EditorTextBox, () =>
                    {
                        doSendConversationAfterSpellChecking(false);
                    });
                    return;
                }

                SendConversation(defaultPrivate);
            }
            else if ((!pressenter && e.Key == Key.Enter && Keyboard.Modifiers != ModifierKeys.Shift)
                || (pressenter && e.Key == Key.Enter && Keyboard.Modifiers == ModifierKeys.Shift))
            {
                // Inserts a line break at the caret by hand. For example, "abcd" with the caret at
                // 2 becomes "ab" + newline + "cd", and the caret moves past the newline. A
                // selection is kept, not replaced.
                e.Handled = true;
                EditorTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                int carretPos = EditorTextBox.SelectionStart;
                string oldstart = this.CommentText.Substring(0, carretPos);
                string oldend = this.CommentText.Substring(carretPos, this.CommentText.Length - oldstart.Length);

                this.CommentText = oldstart + Environment.NewLine + oldend;

                EditorTextBox.SelectionStart = carretPos + Environment.NewLine.Length;
            }
        }

        private void AttachButton_Click(object sender, RoutedEventArgs e)
        {
            // Attaches the chosen file; a null result, such as when no file is chosen, adds
            // nothing.
            IOHelper.OpenFile((string)null, (file) =>
             {
                 if (file != null)
                     this.AttachFile(file);
             });
        }

        /// <summary>
        /// Empties all three lists and both list boxes and hides the count and label text blocks.
        /// The popups are not closed here.
        /// </summary>
        private void ClearLinksAndAttachments()
        {
            _fileUpload.Clear();
            _attachmentList.Clear();
            _linkList.Clear();
            AttachedFilesListBox.Items.Clear();
            AttachedLinksListBox.Items.Clear();
            ConversationCountTextBlock.Text = string.Empty;
            ConversationLinksCountTextBlock.Text = string.Empty;
            ConversationCountTextBlock.Visibility = Visibility.Collapsed;
            ConversationFilesAttachedTextBlock.Visibility = Visibility.Collapsed;
            ConversationLinksCountTextBlock.Visibility = Visibility.Collapsed;
            ConversationLinksAttachedTextBlock.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Adds a local file for upload unless an attachment with the same name exists. The file is
        /// opened and closed once first, so an unreadable file throws before anything is added. The
        /// count text shows, for example, "2 ".
        /// </summary>
        private void AttachFile(IBaseFile file)
        {
            if (_attachmentList.FirstOrDefault(x => x.FileName == file.Name) == null)
            {
                file.OpenRead().Dispose();
                _fileUpload.Add(file);

                ConversationsCommentsAttachment att = new ConversationsCommentsAttachment { FileName = file.Name };

                _attachmentList.Add(att);

                ConversationCountTextBlock.Text = _attachmentList.Count + " ";
                ConversationCountTextBlock.Visibility = Visibility.Visible;
                ConversationFilesAttachedTextBlock.Visibility = Visibility.Visible;

                this.AttachedFilesListBox.HorizontalContentAlignment = HorizontalAlignment.Left;
                AttachedFilesListBox.Items.Add(CreateAttachItem(file.Name, att));
            }
        }

        /// <summary>
        /// Adds an attachment that is already stored; it is shown and counted but gets no upload
        /// entry.
        /// </summary>
        private void AttachFile(ConversationsCommentsAttachment file)
        {
            if (_attachmentList.FirstOrDefault(x => x.FileName == file.FileName) == null)
            {
                _attachmentList.Add(file);

                ConversationCountTextBlock.Text = _attachmentList.Count + " ";
                ConversationCountTextBlock.Visibility = Visibility.Visible;
                ConversationFilesAttachedTextBlock.Visibility = Visibility.Visible;

                this.AttachedFilesListBox.HorizontalContentAlignment = HorizontalAlignment.Left;
                AttachedFilesListBox.Items.Add(CreateAttachItem(file.FileName, file));
            }
        }

        /// <summary>
        /// Links whose Url cannot be parsed as a relative or absolute Uri are skipped silently.
        /// This method does not check for duplicates.
        /// </summary>
        private void AttachLink(ConversationsCommentsLink link)
        {
            Uri result;
            if (!Uri.TryCreate(link.Url, UriKind.RelativeOrAbsolute, out result))
            {
                return;
            }

            AttachedLinksListBox.Items.Add(CreateAttachItem(link.Url, link));
            _linkList.Add(link);

            ConversationLinksCountTextBlock.Text = _linkList.Count + " ";
            ConversationLinksCountTextBlock.Visibility = Visibility.Visible;
            ConversationLinksAttachedTextBlock.Visibility = Visibility.Visible;
            this.AttachedLinksListBox.HorizontalContentAlignment = HorizontalAlignment.Left;
        }


        private void LinkButton_Click(object sender, RoutedEventArgs e)
        {
            var linkWindow = new ConversationAddLinkChildWindow();
            linkWindow.Show();
            linkWindow.Closed += (s2, e2) =>
            {
                // Only a confirmed window adds a link; a URL already in the list is ignored.
                if (linkWindow.DialogResult.Value)
                {
                    // Ensures that the link does not already exist in the list.
                    foreach (var link in _linkList)
                    {
                        if (link.Url == linkWindow.LinkURL)
                        {
                            return;
                        }
                    }

                    AttachLink(new ConversationsCommentsLink
                    {
                        Url = linkWindow.LinkURL,
                        Title = linkWindow.LinkTitle
                    });
                }
            };
        }

        /// <summary>
        /// Creates an object that will be added to the attach listbox(link and attach listbox)
        /// </summary>
        private ListBoxItem CreateAttachItem(string attText, object attItem)
        {
            // The ListBoxItem's DataContext holds the attachment or link, and the delete button's
            // DataContext holds the ListBoxItem. button_Click relies on both to find what to
            // remove.
            var lbi = new ListBoxItem();
            lbi.HorizontalAlignment = HorizontalAlignment.Left;
            var grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });

            var button = new System.Windows.Controls.Button();
            var delimage = new System.Windows.Controls.Image();
            delimage.Width = 16;
            delimage.Height = 16;
            delimage.HorizontalAlignment = HorizontalAlignment.Center;

            var imageUri = new Uri("/Workbook.SharedResources;component/Resources/del2.png", UriKind.Relative);
            var imgSourceImage = new BitmapImage(imageUri);

            delimage.Source = imgSourceImage;

            button.Content = delimage;

            button.Style = Application.Current.Resources["TransparentButton"] as Style;
            button.Click += button_Click;
            var textblock = new TextBlock();
            textblock.Text = attText;
            textblock.Margin = new Thickness(10, 0, 10, 0);

            // The delete button sits in the star-sized column 0 and the text in the auto-sized
            // column 1.
            Grid.SetColumn(button, 0);
            Grid.SetColumn(textblock, 1);

            grid.Children.Add(button);
            grid.Children.Add(textblock);

            lbi.Content = grid;

            lbi.DataContext = attItem;

            button.DataContext = lbi;

            return lbi;
        }


        /// <summary>
        /// Removes the attachment or link whose delete button was pressed from the lists and the
        /// list box, then updates the count or hides the label and closes the popup.
        /// </summary>
        private void button_Click(object sender, RoutedEventArgs e)
        {
            var lbi = (sender as Button).DataContext as ListBoxItem;

            if (lbi == null)
                return;

            if (lbi.DataContext is ConversationsCommentsAttachment)
            {
                ConversationsCommentsAttachment att = lbi.DataContext as ConversationsCommentsAttachment;

                if (_attachmentList.Contains(att))
                    _attachmentList.Remove(att);

                // Stored attachments (AttachmentId above 0) are renamed to "RemoveMe" after
                // leaving the list. The upload lookup below then uses that name, so only
                // attachments without a positive AttachmentId find their upload entry.
                if (att.AttachmentId > 0)
                    att.FileName = "RemoveMe";

                var file = _fileUpload.FirstOrDefault(x => x.Name == att.FileName);

                if (file != null && _fileUpload.Contains(file))
                    _fileUpload.Remove(file);

                if (AttachedFilesListBox.Items.Contains(lbi))
                    AttachedFilesListBox.Items.Remove(lbi);


                // The popup is closed through the dispatcher after the last item is gone;
                // otherwise focus moves to the first remaining item so the popup keeps focus.
                if (_attachmentList.Count == 0)
                {
                    Dispatcher.BeginInvoke(() =>
                    {
                        this.AttachedFilePopup.IsOpen = false;
                    });
                    ConversationCountTextBlock.Visibility = Visibility.Collapsed;
                    ConversationFilesAttachedTextBlock.Visibility = Visibility.Collapsed;
                }
                else
                {
                    ConversationCountTextBlock.Text = _attachmentList.Count + " ";

                    ListBoxItem lbitem = (ListBoxItem)AttachedFilesListBox.Items.FirstOrDefault();

                    if (lbitem != null)
                        lbitem.Focus();
                }

            }

            if (lbi.DataContext is ConversationsCommentsLink)
            {
                ConversationsCommentsLink link = lbi.DataContext as ConversationsCommentsLink;

                if (_linkList.Contains(link))
                    _linkList.Remove(link);

                // Stored links (LinkId above 0) get the title "RemoveMe" once removed from the
                // list.
                if (link.LinkId > 0)
                    link.Title = "RemoveMe";

                if (AttachedLinksListBox.Items.Contains(lbi))
                    AttachedLinksListBox.Items.Remove(lbi);

                if (_linkList.Count == 0)
                {
                    Dispatcher.BeginInvoke(() =>
                    {
                        this.AttachedLinksPopup.IsOpen = false;
                    });
                    ConversationLinksCountTextBlock.Visibility = Visibility.Collapsed;
                    ConversationLinksAttachedTextBlock.Visibility = Visibility.Collapsed;
                }
                else
                {
                    ConversationLinksCountTextBlock.Text = _linkList.Count + " ";

                    ListBoxItem lbitem = (ListBoxItem)AttachedLinksListBox.Items.FirstOrDefault();

                    if (lbitem != null)
                        lbitem.Focus();
                }

            }

        }

        /// <summary>
        /// Keeps the files popup open when focus moved to one of its list items, or to an element
        /// inside one found through FindParent. Any other focus target closes the popup through the
        /// dispatcher.
        /// </summary>
        private void AttachedFilePopup_LostFocus(object sender, RoutedEventArgs e)
        {
            bool popper = true;
            var fe = FocusManager.GetFocusedElement();

            if (fe == sender)
                return;

            if (fe != null)
            {
                if (!(fe is ListBoxItem))
                {
                    fe = (fe as FrameworkElement).FindParent<ListBoxItem>();
                }

                if (fe != null)
                {
                    foreach (var item in AttachedFilesListBox.Items)
                    {
                        if (item == fe)
                        {
                            popper = false;
                        }
                    }
                }
            }

            if (popper)
            {
                Dispatcher.BeginInvoke(() =>
               {
                   AttachedFilePopup.IsOpen = false;
               });
            }
        }

        /// <summary>
        /// Same rule as the files popup, applied to the links list box.
        /// </summary>
        private void AttachedLinksPopup_LostFocus(object sender, RoutedEventArgs e)
        {
            bool popper = true;
            var fe = FocusManager.GetFocusedElement();

            if (fe == sender)
            {
                return;
            }

            if (fe != null)
            {
                if (!(fe is ListBoxItem))
                {
                    fe = (fe as FrameworkElement).FindParent<ListBoxItem>();
                }

                if (fe != null)
                {
                    foreach (var item in AttachedLinksListBox.Items)
                    {
                        if (item == fe)
                        {
                            popper = false;
                        }
                    }
                }
            }

            if (popper)
            {
                Dispatcher.BeginInvoke(() =>
               {
                   this.AttachedLinksPopup.IsOpen = false;
               });
            }
        }

        private void AddResources_Click(object sender, RoutedEventArgs e)
        {
            // Uses conversation id 0 without a comment, and passes a task id only when RefType is
            // 1.
            int convId = (this.CurrentComment == null ? 0 : this.CurrentComment.ConversationId);
            int? taskId = (this.RefType == 1 ? this.RefId : null);

            var AddPerson = new ConversationAddPersonChildWindow(convId, taskId, this.JobId);

            AddPerson.Closed += (s2, e2) =>
            {
                // Prepends the chosen people; for example, "@ab" and "hello" become "@ab hello".
                // That text change then triggers mention parsing.
                if (!string.IsNullOrWhiteSpace(AddPerson.AddedResourcesString))
                {
                    this.CommentText = AddPerson.AddedResourcesString + " " + this.CommentText;
                }
            };

            AddPerson.Show();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given property name when there are subscribers.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Sends as private. Ticket conversations go to the ticket dialog when the ticket-only
        /// dialog setting is true or missing; otherwise a spell check runs first if enabled.
        /// </summary>
        private void PrivateButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.CurrentConversation != null && this.CurrentConversation.ConversationsSubject != null && this.CurrentConversation.ConversationsSubject.TicketTypeId != null)
            {
                if ((SettingHelper.GetAppSetting<bool?>("ShowDialogWhenAddingPrivateCommentTicketOnly") ?? true) == true)
                {
                    warnnoneprivate = false; // Bug#6378, don't warn when sending as normal comment in private comment mode.
                    this.ShowTicketDlg(sender, true);
                    return;
                }
            }

            if (SettingHelper.GetAppSetting<bool?>("RunSpellCheckingWhenSendingPrivateComments") == true)
            {
                SpellCheckingButton.DoSpellCheck(this.EditorTextBox, () =>
                {
                    doSendConversationAfterSpellChecking(true);
                });
                return;
            }

            SendConversation(true);
        }

        /// <summary>
        /// A '.' or a space, and a ',' only while the timer is running, ends a mention, so mentions
        /// are parsed at once. Other input while the timer runs resets its interval, and '@' starts
        /// or restarts it.
        /// </summary>
        private void EditorTextBox_TextInputStart(object sender, TextCompositionEventArgs e)
        {
            if (e.Text == "." || e.Text == " " || (e.Text == "," && mentionTimer.IsEnabled))
            {
                mentionTimer.Stop();
                UpdateMentions();
                return;
            }
            if (mentionTimer.IsEnabled)
            {
                mentionTimer.Interval = new TimeSpan(0, 0, 1);
            }

            if (e.Text == "@")
            {
                UpdateMentionTimer();
            }
        }

        /// <summary>
        /// Stops the timer if it is running and starts it again with a fresh one-second interval.
        /// </summary>
        private void UpdateMentionTimer()
        {
            if (mentionTimer.IsEnabled)
            {
                mentionTimer.Stop();
            }
            mentionTimer.Interval = new TimeSpan(0, 0, 1);
            mentionTimer.Start();
        }

        private void UpdateMentions(Action callback = null)
        {
            List<TMPMENRES> tmp123 = new List<TMPMENRES>();
            bool updated = false;

            string[] delimiters = { "\r\n", "\r", "\n", " ", ",", ".", "\t", ";", "(", ")", Environment.NewLine };

            string[] words = EditorTextBox.Text.Split(delimiters, StringSplitOptions.None);

            List<string> tempmentions = new List<string>();

            var mentionsToSend = new List<string>();
            var oldMentions = this.mentions.ToList();
            // Words are cut at spaces, line breaks, tabs, and the characters , . ; ( ), so "(@ab)"
            // yields "@ab".
            words.Where(x => x.Contains('@')).ToList().ForEach(x => tempmentions.Add(x.ToLower()));

            foreach (var ment in tempmentions)
            {
                var convObj = new TMPMENRES();
                var ment2 = "";
                if (ment.StartsWith("@"))
                {
                    ment2 = ment.Remove(0, 1);
                    if (ment2.StartsWith("@"))
                    {
                        ment2 = ment2.Remove(0, 1);
                        convObj.AddToTask = true;
                    }

                    // mentionsToSend starts empty on every call, so any mention sets updated. The
                    // server lookup is skipped only when there are no mentions now and none
                    // before.
                    if (!mentionsToSend.Contains(ment2))
                    {
                        mentionsToSend.Add(ment2);
                        updated = true;
                    }
                    convObj.Initials = ment2;
                    tmp123.Add(convObj);
                }
            }

            foreach (var oldMention in oldMentions)
            {
                if (!mentionsToSend.Contains(oldMention))
                {
                    mentions.Remove(oldMention);
                    updated = true;
                }
            }

            mentions = mentionsToSend;

            // Nothing to resolve: the text is marked as parsed and the pending send continues at
            // once.
            if (!updated)
            {
                MentionUpdated = true;
                if (callback != null)
                {
                    callback();
                }

                return;
            }

            var convId = this.CurrentConversation == null ? 0 : this.CurrentConversation.ConversationId;
            // The server returns the matching people. The notification list is rebuilt from them,
            // and AddToTask is copied from a parsed '@@' mention with the same initials, compared
            // case-insensitively.
            ConversationHelper.GetPeopleOnConversation(this.mentions, convId, this.JobId, c =>
            {
                PersonNotification.RemoveMentionAll();

                foreach (var conv in c)
                {
                    var tmp = tmp123.FirstOrDefault(x => x.Initials.ToLower() == conv.Initials.ToLower() && x.AddToTask == true);
                    if (tmp != null)
                    {
                        conv.AddToTask = tmp.AddToTask;
                    }
                    PersonNotification.AddMention(conv);
                }
                // The popup state and size are updated through the dispatcher after the list is
                // rebuilt.
                this.Dispatcher.BeginInvoke
                (
                    () =>
                    {
                        PersonNotificationPopup.IsOpen = PersonNotification.CheckIfSupposeToBeOpen();
                        PersonNotification.SetSize();
                    }
                );
                MentionUpdated = true;
                if (callback != null)
                {
                    callback();
                }
            });
        }

        /// <summary>
        /// Any edit marks mentions as stale, so a send waits for a fresh parse, and restarts the
        /// one-second timer.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            MentionUpdated = false;
            UpdateMentionTimer();
        }

        /// <summary>
        /// Selects the whole value on focus so typing replaces it.
        /// </summary>
        private void TimeEntryNumericBox_GotFocus(Object sender, RoutedEventArgs e)
        {
            (sender as TextBox).SelectAll();
        }

        /// <summary>
        /// Marks the task done and then sends the comment with the default privacy, raising
        /// TaskUpdated from the send callback whatever its result. Nothing happens without a RefId.
        /// </summary>
        private void SetTaskToDone_Click(object sender, RoutedEventArgs e)
        {
            if (this.RefId == null)
            {
                return;
            }

            (sender as Button).IsEnabled = false;
            // When hours are entered they must be approved first. The button is enabled again
            // after that check, whatever the answer.
            if (CurrentComment.TimeRegHours != null)
            {
                ConversationHelper.AllowTimeReg(this.RefType, this.RefId, this.JobId, this.CommentText, (allowCallback) =>
                {
                    if (allowCallback)
                    {
                        ConversationHelper.SetTaskAsDone(this.RefId.Value, () =>
                        {
                            this.SendConversation((this.defaultPrivate), s =>
                            {
                                if (this.TaskUpdated != null)
                                {
                                    this.TaskUpdated();
                                }
                            });
                        });
                    }

                    (sender as Button).IsEnabled = true;
                });
                return;
            }

            ConversationHelper.SetTaskAsDone(this.RefId.Value, () =>
            {
                this.SendConversation((this.defaultPrivate), (s) =>
                {
                    {
                        if (this.TaskUpdated != null)
                        {
                            this.TaskUpdated();
                        }
                    }
                });
            });

        }

        /// <summary>
        /// Closing or reopening always opens the ticket dialog as non-private.
        /// </summary>
        private void TicketCloseReopenButton_Click(object sender, RoutedEventArgs e)
        {
            // Close or reopen ticket
            this.warnnoneprivate = false;
            this.ShowTicketDlg(sender, false, true);
        }

    }
}
