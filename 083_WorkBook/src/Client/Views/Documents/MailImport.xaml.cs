/*
 * Code-behind for a view that lists imported mails in a grouped grid, shows the selected one in a
 * preview control, and offers actions that turn a mail into a task, ticket, conversation,
 * conversation comment, contact, resource or archive entry, or open a reply, reply-all or forward
 * draft in the mail sidebar. Grid selection is debounced through a 100 ms timer before
 * CurrentMailImport is set, and that setter copies the row into a fresh server MailImport entity
 * for the preview. Most actions end with OnLoadData(Reload), which re-queries the domain context
 * with the current RadioId filter and rebuilds the grouping once the data arrives. Session
 * notifications about removed or archived mails either drop one row locally or trigger a reload.
 * The reply and forward paths load the full mail record, build a quoted header plus the preview's
 * body in an off-screen rich edit control, and pass its bytes to the sidebar.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.PipelineManagement.ActivityFollowUp;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.SharedResources.Language;
using WorkBook.UI.Controls.Sidebars;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Infrastructure.View;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using DevExpress.Xpf.RichEdit;
using WorkBook.Client.Common;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.Client.Controls.CustomChildWindow;
using DevExpress.XtraRichEdit;
using WorkBook.Server.Services.Search;
using WorkBook.Client.Views.ConversationCenter.Controls;
using WorkBook.Server.Services.Selvovo.RessourceCreateion;
using RessourceCreationDomainContext = WorkBook.Server.Services.Selvovo.RessourceCreateion.RessourceCreationDomainContext;
using PrimaryActivity = WorkBook.Server.Services.Selvovo.RessourceCreateion.PrimaryActivity;
using Job = WorkBook.Server.Services.Documents.Job;
using WorkBook.Client.Views.Selvovo.BasicData;
using WorkBook.Server.Services.Authentication;
using WorkBook.UI.Controls.CustomControls;
using System.IO;
using System.Linq;

namespace WorkBook.Client.Views.Documents
{
    public partial class MailImport : BaseUserControlView
    {
        /// <summary>
        /// Sidebar that the reply and forward actions use to create and open drafts; it is only
        /// assigned in OnLoadData on a Normal load, so those actions depend on that load having run
        /// first.
        /// </summary>
        private MailSidebar mailSidebar;
        /// <summary>
        /// Debounces grid selection: every SelectionChanged restarts it, and only the tick after
        /// 100 ms without further changes updates CurrentMailImport, so moving quickly through rows
        /// refreshes the preview once.
        /// </summary>
        private readonly DispatcherTimer selectionChangedTimer;
        /// <summary>
        /// Set to true when the recognition dialog closes, whether it was confirmed or not; it is a
        /// public field, and this class never sets it back to false.
        /// </summary>
        public bool ReloadReconRules = false;
        private string _currentFolder;
        /// <summary>
        /// Raises the change notification on every set, even when the value is unchanged, so
        /// bindings are refreshed each time.
        /// </summary>
        public string CurrentFolder
        {
            get
            {
                return _currentFolder;
            }
            set
            {
                _currentFolder = value;
                NotifyPropertyChanged("CurrentFolder");
            }
        }

        private bool _currentFolderIsPublic;
        /// <summary>
        /// Same pattern as CurrentFolder: a plain backing field plus a change notification on every
        /// set.
        /// </summary>
        public bool CurrentFolderIsPublic
        {
            get
            {
                return _currentFolderIsPublic;
            }
            set
            {
                _currentFolderIsPublic = value;
                NotifyPropertyChanged("CurrentFolderIsPublic");
            }
        }
        private MailImportView _currentMailImport;
        /// <summary>
        /// The mail shown in the preview; it is set from the selection timer, and the preview
        /// receives a projected copy rather than the grid row itself.
        /// </summary>
        public MailImportView CurrentMailImport
        {
            get
            {
                return _currentMailImport;
            }
            set
            {
                _currentMailImport = value;
                NotifyPropertyChanged("CurrentMailImport");

                // The preview takes a WorkBook.Server.Services.Documents.MailImport, so the view
                // row is projected into a new one; only id, subject, sender display and
                // attachments are copied, and every other field keeps its default.
                WorkBook.Server.Services.Documents.MailImport mi = new WorkBook.Server.Services.Documents.MailImport();
                if (value != null)
                {
                    mi.MailImportId = value.MailImportId;
                    mi.MailSubject = value.MailSubject;
                    mi.MailFromDisplay = value.MailFromDisplay;
                    // An attachment is added only when domainContext is set and the new entity
                    // does not already contain it, so the same attachment is not listed twice.
                    foreach (MailImportAttachment mia in value.MailImportAttachments)
                    {
                        if (domainContext != null && !mi.MailImportAttachments.Contains(mia))
                            mi.MailImportAttachments.Add(mia);
                    }
                }
                else
                {
                    // A null selection passes null to the preview instead of an empty entity, so
                    // the preview is cleared.
                    mi = null;
                }
                mailPreview.CurrentMailImport = mi;
            }
        }

        /// <summary>
        /// Main context: MailImportViews is the list wrapped by Pcv and shown in the grid, and the
        /// context supplies the queries and invoke operations for removing, archiving and copying
        /// attachments; its loading and submitting state drives IsBusy.
        /// </summary>
        private MailImportDomainContext domainContext = new MailImportDomainContext();
        /// <summary>
        /// Used to check that a stored file exists before the archive dialog is opened for a single
        /// mail.
        /// </summary>
        private StorageProviderDomainContext storageProviderDomainContext = new StorageProviderDomainContext();
        private SearchDomainContext searchdomainContext = new SearchDomainContext();
        /// <summary>
        /// Used by OnResDlgClosed to create the new resource on the server.
        /// </summary>
        private RessourceCreationDomainContext resCreationDomainContext = new RessourceCreationDomainContext();
        /// <summary>
        /// Holds and submits the first activity created after a new-business resource.
        /// </summary>
        private ActivityFollowUpDomainContext activityDomainContext = new ActivityFollowUpDomainContext();
        
        private int radioId;
        /// <summary>
        /// Filter value sent to GetMailImportsForFolderViewQuery; the filter buttons set 1
        /// (MyEmails, also the default), 2 (AllEmails), 3 (PublicEmails) or 4
        /// (PublicEmailsWatched). Setting it does not reload by itself; each handler calls
        /// OnLoadData afterwards.
        /// </summary>
        public int RadioId
        {
            get
            {
                return this.radioId;
            }
            set
            {
                this.radioId = value;
                NotifyPropertyChanged("RadioId");
            }
        }

        private PagedCollectionView pcv;
        /// <summary>
        /// Grid ItemsSource wrapping domainContext.MailImportViews; OnLoadData clears its grouping
        /// before each refresh and groups it by MailFolderGroup afterwards.
        /// </summary>
        public PagedCollectionView Pcv
        {
            get
            {
                return this.pcv;
            }
            set
            {
                this.pcv = value;
                NotifyPropertyChanged("Pcv");
            }
        }

        /// <summary>
        /// RadioId is set before InitializeComponent, so the filter value 1 is already in place
        /// when the XAML bindings are created; the event wiring and the grid source come after the
        /// controls exist.
        /// </summary>
        public MailImport()
        {
            NewLoadDataMethod = true; 
            RadioId = 1;
            InitializeComponent();
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            grdImport.RemovingSelectedRows += grdImport_RemovingSelectedRows;
            // The ticket button depends on basic setting 792 being "1"; the setting is read only
            // once here, so a later change takes effect only in a new instance of the view.
            btnMailToTicket.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting(792) == "1" ? Visibility.Visible : Visibility.Collapsed;

            // 100 ms debounce window for selection changes.
            selectionChangedTimer = new DispatcherTimer {Interval = new TimeSpan(0, 0, 0, 0, 100)};
            selectionChangedTimer.Tick += selectionChangedTimer_Tick;
            // OnLoadData uses Pcv.GroupDescriptions directly, so Pcv has to exist before any load;
            // it wraps the context's live collection, so rows removed from MailImportViews
            // disappear from the grid too.
            Pcv = new PagedCollectionView(domainContext.MailImportViews);
            grdImport.ItemsSource = Pcv;
            // Both notifications share one handler; the payload is either empty (reload
            // everything) or a single mail import id.
            SessionNotificationManager.Subscribe("MailImportRemoved", MailImportRemovedArchived);
            SessionNotificationManager.Subscribe("MailImportArchived", MailImportRemovedArchived);
            SetupContextMenu();
        }
        /// <summary>
        /// Empty or null data reloads at once while the view is active, and otherwise only sets
        /// IsDirty so the view can reload later. Any other payload is parsed as an id and the
        /// matching row is removed locally without a server call; e.g. "42" removes the row with
        /// MailImportId 42, while an unparsable or unknown id is ignored.
        /// </summary>
        private void MailImportRemovedArchived(string data)
        {
            if (String.IsNullOrEmpty(data))
            {
                if (IsActive)
                {
                    OnLoadData(LoadDataOperationArgs.Reload);
                }
                else
                {
                    IsDirty = true;
                }
            }
            else
            {
                int mailImportId = 0;
                if (int.TryParse(data, out mailImportId))
                {
                    // SingleOrDefault expects at most one row with this id; it returns null when
                    // none matches and throws when several do.
                    MailImportView remove = domainContext.MailImportViews.SingleOrDefault(x => x.MailImportId == mailImportId);
                    if (remove != null)
                    {
                        domainContext.MailImportViews.Remove(remove);
                    }
                }
            }
        }
        /// <summary>
        /// Runs when the grid removes its selected rows (DeleteMail_Click starts that): it collects
        /// the ids of those rows and asks the server to remove them all in one call, then reloads
        /// the list.
        /// </summary>
        void grdImport_RemovingSelectedRows(IEnumerable entities)
        {
            List<int> mailImportIds = new List<int>();
            // The rows are materialised into an array before the loop, so the ids come from a
            // fixed snapshot.
            foreach (var item in entities.Cast<MailImportView>().ToArray())
            {
                mailImportIds.Add(item.MailImportId);
            }            
            InvokeOperation removeOperation = domainContext.RemoveFromMailImportsForFolderView(mailImportIds);
            removeOperation.Completed += (s2, e2) =>
            {
                // The reload runs on completion whether or not the operation failed, so the grid
                // always ends up matching the server state.
                OnLoadData(LoadDataOperationArgs.Reload);
            };
        }

        /// <summary>
        /// Restarting the timer pushes the preview update back another 100 ms on every change.
        /// </summary>
        private void grdImport_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            selectionChangedTimer.Stop();
            selectionChangedTimer.Start();
        }
        /// <summary>
        /// The timer is stopped first so it fires once per burst of changes; a selected item that
        /// is not a MailImportView gives null, which clears the preview.
        /// </summary>
        private void selectionChangedTimer_Tick(object sender, EventArgs e)
        {
            selectionChangedTimer.Stop();
            CurrentMailImport = grdImport.SelectedItem as MailImportView;
        }

        /// <summary>
        /// IsBusy mirrors the context's loading or submitting state; while it is true, the
        /// completion callback in OnLoadData returns before regrouping.
        /// </summary>
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Only Normal, Reload and LoadDataWithRefSettings load anything; other arguments do
        /// nothing. Each load clears the grouping, refreshes MailImportViews with the RadioId
        /// filter, then regroups by MailFolderGroup when the data arrives and reports an empty
        /// result through ConversationHelper.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if ((e == LoadDataOperationArgs.Normal) || (e == LoadDataOperationArgs.Reload) || (e == LoadDataOperationArgs.LoadDataWithRefSettings))
            {
                // Only a Normal load creates the sidebar; Reload and LoadDataWithRefSettings keep
                // the existing one, and each further Normal load replaces it with a new one.
                if (e == LoadDataOperationArgs.Normal)
                    mailSidebar = (MailSidebar)SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(MailSidebar), Title = "Mail" }, LayoutRoot);
                // Grouping is removed before the refresh and added back in the completion
                // callback, so it is rebuilt over the new rows.
                Pcv.GroupDescriptions.Clear();
                domainContext.Refresh<MailImportView>(domainContext.GetMailImportsForFolderViewQuery(RadioId)).Completed +=
                    (s2, e2) =>
                    {
                        // If Pcv is gone or a load or submit is still in progress, the callback
                        // stops here; the grouping then stays cleared until the next load
                        // completes.
                        if (Pcv == null || IsBusy)
                            return;
                        if (Pcv.CanGroup)
                        {
                            var groupDescription = new PropertyGroupDescription("MailFolderGroup");
                            Pcv.GroupDescriptions.Add(groupDescription);
                        }
                        // When the current filter returns no mails, 146 is passed to
                        // ConversationHelper.ApproveConversation.
                        if (Pcv.ItemCount == 0)
                        {
                            ConversationHelper.ApproveConversation(146);
                        }
                    };
            }
        }

        /// <summary>
        /// Row button: for a mail with a suggested resource, it loads that resource's active jobs,
        /// lets the user pick one, stores the choice as the row's SuggestedJobId, submits the
        /// change and reloads.
        /// </summary>
        private void SelectSuggestedJob_Click(object sender, RoutedEventArgs e)
        {
            Button button = (Button)sender;
            MailImportView import = (MailImportView)button.DataContext;

            // Rows without a suggested resource ignore the click.
            if (!import.SuggestedResourceId.HasValue)
                return;
            domainContext.Load(domainContext.GetActiveJobsForCustomerQuery(import.SuggestedResourceId.Value))
                .Completed += (s2, e2) =>
                    {
                        // A failed load drops the click silently; no picker is shown.
                        LoadOperation loadOperation = s2 as LoadOperation;
                        if (loadOperation.HasError)
                            return;

                        AutoCompleteChildWindow messageBox = new AutoCompleteChildWindow();
                        messageBox.Title = "Please select a job";
                        messageBox.AutoCompleteComboBoxChildWindow.ItemsSource = loadOperation.Entities;
                        messageBox.Closed += (s3, e3) =>
                        {
                            // Only an explicit false result cancels; a null result still goes on
                            // if an item is selected.
                            if (messageBox.DialogResult != null && !messageBox.DialogResult.Value)
                                return;
                            if (messageBox.AutoCompleteComboBoxChildWindow.SelectedItem != null)
                            {
                                import.SuggestedJobId = ((Job)messageBox.AutoCompleteComboBoxChildWindow.SelectedItem).JobID;
                                domainContext.SubmitChanges().Completed += (s4, e4) => OnLoadData(LoadDataOperationArgs.Reload);
                            }
                        };
                        messageBox.Show();
                    };
        }

        /// <summary>
        /// Row button that archives a mail straight to its suggestion without a dialog; the list
        /// reloads only when the archive call succeeds.
        /// </summary>
        private void ImportSuggestion_Clicked(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            MailImportView import = (MailImportView)button.DataContext;

            if (!import.SuggestedJobId.HasValue && !import.SuggestedResourceId.HasValue) return;
            // When a suggested job exists, the mail is archived to it with type 1 and the job id.
            // Otherwise it is archived with type 2 and the suggested resource id; with neither,
            // the click does nothing.
            domainContext.ArchiveMail(import.MailImportId, (import.SuggestedJobId.HasValue ? 1 : 2),
                import.SuggestedJobId.HasValue ? import.SuggestedJobId.Value : import.SuggestedResourceId.Value).Completed += (ss, ee) =>
                    {
                        // A failed archive leaves the list unchanged.
                        InvokeOperation operation = (InvokeOperation)ss;
                        if (!operation.HasError)
                            OnLoadData(LoadDataOperationArgs.Reload);
                    };
        }


        /// <summary>
        /// Needs a selected row, or a message exception is thrown. The preview's document is saved
        /// as OpenXml to a memory stream and passed with the mail id and suggested job id to the
        /// task dialog, with the subject as the task name.
        /// </summary>
        private void CreateTaskButton_Click(object sender, RoutedEventArgs e)
        {
            var selectedModel = grdImport.SelectedItem;
            if (null == selectedModel)
            {
                // The exception text comes from message 60896; the conversion and archive handlers
                // below use the same check and the same message.
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(60896));
            }

            if (CurrentMailImport != null)
            {
                var stream = new MemoryStream();
                mailPreview.richEdit.Document.SaveDocument(stream, DocumentFormat.OpenXml);
                // Rewinds the stream after writing, so the dialog reads the body from its start
                // instead of from the end.
                stream.Seek(0, SeekOrigin.Begin);
                ConvertEmailToTaskDlg dlg = new ConvertEmailToTaskDlg(CurrentMailImport.MailImportId, CurrentMailImport.SuggestedJobId, stream)
                {
                    TaskName = CurrentMailImport.MailSubject
                };
                // No Closed handler is attached, so the list is not reloaded after a task is
                // created.
                dlg.Show(false);
            }
        }

        /// <summary>
        /// Opens the recognition dialog prefilled with the sender's address, its domain and the
        /// subject; it reloads when the dialog is confirmed and sets ReloadReconRules on every
        /// close.
        /// </summary>
        private void MailImportReconigtion_Click(object sender, RoutedEventArgs e)
        {
            var selectedModel = grdImport.SelectedItem;
            if (null == selectedModel)
            {
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(60896));
            }

            if (CurrentMailImport != null)
            {
                MailImportRecognitionDlg dlg = new MailImportRecognitionDlg(CurrentMailImport);
                
                dlg.Email.Text = CurrentMailImport.MailFromEmail;
                var email =  CurrentMailImport.MailFromEmail;
                string[] split = email.Split('@');
                dlg.Domain.Text = split[1];
                dlg.Subject.Text = CurrentMailImport.MailSubject;

                dlg.Closed += (s2, e2) =>
                {
                    // The dialog result is cast straight to bool; the list reloads only for true.
                    if ((bool)dlg.DialogResult)
                    {
                        OnLoadData(LoadDataOperationArgs.Reload);
                    }
                    ReloadReconRules = true;
                };
                dlg.Show(false);
            }
        }

        /// <summary>
        /// Same export of the preview body as for a task, but the ticket dialog receives the whole
        /// current mail view, and the list reloads when the dialog is confirmed.
        /// </summary>
        private void CreateTicketButton_Click(object sender, RoutedEventArgs e)
        {
            var selectedModel = grdImport.SelectedItem;
            if (null == selectedModel)
            {
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(60896));
            }

            if (CurrentMailImport != null)
            {
                var stream = new MemoryStream();
                mailPreview.richEdit.Document.SaveDocument(stream, DocumentFormat.OpenXml);
                stream.Seek(0, SeekOrigin.Begin);

                ConvertEmailToTicketDlg dlg = new ConvertEmailToTicketDlg(CurrentMailImport, stream) { TaskName = CurrentMailImport.MailSubject };
                dlg.Closed += (s2, e2) =>
                {
                    if (dlg.DialogResult.Value)
                    {
                        OnLoadData(LoadDataOperationArgs.Reload);
                    }
                };
                dlg.Show(false);
            }
        }

        /// <summary>
        /// Converts the mail into a conversation, passing id, subject and the exported preview
        /// body; the list reloads when the dialog is confirmed.
        /// </summary>
        private void ConvertToConversation_Click(object sender, RoutedEventArgs e)
        {
            var selectedModel = grdImport.SelectedItem;
            if (null == selectedModel)
            {
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(60896));
            }

            if (CurrentMailImport != null)
            {
                var stream = new MemoryStream();
                mailPreview.richEdit.Document.SaveDocument(stream, DocumentFormat.OpenXml);
                stream.Seek(0, SeekOrigin.Begin);
                
                ConvertEmailToConversationDlg dlg = new ConvertEmailToConversationDlg(CurrentMailImport.MailImportId, CurrentMailImport.MailSubject, stream);
                dlg.Closed += (s2, e2) =>
                {
                    if (dlg.DialogResult.Value)
                    {
                        OnLoadData(LoadDataOperationArgs.Reload);
                    }
                };
                dlg.Show();
            }
        }

        /// <summary>
        /// Adds the mail as a comment to a conversation, passing the mail id and its suggested
        /// resource, task and conversation ids but no body stream. When the user confirms and
        /// chooses DeleteAfterImport, the mail is then removed from the folder view on the server
        /// and the list reloads.
        /// </summary>
        private void ConvertToConversationComment_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the other handlers, this checks the type with "as", so a selection that is
            // not a MailImportView throws the same message as no selection.
            MailImportView mailImportView = grdImport.SelectedItem as MailImportView;
            if (null == mailImportView)
            {
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(60896));
            }

            if (CurrentMailImport != null)
            {
                ConvertEmailToConversationCommentDlg dlg = new ConvertEmailToConversationCommentDlg(CurrentMailImport.MailImportId, CurrentMailImport.SuggestedResourceId, CurrentMailImport.SuggestedTaskId, CurrentMailImport.SuggestedConversationId);
                dlg.Closed += (s2, e2) =>
                {
                    if ((bool)dlg.DialogResult && dlg.DeleteAfterImport)
                    {
                        // Uses mailImportView captured when the button was clicked, so the mail
                        // removed is the one selected when the dialog opened, even if the
                        // selection changed in the meantime.
                        List<int> mailImportIds = new List<int>();
                        mailImportIds.Add(mailImportView.MailImportId);
                        domainContext.RemoveFromMailImportsForFolderView(mailImportIds).Completed +=
                            (s3, e3) => OnLoadData(LoadDataOperationArgs.Reload);
                    }
                };
                dlg.Show();
            }
        }

        /// <summary>
        /// Archives all selected mails through one dialog; a suggested resource and job are passed
        /// only when exactly one mail is selected. For a single mail the dialog opens only after
        /// the storage check confirms its file exists, while several mails open it at once; a
        /// confirmed dialog reloads the list.
        /// </summary>
        private void ArchiveMail_Click(object sender, RoutedEventArgs e)
        {
            var selectedModel = grdImport.SelectedItem;
            if (null == selectedModel)
            {
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(60896));
            }

            // The cast is lazy, so every Count, Select and FirstOrDefault below enumerates the
            // grid's current SelectedItems again.
            IEnumerable<MailImportView> selectedItems = grdImport.SelectedItems.Cast<MailImportView>();

            if (selectedItems.Count() <= 0)
            {
                return;
            }

            int[] mailImportIds = selectedItems.Select(x => x.MailImportId).ToArray();
            // Example: with three rows selected, the dialog gets three ids and null for both
            // suggestions; with one row it gets that row's SuggestedParentResourceId and
            // SuggestedJobId.
            int? suggestedResourceId = selectedItems.Count() == 1 ? selectedItems.FirstOrDefault().SuggestedParentResourceId : null;
            int? suggestedJobId = selectedItems.Count() == 1 ? selectedItems.FirstOrDefault().SuggestedJobId : null;


            var window = new ArchiveMailChildWindow(mailImportIds, null, suggestedResourceId, suggestedJobId);
            window.Closed += (ss, ee) =>
            {
                if (window.DialogResult.HasValue && window.DialogResult == true)
                {
                    // Calls the base class LoadData, not OnLoadData with Reload as the other
                    // handlers do.
                    LoadData();
                }
            };

            if (selectedItems.Count() == 1)
            {
                MailImportView result = selectedItems.FirstOrDefault();
                // The single-mail path asks the storage context whether the file exists, passing 1
                // and the mail id, and opens the dialog only when the answer is true.
                storageProviderDomainContext.DoTheFileExists(1, result.MailImportId).Completed +=
                    (s2, e2) =>
                    {
                        InvokeOperation<bool> operation = s2 as InvokeOperation<bool>;
                        // If the check itself fails, nothing is shown and no message appears.
                        if (operation.HasError)
                        {
                            return;
                        }
                        if (operation.Value)
                        {
                            window.Show();
                        }
                        else
                        {
                            // When the file is missing, message 60956 is thrown from inside the
                            // completion callback instead of opening the dialog.
                            throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(60956));
                        }
                    };
            }
            else
            {
                window.Show();
            }

        }

        /// <summary>
        /// The server-side removal is done in grdImport_RemovingSelectedRows, which the constructor
        /// subscribes to the grid's RemovingSelectedRows event.
        /// </summary>
        private void DeleteMail_Click(object sender, RoutedEventArgs e)
        {
            grdImport.RemoveSelectedRows();
        }

        private void UseAsJobBriefingButton_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Each filter button only changes RadioId and reloads; a Reload keeps the existing sidebar
        /// and regroups the new rows.
        /// </summary>
        private void MyEmails_Click(object sender, RoutedEventArgs e)
        {
            RadioId = 1;
            OnLoadData(LoadDataOperationArgs.Reload);    
        }
        private void PublicEmailsWatched_Click(object sender, RoutedEventArgs e)
        {
            RadioId = 4;
            OnLoadData(LoadDataOperationArgs.Reload);    
        }
        private void AllEmails_Click(object sender, RoutedEventArgs e)
        {
            RadioId = 2;
            OnLoadData(LoadDataOperationArgs.Reload);    
        }
        private void PublicEmails_Click(object sender, RoutedEventArgs e)
        {
            RadioId = 3;
            OnLoadData(LoadDataOperationArgs.Reload);
        }

        /// <summary>
        /// Toggles the previewer placement menu; the handler returns early when that menu is not
        /// there.
        /// </summary>
        private void ShowHideMailPreviewer_Click(object sender, RoutedEventArgs e)
        {
            if (null == propetiesContextMenu) return;
            if (propetiesContextMenu.IsOpen)
            {
                propetiesContextMenu.IsOpen = false;
            }
            else
            {
                propetiesContextMenu.IsOpen = true;
            }
        }
        /// <summary>
        /// Moves the preview below the grid: the preview goes to row 3 across all three columns and
        /// the splitter to row 2. The splitter row and column and the preview column are set to
        /// zero size.
        /// </summary>
        private void MenuItemBottom_Click(object sender, RoutedEventArgs e)
        {
            mailPreview.Visibility = Visibility.Visible;
            mailPreview.SetValue(Grid.ColumnProperty, 0);
            mailPreview.SetValue(Grid.ColumnSpanProperty, 3);
            mailPreview.SetValue(Grid.RowProperty, 3);
            mailPreview.SetValue(Grid.RowSpanProperty, 1);

            // Grid row and preview row are both 1*, so they split the remaining height equally.
            mainGridRow.Height = new GridLength(1, GridUnitType.Star);
            splitterRow.Height = new GridLength(0, GridUnitType.Pixel);
            propertiesCtrlRow.Height = new GridLength(1, GridUnitType.Star);

            mainGridCol.Width = new GridLength(1, GridUnitType.Star);
            splitterCol.Width = new GridLength(0, GridUnitType.Pixel);
            propertiesCtrlCol.Width = new GridLength(0, GridUnitType.Pixel);

            splitterCtrl.Visibility = Visibility.Visible;
            splitterCtrl.SetValue(Grid.ColumnProperty, 0);
            splitterCtrl.SetValue(Grid.ColumnSpanProperty, 3);
            splitterCtrl.SetValue(Grid.RowProperty, 2);
            splitterCtrl.SetValue(Grid.RowSpanProperty, 1);
        }

        /// <summary>
        /// Moves the preview to the right of the grid: the preview goes to column 2 across rows 1
        /// to 3 and the splitter to column 1, with grid and preview columns at 1* each so they
        /// share the width equally.
        /// </summary>
        private void MenuItemRight_Click(object sender, RoutedEventArgs e)
        {
            mailPreview.Visibility = Visibility.Visible;
            mailPreview.SetValue(Grid.ColumnProperty, 2);
            mailPreview.SetValue(Grid.ColumnSpanProperty, 1);
            mailPreview.SetValue(Grid.RowProperty, 1);
            mailPreview.SetValue(Grid.RowSpanProperty, 3);

            mainGridCol.Width = new GridLength(1, GridUnitType.Star);
            splitterCol.Width = new GridLength(0, GridUnitType.Pixel);
            propertiesCtrlCol.Width = new GridLength(1, GridUnitType.Star);

            mainGridRow.Height = new GridLength(1, GridUnitType.Star);
            splitterRow.Height = new GridLength(0, GridUnitType.Pixel);
            // The preview row is set to zero because the preview now spans rows in its own column.
            propertiesCtrlRow.Height = new GridLength(0, GridUnitType.Pixel);

            splitterCtrl.Visibility = Visibility.Visible;
            splitterCtrl.SetValue(Grid.ColumnProperty, 1);
            splitterCtrl.SetValue(Grid.ColumnSpanProperty, 1);
            splitterCtrl.SetValue(Grid.RowProperty, 1);
            splitterCtrl.SetValue(Grid.RowSpanProperty, 3);
        }

        /// <summary>
        /// Hides the preview and the splitter and sets every row and column except the grid's own
        /// to zero, so the grid fills the area.
        /// </summary>
        private void MenuItemOff_Click(object sender, RoutedEventArgs e)
        {
            mailPreview.Visibility = Visibility.Collapsed;
            splitterCtrl.Visibility = Visibility.Collapsed;

            mainGridRow.Height = new GridLength(1, GridUnitType.Star);
            splitterRow.Height = new GridLength(0, GridUnitType.Pixel);
            propertiesCtrlRow.Height = new GridLength(0, GridUnitType.Pixel);

            mainGridCol.Width = new GridLength(1, GridUnitType.Star);
            splitterCol.Width = new GridLength(0, GridUnitType.Pixel);
            propertiesCtrlCol.Width = new GridLength(0, GridUnitType.Pixel);
        }

        /// <summary>
        /// Opens the contact dialog for the current mail when a row is selected; the list reloads
        /// on every close, confirmed or not.
        /// </summary>
        private void CreateContact_Click(object sender, RoutedEventArgs e)
        {
            if (grdImport.SelectedItem == null)
                return;
            ArchiveMailCreateContactDlg dlg = new ArchiveMailCreateContactDlg(CurrentMailImport.MailImportId);
            dlg.Closed += (s2, e2) =>
            {
                OnLoadData(LoadDataOperationArgs.Reload);
            };
            dlg.Show();
        }

        /// <summary>
        /// Row button for mails whose sender address is flagged as unknown (MailFromEmailExist 0):
        /// it opens an add-person window prefilled with the sender's name and address. When the
        /// user confirms, every row from the same sender is marked as known.
        /// </summary>
        private void WBButtonColumn_ButtonClicked(object sender, EventArgs e)
        {
            Button button = sender as Button;

            if (button.DataContext == null)
                return;


            MailImportView row = (button.DataContext as MailImportView);
            
            if (row.MailFromEmailExist == 0)
            {
                ConversationAddPersonByEmailChildWindow dlg = new ConversationAddPersonByEmailChildWindow(null);
                dlg.Title = Strings.IDS_VIEWS_CONVERSATIONCENTER_CONTROLS_CONVERSATIONCONTEXTMENU_MENUITEM_ADDNEWCONTACT;
                dlg.ContactName = row.MailFromDisplayName;
                dlg.ContactEmail = row.MailFromEmail;

                // The window opens only after the server answers the parent-type lookup; if that
                // lookup fails, it still opens, just without a resource type or parent.
                domainContext.GetParentResourceType(row.SuggestedParentResourceId).Completed += (s2, e2) =>
                    {
                        InvokeOperation optResType = s2 as InvokeOperation;
                        if (!optResType.HasError)
                        {
                            // The returned value is cast to int?, so a null answer leaves the type
                            // empty.
                            dlg.ResourceTypeId = (int?)optResType.Value;

                            // The parent is filled in only when the row has a suggested parent
                            // resource.
                            if (row.SuggestedParentResourceId.HasValue)
                            {
                                dlg.ContactParentId = row.SuggestedParentResourceId.GetValueOrDefault();
                            }
                        }

                        dlg.Closed += (s3, e3) =>
                            {
                                if (dlg.DialogResult == true)
                                {
                                    // Matches on MailFromDisplay, not on the address alone, so
                                    // e.g. three mails from the same display sender are all
                                    // flagged as known at once without reloading.
                                    foreach (MailImportView view in grdImport.ItemsSource)
                                    {
                                        if (row.MailFromDisplay == view.MailFromDisplay)
                                        {
                                            view.MailFromEmailExist = 1;
                                        }
                                    }
                                    grdImport.CommitEdit();
                                }
                            };
                        dlg.Show();

                    };                
            }            
        }

        /// <summary>
        /// Builds the resource menu from the entries of enum description list 839, skipping values
        /// 1 and 2; each item shows the description and keeps the numeric value in Tag for the
        /// click handler.
        /// </summary>
        private void SetupContextMenu()
        {
            IEnumerable<EnumDescr> entities;
            entities = EnumMessageBasicSettingHelper.GetEnumDescr(839);
            foreach (EnumDescr entity in entities)
            {
                if (entity.EnumVal == 1 || entity.EnumVal == 2)
                {
                    continue;
                }

                WBMenuItem menuItem = new WBMenuItem();
                menuItem.Header = entity.EnumDescr1;
                menuItem.Tag = entity.EnumVal;
                menuItem.Click += new RoutedEventHandler(contextMenu_ItemClicked);
                resourceContextMenu.Items.Add(menuItem);

            }
        }

        /// <summary>
        /// Reads the enum value back from the item's Tag: 4, 5, 7 and 8 open the generic resource
        /// dialog with that value as RefId, 3 opens the customer dialog, 6 opens the new-business
        /// dialog, and every other value does nothing. An unparsable Tag leaves refId at 0, which
        /// also does nothing.
        /// </summary>
        private void contextMenu_ItemClicked(object sender, RoutedEventArgs e)
        {
            int refId;
            int.TryParse((((WBMenuItem)sender).Tag).ToString(), out refId);

            if (refId == 4 ||
                refId == 5 ||
                refId == 7 ||
                refId == 8)
            {
                ResourceCreationDlg dlg = new ResourceCreationDlg();
                dlg.ResName = CurrentMailImport.MailFromDisplayName;
                dlg.RefId = refId;
                dlg.Show();
                dlg.Closed += new EventHandler(OnResDlgClosed);
            }
            else if (refId == 3)
            {
                ResourceCustomerCreationWithTabsDlg dlg = new ResourceCustomerCreationWithTabsDlg();
                dlg.CustomerName = CurrentMailImport.MailFromDisplayName;
                dlg.Show();
                dlg.Closed += new EventHandler(OnResCusDlgClosed);
            }
            else if (refId == 6)
            {
                ResourceNewBizzCreationDlg dlg = new ResourceNewBizzCreationDlg();
                dlg.ResName = CurrentMailImport.MailFromDisplayName;
                dlg.Show(true);
                dlg.Closed += new EventHandler(OnResNewBizzDlgClosed);
            }                      
        }
        /// <summary>
        /// For a confirmed dialog, creates the resource from the typed name, the dialog's RefId,
        /// the current user and the optional primary activity, and shows a progress window bound to
        /// the operation; the mail list is not reloaded.
        /// </summary>
        private void OnResDlgClosed(object sender, EventArgs e)
        {
            ResourceCreationDlg dlg = sender as ResourceCreationDlg;
            // A null DialogResult counts as not confirmed.
            if ((dlg.DialogResult == null ? false : dlg.DialogResult.Value))
            {
                int? primaryAId;
                // Without a selected primary activity, null is sent instead of an activity id.
                if (dlg.PrimaryActivityCb.SelectedItem != null)
                    primaryAId = ((PrimaryActivity)dlg.PrimaryActivityCb.SelectedItem).AID;
                else
                    primaryAId = null;

                string name = dlg.txtName.Text;
                InvokeOperation op = resCreationDomainContext.CreateNewResource(name, dlg.RefId, MainPage.Instance.CurrentAccount.UserID, null, null, 0, primaryAId, false, false, null, false);
                op.Completed += (s2, e2) =>
                {
                };

                OperationInProgressChildWindow messageBox = new OperationInProgressChildWindow(op, "Creating resource", "Creating resource");
                messageBox.Show();                
            }
        }

        /// <summary>
        /// Reloads the list only for a confirmed customer dialog; a null result counts as not
        /// confirmed.
        /// </summary>
        private void OnResCusDlgClosed(object sender, EventArgs e)
        {
            var dlg = sender as ResourceCustomerCreationWithTabsDlg;

            if ((dlg.DialogResult == null ? false : dlg.DialogResult.Value))
            {
                OnLoadData(LoadDataOperationArgs.Reload);
            }
        }

        /// <summary>
        /// Same pattern for the employee creation dialog: reload only on an explicit true result.
        /// </summary>
        private void OnResEmpDlgClosed(object sender, EventArgs e)
        {
            ResourceEmployeeCreationDlg dlg = sender as ResourceEmployeeCreationDlg;

            if ((dlg.DialogResult == null ? false : dlg.DialogResult.Value))
            {
                OnLoadData(LoadDataOperationArgs.Reload);
            }
        }

        /// <summary>
        /// After a confirmed new-business dialog, it either reloads at once or, when
        /// CreateFirstActivity is set, first opens an activity dialog for the new resource,
        /// prefilled with today's date and the current user as responsible. Confirming that dialog
        /// adds and submits the activity and reloads afterwards.
        /// </summary>
        private void OnResNewBizzDlgClosed(object sender, EventArgs e)
        {
            ResourceNewBizzCreationDlg dlg = sender as ResourceNewBizzCreationDlg;

            int? resourceId;

            if ((dlg.DialogResult == null ? false : dlg.DialogResult.Value))
            {
                // Reads NewRes.Value, so a confirmed dialog is expected to have set the new
                // resource id.
                resourceId = dlg.NewRes.Value;
                if (dlg.CreateFirstActivity)
                {
                    CreateNewActivityDlg dlg2 = new CreateNewActivityDlg(false, false, resourceId) { ActivityDate = DateTime.Now.Date, ResponsibleId = MainPage.Instance.CurrentAccount.UserID };
                    dlg2.Closed += (s2, e2) =>
                    {
                        if (dlg2.DialogResult.GetValueOrDefault(false))
                        {
                            // The new activity is built from the activity dialog's fields, with no
                            // search id and the current user recorded as updater.
                            ResourceActivity newActivity = new ResourceActivity()
                            {
                                ResourceId = dlg2.ResourceId.GetValueOrDefault(),
                                ContactResourceId = dlg2.ContactId,
                                ResourceActivityTypeId = dlg2.ActivityId,
                                ResponsibleResourceId = dlg2.ResponsibleId,
                                ActivityDate = dlg2.ActivityDate,
                                ActivityEndDate = dlg2.ActivityEndTime,
                                ActivityStartDate = dlg2.ActivityStartTime,
                                ActivityText = dlg2.ActivityText,
                                Done = dlg2.Done,
                                ResourceSearchId = null,
                                ExportToCalendar = dlg2.ExportToCalendar,
                                UpdateResourceId = MainPage.Instance.CurrentAccount.UserID
                            };


                            activityDomainContext.ResourceActivities.Add(newActivity);
                            // Flags the activity follow-up page for reload before submitting,
                            // since the new activity also belongs to that list.
                            MainPage.Instance.SetReload("PipelineManagement/ActivityFollowUpList");
                            activityDomainContext.SubmitChanges().Completed += (s3, e3) => OnLoadData(LoadDataOperationArgs.Reload);
                        }
                    };
                    dlg2.Show();
                }
                else
                {
                    OnLoadData(LoadDataOperationArgs.Reload);
                }
            }
        }

        /// <summary>
        /// Reloads after a confirmed company creation dialog; the result is read through .Value.
        /// </summary>
        private void OnCreateNewCompanyCompleted(object sender, EventArgs e)
        {
            ResourceCompanyCreationDlg dlg = sender as ResourceCompanyCreationDlg;
            if (dlg.DialogResult.Value)
            {
                OnLoadData(LoadDataOperationArgs.Reload);
            }
        }

        /// <summary>
        /// Opens the resource menu only when a mail is current, since its items read the sender
        /// name from CurrentMailImport.
        /// </summary>
        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentMailImport != null)
            {
                resourceContextMenu.IsOpen = true;
            }
        }

        private void MailReply_Click(object sender, RoutedEventArgs e)
        {
            mailReply();
        }

        /// <summary>
        /// Reply to the sender: it loads the full MailImport record for the current id, because the
        /// quoted header needs the date, recipients and CC display. Then it builds the body and
        /// creates a draft with subject "RE: " plus the subject, optionally copying attachments
        /// before opening the draft for editing.
        /// </summary>
        private void mailReply(bool withAttachments = false)
        {
            if (CurrentMailImport == null)
            {
                return;
            }

            var mailImportFormat = new WorkBook.Server.Services.Documents.MailImport();

            // Uses a callback-based Load, while reply-all and forward use LoadAsync; the result is
            // checked the same way in all three.
            domainContext.Load(domainContext.GetSpecificMailImportFromMailImportIdQuery(CurrentMailImport.MailImportId)).Completed += (ss, ee) =>
            {
                var tentity = (LoadOperation<WorkBook.Server.Services.Documents.MailImport>)ss;

                // A failed load or an empty result stops here without a draft.
                if (tentity.HasError || tentity.AllEntities.Count() == 0)
                    return;

                mailImportFormat = tentity.AllEntities.Cast<WorkBook.Server.Services.Documents.MailImport>().FirstOrDefault();
                // A record with id 0 is also treated as no record.
                if (mailImportFormat.MailImportId == 0)
                    return;

                //Compose new mail and fill in email address
                if (mailSidebar.Visibility == System.Windows.Visibility.Collapsed)
                {
                    SidebarContainer.PlaceSidebar(mailSidebar, 0, 3, true);
                }
                string mailCC = mailImportFormat.MailCcDisplay;
                string ccAddress = "";

                // write ccAddresses into another string
                // to prevent invalid text
                if (mailCC != null)
                {
                    while (mailCC.Contains('<'))
                    {
                        int pos1 = mailCC.IndexOf('<') + 1;
                        int pos2 = mailCC.IndexOf('>');
                        ccAddress += mailCC.Substring(pos1, pos2 - pos1) + ", ";
                        mailCC = mailCC.Remove(0, pos2 + 1);
                    }
                }

                //create richtext from db strings to insert Mailformat
                RichEditControl rtb = new RichEditControl();

                rtb.Document.AppendText(Environment.NewLine);
                rtb.Document.AppendText(Environment.NewLine);
                rtb.Document.AppendText(Environment.NewLine);
                rtb.Document.AppendHtmlText("<p style=\"font-weight:bold; color:#0B6AB5;\">--------------------------------------------------------------------------------------------------------</p>");
                rtb.Document.AppendText(Environment.NewLine);
                rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">From: </p>");
                rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + mailImportFormat.MailFromEmail + "</p>");
                rtb.Document.AppendText(Environment.NewLine);
                rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">Sent: </p>");
                rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + mailImportFormat.MailDate + "</p>");
                rtb.Document.AppendText(Environment.NewLine);
                rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">To: </p>");
                rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + mailImportFormat.MailToEmail + "</p>");
                rtb.Document.AppendText(Environment.NewLine);
                rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">Cc: </p>");
                rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + ccAddress + "</p>");
                rtb.Document.AppendText(Environment.NewLine);
                rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">Subject: </p>");
                rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + mailImportFormat.MailSubject + "</p>");
                rtb.Document.AppendText(Environment.NewLine);
                // The quoted body is the preview's current OpenXml content, not a field of the
                // loaded record, so it matches what the preview shows.
                using (var stream = new System.IO.MemoryStream(mailPreview.richEdit.OpenXmlBytes))
                    rtb.Document.AppendDocumentContent(stream, DocumentFormat.OpenXml);
                // this must be set AFTER the addition of the mail body
                // do not change its position!
                mailSidebar.AddNewMailDraftWithDefaults(subject: "RE: " + CurrentMailImport.MailSubject, prefereDefaultSubject: false,
                    // the sidebar's form: the subject as given, the mail's document as the body, the sender (reply) as addressee
                    bodyByte: rtb.OpenXmlBytes, emailTo: CurrentMailImport.MailFromEmail, ccMail: null, completed: (draftId) =>
                    {
                        // Without a draft id no draft is opened and no attachments are copied.
                        if (!draftId.HasValue)
                            return;

                        var i = draftId.Value;
                        // With attachments, the draft editor opens only after the copy completes,
                        // so the draft already contains them.
                        if (withAttachments)
                        {
                            // copies attachments of the imported email into email draft
                            domainContext.CreateEmailDraftAttachmentsBasedOnEmailImportId(mailImportFormat.MailImportId, i)
                            .Completed += (s2, e2) => { mailSidebar.EditMailDraft(i, true); };
                        }
                        else
                        {
                            // no attachments here
                            mailSidebar.EditMailDraft(i, true);
                        }
                    });
            };
        }


        private void MailReplyAll_Click(object sender, RoutedEventArgs e)
        {
            MailReplyAll();
        }

        /// <summary>
        /// Reply-all works like reply, but the sidebar is placed before the record is loaded, the
        /// subject comes from the loaded record, and the parsed CC addresses are passed as the
        /// draft's CC. It is async void, so callers cannot await it.
        /// </summary>
        private async void MailReplyAll(bool withAttachments = false)
        {
            if (CurrentMailImport == null)
            {
                return;
            }

            //Compose new mail and fill in email address
            if (mailSidebar.Visibility == System.Windows.Visibility.Collapsed)
            {
                SidebarContainer.PlaceSidebar(mailSidebar, 0, 3, true);
            }

            var mailImportFormat = new WorkBook.Server.Services.Documents.MailImport();

            // Awaiting LoadAsync resumes here on the same context once the record is loaded.
            var tentity = await domainContext.LoadAsync(domainContext.GetSpecificMailImportFromMailImportIdQuery(CurrentMailImport.MailImportId), true);

            if (tentity.HasError || tentity.AllEntities.Count() == 0)
                return;

            mailImportFormat = tentity.AllEntities.Cast<WorkBook.Server.Services.Documents.MailImport>().FirstOrDefault();
            if (mailImportFormat.MailImportId == 0)
                return;

            string mailCC = mailImportFormat.MailCcDisplay;
            string ccAddress = "";

            // write ccAddresses into another string
            // to prevent invalid text
            if (mailCC != null)
            {
                // Same CC extraction as in reply: only text between '<' and '>' is kept, each
                // address followed by ", ".
                while (mailCC.Contains('<'))
                {
                    int pos1 = mailCC.IndexOf('<') + 1;
                    int pos2 = mailCC.IndexOf('>');
                    ccAddress += mailCC.Substring(pos1, pos2 - pos1) + ", ";
                    mailCC = mailCC.Remove(0, pos2 + 1);
                }
            }

            //create richtext from db strings to insert Mailformat
            RichEditControl rtb = new RichEditControl(); 
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendHtmlText("<p style=\"font-weight:bold; color:#0B6AB5;\">--------------------------------------------------------------------------------------------------------</p>");
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">From: </p>");
            rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + mailImportFormat.MailFromEmail + "</p>");
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">Sent: </p>");
            rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + mailImportFormat.MailDate + "</p>");
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">To: </p>");
            rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + mailImportFormat.MailToEmail + "</p>");
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">Cc: </p>");
            rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + ccAddress + "</p>");
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">Subject: </p>");
            rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + mailImportFormat.MailSubject + "</p>");
            rtb.Document.AppendText(Environment.NewLine);
            using (var stream = new System.IO.MemoryStream(mailPreview.richEdit.OpenXmlBytes))
                rtb.Document.AppendDocumentContent(stream, DocumentFormat.OpenXml);
            // this must be set AFTER the addition of the mail body
            // do not change its position!
            mailSidebar.AddNewMailDraftWithDefaults(subject: "RE: " + mailImportFormat.MailSubject, prefereDefaultSubject: false,
                // the sidebar's form: the subject as given, the mail's document as the body, the sender (reply) as addressee
                bodyByte: rtb.OpenXmlBytes, emailTo: mailImportFormat.MailFromEmail, ccMail: ccAddress, completed: (draftId) =>
                {
                    if (!draftId.HasValue)
                        return;

                    var i = draftId.Value;
                    if (withAttachments)
                    {
                        // copies attachments of the imported email into email draft
                        domainContext.CreateEmailDraftAttachmentsBasedOnEmailImportId(mailImportFormat.MailImportId, i)
                        .Completed += (s2, e2) => { mailSidebar.EditMailDraft(i, true); };
                    }
                    else
                    {
                        // no attachments here
                        mailSidebar.EditMailDraft(i, true);
                    }
                });

        }

        private void MailForward_Click(object sender, RoutedEventArgs e)
        {
            MailForward();
        }

        /// <summary>
        /// Forward builds the same quoted body as reply-all but uses the subject "FW: " plus the
        /// subject and no To or CC, so the user chooses recipients in the draft editor.
        /// </summary>
        private async void MailForward(bool withAttachments = false)
        {
            if (CurrentMailImport == null)
            {
                return;
            }

            //Compose new mail and fill in email address
            if (mailSidebar.Visibility == System.Windows.Visibility.Collapsed)
            {
                SidebarContainer.PlaceSidebar(mailSidebar, 0, 3, true);
            }

            var mailImportFormat = new WorkBook.Server.Services.Documents.MailImport();

            var tentity = await domainContext.LoadAsync(domainContext.GetSpecificMailImportFromMailImportIdQuery(CurrentMailImport.MailImportId), true);

            if (tentity.HasError || tentity.AllEntities.Count() == 0)
                return;

            mailImportFormat = tentity.AllEntities.Cast<WorkBook.Server.Services.Documents.MailImport>().FirstOrDefault();
            if (mailImportFormat.MailImportId == 0)
                return;

            string mailCC = mailImportFormat.MailCcDisplay;
            string ccAddress = "";

            // write ccAddresses into another string
            // to prevent invalid text
            if (mailCC != null)
            {
                while (mailCC.Contains('<'))
                {
                    int pos1 = mailCC.IndexOf('<') + 1;
                    int pos2 = mailCC.IndexOf('>');
                    ccAddress += mailCC.Substring(pos1, pos2 - pos1) + ", ";
                    mailCC = mailCC.Remove(0, pos2 + 1);
                }
            }

            //create richtext from db strings to insert Mailformat
            RichEditControl rtb = new RichEditControl();
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendHtmlText("<p style=\"font-weight:bold; color:#0B6AB5;\">--------------------------------------------------------------------------------------------------------</p>");
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">From: </p>");
            rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + mailImportFormat.MailFromEmail + "</p>");
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">Sent: </p>");
            rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + mailImportFormat.MailDate + "</p>");
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">To: </p>");
            rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + mailImportFormat.MailToEmail + "</p>");
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">Cc: </p>");
            rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + ccAddress + "</p>");
            rtb.Document.AppendText(Environment.NewLine);
            rtb.Document.AppendHtmlText("<p style=\"font-weight:bold;\">Subject: </p>");
            rtb.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + mailImportFormat.MailSubject + "</p>");
            rtb.Document.AppendText(Environment.NewLine);
            // Appends the preview's OpenXml body after the header, as in reply and reply-all.
            using (var rtfStream = new System.IO.MemoryStream(mailPreview.richEdit.OpenXmlBytes))
                rtb.Document.AppendDocumentContent(rtfStream, DocumentFormat.OpenXml);
            // this must be set AFTER the addition of the mail body
            // do not change its position!
            mailSidebar.AddNewMailDraftWithDefaults(subject: "FW: " + mailImportFormat.MailSubject, prefereDefaultSubject: false,
                // the sidebar's form: the subject as given, the mail's document as the body, no addressee for a forward
                bodyByte: rtb.OpenXmlBytes, emailTo: null, ccMail: null, completed: (draftId) =>
                {
                    if (!draftId.HasValue)
                        return;

                    var i = draftId.Value;
                    if (withAttachments)
                    {
                        // copies attachments of the imported email into email draft
                        domainContext.CreateEmailDraftAttachmentsBasedOnEmailImportId(mailImportFormat.MailImportId, i)
                        .Completed += (s2, e2) => { mailSidebar.EditMailDraft(i, true); };
                    }
                    else
                    {
                        // no attachments here
                        mailSidebar.EditMailDraft(i, true);
                    }
                });
        }

        /// <summary>
        /// Same as reply, but attachments of the imported mail are copied into the draft before it
        /// opens.
        /// </summary>
        private void MailReplyWithAttachments_Click(object sender, RoutedEventArgs e)
        {
            mailReply(true);
        }

        /// <summary>
        /// Reply-all variant that copies the imported mail's attachments into the draft.
        /// </summary>
        private void MailReplyAllWithAttachments_Click(object sender, RoutedEventArgs e)
        {
            MailReplyAll(true);
        }

        /// <summary>
        /// Forward variant that copies the imported mail's attachments into the draft.
        /// </summary>
        private void MailForwardWithAttachments_Click(object sender, RoutedEventArgs e)
        {
            MailForward(true);
        }

        /// <summary>
        /// Opens the context menu attached to the clicked button, holding the reply and forward
        /// choices, and only when a mail is current.
        /// </summary>
        private void OpenContextMenuReply_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentMailImport != null)
            {
                Button newVariable = sender as Button;
                if (newVariable != null) ContextMenuService.GetContextMenu(newVariable).IsOpen = true;
            }
        }
     }
}
