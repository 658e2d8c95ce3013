/*
 * Code-behind for a floatable dialog that edits the MailDraft held in its DataContext: the
 * recipients, the rich-text body, the attachments, and the template and archive menus. The
 * constructor starts two asynchronous calls, one for the mail templates and, when the draft has a
 * RefType, one for the archive text. Their completion handlers fill the template and archive
 * context menus. Attachments are uploaded through UploadChildWindow to the configured storage
 * provider under the name "{DraftId}_{file name}", and the download path is built from the same
 * parts, so the two must stay in step. Sending, and closing with unsaved edits, both save the
 * editor first and keep the window disabled until the save callback answers.
 */
#pragma warning disable 1591

namespace WorkBook.Client.Controls
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Interactivity;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    // using Client.Controls.ChildWindows; (namespace held by no part)
    using Client.Controls.CustomChildWindow;
    using Client.Controls.RichTextEditor;
    using Client.FileWrapper;
    using Client.Helper;
    // using Client.Interactivity; (namespace held by no part)
    using Server.Services;
    using Server.Services.Authentication;
    using Server.Services.StorageProvider;
    using Server.Services.Topbar;

    using WorkBook.SharedResources.Language;

    public partial class MailControlDialogBox : FloatableWindow
    {
        /// <summary>
        /// Typed view over DataContext. The getter returns null whenever DataContext is not a
        /// MailDraft. The setter raises change notifications for DataContext and for both
        /// attachment binding paths, so bindings that read MailAttachments refresh together with
        /// the draft.
        /// </summary>
        public MailDraft CurrentDraft
        {
            get
            {
                return DataContext as MailDraft;
            }
            set
            {
                this.DataContext = value;
                this.NotifyPropertyChanged("DataContext");
                this.NotifyPropertyChanged("MailAttachments");
                this.NotifyPropertyChanged("DataContext.MailAttachments");
            }
        }

        /// <summary>
        /// Mail-side context that serves templates, archive text, recipient suggestions and
        /// attachment edits. Each SubmitChanges call on it sends every pending change it holds, not
        /// only the one that triggered the call.
        /// </summary>
        private readonly MailSidebarDomainContext domainContext = new MailSidebarDomainContext();

        /// <summary>
        /// Separate context for RichTextDocument entities: template bodies and signatures are
        /// loaded from it and saved through it.
        /// </summary>
        private readonly StorageProviderDomainContext storageDomainContext = new StorageProviderDomainContext();

        /// <summary>
        /// Storage provider id, read once in the constructor and passed unchanged to every upload
        /// and download.
        /// </summary>
        private readonly int storageProviderId;

        /// <summary>
        /// Folder path within the storage provider. It starts empty, is replaced in the
        /// constructor, and is trimmed of slashes only when a download path is built.
        /// </summary>
        private readonly string storageProviderPath = string.Empty;

        /// <summary>
        /// The template query is scoped to the current company. The archive-text call is made only
        /// when the passed draft has a RefType, so the archive menu stays empty for unrelated
        /// drafts.
        /// </summary>
        public MailControlDialogBox(MailDraft mailDraft, int defaultTemplate = 0)
        {
            this.InitializeComponent();

            domainContext.Load(domainContext.GetMailTemplatesQuery(MainPage.Instance.CurrentCompany.CompID)).Completed += this.GetMailTempaltes_Completed;
            if (mailDraft.RefType != null)
            {
                domainContext.GetArchiveText(mailDraft.DraftId).Completed += this.GetArchiveText_Completed;
            }
            // Passing true for handledEventsToo makes the handler run even though a Button marks
            // MouseLeftButtonUp as handled while it processes its own click. Without it the
            // context menus would never open from these buttons.
            this.templateButton.AddHandler(MouseLeftButtonUpEvent, new MouseButtonEventHandler(this.contextButton_MouseLeftButton), true);
            this.archiveButton.AddHandler(MouseLeftButtonUpEvent, new MouseButtonEventHandler(this.contextButton_MouseLeftButton), true);
            this.storageProviderId = EnumMessageBasicSettingHelper.GetBasicSetting<int>(BasicSettingEnum.documents_conectstring);
            this.storageProviderPath = EnumMessageBasicSettingHelper.GetBasicSetting<string>(BasicSettingEnum.documents_conectstringuser);

            // The From field is editable only when the setting "AllowUserToChangeFromEmail" holds
            // a value other than 0.
            this.emailFromTextBox.IsReadOnly = EnumMessageBasicSettingHelper.GetBasicSetting<int>("AllowUserToChangeFromEmail") == 0;
            // Hides the editor's last-modified border in this dialog.
            this.richEdit.lastModifiedBorder.Visibility = Visibility.Collapsed;

            // The grid's row-removal event and the Delete key both end in DeleteSelectedFile.
            // Dropping files onto the grid starts uploads the same way the upload button does.
            AttachmentsDataGrid.RemovingSelectedRows += this.AttachmentsDataGrid_RemovingSelectedRows;
            AttachmentsDataGrid.AllowDrop = true;
            AttachmentsDataGrid.Drop += this.Attachments_Drop;
            // Closing intercepts closes that would lose unsaved editor content; see
            // MailControlDialogBox_Closing.
            this.Closing += MailControlDialogBox_Closing;
        }

        /// <summary>
        /// Acts on the grid's single SelectedItem rather than on the entities argument. Nothing
        /// happens when the selection is not a MailAttachment.
        /// </summary>
        private void AttachmentsDataGrid_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            if (this.AttachmentsDataGrid.SelectedItem is MailAttachment)
            {
                this.DeleteSelectedFile(this.AttachmentsDataGrid.SelectedItem as MailAttachment);
            }
        }

        /// <summary>
        /// Uploads each dropped file that still exists. Each file gets its own UploadChildWindow,
        /// and the windows are started one after another without waiting for the previous upload.
        /// </summary>
        private void Attachments_Drop(object sender, DragEventArgs e)
        {
            // Drop data is cast to FileInfo[] and filtered on Exists. For example, dropping three
            // files of which one has since been deleted uploads two.
            var files = ((FileInfo[])e.Data.GetData(DataFormats.FileDrop)).Where(x => x.Exists).ToArray();
            if (files.Length > 0)
            {
                foreach (var fileInfo in files)
                {
                    // The name check ignores case, so "Report.PDF" clashes with an existing
                    // "report.pdf". The exception ends the loop, and files earlier in the same
                    // drop keep their uploads already started.
                    if (CurrentDraft.MailAttachments.Any(x => x.Name.Equals(fileInfo.Name, StringComparison.OrdinalIgnoreCase)))
                    {
                        throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(active_directory_exception_no.activedirectory_exists), (int) active_directory_exception_no.activedirectory_exists);
                    }

                    var fileEntry = new IOFile(fileInfo);
                                            
                    // The stored name is prefixed with the draft id. For example, draft 42 and
                    // "a.txt" become "42_a.txt", which is the same name ButtonDownloadFile_Click
                    // rebuilds.
                    var uploadChildWindow = new UploadChildWindow(fileEntry, this.storageProviderId, this.storageProviderPath, string.Format("{0}_{1}", CurrentDraft.DraftId, fileInfo.Name), false);
                    // Overwrite is set so that an object already stored under the prefixed name is
                    // replaced.
                    uploadChildWindow.Overwrite = true;
                    // The attachment row is added when the upload window closes after a
                    // successful upload. The row records the size as an int, so files of 2 GB or
                    // more wrap around.
                    uploadChildWindow.Closed += (ss, ee) =>
                        {
                            // Only a DialogResult of true adds the row. False or null leaves the
                            // attachment list unchanged.
                            if (uploadChildWindow.DialogResult != true)
                            {
                                return;
                            }

                            CurrentDraft.MailAttachments.Add(
                                new MailAttachment
                                    {
                                        Name = fileInfo.Name,
                                        Size = (int)fileInfo.Length,
                                        Type = fileInfo.Extension,
                                        DraftId = CurrentDraft.DraftId,
                                        UploadDone = true
                                    });
                            this.UpdateAttachmentsCounter();
                        };
                    // The window is shown before Upload is called, so its progress is visible
                    // while the transfer runs.
                    uploadChildWindow.Show();
                    uploadChildWindow.Upload();
                }
            }
        }

        /// <summary>
        /// Setting DialogResult closes the dialog and raises Closing. Because the result is false,
        /// unsaved editor changes are still saved there.
        /// </summary>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// The body is saved before anything else, and the callback decides the outcome. A failed
        /// save, or an empty To field (which shows an information box and refocuses To), re-enables
        /// the window. A successful save with a recipient sets DialogResult to true. Closing then
        /// skips its own save, because it saves only when DialogResult is false or null.
        /// </summary>
        private void SendButton_Click(object sender, RoutedEventArgs e)
        {
            this.richEdit.SaveDocument(
                false,
                (success) =>
                {
                    if (success)
                    {
                        if (string.IsNullOrEmpty(CurrentDraft.EmailTo))
                        {
                            var infobox = new WorkBookMessageInputBox("WorkBook",
                                EnumMessageBasicSettingHelper.GetMessage(64321), MessageBoxButtons.OK, MessageBoxType.Information);

                            infobox.Closed += (s2, e2) =>
                                {
                                    this.emailToTextBox.Focus();
                                    this.IsEnabled = true;
                                };
                            infobox.Show();
                        }
                        else
                        {
                            this.DialogResult = true;
                        }
                    }
                    else
                    {
                        this.IsEnabled = true;
                    }
                });

            // Runs right after SaveDocument is started and keeps the user from pressing Send again
            // while the save is pending. Each branch of the callback re-enables the window or
            // closes it.
            this.IsEnabled = false;
        }

        /// <summary>
        /// Saves when the editor is modified and the dialog was not accepted. The close is
        /// cancelled and the window is disabled while saving. On success Close() is called again,
        /// which raises Closing anew. On failure the window is re-enabled and stays open.
        /// </summary>
        private void MailControlDialogBox_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.richEdit.richView.Modified && (this.DialogResult == false || this.DialogResult == null))
            {
                // File not save
                this.richEdit.SaveDocument(false, (success) =>
                {
                    if (success)
                    {
                        this.Close();
                    }
                    else
                    {
                        this.IsEnabled = true;
                    }
                });

                this.IsEnabled = false;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Appends addresses picked from a suggestion list to EmailTo. Resses is cleared before the
        /// null check, so suggestions from an earlier click never join the new list. Job drafts,
        /// and reminder drafts with a RefSubId, use the resource-function query, labelled by
        /// ResourceName. Any other draft uses the general query, labelled "Name (type)".
        /// </summary>
        public async void ButtonAddTo_Click(object sender, RoutedEventArgs e)
        {
            this.domainContext.Resses.Clear();
            if (this.CurrentDraft == null)
            {
                return;
            }

            if (this.CurrentDraft.RefType == (int)MailRelationType.Job || (this.CurrentDraft.RefType == (int)MailRelationType.Reminder &&
                this.CurrentDraft.RefSubId != null))
            {
                // The second argument passed to LoadAsync is true.
                await this.domainContext.LoadAsync(this.domainContext.GetEmailSuggestionsResourceFunctionQuery(this.CurrentDraft.DraftId), true);

                // The key of each pair is the address and the value is the shown label.
                // ResultKeyString returns keys, so only addresses reach the draft.
                IEnumerable<KeyValuePair<string, string>> jobEmailList = this.domainContext.GetJobResourceEmailListResults.Select(t => new KeyValuePair<string, string>(t.Email, t.ResourceName));

                var jobDialog = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(64542), jobEmailList);
                jobDialog.Title = Strings.IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_TO;
                jobDialog.Width = 550;
                bool result = await jobDialog.ShowAsync();
                if (result)
                {
                    if (!string.IsNullOrWhiteSpace(this.CurrentDraft.EmailTo))
                    {
                        this.CurrentDraft.EmailTo += ", ";
                    }
                    this.CurrentDraft.EmailTo += jobDialog.ResultKeyString;
                }
            }
            else
            {
                await this.domainContext.LoadAsync(this.domainContext.GetEmailSuggestionsQuery(this.CurrentDraft.DraftId), true);

                IList<EnumDescr> userTypes = EnumMessageBasicSettingHelper.GetEnumDescr((int)TablesEnum.Restype);
                // This is an inner join. A resource whose RessTypeID has no matching EnumVal in
                // the Restype descriptions is left out of the list.
                IEnumerable<KeyValuePair<string, string>> emailList = from resource in this.domainContext.Resses
                                                                      join enumDescr in userTypes
                                                                          on resource.RessTypeID equals enumDescr.EnumVal
                                                                      select
                                                                          new KeyValuePair<string, string>(resource.Email, resource.RessNavn + " (" + enumDescr.EnumDescr1 + ")");

                var infobox = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(64542), emailList);
                infobox.Width = 550;
                bool result = await infobox.ShowAsync();
                if (result)
                {
                    if (!string.IsNullOrWhiteSpace(this.CurrentDraft.EmailTo))
                    {
                        this.CurrentDraft.EmailTo += ", ";
                    }
                    this.CurrentDraft.EmailTo += infobox.ResultKeyString;
                }
            }
        }

        /// <summary>
        /// Same flow as ButtonAddTo_Click, but it writes to EmailCC and titles both dialogs with
        /// the CC caption.
        /// </summary>
        public async void ButtonAddCC_Click(object sender, RoutedEventArgs e)
        {
            this.domainContext.Resses.Clear();
            if (this.CurrentDraft == null)
            {
                return;
            }

            // Job drafts, and reminder drafts with a RefSubId, take their suggestions from the
            // resource-function query. All other drafts use the general suggestion query joined
            // with resource types.
            if (this.CurrentDraft.RefType == (int)MailRelationType.Job || (this.CurrentDraft.RefType == (int)MailRelationType.Reminder &&
                this.CurrentDraft.RefSubId != null))
            {
                await this.domainContext.LoadAsync(this.domainContext.GetEmailSuggestionsResourceFunctionQuery(this.CurrentDraft.DraftId), true);

                IEnumerable<KeyValuePair<string, string>> jobEmailList = this.domainContext.GetJobResourceEmailListResults.Select(t => new KeyValuePair<string, string>(t.Email, t.ResourceName));

                var jobDialog = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(64542), jobEmailList);
                jobDialog.Title = Strings.IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_CC;
                jobDialog.Width = 550;
                bool result = await jobDialog.ShowAsync();
                if (result)
                {
                    // EmailCC gets a ", " separator only when it already holds text.
                    if (!string.IsNullOrWhiteSpace(this.CurrentDraft.EmailCC))
                    {
                        this.CurrentDraft.EmailCC += ", ";
                    }
                    this.CurrentDraft.EmailCC += jobDialog.ResultKeyString;
                }
            }
            else
            {
                await this.domainContext.LoadAsync(this.domainContext.GetEmailSuggestionsQuery(this.CurrentDraft.DraftId), true);

                IList<EnumDescr> userTypes = EnumMessageBasicSettingHelper.GetEnumDescr((int)TablesEnum.Restype);
                IEnumerable<KeyValuePair<string, string>> emailList = from resource in this.domainContext.Resses
                                                                      join enumDescr in userTypes
                                                                          on resource.RessTypeID equals enumDescr.EnumVal
                                                                      select
                                                                          new KeyValuePair<string, string>(resource.Email, resource.RessNavn + " (" + enumDescr.EnumDescr1 + ")");

                var infobox = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(64542), emailList);
                infobox.Title = Strings.IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_CC;
                infobox.Width = 550;
                bool result = await infobox.ShowAsync();
                if (result)
                {
                    if (!string.IsNullOrWhiteSpace(this.CurrentDraft.EmailCC))
                    {
                        this.CurrentDraft.EmailCC += ", ";
                    }
                    this.CurrentDraft.EmailCC += infobox.ResultKeyString;
                }
            }
        }

        /// <summary>
        /// Same flow as ButtonAddTo_Click, but it writes to EmailBCC and titles both dialogs with
        /// the BCC caption.
        /// </summary>
        public async void ButtonAddBCC_Click(object sender, RoutedEventArgs e)
        {
            this.domainContext.Resses.Clear();
            if (this.CurrentDraft == null)
            {
                return;
            }

            // The branch condition is identical to the To and CC handlers, so all three fields
            // receive suggestions from the same source.
            if (this.CurrentDraft.RefType == (int)MailRelationType.Job || (this.CurrentDraft.RefType == (int)MailRelationType.Reminder &&
                this.CurrentDraft.RefSubId != null))
            {
                await this.domainContext.LoadAsync(this.domainContext.GetEmailSuggestionsResourceFunctionQuery(this.CurrentDraft.DraftId), true);

                IEnumerable<KeyValuePair<string, string>> jobEmailList = this.domainContext.GetJobResourceEmailListResults.Select(t => new KeyValuePair<string, string>(t.Email, t.ResourceName));

                var jobDialog = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(64542), jobEmailList);
                jobDialog.Title = Strings.IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_BCC;
                jobDialog.Width = 550;
                bool result = await jobDialog.ShowAsync();
                if (result)
                {
                    // EmailBCC gets a ", " separator only when it already holds text.
                    if (!string.IsNullOrWhiteSpace(this.CurrentDraft.EmailBCC))
                    {
                        this.CurrentDraft.EmailBCC += ", ";
                    }
                    this.CurrentDraft.EmailBCC += jobDialog.ResultKeyString;
                }
            }
            else
            {
                await this.domainContext.LoadAsync(this.domainContext.GetEmailSuggestionsQuery(this.CurrentDraft.DraftId), true);

                IList<EnumDescr> userTypes = EnumMessageBasicSettingHelper.GetEnumDescr((int)TablesEnum.Restype);
                IEnumerable<KeyValuePair<string, string>> emailList = from resource in this.domainContext.Resses
                                                                      join enumDescr in userTypes
                                                                          on resource.RessTypeID equals enumDescr.EnumVal
                                                                      select
                                                                          new KeyValuePair<string, string>(resource.Email, resource.RessNavn + " (" + enumDescr.EnumDescr1 + ")");

                var infobox = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(64542), emailList);
                infobox.Title = Strings.IDS_CONTROLS_MAILCONTROLDIALOGBOX_TEXTBLOCK_BCC;
                infobox.Width = 550;
                bool result = await infobox.ShowAsync();
                if (result)
                {
                    if (!string.IsNullOrWhiteSpace(this.CurrentDraft.EmailBCC))
                    {
                        this.CurrentDraft.EmailBCC += ", ";
                    }
                    this.CurrentDraft.EmailBCC += infobox.ResultKeyString;
                }
            }
        }

        /// <summary>
        /// Single-file version of the drop flow. It picks a file through IOHelper.OpenFile, checks
        /// for a duplicate name, uploads under "{DraftId}_{name}" and adds the row after a
        /// successful upload. A null file from the picker does nothing.
        /// </summary>
        public void ButtonUploadFile_Click(object sender, RoutedEventArgs e)
        {
            IOHelper.OpenFile(
                null,
                delegate(IBaseFile file)
                    {
                        if (file != null)
                        {
                            // Matching ignores case, as in the drop handler. The exception is
                            // thrown from inside the picker callback.
                            if (CurrentDraft.MailAttachments.Any(x => x.Name.Equals(file.Name, StringComparison.OrdinalIgnoreCase)))
                            {
                                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(active_directory_exception_no.activedirectory_exists), (int) active_directory_exception_no.activedirectory_exists);
                            }

                            var uploadChildWindow = new UploadChildWindow(file, this.storageProviderId, this.storageProviderPath, string.Format("{0}_{1}", CurrentDraft.DraftId, file.Name), false);
                            uploadChildWindow.Overwrite = true;
                            uploadChildWindow.Closed += (ss, ee) =>
                                {
                                    if (uploadChildWindow.DialogResult != true)
                                    {
                                        return;
                                    }

                                    CurrentDraft.MailAttachments.Add(
                                        new MailAttachment
                                            {
                                                Name = file.Name,
                                                Size = (int)file.Length,
                                                Type = file.Extension,
                                                DraftId = CurrentDraft.DraftId,
                                                UploadDone = true
                                            });
                                    this.UpdateAttachmentsCounter();
                                };
                            uploadChildWindow.Show();
                            uploadChildWindow.Upload();
                        }
                    });
        }

        /// <summary>
        /// A row button passes its own MailAttachment through DataContext, and that attachment is
        /// removed directly. Any other sender falls back to the grid's RemoveSelectedRows, which
        /// raises RemovingSelectedRows and so reaches DeleteSelectedFile. In both paths the counter
        /// updates only after the submit completes, whether or not the submit reported an error.
        /// </summary>
        public void ButtonDeleteFile_Click(object sender, EventArgs e)
        {
            MailAttachment mailAttachment = null;
            if (sender is FrameworkElement && ((FrameworkElement)sender).DataContext is MailAttachment)
            {
                mailAttachment = ((FrameworkElement)sender).DataContext as MailAttachment;
                if (mailAttachment != null)
                {
                    // Removing the entity from the draft's collection only marks a pending change.
                    // The SubmitChanges that follows is what persists the removal.
                    this.CurrentDraft.MailAttachments.Remove(mailAttachment);
                    this.domainContext.SubmitChanges().Completed += (s2, e2) =>
                    {
                        this.UpdateAttachmentsCounter();
                    };
                }
            }
            else
            {
                this.AttachmentsDataGrid.RemoveSelectedRows();
            }
        }
        
        /// <summary>
        /// Removes the attachment and submits the mail context. The badge is refreshed when the
        /// submit completes.
        /// </summary>
        private void DeleteSelectedFile(MailAttachment attachment)
        {
            this.CurrentDraft.MailAttachments.Remove(attachment);
            this.domainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                this.UpdateAttachmentsCounter();
            };
        }

        /// <summary>
        /// Downloads from "{path}/{DraftId}_{Name}". The path is trimmed of leading and trailing
        /// '/' and '\'. For example, path "/mail/", draft 42 and "a.txt" give "mail/42_a.txt". The
        /// attachment comes from the sender's DataContext, or else from the grid selection. Nothing
        /// happens when neither is an attachment.
        /// </summary>
        public void ButtonDownloadFile_Click(object sender, RoutedEventArgs e)
        {
            MailAttachment mailAttachment = null;
            if (sender is FrameworkElement && ((FrameworkElement)sender).DataContext is MailAttachment)
            {
                mailAttachment = ((FrameworkElement)sender).DataContext as MailAttachment;
            }
            else
            {
                mailAttachment = this.AttachmentsDataGrid.SelectedItem as MailAttachment;
            }

            if (mailAttachment != null)
            {
                StorageProviderHelper.DownloadFile(
                    this.storageProviderId, 
                    string.Format("{0}/{1}_{2}", this.storageProviderPath.Trim(new char[] { '/', '\\' }), CurrentDraft.DraftId, mailAttachment.Name),
                    mailAttachment.Name);
            }
        }


        /// <summary>
        /// Prompts for a new name and saves it on the attachment entity. The attachment is taken
        /// from the sender's DataContext, or else from the grid selection.
        /// </summary>
        public void ButtonRenameFile_Click(object sender, RoutedEventArgs e)
        {
            MailAttachment attachment = null;
            if (sender is FrameworkElement && ((FrameworkElement)sender).DataContext is MailAttachment)
            {
                attachment = ((FrameworkElement)sender).DataContext as MailAttachment;
            }
            else
            {
                attachment = this.AttachmentsDataGrid.SelectedItem as MailAttachment;
            }

            if (attachment != null)
            {
                var inputBox = new WorkBookMessageInputBox("Please write a new filename", false);
                inputBox.InputTextBox.Text = attachment.Name;

                // Preselects the part before the first dot so typing keeps the extension. For
                // "report.v2.pdf" the selection is "report". Names with no dot, or starting with
                // one (IndexOf of 0 or less), get no selection.
                if (attachment.Name.IndexOf('.') > 0)
                {
                    inputBox.InputTextBox.Select(0, attachment.Name.IndexOf('.'));    
                }
                
                inputBox.ShowCustomMessageBox();

                inputBox.Closed += (ss, ee) => 
                    {
                        if (inputBox.DialogResult == true)
                        {
                            // The entered name is passed to CheckForInvalidCharacters before it is
                            // assigned to the entity.
                            IOHelper.CheckForInvalidCharacters(inputBox.Result);
                            attachment.Name = inputBox.Result;
                            // On a failed submit RejectChanges reverts every pending change in the
                            // mail context, not only this rename, and restores the old name.
                            this.domainContext.SubmitChanges().Completed += (sss, eee) =>
                                {
                                    var submitoperation = sss as SubmitOperation;
                                    if (submitoperation.HasError)
                                        this.domainContext.RejectChanges();
                                };
                        }
                    };                
            }
        }

        /// <summary>
        /// Builds the template context menu once the template load completes: two fixed actions, a
        /// separator, then one item per template in the mail context.
        /// </summary>
        private void GetMailTempaltes_Completed(object sender, EventArgs e)
        {
            var context = this.TemplateContextMenu;

            // The first action loads the current user's resource-type RichTextDocument with
            // RefreshCurrent. It overwrites that document's plain text and OpenXml bytes with the
            // editor content and submits. When no such document exists, nothing is saved.
            MenuItem saveTemplate = new MenuItem() { Header = EnumMessageBasicSettingHelper.GetMessage(64481) };
            saveTemplate.Click += (ss, ee) =>
            {
                this.storageDomainContext.Load(
                        this.storageDomainContext.GetRichTextDocumentsQuery((int)RichtextdocumentType.resource, MainPage.Instance.CurrentAccount.UserID),
                        LoadBehavior.RefreshCurrent,
                        true).Completed += (sss, eee) =>
                        {
                            var loadOperation = sss as LoadOperation<RichTextDocument>;
                            if (!loadOperation.HasError && loadOperation.Entities.Any())
                            {
                                var result = loadOperation.Entities.First();
                                result.PlainTextData = this.richEdit.richView.Text;
                                using (var stream = new MemoryStream())
                                {
                                    this.richEdit.richView.Document.SaveDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                                    result.RichTextData = stream.ToArray();
                                }

                                this.storageDomainContext.SubmitChanges();
                            }
                        };
            };

            context.Items.Add(saveTemplate);

            // The second action asks for a name and scope, then creates a MailTemplate with the
            // current subject. CompanyId is set only for company-wide templates and UserId only
            // for private ones, so both may be null.
            MenuItem saveContentAsTemplate = new MenuItem() { Header = "Save current content as template" };
            saveContentAsTemplate.Click += (ss, ee) =>
            {
                var dialog = new NameMailTemplateDialog();
                dialog.Show();
                dialog.Closed += (sss, eee) =>
                    {
                        if (dialog.DialogResult == true)
                        {
                            MailTemplate newTemplate = new MailTemplate
                                                          {
                                                              Title = dialog.Text,
                                                              CompanyId = dialog.IsCompanyWide ? MainPage.Instance.CurrentCompany.CompID : (int?)null,
                                                              UserId = dialog.IsPrivate ? MainPage.Instance.CurrentAccount.UserID : (int?)null,
                                                              Subject = this.CurrentDraft.Subject
                                                          };

                            this.domainContext.MailTemplates.Add(newTemplate);

                            // The body is stored only after the template submit succeeds, because
                            // the RichTextDocument's RefId reads newTemplate.TemplateId after that
                            // submit. On error no body document is created.
                            this.domainContext.SubmitChanges().Completed += (ssss, eeee) =>
                            {
                                if (!(ssss as SubmitOperation).HasError)
                                {
                                    var richTextDocument = new RichTextDocument()
                                                               {
                                                                   RefType = (int)RichtextdocumentType.mailtemplate,
                                                                   RefId = newTemplate.TemplateId,
                                                                   PlainTextData = this.richEdit.richView.Document.Text,
                                                               };

                                    using (var stream = new MemoryStream())
                                    {
                                        this.richEdit.richView.SaveDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                                        richTextDocument.RichTextData = stream.ToArray();
                                    }

                                    this.storageDomainContext.RichTextDocuments.Add(richTextDocument);
                                    this.storageDomainContext.SubmitChanges();
                                }
                            };
                        }
                    };
            };

            context.Items.Add(saveContentAsTemplate);

            context.Items.Add(new SeparatorHorizontal() { HorizontalAlignment = HorizontalAlignment.Stretch, VerticalAlignment = VerticalAlignment.Center });

            // Each template item replaces the subject (when the template has one) and the body,
            // then optionally appends a signature. The window stays disabled through the whole
            // chain of loads.
            foreach (var mailTemplate in this.domainContext.MailTemplates)
            {
                var item = new MenuItem() { Header = mailTemplate.Title };
                var icon = new Image();
                icon.SetSourceFromResource("MailBodyTemplate.png");
                icon.Width = icon.Height = 16;
                item.Icon = icon;
                item.Click += delegate
                {
                    this.IsEnabled = false;
                    if (mailTemplate.Subject != null)
                    {
                        this.CurrentDraft.Subject = mailTemplate.Subject;
                    }

                    this.storageDomainContext.Load(
                            this.storageDomainContext.GetRichTextDocumentsQuery(
                                (int)RichtextdocumentType.mailtemplate,
                                mailTemplate.TemplateId)).Completed += (sss, eee) =>
                            {
                                var loadOperation = sss as LoadOperation<RichTextDocument>;
                                if (!loadOperation.HasError)
                                {
                                    // Clears the whole document range first, so the template
                                    // replaces the body rather than adding to it.
                                    this.richEdit.richView.Document.Delete(this.richEdit.richView.Document.Range);

                                    // Falls back to the plain Body text when no rich-text document
                                    // exists or its data is null. Otherwise the OpenXml bytes are
                                    // inserted at the start.
                                    if (!loadOperation.Entities.Any() || loadOperation.Entities.First().RichTextData == null)
                                    {
                                        this.richEdit.richView.Document.AppendText(mailTemplate.Body);
                                    }
                                    else
                                    {
                                        using (var stream = new MemoryStream(loadOperation.Entities.First().RichTextData))
                                        {
                                            this.richEdit.richView.Document.InsertDocumentContent(this.richEdit.richView.Document.Range.Start, stream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                                        }
                                    }
                                }

                                // Also runs when the template load failed. In that case the body
                                // is left as it was, and the signature can still be appended.
                                if (mailTemplate.AppendSignature)
                                {
                                    // The signature document is looked up by the current
                                    // employee's RessID and inserted at the end of the document.
                                    // When none exists, the employee's Autosign text is appended
                                    // as plain text. The window is re-enabled after this load,
                                    // even on error.
                                    this.storageDomainContext.Load(this.storageDomainContext.GetRichTextDocumentsQuery((int)RichtextdocumentType.resource, MainPage.Instance.CurrentEmployee.RessID)).Completed += (ssss, eeee) =>
                                            {
                                                var loadOperation2 = ssss as LoadOperation<RichTextDocument>;
                                                if (!loadOperation2.HasError)
                                                {
                                                    if (loadOperation2.Entities.Any())
                                                    {
                                                        using (var stream = new MemoryStream(loadOperation2.Entities.First().RichTextData))
                                                        {
                                                            this.richEdit.richView.Document.InsertDocumentContent(this.richEdit.richView.Document.Range.End, stream, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        this.richEdit.richView.Document.AppendText(MainPage.Instance.CurrentEmployee.Autosign);
                                                    }
                                                }

                                                this.IsEnabled = true;
                                            };
                                }
                                else
                                {
                                    // Re-enables the window for templates without a signature. The
                                    // signature branch re-enables it in its own callback instead.
                                    this.IsEnabled = true;
                                }
                            };
                };

                context.Items.Add(item);
            }
        }

        /// <summary>
        /// Handles the archive-text call started in the constructor. A failed or cancelled call
        /// changes nothing. A null value clears the draft's RefType and RefId. Any other text
        /// becomes the header of the "archive" item, shown next to a second item for not archiving.
        /// </summary>
        private void GetArchiveText_Completed(object sender, EventArgs e)
        {
            var op = sender as InvokeOperation<string>;
            if (!op.HasError && !op.IsCanceled)
            {
                if (op.Value == null)
                {
                    this.CurrentDraft.RefType = null;
                    this.CurrentDraft.RefId = null;
                }
                else
                {
                    MenuItem yesArchive = new MenuItem() { Header = op.Value };
                    var icon = new Image();
                    // Both icons bind to ArchiveMail through the iconConverter resource, each with
                    // its own parameter. Clicking either item therefore updates both icons to show
                    // the current choice.
                    icon.SetBinding(
                            Image.SourceProperty,
                        new Binding
                        {
                            Path = new PropertyPath("ArchiveMail"),
                            Source = this.CurrentDraft,
                            Converter = (IValueConverter)this.Resources["iconConverter"],
                            ConverterParameter = "archiveContextDoArchive"
                        });
                    yesArchive.Icon = icon;
                    yesArchive.Click += delegate
                    {
                        this.CurrentDraft.ArchiveMail = true;
                    };
                    MenuItem noArchive = new MenuItem() { Header = EnumMessageBasicSettingHelper.GetMessage(64486) };
                    icon = new Image();
                    icon.SetBinding(
                            Image.SourceProperty,
                        new Binding
                        {
                            Path = new PropertyPath("ArchiveMail"),
                            Source = this.CurrentDraft,
                            Converter = (IValueConverter)this.Resources["iconConverter"],
                            ConverterParameter = "archiveContextDontArchive"
                        });
                    noArchive.Icon = icon;
                    noArchive.Click += delegate
                    {
                        this.CurrentDraft.ArchiveMail = false;
                    };
                    archiveContextMenu.Items.Add(yesArchive);
                    archiveContextMenu.Items.Add(noArchive);
                }
            }
        }

        /// <summary>
        /// Opens the button's context menu at the click point relative to MainPage. BeginInvoke
        /// delays the opening until the current mouse event has finished. Setting Handled stops the
        /// event from going further. Nothing happens when the pointer has left the button or the
        /// menu is already open.
        /// </summary>
        private void contextButton_MouseLeftButton(object sender, MouseButtonEventArgs e)
        {
            Button button = sender as Button;
            ContextMenu contextMenu = ContextMenuService.GetContextMenu(button);
            if (button.IsMouseOver && !contextMenu.IsOpen)
            {
                contextMenu.Dispatcher.BeginInvoke(() =>
                        {
                            contextMenu.HorizontalOffset = e.GetPosition(MainPage.Instance).X;
                            contextMenu.VerticalOffset = e.GetPosition(MainPage.Instance).Y;
                            contextMenu.IsOpen = true;
                        });
                e.Handled = true;
            }
        }

        /// <summary>
        /// Resets the menu offsets to zero after the menu closes. BeginInvoke defers the reset
        /// until the closing work has finished.
        /// </summary>
        private void contextMenu_Closed(object sender, RoutedEventArgs e)
        {
            var context = sender as ContextMenu;
            context.Dispatcher.BeginInvoke(() =>
                    {
                        context.VerticalOffset = 0;
                        context.HorizontalOffset = 0;
                    });
        }

        /// <summary>
        /// Refreshes the badge when the tab loads, so a draft that already has attachments shows
        /// its count.
        /// </summary>
        private void TabItem_Loaded(object sender, RoutedEventArgs e)
        {
            this.UpdateAttachmentsCounter();
        }

        /// <summary>
        /// Drives the attachment badge. A count of 1 to 99 is shown as the number, for example 5
        /// shows "5". A count of 100 or more shows "99+" with a wider right margin. A null or empty
        /// collection collapses the badge.
        /// </summary>
        private void UpdateAttachmentsCounter()
        {
            if (this.CurrentDraft.MailAttachments != null && this.CurrentDraft.MailAttachments.Any())
            {
                if (this.CurrentDraft.MailAttachments.Count < 100)
                {
                    this.AttachmentsCount_TextBlock.Margin = new Thickness(2, 0, 2, 0);
                    this.AttachmentsCount_Border.Visibility = Visibility.Visible;
                    this.AttachmentsCount_TextBlock.Text = this.CurrentDraft.MailAttachments.Count.ToString();   
                }
                else
                {
                    this.AttachmentsCount_TextBlock.Margin = new Thickness(0, 0, 25, 0);
                    this.AttachmentsCount_Border.Visibility = Visibility.Visible;
                    this.AttachmentsCount_TextBlock.Text = "99+";
                }
            }
            else
            {
                this.AttachmentsCount_TextBlock.Margin = new Thickness(0, 0, 0, 0);
                this.AttachmentsCount_Border.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The Delete key uses the same removal path as the delete button without a row context:
        /// RemoveSelectedRows raises RemovingSelectedRows, which calls DeleteSelectedFile.
        /// </summary>
        private void AttachmentsDataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
            {
                this.AttachmentsDataGrid.RemoveSelectedRows();
            }
        }
    }
}
