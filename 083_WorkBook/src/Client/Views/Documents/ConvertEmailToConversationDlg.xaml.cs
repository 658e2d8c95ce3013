/*
 * Converts one imported mail into a conversation. The constructor takes the mail id, a subject and
 * the mail body as an OpenXml stream, and the OK button starts a chain of server calls, each begun
 * from the Completed handler of the one before. The chain converts the mail, copies the document
 * and then the attachments, adds mentions found in the typed text, and removes the mail from the
 * folder view; at its end the dialog closes with a true result. The checkbox follows whether the
 * editor text is blank.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
// using DevExpress.Utils.Serializing; (namespace held by no part)
using DevExpress.Xpf.RichEdit;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Documents;
using System.IO;
using WorkBook.Server.Services.StorageProvider;
using WorkBook.UI.Controls.CustomControls;
using System.ServiceModel.DomainServices.Client;
using DevExpress.XtraRichEdit;

namespace WorkBook.Client.Views.Documents
{
    public partial class ConvertEmailToConversationDlg : WBChildWindow
    {
        private MailImportDomainContext mailImportDomainContext = new MailImportDomainContext();
        private StorageProviderDomainContext storageProvicerDomainContext = new StorageProviderDomainContext();
        /// <summary>
        /// Id of the mail being converted, passed to every server call in the OK chain.
        /// </summary>
        int mII = 0;
        bool addMeToConversation = false;
         bool AddMeToConversation { 
        get { return addMeToConversation; }
        set { addMeToConversation = value;NotifyPropertyChanged("AddMeToConversation"); }
         }

         bool includeEmailCCPeopleToConversationIfKnown = false;
         bool IncludeEmailCCPeopleToConversationIfKnown
         {
             get { return includeEmailCCPeopleToConversationIfKnown; }
             set { includeEmailCCPeopleToConversationIfKnown = value; NotifyPropertyChanged("IncludeEmailCCPeopleToConversationIfKnown"); }
         }

        /// <summary>
        /// Created in code to hold the mail body; its text is read after the conversion call
        /// returns.
        /// </summary>
        private RichEditControl richView = new RichEditControl();
        public ConvertEmailToConversationDlg(int mailImportId, string subjectText, MemoryStream mailContent)
        {
            InitializeComponent();
            mII = mailImportId;
            this.subjectTextbox.Text = subjectText;
            // The stream must hold an OpenXml document, since that format is passed to the loader.
            this.richView.LoadDocument(mailContent, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
        }

        /// <summary>
        /// Any non-blank text checks the box and sets the flag, and blank text clears both, so
        /// typing overrides an earlier manual choice.
        /// </summary>
        private void EditorTextBox_TextChanged(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(EditorTextBox.Text))
            {
                AddMeToConversationCheckbox.IsChecked = false;
                AddMeToConversation = false;
            }
            else
            {
                   AddMeToConversationCheckbox.IsChecked = true;
                   AddMeToConversation = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            
        // Sends the flags and the typed text; the dialog closes only if the whole chain below
        // reaches its last step.
        var op = mailImportDomainContext.MailImportConvert2ConversationSP(mII, AddMeToConversation,IncludeEmailCCPeopleToConversationIfKnown, EditorTextBox.Text);

            op.Completed += (s2, e2) =>
                {
                    var op2 = s2 as InvokeOperation;
                    // On an error or a null value the chain stops here and the dialog stays open.
                    if (op2.HasError || op2.Value == null) return;
                    var cons = new List<int?>();
                    cons = ((int?[])op2.Value).ToList();

                    // The first element is used as the conversation id and the second as the id
                    // the mentions are attached to; if either is null, the chain stops.
                    int? conversationId = cons[0];
                    int? convComId = cons[1];

                    if (conversationId == null || convComId == null) return;

                    using (var stream = new MemoryStream())
                    {
                        richView.SaveDocument(stream, DocumentFormat.OpenXml);
                        stream.ToArray();
                    }

                    var message = richView.Document.Text;

                    var op9 = mailImportDomainContext.CopyNewDocumentToConversation(mII, (int)conversationId);
                    op9.Completed += (s4, e4) =>
                        {
                            var op11 = mailImportDomainContext.CopyMailImportAttachmentsToConversation(mII, (int)conversationId, true);
                            op11.Completed += (ss, ee) =>
                            {
                                string[] separators = { "\r\n", "\r", "\n", " ",",",".","\t",";","(",")",System.Environment.NewLine };
                                // Splitting keeps empty entries, but these never contain '@' and
                                // are dropped; e.g. "Ask @Anna, please." yields "@Anna", stored as
                                // "@anna", and a mention typed twice is stored twice.
                                string[] words2 = EditorTextBox.Text.Split(separators, StringSplitOptions.None);
                                var tempmentions = new List<string>();
                                words2.Where(x => x.Contains('@')).ToList().ForEach(x => tempmentions.Add(x.ToLower()));
                                var op2MentionsTemp = mailImportDomainContext.AddMentions(convComId, tempmentions);
                                op2MentionsTemp.Completed += (s6, e6) =>
                                {

                                    var mailImportIds = new List<int>();
                                    mailImportIds.Add(mII);
                                    var op4MentionsTemp = mailImportDomainContext.RemoveFromMailImportsForFolderView(mailImportIds);
                                    op4MentionsTemp.Completed += (s5, e5) =>
                                    {
                                        DialogResult = true;
                                    };
                                };
                            };
                        };
                };

        }

        /// <summary>
        /// Also runs when TextChanged checks the box, so both paths set the same flag.
        /// </summary>
        private void AddMeToConversationCheckbox_Checked(object sender, RoutedEventArgs e)
        {
            AddMeToConversation = AddMeToConversationCheckbox.IsChecked ?? false;
        }
    }
}
