/*
 * Loads, shows, edits, locks and saves one stored rich-text document, selected by a RefType/RefId
 * pair, in the richView editor. A RefId change or OnLoadData calls LoadRichText, which queries the
 * domain context, creates and submits an empty record when none exists, and assigns
 * CurrentRichTextDocument; that setter pushes the stored bytes or plain text into richView and
 * resets the change state. Editor changes update TextModified by comparing SHA-1 hashes of the
 * OpenXml bytes, and a flip to true locks the file on the server while a flip to false unlocks it.
 * SaveDocument copies the editor back into the entity and submits; buttons, shortcuts, hyperlinks,
 * import and lost focus all lead there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using WorkBook.SharedResources;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors.Controls;
using DevExpress.Xpf.RichEdit;
using DevExpress.Xpf.RichEdit.Controls.Internal;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraSpellChecker;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.Controls.MessageBox.WorkBookMessageBox; (namespace held by no part)
using WorkBook.Client.Controls.Sidebars.Topbar;
using WorkBook.Client.Helper;
using WorkBook.SharedResources.Language;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.Server.Services.Topbar;
using WorkBook.Server.Shared;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.Infrastructure.View;
using System.Security.Cryptography;
using System.Windows.Resources;
using System.Windows.Media;

namespace WorkBook.Client.Controls.RichTextEditor
{
    public partial class WBRichTextStoragePreview
    {
        /// <summary>
        /// The one context used for document loads, log loads, lock and unlock calls and every
        /// submit. SaveDocument submits whatever pending changes it holds, so every entity loaded
        /// or added here is saved together.
        /// </summary>
        private StorageProviderDomainContext domainContext = new StorageProviderDomainContext();
        /// <summary>
        /// Stored switch behind ShowEditControls; its getter also hides edit controls when the
        /// control is read-only or another user holds the lock.
        /// </summary>
        private bool _showEditControls = true;
        private bool _showExportButton = true;
        private bool _showPrintButton = true;
        private bool _showLogButton = true;

        /// <summary>
        /// Raised by Close_Click with the clicked element as sender and null event args.
        /// </summary>
        public event EventHandler CloseHandler;
        /// <summary>
        /// Raised at the end of every completed load query, with CurrentRichTextDocument as the
        /// sender; that sender is null after a failed load, or when a new record is still being
        /// submitted.
        /// </summary>
        public event EventHandler RichTextDocumentLoaded;
        /// <summary>
        /// Raised by OnSaving with the editor's current Document in SavingEventArgs.
        /// </summary>
        public event EventHandler<SavingEventArgs> Saving;

        /// <summary>
        /// One hasher, reused by richView_ContentChanged for both the baseline hash and the current
        /// hash.
        /// </summary>
        SHA1Managed sha = new SHA1Managed();

        public WBRichTextStoragePreview()
        {
            InitializeComponent();

            // Copies the inherited read-only flag into the editor before anything is loaded;
            // UpdateRichEditReadOnlyState keeps the two in step later.
            richView.ReadOnly = IsReadOnly;
            // Stays disabled until a load succeeds; general_PropertyChanged and LoadRichText
            // decide when to enable it.
            IsEnabled = false;
            ShowSaveButton = true;
            ShowToolbar = true;
            ShowToolbarButton = true;
            ShowCloseButton = false;
            // The setting is stored as the string "1" or "0"; the ShowAdvanceEditControls setter
            // writes it back, so the choice carries over to the next instance.
            bool showAdvanceEditControls = SettingHelper.GetAppSetting<string>("ShowAdvanceEditControlsRichText") == "1";
            ShowAdvanceEditControls = showAdvanceEditControls;
            // Both the domain context and this control send PropertyChanged to the same handler,
            // so IsEnabled is recomputed when either one starts or stops work.
            domainContext.PropertyChanged += general_PropertyChanged;
            PropertyChanged += general_PropertyChanged;
            richView.DocumentLoaded += richView_DocumentLoaded;
            // The spell checker is attached once the editor is loaded;
            // SpellCheckEnabledToggleButton_Click can detach and reattach it later.
            richView.Loaded += (ss, ee) => { richView.SpellChecker = (ISpellChecker)SpellCheckerHelper.SpellChecker; };
            // The log grid binds straight to the context's log collection, which LoadLogData
            // clears and refills.
            logGrid.ItemsSource = domainContext.RichTextStorageLogs;
            KeyDown += WBRichTextStoragePreview_KeyDown;

            // The export menu is built once, here; each item keeps its EnumDescr in Tag, and
            // exportContextMenu_Click switches on that entry's EnumVal.
            exportContextMenu = new ContextMenu();
            List<EnumDescr> exportsOptions = EnumMessageBasicSettingHelper.GetEnumDescr(813);
            foreach (var option in exportsOptions)
            {
                // For portal users, entries with EnumVal 3 or 4 are skipped; those are the two
                // values exportContextMenu_Click handles by opening a mail draft.
                if (!MainPage.Instance.CurrentAccount.PortalUser || (option.EnumVal != 3 && option.EnumVal != 4))
                {
                    MenuItem contextMenuItem = new MenuItem();
                    contextMenuItem.Header = option.EnumDescr1;
                    contextMenuItem.Tag = option;
                    contextMenuItem.Click += exportContextMenu_Click;
                    // SetIcon returns null for any value outside 1 to 4, and such an item then
                    // shows no icon.
                    contextMenuItem.Icon = SetIcon(option.EnumVal);
                    exportContextMenu.Items.Add(contextMenuItem);
                }
            }

            // The preview button shows only when the basic setting "GoogleDocsPreview" is "1" and
            // the app setting DisableGoogleDocsPreview is false; its separator below uses the same
            // test.
            GoogleDocsPreviewButton.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting("GoogleDocsPreview") == "1" &&
                                                 !SettingHelper.GetAppSetting<bool>("DisableGoogleDocsPreview")
                                                     ? Visibility.Visible
                                                     : Visibility.Collapsed;
            GoogleDocsPreviewButtonSeperator.Visibility = EnumMessageBasicSettingHelper.GetBasicSetting("GoogleDocsPreview") == "1" &&
                                                 !SettingHelper.GetAppSetting<bool>("DisableGoogleDocsPreview")
                                                     ? Visibility.Visible
                                                     : Visibility.Collapsed;

            richView.PopupMenuShowing += richView_PopupMenuShowing;
            // Registers a command listener service with the editor, so that editor commands are
            // reported to CustomCommandExecutionListenerService.
            richView.AddService(typeof(DevExpress.Services.ICommandExecutionListenerService), new CustomCommandExecutionListenerService());
        }



        void richView_PopupMenuShowing(object sender, DevExpress.Xpf.RichEdit.PopupMenuShowingEventArgs e)
        {
        }

        /// <summary>
        /// Maps an export option value to a 16-pixel image from the shared resources assembly.
        /// Values 1 to 4 choose download, printer, mail and mail-attachment images; any other value
        /// returns null before any resource is opened.
        /// </summary>
        private object SetIcon(int enumVal)
        {
            const string downloadIcon = "WorkBook.SharedResources;component/Resources/Download.png";
            const string printIcon = "WorkBook.SharedResources;component/Resources/Printer_16.png";
            const string emailIcon = "WorkBook.SharedResources;component/Resources/MailNew2.png";
            const string emailAttachmentIcon = "WorkBook.SharedResources;component/Resources/MailNew.png";

            string imagePathToUse = string.Empty;

            switch (enumVal)
            {
                case 1:
                    {
                        imagePathToUse = downloadIcon;
                        break;
                    }
                case 2:
                    {
                        imagePathToUse = printIcon;
                        break;
                    }
                case 3:
                    {
                        imagePathToUse = emailIcon;
                        break;
                    }
                case 4:
                    {
                        imagePathToUse = emailAttachmentIcon;
                        break;
                    }
                default:
                    {
                        return null;
                    }
            }

            var image = new BitmapImage();
            // The relative "assembly;component/path" URI makes GetResourceStream read the image
            // packed into the WorkBook.SharedResources assembly.
            StreamResourceInfo br = Application.GetResourceStream(new Uri(imagePathToUse, UriKind.Relative));
            image.SetSource(br.Stream);

            // The Image is returned as object because MenuItem.Icon takes any content.
            return new Image { Source = image };
        }

        /// <summary>
        /// Handles a click on one export menu item and acts on the EnumVal of the EnumDescr stored
        /// in the item's Tag; a value with no case does nothing.
        /// </summary>
        private void exportContextMenu_Click(object sender, RoutedEventArgs e)
        {
            MenuItem cmi = sender as MenuItem;
            EnumDescr tag = cmi.Tag as EnumDescr;

            switch (tag.EnumVal)
            {
                case 1:
                    {
                        try
                        {
                            // The log entry call goes out before the save dialog opens, so it is
                            // sent whether or not the user finishes the save. An IOException from
                            // saving is shown in an error box rather than thrown.
                            domainContext.RichTextLogEntry((int)CurrentRichTextDocument.RichTextStorageId, 4);
                            richView.SaveDocumentAs();
                        }
                        catch (IOException ex)
                        {
                            WorkBookMessageInputBox dlg = new WorkBookMessageInputBox("WorkBook", ex.Message, MessageBoxButtons.OK, MessageBoxType.Error);
                            dlg.Show();
                        }

                        break;
                    }
                case 2:
                    {
                        // Prints through the browser, the same way PrintButton_Click does.
                        richView.BrowserPrint();
                        break;
                    }
                case 3:
                    {
                        // Opens the mail area through the main page first, then takes the mail
                        // sidebar from the factory and starts a draft titled with Title, carrying
                        // the document's RichTextData.
                        MainPage.Instance.OnEmailButton_Click(null, null);
                        MailSidebar mailSidebar = SidebarFactory.GetSideBar(typeof(MailSidebar)) as MailSidebar;
                        mailSidebar.AddNewMailDraftWithDefaults(Title, true, null, true, true, null, CurrentRichTextDocument.RichTextData);
                        break;
                    }
                case 4:
                    {
                        // Starts a draft with a stock body text, and once the draft exists
                        // attaches the stored file by provider id and filename, then opens the
                        // draft for editing.
                        MainPage.Instance.OnEmailButton_Click(null, null);
                        MailSidebar mailSidebar = SidebarFactory.GetSideBar(typeof(MailSidebar)) as MailSidebar;

                        var domain = new MailSidebarDomainContext();
                        var bodyText = EnumMessageBasicSettingHelper.GetMessage(64316);

                        mailSidebar.AddNewMailDraftWithDefaults(Title, true, bodyText, true, false, completed:
                            mailDraftId =>
                            {
                                // A draft that was not created (null id) ends the flow here, with
                                // no attachment and no editor.
                                if (!mailDraftId.HasValue)
                                {
                                    return;
                                }

                                // The draft is opened only after the attachment insert completes,
                                // so the attachment is there when the draft is shown.
                                domain.InsertAttachmentFromStorage(mailDraftId.Value, CurrentRichTextDocument.StorageProviderId, CurrentRichTextDocument.StorageProviderFilename, false).Completed += (s2, e2) =>
                                    {
                                        mailSidebar.EditMailDraft(mailDraftId.Value, true);
                                    };
                            });
                        break;
                    }
            }
        }

        /// <summary>
        /// Sets TextModified after each editor change. The baseline hash is taken lazily on the
        /// first change after a reset (documentHash null), so at that moment both hashes come from
        /// the same bytes and TextModified follows richView.Modified alone. Later changes also
        /// count as modified whenever the bytes differ from that baseline.
        /// </summary>
        private void richView_ContentChanged(object sender, EventArgs e)
        {
            if (CurrentRichTextDocument != null)
            {
                if (documentHash == null)
                {
                    documentHash = Convert.ToBase64String(sha.ComputeHash(richView.OpenXmlBytes));
                }
                var documentState = Convert.ToBase64String(sha.ComputeHash(richView.OpenXmlBytes));
                TextModified = richView.Modified || documentHash != documentState;
            }
            // A hyperlink click sets LinkClicked, and the next content change saves the document
            // at once, then clears the flag so only that one change is saved.
            if (LinkClicked)
            {
                SaveDocument(false);
                LinkClicked = false;
            }
        }

        /// <summary>
        /// Runs only when TextModified actually changes, and only for documents that have a storage
        /// filename. True asks the server for the edit lock; false releases it.
        /// </summary>
        private void TextModifiedChanged(bool newModificationStatus)
        {
            if (CurrentRichTextDocument != null && !String.IsNullOrEmpty(CurrentRichTextDocument.StorageProviderFilename))
            {
                if (newModificationStatus)
                {
                    domainContext.LockDocument(CurrentRichTextDocument.StorageProviderId, CurrentRichTextDocument.StorageProviderFilename).Completed += (ss, ee) =>
                        {
                            InvokeOperation<LockDocumentResult> lockOp = (InvokeOperation<LockDocumentResult>)ss;
                            // A failed or cancelled lock request disables the whole control, so no
                            // further edits can be made without the lock.
                            if (lockOp.HasError || lockOp.IsCanceled)
                            {
                                IsEnabled = false;
                                return;
                            }

                            // The lock is held by someone else. Setting DocumentOpenByOtherUser
                            // makes the editor read-only, and the stored content is reloaded over
                            // the local edits. The TextModified = false at the end passes through
                            // the setter with a change from true, so it also calls
                            // TextModifiedChanged(false) and sends an UnlockDocument request.
                            if (!lockOp.Value.Success)
                            {
                                DocumentOpenByOtherUser = true;
                                DocumentOpenByUsername = lockOp.Value.CurrentlyEditingUsername;
                                if (CurrentRichTextDocument.RichTextData != null && CurrentRichTextDocument.RichTextData.Length > 0)
                                {
                                    using (MemoryStream stream = new MemoryStream(CurrentRichTextDocument.RichTextData))
                                    {
                                        // IsLoading disables richView while the stored bytes are
                                        // loaded back in.
                                        IsLoading = true;
                                        richView.LoadDocument(stream, DocumentFormat.OpenXml);
                                        IsLoading = false;
                                        TextModified = false;
                                    }
                                }
                                else
                                {
                                    // The plain-text branch detaches ContentChanged while it
                                    // resets the text, and clears the hash baseline, so the reload
                                    // itself is not counted as an edit.
                                    richView.ContentChanged -= richView_ContentChanged;
                                    richView.Text = CurrentRichTextDocument.PlainTextData ?? string.Empty;
                                    richView.Modified = false;
                                    documentHash = null;
                                    richView.ContentChanged += richView_ContentChanged;
                                    TextModified = false;
                                }
                            }
                            else
                            {
                                DocumentOpenByOtherUser = false;
                            }
                        };
                    return;
                }

                // An unlock error is marked handled and then thrown again, wrapped, from the
                // completion callback.
                domainContext.UnlockDocument(CurrentRichTextDocument.StorageProviderId, CurrentRichTextDocument.StorageProviderFilename).Completed += (ss, ee) =>
                    {
                        InvokeOperation uOp = ss as InvokeOperation;
                        if (uOp.HasError)
                        {
                            uOp.MarkErrorAsHandled();
                            throw new Exception("TextModifiedChanged_UnlockDocument", uOp.Error);
                        }
                    };
            }
        }

        bool documentOpenByOtherUser = false;
        /// <summary>
        /// Setting this recomputes the editor's read-only state and the state of the new-document
        /// button.
        /// </summary>
        public bool DocumentOpenByOtherUser
        {
            get { return documentOpenByOtherUser; }
            set
            {
                documentOpenByOtherUser = value;
                NotifyPropertyChanged("DocumentOpenByOtherUser");
                UpdateRichEditReadOnlyState();
            }
        }

        string documentOpenByUsername = string.Empty;
        public string DocumentOpenByUsername
        {
            get { return documentOpenByUsername; }
            set
            {
                documentOpenByUsername = value;
                NotifyPropertyChanged("DocumentOpenByUsername");
            }
        }

        /// <summary>
        /// Keeps the editor's read-only state in line with the inherited IsReadOnly whenever that
        /// changes.
        /// </summary>
        protected override void IsReadOnlyChanged(bool isReadOnly)
        {
            base.IsReadOnlyChanged(isReadOnly);
            UpdateRichEditReadOnlyState();
        }

        /// <summary>
        /// The editor is read-only if either the control is read-only or another user holds the
        /// lock. ShowEditControls is announced again because its getter reads both flags. The
        /// new-document button is enabled only when the editor can be edited.
        /// </summary>
        private void UpdateRichEditReadOnlyState()
        {
            if (richView != null)
            {
                richView.ReadOnly = IsReadOnly || DocumentOpenByOtherUser;
                NotifyPropertyChanged("ShowEditControls");
            }
            if (IsReadOnly || DocumentOpenByOtherUser)
            {
                CreateNewFileForJobButton.IsEnabled = false;
            }
            else
            {
                CreateNewFileForJobButton.IsEnabled = true;
            }
        }

        bool _textModified = false;
        /// <summary>
        /// PropertyChanged is raised on every assignment, but TextModifiedChanged runs only when
        /// the value flips, so setting the same value twice does not lock or unlock a second time.
        /// </summary>
        public bool TextModified
        {
            get
            {
                return _textModified;
            }
            set
            {
                bool textModifiedChanged = value != _textModified;
                _textModified = value;
                NotifyPropertyChanged("TextModified");
                if (textModifiedChanged)
                {
                    TextModifiedChanged(value);
                }
            }
        }

        /// <summary>
        /// The setter also sets ShowSaveButton. The getter returns false whenever the control is
        /// read-only or another user holds the lock, whatever was stored.
        /// </summary>
        public bool ShowEditControls
        {
            get
            {
                return _showEditControls && !IsReadOnly && !DocumentOpenByOtherUser;
            }
            set
            {
                ShowSaveButton = value;
                _showEditControls = value;
                NotifyPropertyChanged("ShowEditControls");
            }
        }

        public bool ShowExportButton
        {
            get
            {
                return _showExportButton;
            }
            set
            {
                _showExportButton = value;
                NotifyPropertyChanged("ShowExportButton");
            }
        }

        public bool ShowPrintButton
        {
            get
            {
                return _showPrintButton;
            }
            set
            {
                _showPrintButton = value;
                NotifyPropertyChanged("ShowPrintButton");
            }
        }

        public bool ShowLogButton
        {
            get
            {
                return _showLogButton;
            }
            set
            {
                _showLogButton = value;
                NotifyPropertyChanged("ShowLogButton");
            }
        }

        bool _logVisible = false;
        /// <summary>
        /// LogNotVisible is derived from the same field, so both names are announced to keep
        /// bindings on either one in step.
        /// </summary>
        public bool LogVisible
        {
            get
            {
                return _logVisible;
            }
            set
            {
                _logVisible = value;
                NotifyPropertyChanged("LogNotVisible");
                NotifyPropertyChanged("LogVisible");
            }
        }

        bool showAdvanceEditControls;
        /// <summary>
        /// Each assignment writes "1" or "0" to the app setting that the constructor reads;
        /// ToolbarButton_Click flips it.
        /// </summary>
        public bool ShowAdvanceEditControls
        {
            set
            {
                showAdvanceEditControls = value;
                SettingHelper.UpdateAppSetting("ShowAdvanceEditControlsRichText", value ? "1" : "0");
                NotifyPropertyChanged("ShowAdvanceEditControls");
            }
            get
            {
                return showAdvanceEditControls;
            }
        }

        bool showToolbar;
        public bool ShowToolbar
        {
            set
            {
                showToolbar = value;
                NotifyPropertyChanged("ShowToolbar");
            }
            get
            {
                return showToolbar;
            }
        }

        bool showToolbarButton;
        public bool ShowToolbarButton
        {
            set
            {
                showToolbarButton = value;
                NotifyPropertyChanged("ShowToolbarButton");
            }
            get
            {
                return showToolbarButton;
            }
        }

        bool showCloseButton;
        public bool ShowCloseButton
        {
            set
            {
                showCloseButton = value;
                NotifyPropertyChanged("ShowCloseButton");
            }
            get
            {
                return showCloseButton;
            }
        }

        bool showSaveButton;
        public bool ShowSaveButton
        {
            set
            {
                showSaveButton = value;
                NotifyPropertyChanged("ShowSaveButton");
            }
            get
            {
                return showSaveButton;
            }
        }

        bool disableSaveOnFocusLost;
        /// <summary>
        /// Read only in OnLostFocus: when true, losing focus does not raise the save prompt.
        /// </summary>
        public bool DisableSaveOnFocusLost
        {
            set
            {
                disableSaveOnFocusLost = value;
                NotifyPropertyChanged("DisableSaveOnFocusLost");
            }
            get { return disableSaveOnFocusLost; }
        }

        /// <summary>
        /// Read in OnLostFocus and checked before DisableSaveOnFocusLost: when true, losing focus
        /// saves at once without asking.
        /// </summary>
        public bool SaveOnLostFocus { get; set; }

        /// <summary>
        /// The inverse of LogVisible; LogVisible's setter raises its change notification.
        /// </summary>
        public bool LogNotVisible
        {
            get
            {
                return !_logVisible;
            }
        }

        int? refType = null;
        /// <summary>
        /// Only the value 5 shows the new-document button and its separator; null or any other
        /// value collapses both. Changing RefType does not start a load; only a RefId change does.
        /// </summary>
        public int? RefType
        {
            set
            {
                refType = value;
                if (value == 5 && value != null)
                {
                    newDocumentJobSeparator.Visibility = Visibility.Visible;
                    CreateNewFileForJobButton.Visibility = Visibility.Visible;
                }
                else
                {
                    newDocumentJobSeparator.Visibility = Visibility.Collapsed;
                    CreateNewFileForJobButton.Visibility = Visibility.Collapsed;
                }
            }
            get
            {
                return refType;
            }
        }

        public int? RefId
        {
            get
            {
                return (int?)GetValue(RefIdProperty);
            }
            set
            {
                SetValue(RefIdProperty, value);
            }
        }

        /// <summary>
        /// On a RefId change, an active control reloads at once without forcing; an inactive one is
        /// marked dirty so that it loads later.
        /// </summary>
        private static void RefIdPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
        {
            WBRichTextStoragePreview ctrl = sender as WBRichTextStoragePreview;

            if (args.NewValue != args.OldValue)
            {
                if (ctrl.IsActive)
                {
                    ctrl.LoadRichText(false);
                }
                else
                {
                    ctrl.IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Text placed into the editor and stored as PlainTextData when LoadRichText finds no
        /// stored record for the RefType/RefId pair.
        /// </summary>
        public string LegacyText
        {
            get
            {
                return (string)GetValue(LegacyTextProperty);
            }
            set
            {
                SetValue(LegacyTextProperty, value);
            }
        }

        public string Title
        {
            get
            {
                return (string)GetValue(TitleProperty);
            }
            set
            {
                SetValue(TitleProperty, value);
            }
        }

        /// <summary>
        /// Title passed to the full editor by EditButton_Click; when it is empty, Title is used
        /// instead.
        /// </summary>
        public string EditorTitle
        {
            get
            {
                return (string)GetValue(EditorTitleProperty);
            }
            set
            {
                SetValue(EditorTitleProperty, value);
            }
        }

        public string EditorIcon
        {
            get
            {
                return (string)GetValue(EditorIconProperty);
            }
            set
            {
                SetValue(EditorIconProperty, value);
            }
        }

        RichTextDocument _currentRichTextDocument;

        /// <summary>
        /// Assigning a document replaces the editor content: OpenXml bytes when present, otherwise
        /// non-empty plain text, otherwise an empty text. Null clears the editor. ContentChanged is
        /// detached for the swap so the load does not count as an edit. The lock state comes from
        /// the entity, the default font is reset to Arial 10, undo history is cleared and both
        /// modified flags end false.
        /// </summary>
        public RichTextDocument CurrentRichTextDocument
        {
            get
            {
                return _currentRichTextDocument;
            }
            protected set
            {
                richView.ContentChanged -= richView_ContentChanged;

                _currentRichTextDocument = value;

                if (LogVisible)
                {
                    LogVisible = false;
                }

                if (_currentRichTextDocument != null && _currentRichTextDocument.RichTextData != null &&
                    _currentRichTextDocument.RichTextData.Length > 0)
                {
                    richView.OpenXmlBytes = _currentRichTextDocument.RichTextData;
                }
                else if (_currentRichTextDocument != null &&
                         !String.IsNullOrEmpty(_currentRichTextDocument.PlainTextData))
                {
                    richView.Text = _currentRichTextDocument.PlainTextData;
                }
                else
                {
                    richView.Text = string.Empty;
                }

                if (_currentRichTextDocument != null)
                {
                    DocumentOpenByOtherUser = _currentRichTextDocument.OpenedByOtherUser;
                    DocumentOpenByUsername = _currentRichTextDocument.OpenedByUsername;
                }

                richView.Document.DefaultCharacterProperties.FontSize = (float?)10;
                richView.Document.DefaultCharacterProperties.FontName = "Arial";

                richView.ClearUndo();
                TextModified = false;
                richView.Modified = false;

                if (value != null)
                {
                    // The label is left as it was when null is assigned.
                    tblLastModified.Text = string.Format("Last modified {0}, {1}", value.LastModified,
                                                         value.LastModifiedBy);
                }

                richView.ContentChanged += richView_ContentChanged;

                NotifyPropertyChanged("CurrentRichTextDocument");
            }
        }

        /// <summary>
        /// Exposes the inner RichEditControl to callers.
        /// </summary>
        public RichEditControl Editor
        {
            get
            {
                return richView;
            }
        }

        bool isLoading;
        /// <summary>
        /// While true, the inner editor is disabled. The PropertyChanged raised here also makes
        /// general_PropertyChanged recompute IsEnabled.
        /// </summary>
        public bool IsLoading
        {
            get
            {
                return isLoading;
            }
            set
            {
                isLoading = value;
                NotifyPropertyChanged("IsLoading");
                richView.IsEnabled = !value;
            }
        }

        bool isSaving;
        /// <summary>
        /// True from the start of SaveDocument's submit until it completes; while it is set,
        /// another SaveDocument call returns at once, and so do imports.
        /// </summary>
        public bool IsSaving
        {
            get
            {
                return isSaving;
            }
            set
            {
                isSaving = value;
                NotifyPropertyChanged("IsSaving");
            }
        }

        /// <summary>
        /// Set by ImportButton_Click and read by richView_DocumentLoaded, which saves the imported
        /// file and clears the flag.
        /// </summary>
        bool isImporting;
        public bool IsImporting
        {
            get
            {
                return isImporting;
            }
            set
            {
                isImporting = value;
                NotifyPropertyChanged("IsImporting");
            }
        }

        /// <summary>
        /// The control is enabled only when neither the domain context nor this control is loading,
        /// submitting or saving, data has been loaded and a document is present. For example, while
        /// SaveDocument's submit runs, IsSaving disables it; when the submit completes, it is
        /// enabled again if hasLoadedData is still true.
        /// </summary>
        void general_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsLoading" || e.PropertyName == "IsSubmitting" || e.PropertyName == "IsSaving")
            {
                IsEnabled = !domainContext.IsLoading && !domainContext.IsSubmitting && !IsLoading && !IsSaving &&
                            hasLoadedData && CurrentRichTextDocument != null;
            }
        }

        /// <summary>
        /// Base64 SHA-1 of the OpenXml bytes taken as the baseline; null means no baseline yet, and
        /// the next ContentChanged takes one.
        /// </summary>
        string documentHash = null;
        bool LinkClicked = false;

        protected void OnSaving()
        {
            if (Saving != null)
            {
                Saving.Invoke(this, new SavingEventArgs(richView.Document));
            }
        }

        /// <summary>
        /// Only RefId has a change callback; the other properties below store values and nothing
        /// else.
        /// </summary>
        public static readonly DependencyProperty RefIdProperty =
            DependencyProperty.Register("RefId", typeof(int?), typeof(WBRichTextStoragePreview), new PropertyMetadata(RefIdPropertyChanged));

        public static readonly DependencyProperty LegacyTextProperty =
            DependencyProperty.Register("LegacyText", typeof(string), typeof(WBRichTextStoragePreview), null);

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(WBRichTextStoragePreview), null);

        public static readonly DependencyProperty EditorTitleProperty =
            DependencyProperty.Register("EditorTitle", typeof(string), typeof(WBRichTextStoragePreview), null);

        public static readonly DependencyProperty EditorIconProperty =
            DependencyProperty.Register("EditorIcon", typeof(string), typeof(WBRichTextStoragePreview), null);

        /// <summary>
        /// Saves on Ctrl+Alt+S, and only when a document is present and marked modified. Modifiers
        /// are compared for equality, so adding Shift does not match.
        /// </summary>
        private void WBRichTextStoragePreview_KeyDown(object sender, KeyEventArgs e)
        {
            if (CurrentRichTextDocument != null && TextModified && e.Key == Key.S && (System.Windows.Input.Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Alt)))
            {
                SaveDocument(false);
            }
        }

        /// <summary>
        /// Saves without reloading afterwards, once the save has been accepted.
        /// </summary>
        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentRichTextDocument != null)
            {
                SaveDocument(false);
            }
        }

        /// <summary>
        /// Saves first, then opens the document in the full editor. The callback does not look at
        /// the success flag, so the editor opens even after a failed save, or at once when a save
        /// is already running. When that editor completes, RichTextEditCompleted forces a reload.
        /// </summary>
        private void EditButton_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentRichTextDocument != null)
            {
                SaveDocument(false, success =>
                {
                    MainPage.Instance.RichTextEditor.OpenForEdit(CurrentRichTextDocument.StorageProviderId, CurrentRichTextDocument.StorageProviderFilename,
                        !String.IsNullOrEmpty(EditorTitle) ? EditorTitle : Title, EditorIcon, (int)CurrentRichTextDocument.RichTextStorageId,
                        RichTextEditCompleted);
                });
            }
        }

        private void PrintButton_Click(object sender, RoutedEventArgs e)
        {
            richView.BrowserPrint();
        }

        /// <summary>
        /// Each click flips the log panel and reloads the log, whether it is being shown or hidden.
        /// </summary>
        private void LogButton_Click(object sender, RoutedEventArgs e)
        {
            LogVisible = !LogVisible;
            LoadLogData();
        }

        /// <summary>
        /// The log grid is cleared first; with no document it stays empty, otherwise it is refilled
        /// by an asynchronous query for the document's storage id.
        /// </summary>
        private void LoadLogData()
        {
            domainContext.RichTextStorageLogs.Clear();

            if (CurrentRichTextDocument != null)
            {
                domainContext.Load(domainContext.GetRichTextLogQuery(CurrentRichTextDocument.RichTextStorageId));
            }
        }

        /// <summary>
        /// Imports a file into the editor through the parameterless LoadDocument, and does nothing
        /// while loading or saving. IsImporting stays true until richView_DocumentLoaded saves the
        /// import, so it is reset only in the error paths here. An IOException shows its own
        /// message; any other exception shows a stock message.
        /// </summary>
        private void ImportButton_Click(object sender, RoutedEventArgs e)
        {
            if (IsLoading || IsSaving)
            {
                return;
            }

            try
            {
                IsImporting = true;
                richView.LoadDocument();
                richView.Modified = true;
            }
            catch (IOException ex)
            {
                WorkBookMessageInputBox dlg = new WorkBookMessageInputBox("WorkBook", ex.Message, MessageBoxButtons.OK, MessageBoxType.Error);
                dlg.Show();

                IsImporting = false;
            }
            catch (Exception)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64353), "WorkBook", MessageBoxButtons.OK, MessageBoxType.Error);
                IsImporting = false;
            }
        }


        ContextMenu exportContextMenu;
        /// <summary>
        /// Opens the menu built in the constructor.
        /// </summary>
        private void ExportButton_Click(object sender, RoutedEventArgs e)
        {
            exportContextMenu.IsOpen = true;
        }

        /// <summary>
        /// Downloads a backup version named by the clicked log row (its DataContext). The path is
        /// the configured subfolder plus "Backup_{storage id}_{record id}.docx"; for example,
        /// storage id 12 and record id 7 give "Backup_12_7.docx" under that folder, fetched from
        /// the current document's storage provider.
        /// </summary>
        private void ViewBackup_Clicked(object sender, EventArgs e)
        {
            RichTextStorageLog log = (RichTextStorageLog)((FrameworkElement)sender).DataContext;

            string path = StorageProviderHelper.PathCombine(new[] { EnumMessageBasicSettingHelper.GetBasicSetting("RichTextStorageProviderSubFolder"),
                    string.Format("Backup_{0}_{1}.docx", log.RichTextStorageId, log.RecordId)});

            StorageProviderHelper.DownloadFile(CurrentRichTextDocument.StorageProviderId, path);
        }

        private void ButtonViewInGoogleDocs_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentRichTextDocument != null)
            {
                StorageProviderHelper.ViewFileWithGoogleViewer(CurrentRichTextDocument.StorageProviderId, CurrentRichTextDocument.StorageProviderFilename);
            }
        }

        /// <summary>
        /// Toggles spell checking by attaching or removing the shared spell checker instance.
        /// </summary>
        private void SpellCheckEnabledToggleButton_Click(object sender, RoutedEventArgs e)
        {
            if (richView.SpellChecker == null)
            {
                richView.SpellChecker = (ISpellChecker)SpellCheckerHelper.SpellChecker;
            }
            else
            {
                richView.SpellChecker = null;
            }
        }

        /// <summary>
        /// Copies the editor into the current entity and submits every pending change in the
        /// context. The callback receives false at once if a save is already running or there is no
        /// document; otherwise it receives whether the submit had no error.
        /// </summary>
        public void SaveDocument(bool loadAfter, Action<bool> completedCallback = null)
        {
            if (IsSaving || CurrentRichTextDocument == null)
            {
                if (completedCallback != null)
                {
                    completedCallback.Invoke(false);
                }
                return;
            }

            IsSaving = true;

            // Both the OpenXml bytes and the plain text are stored, so readers of either form see
            // the same content.
            CurrentRichTextDocument.RichTextData = richView.OpenXmlBytes;
            CurrentRichTextDocument.PlainTextData = richView.Text;
            
            // The flags are cleared before the submit rather than after it. If TextModified was
            // true, this flip runs TextModifiedChanged(false), which sends the unlock request.
            TextModified = false;
            richView.Modified = false;

            SubmitOperation so = domainContext.SubmitChanges();
            so.Completed += (s, e) =>
                {
                    IsSaving = false;
                    if (completedCallback != null)
                    {
                        completedCallback.Invoke(!(s as OperationBase).HasError);
                    }
                    // With loadAfter set and no error, the document is reloaded from the server;
                    // in every other case focus goes back to the editor through the dispatcher.
                    if (loadAfter && !(s as OperationBase).HasError)
                    {
                        LoadRichText();
                    }
                    else
                    {
                        Dispatcher.BeginInvoke(() => { richView.Focus(); });
                    }
                };
        }

        /// <summary>
        /// The four listed reasons reload at once when the control is active; any other reason, or
        /// an inactive control, only marks it dirty.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (e == LoadDataOperationArgs.Init ||
               e == LoadDataOperationArgs.Default ||
               e == LoadDataOperationArgs.LoggedOut ||
               e == LoadDataOperationArgs.Load)
            {
                if (IsActive)
                {
                    LoadRichText();
                    return;
                }
            }
            IsDirty = true;
        }

        /// <summary>
        /// Called when the full editor opened by EditButton_Click completes; forces a reload so its
        /// changes replace the local content without the save prompt.
        /// </summary>
        void RichTextEditCompleted(object sender, EventArgs e)
        {
            LoadRichText(true);
        }

        /// <summary>
        /// Kept so that a newer load can cancel one that is still running.
        /// </summary>
        LoadOperation currentLoadOperation;
        private bool hasLoadedData = false;

        /// <summary>
        /// Loads the document for the current RefType/RefId pair. A call made while a load is
        /// running only sets IsDirty. Without force, unsaved editor changes first raise a save
        /// prompt. Without valid ids, the control is cleared and disabled.
        /// </summary>
        public void LoadRichText(bool force = false)
        {
            if (!IsLoading)
            {
                IsLoading = true;

                if (CurrentRichTextDocument != null && !String.IsNullOrEmpty(CurrentRichTextDocument.StorageProviderFilename))
                {
                    // Any lock held on the current file is released before the reload; an unlock
                    // error is marked handled and then thrown again, wrapped, from the callback.
                    domainContext.UnlockDocument(CurrentRichTextDocument.StorageProviderId, CurrentRichTextDocument.StorageProviderFilename).Completed += (ss, ee) =>
                        {
                            InvokeOperation uOp = ss as InvokeOperation;
                            if (uOp.HasError)
                            {
                                uOp.MarkErrorAsHandled();
                                throw new Exception("LoadRichText_UnlockDocument", uOp.Error);
                            }
                        };
                }

                // The document, bytes and text are captured now, so the Yes answer saves exactly
                // what was on screen when the dialog opened. Yes saves and then reloads through
                // SaveDocument(true); No reloads without saving. IsLoading stays true until the
                // dialog closes, so other load calls in the meantime only set IsDirty.
                if (richView.Modified && !force)
                {
                    RichTextDocument doc = CurrentRichTextDocument;
                    byte[] docData = richView.OpenXmlBytes;
                    string plainText = richView.Text;
                    WorkBookMessageInputBox dlg = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64412), MessageBoxButtons.YesNo, MessageBoxType.Question);
                    dlg.Closed += (s, e) =>
                        {
                            IsLoading = false;
                            if (dlg.MessageBoxResult == MessageBoxResult.Yes)
                            {
                                if (doc != null)
                                {
                                    doc.RichTextData = docData;
                                    doc.PlainTextData = plainText;
                                    SaveDocument(true);
                                }
                            }
                            else
                            {
                                LoadRichText();
                            }
                        };
                    dlg.Show();

                    // Clearing Modified here lets the reload after a No answer pass this check
                    // instead of asking again.
                    richView.Modified = false;
                    return;
                }

                // Both ids must be non-null and greater than zero; for example, RefType 5 with
                // RefId 0 skips the query and reaches the disabled, empty state below.
                if (RefType != null && RefId != null && RefType > 0 && RefId > 0)
                {
                    // Clearing the document first empties the editor and makes IsEnabled false
                    // until the query completes.
                    CurrentRichTextDocument = null;


                    if (System.Diagnostics.Debugger.IsAttached)
                    {
                        MainPage.Instance.CreateNotification(new Controls.Notification.NotificationItem(Controls.Notification.NotificationIcon.Info, "Debug", string.Format("Rich text loading: {0} - {1}", RefType, RefId), 6, Controls.Notification.NotificationColor.White));
                    }
                    
                    // A load for an earlier RefId that is still running is cancelled, and its
                    // completion then takes the error-or-cancelled branch.
                    if (currentLoadOperation != null && !currentLoadOperation.IsComplete && currentLoadOperation.CanCancel)
                    {
                        currentLoadOperation.Cancel();
                    }
                    // RefreshCurrent replaces cached copies with the server's values.
                    currentLoadOperation = domainContext.Load(domainContext.GetRichTextDocumentsQuery((int)RefType, (int)RefId), LoadBehavior.RefreshCurrent, false);
                    currentLoadOperation.Completed += (s, e) =>
                        {
                            var op = s as LoadOperation<RichTextDocument>;
                            if (!op.HasError && !op.IsCanceled)
                            {
                                RichTextDocument doc = op.Entities.FirstOrDefault();
                                // No stored record: a new one is built from LegacyText with
                                // default font Arial 10, added and submitted. It becomes current
                                // only when the submit completes.
                                if (doc == null)
                                {
                                    richView.Document.DefaultCharacterProperties.FontSize = (float?)10;
                                    richView.Document.DefaultCharacterProperties.FontName = "Arial";
                                    richView.Text = !String.IsNullOrEmpty(LegacyText) ? LegacyText : string.Empty;
                                    doc = new RichTextDocument()
                                    {
                                        RefType = (int)RefType,
                                        RefId = (int)RefId,
                                        RichTextData = richView.OpenXmlBytes,
                                        PlainTextData = LegacyText
                                    };
                                    domainContext.RichTextDocuments.Add(doc);
                                    domainContext.SubmitChanges().Completed += (sss, eee) =>
                                        {
                                            CurrentRichTextDocument = doc;

                                            IsLoading = false;
                                            SubmitOperation sOp = sss as SubmitOperation;
                                            // A submit error whose message contains "duplicate" is
                                            // marked handled and the load runs again; other submit
                                            // errors are not handled here.
                                            if (sOp.HasError && sOp.Error.Message.Contains("duplicate"))
                                            {
                                                sOp.MarkErrorAsHandled();
                                                LoadRichText();
                                            }
                                        };
                                }
                                else
                                {
                                    CurrentRichTextDocument = doc;
                                    IsLoading = false;
                                }
                                // Both found and created records end here, so the control is
                                // enabled and the log reloaded even while a new record's submit is
                                // still running.
                                hasLoadedData = true;
                                IsEnabled = true;
                                LoadLogData();
                            }
                            else
                            {
                                // For the two recognised server message keys, the error is marked
                                // handled and the server text is shown in the editor; other errors
                                // are left unhandled. Either way the control ends disabled, with
                                // no data loaded.
                                KeyValuePair<int, string> serverMsg = ((Exception)op.Error).ParseServerMessage();
                                switch (serverMsg.Key)
                                {
                                    case 64166:
                                        {
                                            op.MarkErrorAsHandled();
                                            IsEnabled = false;
                                            hasLoadedData = false;
                                            richView.Text = ((Exception)op.Error).ParseServerMessage().Value;
                                            richView.Modified = false;
                                            break;
                                        }
                                    case 60956:
                                        {
                                            op.MarkErrorAsHandled();
                                            IsEnabled = false;
                                            hasLoadedData = false;
                                            richView.Text = ((Exception)op.Error).ParseServerMessage().Value;
                                            richView.Modified = false;
                                            break;
                                        }
                                }

                                hasLoadedData = false;
                                IsEnabled = false;
                                IsLoading = false;
                            }

                            // Raised after both success and failure, so listeners must accept a
                            // null sender.
                            if (RichTextDocumentLoaded != null)
                            {
                                RichTextDocumentLoaded.Invoke(CurrentRichTextDocument, null);
                            }
                        };
                    return;
                }

                // Without valid ids, the control is disabled and the editor cleared.
                IsEnabled = false;
                IsLoading = false;
                CurrentRichTextDocument = null;
            }
            else
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// After an import, the new content is saved at once. Any editor load resets the hash
        /// baseline so the next change takes a fresh one.
        /// </summary>
        private void richView_DocumentLoaded(object sender, EventArgs e)
        {
            if (CurrentRichTextDocument != null && IsImporting)
            {
                IsImporting = false;
                SaveDocument(false);
            }
            documentHash = null;
        }

        /// <summary>
        /// Opens the link in a new window and marks that the change that follows should be saved at
        /// once.
        /// </summary>
        private void richEdit_HyperlinkClick(object sender, DevExpress.XtraRichEdit.HyperlinkClickEventArgs e)
        {
            e.Hyperlink.Target = "_blank";
            LinkClicked = true;
        }

        /// <summary>
        /// Shows the given text read-only in a new entity that is not added to the context; it has
        /// no storage filename, so no lock or unlock is ever requested for it.
        /// </summary>
        public void LoadRichTextDocumentWithText(string text)
        {
            IsReadOnly = true;

            RichTextDocument doc = new RichTextDocument();
            doc.PlainTextData = text;
            CurrentRichTextDocument = doc;
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            // Focus moving to a KeyCodeConverter or SLTextBox is ignored, with no save or prompt.
            var parentChildWindow = this.FindParent<WBChildWindow>();
            dynamic ctrl = FocusManager.GetFocusedElement();

            if (ctrl is KeyCodeConverter || ctrl is SLTextBox)
            {
                return;
            }

            // Acts only when idle, editable and modified, when the Save and Edit buttons are not
            // under the mouse (their clicks handle saving), and when no open popup remains apart
            // from "NotificationPopup" and a popup whose child is this control's parent
            // WBChildWindow.
            if (!IsSaving && !IsLoading && !IsReadOnly && !SaveButton.IsMouseOver && !EditButton.IsMouseOver && richView.Modified && VisualTreeHelper.GetOpenPopups().Count(x => x.IsOpen && x.Name != "NotificationPopup" && x.Child != parentChildWindow) == 0)
            {
                if (SaveOnLostFocus)
                {
                    SaveDocument(false);
                }
                else if (!DisableSaveOnFocusLost)
                {
                    // The prompt is posted through the dispatcher so that it opens after the focus
                    // change has finished.
                    Dispatcher.BeginInvoke(() => { AskToSave(); });
                }
            }
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Asks whether to save when the editor holds unsaved changes and no save is running. Yes
        /// saves; No forces a reload that discards the edits.
        /// </summary>
        public void AskToSave()
        {
            if (richView.Modified && !IsSaving)
            {
                WorkBookMessageInputBox dlg = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64412), MessageBoxButtons.YesNo, MessageBoxType.Question);
                dlg.Closed += (ss, ee) =>
                    {
                        if (dlg.MessageBoxResult == MessageBoxResult.Yes)
                        {
                            SaveDocument(false);
                        }
                        else
                        {
                            LoadRichText(true);
                        }
                    };
                dlg.ShowCustomMessageBox();
            }
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            if (CloseHandler != null)
            {
                CloseHandler.Invoke(sender, null);
            }
        }

        /// <summary>
        /// Flips the toolbar mode and, through the setter, stores the choice in the app setting.
        /// </summary>
        private void ToolbarButton_Click(object sender, RoutedEventArgs e)
        {
            ShowAdvanceEditControls = !ShowAdvanceEditControls;
        }

        private void btnNewDocument_Click(object sender, RoutedEventArgs e)
        {
            // The button shows for a job briefing (RefType 5) only: RefId is the job.
            DocumentCreationChildWindow createDocumentWindow = new DocumentCreationChildWindow(RefId, null, null);
            // The creation window is asked to save without editing; its OpenXml bytes are copied
            // in only if its dialog result is true.
            createDocumentWindow.SaveWithoutEdit = true;
            createDocumentWindow.Closed += (ss, ee) =>
                {
                    if (createDocumentWindow.DialogResult == true)
                    {
                        MemoryStream stream = new MemoryStream();
                        createDocumentWindow.richView.Document.SaveDocument(stream, DocumentFormat.OpenXml);
                        stream.Seek(0, SeekOrigin.Begin);
                        // A non-empty current document is replaced only after the user confirms;
                        // on confirmation, or when the current document is empty, the new bytes go
                        // into the editor and are saved at once.
                        if (!richView.Document.IsEmpty)
                        {
                            WorkBookMessageInputBox msg = new WorkBookMessageInputBox(WorkBook.SharedResources.Language.Strings.IDS_WORKBOOK, "The current document is not empty, do you want to override it?",
                                MessageBoxButtons.YesNo, MessageBoxType.Warning);
                            msg.Closed += (s2, e2) =>
                                {
                                    if (msg.MessageBoxResult == MessageBoxResult.Yes)
                                    {
                                        richView.OpenXmlBytes = createDocumentWindow.richView.OpenXmlBytes;
                                        SaveDocument(false);
                                    }
                                };
                            msg.Show();
                        }
                        else
                        {
                            richView.OpenXmlBytes = createDocumentWindow.richView.OpenXmlBytes;
                            SaveDocument(false);
                        }
                    }
                };
            createDocumentWindow.Show();
        }
    }
}
