/*
 * Shows the mail imports archived against one owner record, previews the selected mail, and lets
 * the user delete, move, download, reply to or forward it. Five integer dependency properties
 * identify the owner. A change to any of them leads to OnLoadData, which queries the domain
 * context for the first positive id and selects the first result in the grid. The grid is bound
 * directly to the context's MailImports set, so refreshes, removals and submits all act on one
 * shared collection. Replies and forwards build a rich-text body from the preview, hand it to the
 * mail sidebar created during the LoadViewDefaults load, and open the resulting draft.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

using WorkBook.Client.Controls.RichTextEditor;
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.Documents;
using WorkBook.Server.Services.Documents;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Infrastructure.View;
using MailImport = WorkBook.Server.Services.Documents.MailImport;

namespace WorkBook.Client.Controls
{
    public partial class MailArchiveBrowser : BaseUserControlView
    {
        #region Fields

        /// <summary>
        /// Backing value for DefaultViewRightSide; it records what was set and is read only by that
        /// property's getter.
        /// </summary>
        private bool defaultViewRightSide;
        /// <summary>
        /// Raised by RadioButton_Checked with a null sender and with the integer parsed from the
        /// checked button's Tag.
        /// </summary>
        public event EventHandler<RadioButtonStateEventArgs> RadioButtonStateChanged;
        private MailImport _currentMailImport;
        /// <summary>
        /// Assigned only when OnLoadData runs with LoadViewDefaults; mailReply uses it directly, so
        /// that load has to happen before any reply or forward.
        /// </summary>
        private MailSidebar mailSidebar = null;
        /// <summary>
        /// One context per control: its MailImports set feeds the grid, and all queries, removals,
        /// submits and server invocations here go through it.
        /// </summary>
        private MailImportDomainContext domainContext = new MailImportDomainContext();

        #endregion

        #region Member Variables

        /// <summary>
        /// Owner id; when positive it takes precedence over every other owner id, both in
        /// OnLoadData and in the import dialog handler.
        /// </summary>
        public int JobId
        {
            get { return (int)GetValue(JobIdProperty); }
            set { SetValue(JobIdProperty, value); }
        }
        /// <summary>
        /// Every owner-id property registers the same ReloadDataPropertyChanged callback, so
        /// changing any of them either reloads the view or marks it dirty.
        /// </summary>
        public static readonly DependencyProperty JobIdProperty = DependencyProperty.Register("JobId", typeof(int),typeof(MailArchiveBrowser), new PropertyMetadata(ReloadDataPropertyChanged));

        public int TaskId
        {
            get { return (int)GetValue(TaskIdProperty); }
            set { SetValue(TaskIdProperty, value); }
        }

        public static readonly DependencyProperty TaskIdProperty = DependencyProperty.Register("TaskId", typeof(int), typeof(MailArchiveBrowser), new PropertyMetadata(ReloadDataPropertyChanged));

        public int RessourceId
        {
            get { return (int)GetValue(RessourceIdProperty); }
            set { SetValue(RessourceIdProperty, value); }
        }

        public static readonly DependencyProperty RessourceIdProperty = DependencyProperty.Register("RessourceId", typeof(int), typeof(MailArchiveBrowser), new PropertyMetadata(ReloadDataPropertyChanged));

        public int PipelineId
        {
            get { return (int)GetValue(PipelineIdProperty); }
            set { SetValue(PipelineIdProperty, value); }
        }

        public static readonly DependencyProperty PipelineIdProperty = DependencyProperty.Register("PipelineId", typeof(int), typeof(MailArchiveBrowser), new PropertyMetadata(ReloadDataPropertyChanged));

        public int ArpAccId
        {
            get { return (int)GetValue(ArpAccIdProperty); }
            set { SetValue(ArpAccIdProperty, value); }
        }

        public static readonly DependencyProperty ArpAccIdProperty = DependencyProperty.Register("ArpAccId", typeof(int), typeof(MailArchiveBrowser), new PropertyMetadata(ReloadDataPropertyChanged));

        /// <summary>
        /// Callback shared by all five owner ids. An active view reloads at once with ReloadData;
        /// an inactive one only gets IsDirty set, and no query is sent.
        /// </summary>
        private static void ReloadDataPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            MailArchiveBrowser browser = (MailArchiveBrowser)o;
            if (browser.IsActive)
            {
                browser.OnLoadData(LoadDataOperationArgs.ReloadData);
                return;
            }
            browser.IsDirty = true;
        }

        /// <summary>
        /// Setting true applies the right-side preview layout at once by calling the menu handler
        /// with null arguments; setting false only stores the flag and leaves the current layout as
        /// it is.
        /// </summary>
        public bool DefaultViewRightSide
        {
            get { return defaultViewRightSide; }
            set
            {
                defaultViewRightSide = value;
                if (value) { MenuItemRight_Click(null, null); }
            }
        }
        
        #endregion

        #region Constructors

        /// <summary>
        /// Raises the channel's send timeout to one hour (TimeSpan 1, 0, 0), so calls through this
        /// context can run that long. It copies the context's busy state into IsBusy on each of the
        /// context's property changes. It also binds the grid to the shared MailImports set.
        /// </summary>
        public MailArchiveBrowser()
            {
            InitializeComponent();

            // Extend Timeout
            ((WebDomainClient<MailImportDomainContext.IMailImportDomainServiceContract>)domainContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);

            // Loading 
            this.domainContext.PropertyChanged += (ss, ee) => this.IsBusy = DomainContextExtensionSubmitWhenReady.IsBusy(this.domainContext);

            // Import Grid
            this.grdImport.ItemsSource = this.domainContext.MailImports;
            // Row deletion in the grid is routed through this handler, which removes the entities
            // from the context and submits.
            this.grdImport.RemovingSelectedRows += grdImport_RemovingSelectedRows;
            }

        #endregion

        #region Methods

        #region OnLoadData

        /// <summary>
        /// Runs a single query, chosen by the first positive owner id in the order JobId,
        /// PipelineId, RessourceId, ArpAccId, TaskId. The first argument of
        /// GetArchivedMailImportsQuery is paired with those ids as 1, 3, 2, 4 and 5. With JobId 0
        /// and PipelineId 17, only the query (3, 17) runs. When every id is zero or negative,
        /// nothing is loaded. The mail sidebar is created only for LoadViewDefaults, and other load
        /// kinds reuse it. The IsDirty flag set for an inactive view does not stop the load that
        /// follows.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
            {

            // Handle Activate
            if (!this.IsActive) { this.IsDirty = true; }

            // Sidebar
            if (e == LoadDataOperationArgs.LoadViewDefaults)
                this.mailSidebar =
                    (MailSidebar)
                    SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(MailSidebar), Title = "Mail" },
                        this.LayoutRoot);

            // Load
            if (this.JobId > 0)
                {
                // When the refresh completes, FirstOrDefault selects the first mail, or sets the
                // selection to null when the set is empty.
                this.domainContext.Refresh(this.domainContext.GetArchivedMailImportsQuery(1, this.JobId)).Completed += (s2, e2) => { this.grdImport.SelectedItem = this.domainContext.MailImports.FirstOrDefault(); };
                // Returning here keeps lower-priority ids from starting a second query whose
                // completion would replace this selection.
                return;
                }
            if (this.PipelineId > 0)
                {
                this.domainContext.Refresh(this.domainContext.GetArchivedMailImportsQuery(3, this.PipelineId)).Completed += (s2, e2) => { this.grdImport.SelectedItem = this.domainContext.MailImports.FirstOrDefault(); };
                return;
                }

            if (this.RessourceId > 0)
                {
                this.domainContext.Refresh(this.domainContext.GetArchivedMailImportsQuery(2, this.RessourceId)).Completed += (s2, e2) => { this.grdImport.SelectedItem = this.domainContext.MailImports.FirstOrDefault(); };
                return;
                }

            if (this.ArpAccId > 0)
            {
                this.domainContext.Refresh(this.domainContext.GetArchivedMailImportsQuery(4, this.ArpAccId)).Completed += (s2, e2) => { this.grdImport.SelectedItem = this.domainContext.MailImports.FirstOrDefault(); };
                return;
            }

            // TaskId is checked last and needs no return, because nothing follows it.
            if (this.TaskId > 0)
            {
                this.domainContext.Refresh(this.domainContext.GetArchivedMailImportsQuery(5, this.TaskId)).Completed += (s2, e2) => { this.grdImport.SelectedItem = this.domainContext.MailImports.FirstOrDefault(); };
            }
        }

        #endregion

        #region grdImport_RemovingSelectedRows

        /// <summary>
        /// Receives the rows the grid is about to remove. Cast and ToArray take a snapshot first,
        /// so removing entities from the context's set cannot alter the sequence while it is being
        /// enumerated.
        /// </summary>
        protected void grdImport_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            // Remove selected rows Status usually through grid context menu
            foreach (MailImport item in entities.Cast<MailImport>().ToArray())
            {
                this.domainContext.MailImports.Remove(item);
            }
            // A single SubmitChanges after the loop sends every removal in one batch; nothing
            // reaches the server before this call.
            this.domainContext.SubmitChanges();
        }

        #endregion

        #region Events

        #region DeleteMail

        private void DeleteMail_Click(object sender, RoutedEventArgs e)
        {
            // Only asks the grid to drop its selected rows; the context removal and submit happen
            // in grdImport_RemovingSelectedRows, which the constructor subscribes to the grid's
            // RemovingSelectedRows event.
            this.grdImport.RemoveSelectedRows();
        }

        #endregion

        #region showImportDialog_Click

        /// <summary>
        /// Opens the import dialog. When the dialog closes with OK and a chosen mail import, that
        /// import is linked to the current owner on the server, and then the list is reloaded.
        /// </summary>
        private void showImportDialog_Click(object sender, RoutedEventArgs e)
            {
            MailImportDialog mid = new MailImportDialog();
            mid.Closed += (s2, e2) =>
                {
                if (mid.DialogResult == true && mid.CurrentMailImport != null)
                    {
                    // Only JobId (kind 1), RessourceId (kind 2) and PipelineId (kind 3) are
                    // checked here, in that order. With only ArpAccId or TaskId set, the dialog
                    // result leads to no server call.
                    if (this.JobId > 0)
                        {
                        // The reload is chained to Completed, so the list is queried only after
                        // the server call for the archive reference has finished.
                        this.domainContext.DoUpdateArchiveRefOnMailImportView(1, mid.CurrentMailImport.MailImportId,this.JobId).Completed+=(s3,e3)=>this.OnLoadData(LoadDataOperationArgs.LoadData);
                        }
                    else if (this.RessourceId > 0)
                        {
                        this.domainContext.DoUpdateArchiveRefOnMailImportView(2, mid.CurrentMailImport.MailImportId, this.RessourceId).Completed+=(s3,e3)=>this.OnLoadData(LoadDataOperationArgs.LoadData);
                        }
                    else if (this.PipelineId > 0)
                        {
                        this.domainContext.DoUpdateArchiveRefOnMailImportView(3, mid.CurrentMailImport.MailImportId, this.PipelineId).Completed+=(s3,e3)=>this.OnLoadData(LoadDataOperationArgs.LoadData);
                        }
                    }
                };

            // Show does not block; everything that depends on the user's choice runs in the Closed
            // handler above.
            mid.Show();
            }

        #endregion

        #region Mail Reply, Forward and attachments

        private void MailReply_Click(object sender, RoutedEventArgs e)
        {
            this.mailReply();
        }

        /// <summary>
        /// Shared by all six reply and forward buttons. It returns early when no mail is current,
        /// shows the sidebar, builds the quoted body in a scratch RichEditControl, works out the
        /// addressee and asks the sidebar to create a draft. In forward mode the To line stays
        /// empty. ReplyAll gathers the sender plus the recipients. WithAttachments copies the
        /// imported mail's attachments onto the draft before the editor opens.
        /// </summary>
        private void mailReply(bool forward = false, bool replyAll = false, bool withAttachments = false)
        {
            if (this.CurrentMailImport == null)
            {
                return;
            }

            // The draft is opened in this sidebar, so the sidebar is placed in the container first
            // when it is not yet visible.
            if (this.mailSidebar.Visibility != Visibility.Visible)
            {
                SidebarContainer.PlaceSidebar(this.mailSidebar, 0, 3, true);
            }

            // Serves only as a scratch document for assembling the body; it is never shown, and
            // only its OpenXmlBytes leave this method.
            RichEditControl re = new RichEditControl();

            #region Create 'reply' info header

            // Three empty lines come before the quoted header, so the top of the draft is free for
            // the answer.
            re.Document.AppendText(Environment.NewLine);
            re.Document.AppendText(Environment.NewLine);
            re.Document.AppendText(Environment.NewLine);
            // Next comes a bold blue rule. Then From, Sent, To, Cc and Subject follow, each as a
            // bold label paragraph, a normal-weight value paragraph and a line break.
            re.Document.AppendHtmlText("<p style=\"font-weight:bold; color:#0B6AB5;\">--------------------------------------------------------------------------------------------------------</p>");
            re.Document.AppendText(Environment.NewLine);
            re.Document.AppendHtmlText("<p style=\"font-weight:bold;\">From: </p>");
            re.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + this.CurrentMailImport.MailFromDisplay + "</p>");
            re.Document.AppendText(Environment.NewLine);
            re.Document.AppendHtmlText("<p style=\"font-weight:bold;\">Sent: </p>");
            re.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + this.CurrentMailImport.MailDate + "</p>");
            re.Document.AppendText(Environment.NewLine);
            re.Document.AppendHtmlText("<p style=\"font-weight:bold;\">To: </p>");
            re.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + this.CurrentMailImport.MailToDisplay + "</p>");
            re.Document.AppendText(Environment.NewLine);
            re.Document.AppendHtmlText("<p style=\"font-weight:bold;\">Cc: </p>");
            re.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + this.CurrentMailImport.MailCcDisplay + "</p>");
            re.Document.AppendText(Environment.NewLine);
            re.Document.AppendHtmlText("<p style=\"font-weight:bold;\">Subject: </p>");
            re.Document.AppendHtmlText("<p style=\"font-weight:normal;\">" + this.CurrentMailImport.MailSubject + "</p>");
            re.Document.AppendText(Environment.NewLine);

            // Append mail document
            using (MemoryStream ms = new MemoryStream(this.mailPreview.richEdit.OpenXmlBytes))
                {
                // The quoted body is the preview editor's current content as OpenXML, appended
                // after the header so that its formatting carries over.
                re.Document.AppendDocumentContent(ms, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                }

            #endregion

            // To 
            string to = string.Empty;
            if (replyAll)
            {
                List<string> emailAddresses = new List<string>();
                // Order matters for Distinct below: the sender comes first, then the receivers
                // whose ReceiverType is 2 (trimmed), then addresses from the Cc display text.
                emailAddresses.Add(this.CurrentMailImport.MailFromEmail);
                emailAddresses.AddRange(from x in this.CurrentMailImport.MailImportReceivers
                                        where x.ReceiverType == 2
                                        select x.Email.Trim());

                ////Split Cc addresses and add to list
                emailAddresses.AddRange(from x in this.CurrentMailImport.MailCcDisplay.Split(new char[] { ';', ',', '+' }, StringSplitOptions.RemoveEmptyEntries)
                                        select x.Split(' ').Last().Trim());

                to = string.Join("; ", emailAddresses.Distinct(StringComparer.InvariantCultureIgnoreCase));
            }
            else if (!forward)
            {
                // A plain reply goes only to the sender; a forward without replyAll keeps to as
                // the empty string.
                to = this.CurrentMailImport.MailFromEmail;
            }

            // The subject is prefixed "RE: " for every mode, forwards included.
            // The sidebar's form: the subject as given, the reply's document as the body, the addressee before the
            // defaults; the editor is opened below, once the draft exists.
            this.mailSidebar.AddNewMailDraftWithDefaults(subject: "RE: " + this.CurrentMailImport.MailSubject,
                prefereDefaultSubject: false,
                bodyByte: re.OpenXmlBytes,
                emailTo: to,
                completed: (Action<int?>)((draftId) =>
                {
                    // Without a draft id the flow ends here: no attachments are copied and no
                    // editor opens.
                    if(!draftId.HasValue)
                    {
                        return;
                    }

                    ////Load the attachments in the sidebar and set them to the new mail then open the draft for editing
                    if (withAttachments)
                    {
                        // The editor is opened from Completed, so the draft already carries the
                        // copied attachments when it appears. EditMailDraft gets true as its
                        // second argument in both paths.
                        this.domainContext.CreateEmailDraftAttachmentsBasedOnEmailImportId(this.CurrentMailImport.MailImportId, draftId.Value).Completed += (s2, e2) => 
                            this.mailSidebar.EditMailDraft(draftId.Value, true);
                    }
                    else
                    {
                        this.mailSidebar.EditMailDraft(draftId.Value, true);
                    }
                }));
        }

        /// <summary>
        /// This handler, MailReply_Click and the four below cover reply, reply all and forward,
        /// each with and without attachments; no caller passes forward and replyAll both true.
        /// </summary>
        private void MailReplyAll_Click(object sender, RoutedEventArgs e)
        {
            this.mailReply(false, true, false);
        }

        private void MailForward_Click(object sender, RoutedEventArgs e)
        {
            this.mailReply(true, false, false);
        }

        private void MailReplyWithAttachments_Click(object sender, RoutedEventArgs e)
        {
            this.mailReply(false, false, true);
        }

        private void MailReplyAllWithAttachments_Click(object sender, RoutedEventArgs e)
        {
            this.mailReply(false, true, true);
        }

        private void MailForwardWithAttachments_Click(object sender, RoutedEventArgs e)
        {
            this.mailReply(true, false, true);
        }

        #endregion

        #region MoveMail_Click

        /// <summary>
        /// Moves the selected mails through ArchiveMailChildWindow, which receives their ids and a
        /// message text looked up by id 64437.
        /// </summary>
        private void MoveMail_Click(object sender, RoutedEventArgs e)
        {
            IEnumerable<MailImport> movingItems = this.grdImport.SelectedItems.Cast<MailImport>();

            // An empty selection opens no window.
            if (movingItems != null && movingItems.Count() > 0)
            {
                // The ids are materialised with ToArray when the window is created, so later
                // changes to the grid's selection do not change what is moved.
                Views.Documents.ArchiveMailChildWindow move = new Views.Documents.ArchiveMailChildWindow(movingItems.Select(x => x.MailImportId).ToArray(), EnumMessageBasicSettingHelper.GetMessage(64437));
                move.Closed += (ss, ee) =>
                    {
                        if (move.DialogResult == true)
                        {
                            // The list is reloaded only when the window closes with OK.
                            this.LoadData();
                        }
                    };
                move.Show();
            }
        }

        #endregion

        #region MenuItemBottom_Click
        
        /// <summary>
        /// In the bottom layout the preview spans all three columns in row 3, and the splitter
        /// spans them in row 2. The main and properties rows both get one star, so list and preview
        /// split the height 1:1. The splitter row, the splitter column and the properties column
        /// are set to zero pixels.
        /// </summary>
        private void MenuItemBottom_Click(object sender, RoutedEventArgs e)
            {
            // Put Preview at the bottom, maximize it and restore all other controls
            this.mailPreview.Visibility = Visibility.Visible;
            this.mailPreview.SetValue(Grid.ColumnProperty, 0);
            this.mailPreview.SetValue(Grid.ColumnSpanProperty, 3);
            this.mailPreview.SetValue(Grid.RowProperty, 3);
            this.mailPreview.SetValue(Grid.RowSpanProperty, 1);
            this.mainGridRow.Height = new GridLength(1, GridUnitType.Star);
            this.splitterRow.Height = new GridLength(0, GridUnitType.Pixel);
            this.propertiesCtrlRow.Height = new GridLength(1, GridUnitType.Star);
            this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
            this.splitterCol.Width = new GridLength(0, GridUnitType.Pixel);
            this.propertiesCtrlCol.Width = new GridLength(0, GridUnitType.Pixel);

            // Gridsplitter
            this.splitterCtrl.Visibility = Visibility.Visible;
            this.splitterCtrl.SetValue(Grid.ColumnProperty, 0);
            this.splitterCtrl.SetValue(Grid.ColumnSpanProperty, 3);
            this.splitterCtrl.SetValue(Grid.RowProperty, 2);
            this.splitterCtrl.SetValue(Grid.RowSpanProperty, 1);
            }

        #endregion

        #region MenuItemRight_Click

        /// <summary>
        /// In the right layout the preview fills column 2 across rows 1 to 3, and the splitter
        /// takes column 1 over the same rows. The main and properties columns share the width 1:1,
        /// while the properties row and the splitter row and column are zero pixels.
        /// DefaultViewRightSide calls this with null arguments, which the body never reads.
        /// </summary>
        private void MenuItemRight_Click(object sender, RoutedEventArgs e)
            {
            // Put Preview on the right side, maximize it and restore all other controls
            this.mailPreview.Visibility = Visibility.Visible;
            this.mailPreview.SetValue(Grid.ColumnProperty, 2);
            this.mailPreview.SetValue(Grid.ColumnSpanProperty, 1);
            this.mailPreview.SetValue(Grid.RowProperty, 1);
            this.mailPreview.SetValue(Grid.RowSpanProperty, 3);
            this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
            this.splitterCol.Width = new GridLength(0, GridUnitType.Pixel);
            this.propertiesCtrlCol.Width = new GridLength(1, GridUnitType.Star);
            this.mainGridRow.Height = new GridLength(1, GridUnitType.Star);
            this.splitterRow.Height = new GridLength(0, GridUnitType.Pixel);
            this.propertiesCtrlRow.Height = new GridLength(0, GridUnitType.Pixel);

            // Gridsplitter
            this.splitterCtrl.Visibility = Visibility.Visible;
            this.splitterCtrl.SetValue(Grid.ColumnProperty, 1);
            this.splitterCtrl.SetValue(Grid.ColumnSpanProperty, 1);
            this.splitterCtrl.SetValue(Grid.RowProperty, 1);
            this.splitterCtrl.SetValue(Grid.RowSpanProperty, 3);
            }

        #endregion

        #region MenuItemOff_Click

        /// <summary>
        /// Preview and splitter are collapsed. Only the main row and main column keep a one-star
        /// size, and every other row and column is zero pixels.
        /// </summary>
        private void MenuItemOff_Click(object sender, RoutedEventArgs e)
            {
            this.mailPreview.Visibility = Visibility.Collapsed;
            this.splitterCtrl.Visibility = Visibility.Collapsed;
            this.mainGridRow.Height = new GridLength(1, GridUnitType.Star);
            this.splitterRow.Height = new GridLength(0, GridUnitType.Pixel);
            this.propertiesCtrlRow.Height = new GridLength(0, GridUnitType.Pixel);
            this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
            this.splitterCol.Width = new GridLength(0, GridUnitType.Pixel);
            this.propertiesCtrlCol.Width = new GridLength(0, GridUnitType.Pixel);
            }

        #endregion

        #region ImportBrowserCtrl Specific

        #region CurrentMailImport

        /// <summary>
        /// The setter stores the mail, raises the change notification and passes the same object to
        /// the preview control, whose content mailReply and DownloadMail read later.
        /// </summary>
        public MailImport CurrentMailImport
            {
            get { return this._currentMailImport; }

            set
                {
                this._currentMailImport = value;
                this.NotifyPropertyChanged("CurrentMailImport");
                this.mailPreview.CurrentMailImport = value;
                }
            }

        #endregion

        #region RadioButtonSetState
        /// <summary>
        /// Maps a stored state to a radio button: 1 is bottom, 2 is right, 3 is off, and any other
        /// value falls back to bottom. It only sets IsChecked.
        /// </summary>
        public void RadioButtonSetState(int state)
        {
            switch (state)
            {
                case 1:
                    this.ButtomRadioButton.IsChecked = true;
                    break;
                case 2:
                    this.RightRadioButton.IsChecked = true;
                    break;
                case 3:
                    this.OffRadioButton.IsChecked = true;
                    break;
                default:
                    this.ButtomRadioButton.IsChecked = true;
                    break;
            }
        }
        #endregion

        #region OpenContextMenu_Click

        /// <summary>
        /// Opens the context menu attached to the clicked button through ContextMenuService; a
        /// sender that is not a Button is ignored.
        /// </summary>
        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            if (button != null)
            {
                ContextMenuService.GetContextMenu(button).IsOpen = true;
            }
        }
        #endregion

        #region RadioButtonState
        /// <summary>
        /// First reports the checked button's state to RadioButtonStateChanged subscribers, then
        /// applies the layout that matches the button.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            if (radioButton == null)
                return;

            if (RadioButtonStateChanged != null)
            {
                RadioButtonStateEventArgs args = new RadioButtonStateEventArgs();
                // The state is the button's Tag parsed as an integer, so each button taking part
                // needs a numeric Tag.
                args.RadioButtonState = Convert.ToInt32(radioButton.Tag.ToString());
                // The event is raised with a null sender, so handlers read the state only from the
                // args.
                RadioButtonStateChanged(null, args);
            }


            // Cases match the buttons' Name strings, so a renamed button falls to default and
            // changes no layout. Each case sets the same values as the matching MenuItem handler.
            switch (radioButton.Name)
            {
                case "ButtomRadioButton":
                    // Bottom activated
                    this.mailPreview.Visibility = Visibility.Visible;
                    this.mailPreview.SetValue(Grid.ColumnProperty, 0);
                    this.mailPreview.SetValue(Grid.ColumnSpanProperty, 3);
                    this.mailPreview.SetValue(Grid.RowProperty, 3);
                    this.mailPreview.SetValue(Grid.RowSpanProperty, 1);
                    this.mainGridRow.Height = new GridLength(1, GridUnitType.Star);
                    this.splitterRow.Height = new GridLength(0, GridUnitType.Pixel);
                    this.propertiesCtrlRow.Height = new GridLength(1, GridUnitType.Star);
                    this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
                    this.splitterCol.Width = new GridLength(0, GridUnitType.Pixel);
                    this.propertiesCtrlCol.Width = new GridLength(0, GridUnitType.Pixel);

                    this.splitterCtrl.Visibility = Visibility.Visible;
                    this.splitterCtrl.SetValue(Grid.ColumnProperty, 0);
                    this.splitterCtrl.SetValue(Grid.ColumnSpanProperty, 3);
                    this.splitterCtrl.SetValue(Grid.RowProperty, 2);
                    this.splitterCtrl.SetValue(Grid.RowSpanProperty, 1);
                    break;
                case "RightRadioButton":
                    // Right Activated
                    this.mailPreview.Visibility = Visibility.Visible;
                    this.mailPreview.SetValue(Grid.ColumnProperty, 2);
                    this.mailPreview.SetValue(Grid.ColumnSpanProperty, 1);
                    this.mailPreview.SetValue(Grid.RowProperty, 1);
                    this.mailPreview.SetValue(Grid.RowSpanProperty, 3);
                    this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
                    this.splitterCol.Width = new GridLength(0, GridUnitType.Pixel);
                    this.propertiesCtrlCol.Width = new GridLength(1, GridUnitType.Star);
                    this.mainGridRow.Height = new GridLength(1, GridUnitType.Star);
                    this.splitterRow.Height = new GridLength(0, GridUnitType.Pixel);
                    this.propertiesCtrlRow.Height = new GridLength(0, GridUnitType.Pixel);

                    this.splitterCtrl.Visibility = Visibility.Visible;
                    this.splitterCtrl.SetValue(Grid.ColumnProperty, 1);
                    this.splitterCtrl.SetValue(Grid.ColumnSpanProperty, 1);
                    this.splitterCtrl.SetValue(Grid.RowProperty, 1);
                    this.splitterCtrl.SetValue(Grid.RowSpanProperty, 3);
                    break;
                case "OffRadioButton":
                    // Off
                    this.mailPreview.Visibility = Visibility.Collapsed;
                    this.splitterCtrl.Visibility = Visibility.Collapsed;
                    this.mainGridRow.Height = new GridLength(1, GridUnitType.Star);
                    this.splitterRow.Height = new GridLength(0, GridUnitType.Pixel);
                    this.propertiesCtrlRow.Height = new GridLength(0, GridUnitType.Pixel);
                    this.mainGridCol.Width = new GridLength(1, GridUnitType.Star);
                    this.splitterCol.Width = new GridLength(0, GridUnitType.Pixel);
                    this.propertiesCtrlCol.Width = new GridLength(0, GridUnitType.Pixel);
                    break;
                default:
                    break;
            }
        }

        #endregion

        #endregion

        #region DownloadMail

        /// <summary>
        /// Saves the previewed mail to a file chosen by the user, with a five-row header table of
        /// sender, received date, recipients, Cc and subject inserted above the body.
        /// </summary>
        private void DownloadMail_Click(object sender, RoutedEventArgs e)
            {
            // Without a current mail nothing happens, and no dialog is shown.
            if (this.CurrentMailImport == null) { return; }

            // Basic setting 779 selects the paper size further down: 1 or 3 gives Letter, and any
            // other number gives A4. int.Parse throws when the setting is not numeric.
            int Format = int.Parse(EnumMessageBasicSettingHelper.GetBasicSetting(779));
            SaveFileDialog sfd = new SaveFileDialog();
            // The filter has three entries, but the format actually written is taken later from
            // the chosen file name's extension, not from the filter index.
            sfd.Filter = "Microsoft Word 2007 (*.docx)|*.docx|Microsoft Word 2003 (*.doc)|*.doc|Plain Text (*.txt)|*.txt";

            if (sfd.ShowDialog() == true)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // The preview is copied through an in-memory OpenXML round trip, so the header
                    // goes into a separate document and the preview itself stays unchanged.
                    this.mailPreview.CurrentDocument.SaveDocument(ms, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                    // The stream is rewound because SaveDocument leaves its position at the end,
                    // and LoadDocument reads from the current position.
                    ms.Seek(0, SeekOrigin.Begin);
                    using (RichEditDocumentServer server = new RichEditDocumentServer())
                    {
                        server.LoadDocument(ms, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);

                        Document doc = server.Document;

                        Table table;
                        // A 5 by 2 table is created at position 0, so it comes before the body.
                        table = doc.Tables.Create(server.Document.CreatePosition(0), 5, 2);
                        // 5000 fiftieths of a percent equals 100 percent, so the table is full
                        // width.
                        table.SetPreferredWidth(5000, WidthType.FiftiethsOfPercent);

                        table.Style.FontName = "Arial";
                        table.Style.FontSize = (float?)10;
                        table.Style.ForeColor = (System.Drawing.Color?)System.Drawing.Color.FromArgb(255, 0, 0, 0);

                        // Fill the cells
                        doc.InsertText(table.Rows[0].Cells[0].Range.Start, EnumMessageBasicSettingHelper.GetMessage(64430));
                        // Column 0 holds label texts from message ids 64430 to 64434, and column 1
                        // holds the mail's values.
                        doc.InsertText(table.Rows[0].Cells[1].Range.Start, this.CurrentMailImport.MailFromDisplay);

                        doc.InsertText(table.Rows[1].Cells[0].Range.Start, EnumMessageBasicSettingHelper.GetMessage(64431));
                        // A missing received date is written as a fixed fallback text.
                        doc.InsertText(table.Rows[1].Cells[1].Range.Start, this.CurrentMailImport.MailDateReceived.HasValue ? this.CurrentMailImport.MailDateReceived.Value.ToString() : "Unknowen");

                        doc.InsertText(table.Rows[2].Cells[0].Range.Start, EnumMessageBasicSettingHelper.GetMessage(64432));
                        doc.InsertText(table.Rows[2].Cells[1].Range.Start, this.CurrentMailImport.MailToDisplay);

                        doc.InsertText(table.Rows[3].Cells[0].Range.Start, EnumMessageBasicSettingHelper.GetMessage(64433));
                        doc.InsertText(table.Rows[3].Cells[1].Range.Start, this.CurrentMailImport.MailCcDisplay);

                        doc.InsertText(table.Rows[4].Cells[0].Range.Start, EnumMessageBasicSettingHelper.GetMessage(64434));
                        doc.InsertText(table.Rows[4].Cells[1].Range.Start, this.CurrentMailImport.MailSubject);

                        // A line break after the table separates it from the body.
                        doc.InsertText(table.Range.End, Environment.NewLine);

                        // Format the header table text
                        CharacterProperties cp = doc.BeginUpdateCharacters(table.Range);

                        cp.FontName = "Arial";
                        cp.FontSize = (float?)10;
                        cp.ForeColor = (System.Drawing.Color?)System.Drawing.Color.FromArgb(255, 0, 0, 0);

                        // BeginUpdateCharacters and EndUpdateCharacters must be paired. The font,
                        // size and black color set between them apply to the whole table range.
                        doc.EndUpdateCharacters(cp);

                        if (Format == 1 || Format == 3) { doc.Sections[0].Page.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Letter; }
                        else { doc.Sections[0].Page.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4; }
                        // All four margins are set to 100 on the first section only; any further
                        // sections keep their own settings.
                        doc.Sections[0].Margins.Left = 100;
                        doc.Sections[0].Margins.Top = 100;
                        doc.Sections[0].Margins.Right = 100;
                        doc.Sections[0].Margins.Bottom = 100;

                        // Save and Materialize the file
                        Stream stream = IOHelper.OpenFileWithExtraErrorHandling(sfd);
                        // IOHelper opens the file the user picked, and the using block disposes
                        // the stream even when the format check below throws.
                        using (stream)
                        {
                            // The format comes from the SafeFileName extension. Undefined means no
                            // supported extension, and a WorkBookMessageException carrying message
                            // 64436 is thrown before anything is written.
                            var DocFormat = RichTextEditor.WBRichTextEditorControl.GetDocFormatFromPath(sfd.SafeFileName);
                            if (DocFormat == DevExpress.XtraRichEdit.DocumentFormat.Undefined)
                            {
                                throw new WorkBook.Server.Services.WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(64436), 64436);
                            }

                            doc.SaveDocument(stream, DocFormat);
                        }
                    }
                }
            }
        }

        #endregion

        #endregion

        #endregion

        #region RadioButtonStateEventArgs

        /// <summary>
        /// Event data for RadioButtonStateChanged; RadioButtonState holds the integer parsed from
        /// the checked button's Tag.
        /// </summary>
        public class RadioButtonStateEventArgs : EventArgs
        {
            public int RadioButtonState { get; set; }
        }

        #endregion
    }
}
