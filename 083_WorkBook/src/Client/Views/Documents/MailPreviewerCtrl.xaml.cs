/*
 * Shows one mail import's body in a rich-text editor and lists its attachments for download.
 * Setting CurrentMailImport runs LoadRichText, which fills the attachment list and then asks the
 * storage provider for the mail's rich-text document, passing the first result to
 * populateRichText. currentMailImportId holds the id of the last requested body: OnLoadData resets
 * it, and completion handlers use it to drop answers for a mail that is no longer selected.
 * Picking an attachment builds a storage path from settings, starts a download, then clears the
 * selection.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using Infrastructure.View;
using WorkBook.Server.Services.Documents;
using WorkBook.Server.Services.StorageProvider;
using System.Windows.Media;
using Infrastructure.View.UriMapper;
using System.IO;
using System.ServiceModel.DomainServices.Client;
// using WorkBook.Server.Services.System; (namespace held by no part)
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Views.Documents
{
    public partial class MailPreviewerCtrl : BaseUserControlView
    {
        #region Properties
        /// <summary>
        /// The busy indicator follows only this context, through the handler set in the
        /// constructor; loads on mailImportDomainContext do not affect IsBusy.
        /// </summary>
        StorageProviderDomainContext domainContext = new StorageProviderDomainContext();
        MailImportDomainContext mailImportDomainContext = new MailImportDomainContext();

        public WorkBook.Server.Services.Documents.MailImport CurrentMailImport
        {
            get { return (WorkBook.Server.Services.Documents.MailImport)GetValue(CurrentMailImportProperty); }
            set { SetValue(CurrentMailImportProperty, value); }
        }

        /// <summary>
        /// The change callback calls LoadRichText whenever the value changes, including to null,
        /// which empties the editor.
        /// </summary>
        public static readonly DependencyProperty CurrentMailImportProperty =
            DependencyProperty.Register("CurrentMailImport", typeof(WorkBook.Server.Services.Documents.MailImport), typeof(MailPreviewerCtrl),
                new PropertyMetadata(null, (ss, ee) => (ss as MailPreviewerCtrl).LoadRichText()));

        public DevExpress.XtraRichEdit.API.Native.Document CurrentDocument
        {
            get { return richEdit.Document; }
        }

        /// <summary>
        /// Id of the mail whose body was last requested, 0 meaning none yet. LoadRichText compares
        /// against it to skip a repeat request and to discard late responses.
        /// </summary>
        private int currentMailImportId
        {
            get;
            set;
        }
        #endregion
        
        public MailPreviewerCtrl()
        {
            InitializeComponent();
            // Every property change on the context copies its busy state to the view, so IsBusy
            // rises and falls with its loads.
            domainContext.PropertyChanged += (ss, ee) => base.IsBusy = domainContext.IsBusy();
        }
        protected override void OnLoadData(bool isReload)
        {
            // Zeroing the id makes the next LoadRichText request the body again, even for the mail
            // already shown.
            currentMailImportId = 0;
        }
        private void richEdit_HyperlinkClick(object sender, DevExpress.XtraRichEdit.HyperlinkClickEventArgs e)
        {
            e.Hyperlink.Target = "_blank";
        }
        private void LoadRichText()
        {
            if (CurrentMailImport != null)
            {
                if (CurrentMailImport.MailImportAttachments != null)
                {
                    // The list is shown with a top border only when the first attachment has a
                    // non-empty file name; with no attachments or an empty first name it collapses
                    // and the border goes to zero.
                    if (CurrentMailImport.MailImportAttachments.FirstOrDefault() != null)
                    {
                        if (CurrentMailImport.MailImportAttachments.FirstOrDefault().Filename.ToString().Length > 0)
                        {
                            ListBoxFile.Visibility = System.Windows.Visibility.Visible;
                            BorderRichEditor.BorderThickness = new Thickness(0, 1, 0, 0);
                        }
                        else
                        {
                            ListBoxFile.Visibility = System.Windows.Visibility.Collapsed;
                            BorderRichEditor.BorderThickness = new Thickness(0, 0, 0, 0);
                        }
                    }
                    else
                    {
                        ListBoxFile.Visibility = System.Windows.Visibility.Collapsed;
                        BorderRichEditor.BorderThickness = new Thickness(0, 0, 0, 0);
                    }

                    ListBoxFile.ItemsSource = CurrentMailImport.MailImportAttachments;
                }
                else 
                {
                    // When the mail carries no attachment collection, attachments are loaded by
                    // mail id and the context's whole MailImportAttachments set is bound when the
                    // load completes; list visibility is not changed on this path.
                    LoadOperation<MailImportAttachment> loadAttachmentsOp = mailImportDomainContext.Load(mailImportDomainContext.getEmailAttachmentsBasedOnEmailImportIdQuery(CurrentMailImport.MailImportId));
                    loadAttachmentsOp.Completed += (s2, e2) =>
                    {
                        ListBoxFile.ItemsSource = mailImportDomainContext.MailImportAttachments;
                    };

                }

                // A repeat of the same id does not reload and instead clears the editor text.
                if (currentMailImportId != CurrentMailImport.MailImportId)
                {
                    currentMailImportId = CurrentMailImport.MailImportId;
                    // The captured id lets the completion handler tell whether the user moved on:
                    // request mail 5, then select 7 before it returns, and the result for 5 fails
                    // the check and is ignored.
                    int requestedMailImportId = currentMailImportId;
                    var loadOp = domainContext.Load(domainContext.GetRichTextDocumentsQuery(1, CurrentMailImport.MailImportId));
                    loadOp.Completed += (ss, ee) =>
                    {
                        if (!(ss as OperationBase).HasError && currentMailImportId == requestedMailImportId)
                        {
                            // Only the first returned document is used; when none comes back the
                            // editor is emptied.
                            var widgetContent = (ss as LoadOperation<RichTextDocument>).Entities.FirstOrDefault();
                            if (widgetContent != null)
                            {
                                populateRichText(widgetContent);
                            }
                            else
                            {
                                richEdit.Text = string.Empty;
                            }
                        };
                    };
                }
                else
                {
                    richEdit.Text = string.Empty;
                }

            }
            else
            {
                richEdit.Text = string.Empty;
            }
        }
        /// <summary>
        /// Rich OpenXml bytes take priority over plain text. If CurrentMailImport is null or both
        /// kinds of data are empty, nothing changes and the editor keeps its earlier content.
        /// </summary>
        private void populateRichText(RichTextDocument doc)
        {
            if (doc != null)
            {
                if(CurrentMailImport!=null)
                { 
                    if (doc != null && doc.RichTextData != null && doc.RichTextData.Length > 0)
                    {
                        richEdit.OpenXmlBytes = doc.RichTextData;
                        richEdit.Document.DefaultCharacterProperties.FontSize = 10.0f;
                        richEdit.Document.DefaultCharacterProperties.FontName = "Arial";
                    }
                    else if (doc != null && !string.IsNullOrEmpty(doc.PlainTextData))
                    {
                        richEdit.Text = doc.PlainTextData;

                        // Plain text that contains the message looked up by this id is shown at
                        // 14pt bold on a yellow page; other plain text and rich text get 10pt
                        // Arial.
                        if (doc.PlainTextData.Contains(EnumMessageBasicSettingHelper.GetMessage(60956)))
                        {
                            richEdit.Document.DefaultCharacterProperties.FontSize = 14.0f;
                            richEdit.Document.DefaultCharacterProperties.Bold = true;
                            richEdit.Document.SetPageBackground(Colors.Yellow);
                            richEdit.Document.DefaultCharacterProperties.FontName = "Arial";
                        }
                        else
                        {
                            richEdit.Document.DefaultCharacterProperties.FontSize = 10.0f;
                            richEdit.Document.DefaultCharacterProperties.FontName = "Arial";
                        }
                    }
                }
            }
        }
        #region Events
        private void Attachments_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selectedAttachment = (MailImportAttachment)(sender as ListBox).SelectedItem;
            // Clearing SelectedItem below raises this handler again with null, which this check
            // ignores, and it lets the same attachment be clicked again to download it again.
            if (selectedAttachment != null)
            {
                string _basicSetting = EnumMessageBasicSettingHelper.GetBasicSetting("RichTextStorageProviderSubFolder");

                // Trim removes slashes only at the ends, so a subfolder "/Mail/" with mail 12,
                // attachment 3 and file "a.pdf" gives "Mail\12_3.pdf".
                _basicSetting = _basicSetting.Trim('\\', '/') + "\\" 
                    + string.Format("{0}_{1}{2}", selectedAttachment.MailImportId, selectedAttachment.AttachmentId, Path.GetExtension(selectedAttachment.Filename));

                // The stored file is offered under its original file name, from the provider whose
                // id is read from settings.
                StorageProviderHelper.DownloadFile(EnumMessageBasicSettingHelper.GetBasicSetting<int>("RichTextStorageProviderId"),
                     _basicSetting, selectedAttachment.Filename, null);
                (sender as ListBox).SelectedItem = null;
                richEdit.Focus();
            }
        }
        #endregion
    }

}
