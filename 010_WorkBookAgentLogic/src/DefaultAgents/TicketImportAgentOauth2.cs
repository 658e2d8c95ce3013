/*
 * Turns messages in one IMAP folder into support tickets over a mailbox connection that
 * ImapManager opens from an OAuth 2.0 settings id. Run checks for a production database and
 * selects the folder. For each message that lacks the WorkBookTicket keyword and is not marked
 * deleted, it calls the MailImportConvert2TicketAuto procedure, which returns the new conversation
 * and comment ids by ref. Those ids then carry the HTML body into CreateRichTextDocument and tie
 * uploaded attachments to the conversation, and the message is finally deleted or flagged
 * according to parameter 10. GetParameterValue turns list-box parameters given as numbers or as
 * display text into ids, using the SQL listed in GetParameters.
 */
using DevExpress.Office.Utils;
using MailBee.ImapMail;
using MailBee.Mime;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.DefaultAgents.Oauth2;
using WorkBook.Utility;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "Ticket Import from Mail (Oauth 2.0)", AgentFamily="Ticket", Version="0.001", UniqueId="763d3450-1454-4d50-b527-6c38a0b8279f")]
    public class TicketImportAgentOauth2 : AgentAuthentication, IAgent
    {
        /// <summary>
        /// Custom IMAP keyword added to handled messages in flag mode; Run skips any message that
        /// already carries it, so a flagged mail is imported only once.
        /// </summary>
        private const string WorkBookImapFlag = "WorkBookTicket";

        public TicketImportAgentOauth2()
            : base()
        {

        }

        /// <summary>
        /// Reads parameters by number: 4 mailbox user, 5 OAuth2 settings id, 6 folder name, 10
        /// handling mode, 11 and 12 ticket type and category. A missing key throws
        /// KeyNotFoundException before any mail is read. Errors from the ticket procedure are
        /// caught for each message. Errors raised after the ticket exists end the whole run, such
        /// as from rich text storage, the second attachment upload, the warning comment, or
        /// deleting and flagging.
        /// </summary>
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // Any result other than true stops the agent here, before the mailbox is opened.
            using (var dataContext = new AgentDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // make sure this is not a copy of the live system
                if (dataContext.IsProductionDatabase() != true)
                    throw new Exception("This agent can only run on production systems");
            }

            using (var dataContext = new TicketDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // GetImap takes the mailbox user and the OAuth2 settings id from parameters 4 and
                // 5; a null result ends the run with an exception.
                ImapManager imapManager = new ImapManager(connectionString, AgentLogger);

                int oauth2SettingsId = AgentParameterHelper.ParseInt(parameters[5]);
                string imapUsername = parameters[4];

                using (var imap = imapManager.GetImap(imapUsername, oauth2SettingsId))
                {
                    if(imap == null)
                    {
                        throw new Exception("Could not connect to imap");
                    }

                    // A connection that is not logged in only logs a warning, and Run then returns
                    // without an exception.
                    if (imap.IsLoggedIn)
                    {
                        string mailServerFolder = parameters[6];//using name instead of index for the case when IMAP server tree changes
                        AgentLogger.LogDebug("Selecting folder: {MailServerFolder}", mailServerFolder);
                        // The folder is chosen by its name from parameter 6; if selection fails,
                        // the run throws with the server's error description.
                        if (imap.SelectFolder(mailServerFolder))
                        {
                            // Get storage settings
                            int defaultProviderId = int.Parse(dataContext.GetSysVal("ConversationCommentAttachmentStorageProviderId"));
                            // These two system values decide where attachment bytes are uploaded;
                            // int.Parse above throws if the provider value is not a number, before
                            // any message is processed.
                            string defaultProviderSubFolder = dataContext.GetSysVal("ConversationCommentAttachmentProviderSubFolder");
                            int ticketStatusID = int.Parse(dataContext.GetSysVal("SupportTicketStatusWhenCreated"));

                            int? ticketTypeId = GetParameterValue(11, parameters[11], connectionString);//workflow, all tickets created with this agent
                            int? ticketCategoryId = GetParameterValue(12, parameters[12], connectionString);//workflow, all tickets created with this agent

                            // The range 1:* with the UID option covers every message in the
                            // folder, and each envelope's Uid then addresses its message in the
                            // later download, delete and flag calls.
                            EnvelopeCollection downloadEnvelopes = imap.DownloadEnvelopes("1:*", true, EnvelopeParts.MailBeeEnvelope, 0);
                            foreach (Envelope envelope in downloadEnvelopes)
                            {
                                // Check if we have already imported/processed this message
                                if (!envelope.Flags.AllFlags.Contains(WorkBookImapFlag) && !envelope.Flags.SystemFlags.HasFlag(SystemMessageFlags.Deleted))
                                {
                                    int? conversationId;
                                    // A message that cannot be downloaded is logged and left as it
                                    // is, so the next run tries it again.
                                    MailMessage message = imap.DownloadEntireMessage(envelope.Uid, true);
                                    if (message == null)
                                    {
                                        AgentLogger.LogError("Failed to download message" + Environment.NewLine + imap.GetErrorDescription());
                                        continue;
                                    }

                                    AgentLogger.LogInformation("Importing mail: {Subject} From: {From}", message.Subject, message.From);

                                    // Both ids start null and are filled by ref by the stored
                                    // procedure; the body and attachment steps read
                                    // conversationCommentId.Value and conversationId.Value and so
                                    // depend on the procedure setting them.
                                    int? conversationCommentId = null;
                                    conversationId = null;

                                    try
                                    {
                                        DateTime? mailReceivedDate = null;

                                        // Received dates at or below the SQL datetime minimum
                                        // cannot be stored in a SQL datetime column, so they are
                                        // passed as null.
                                        if (message.DateReceived > SqlDateTime.MinValue.Value)
                                        {
                                            mailReceivedDate = message.DateReceived;
                                        }

                                        string mailFromUsername = null;
                                        string mailFromDisplayName = null;
                                        if (message.From != null)
                                        {
                                            mailFromUsername = message.From.Email;
                                            mailFromDisplayName = message.From.DisplayName;
                                        }

                                        string mailToUsername = null;
                                        string mailToDisplayName = null;

                                        // Only the first To recipient is passed on; any further To
                                        // recipients are not sent to the procedure.
                                        if (message.To != null && message.To.Count > 0 && message.To[0] != null)
                                        {
                                            mailToUsername = message.To[0].Email;
                                            mailToDisplayName = message.To[0].DisplayName;
                                        }

                                        string mailCcUsernames = null;
                                        if ((message.Cc != null)
                                            && (message.Cc.Count > 0)
                                            )
                                        {
                                            // Cc addresses are joined with semicolons and entries
                                            // without an address are skipped, so two Cc entries
                                            // with addresses A and B become A;B.
                                            mailCcUsernames = string.Join(";", message.Cc.OfType<EmailAddress>().Where(x => x.Email != null).Select(x => x.Email));
                                        }

                                        // Creates the ticket and its first comment from the
                                        // sender, subject, plain-text body and the priority cast
                                        // to int; the trailing nulls leave the procedure's
                                        // remaining inputs unset.
                                        dataContext.MailImportConvert2TicketAuto(
                                            null,
                                            ref conversationCommentId,
                                            ref conversationId,
                                            mailReceivedDate,
                                            mailFromUsername,
                                            mailFromDisplayName,
                                            message.Subject,
                                            message.BodyPlainText,
                                            (int)message.Priority,
                                            mailToUsername,
                                            mailToDisplayName,
                                            mailCcUsernames,
                                            null,
                                            null,
                                            null,
                                            null,
                                            null,
                                            null,
                                            null,
                                            null,
                                            null);
                                    }
                                    catch (Exception ex)
                                    {
                                        // The warning notification for the agent is written
                                        // through its own AgentDataClassesDataContext with the
                                        // exception message as text. The continue that follows
                                        // leaves the mail neither flagged nor deleted, so it is
                                        // picked up again on the next run.
                                        using (var warningDataContext = new AgentDataClassesDataContext(new SqlConnection(connectionString)))
                                        {
                                            int? mailId = null;
                                            warningDataContext.AgentSetupAddNotificationWarning(null, agentId, ex.Message, ref mailId);
                                        }

                                        AgentLogger.LogError(ex, "Failed to import ticket");
                                        continue;
                                    }

                                    // The HTML body is loaded into a DevExpress rich edit server
                                    // and saved as an OpenXml (docx) byte array; if the HTML
                                    // cannot be loaded, the plain-text body fills the document
                                    // instead.
                                    using (var richEditDocumentServer = new DevExpress.XtraRichEdit.RichEditDocumentServer())
                                    {
                                        try
                                        {
                                            richEditDocumentServer.HtmlText = message.BodyHtmlText;
                                        }
                                        catch (Exception ex)
                                        {
                                            AgentLogger.LogWarning(ex, "Failed to use html text, using plain text instead");
                                            richEditDocumentServer.Text = message.BodyPlainText;
                                        }

                                        using (var ms = new MemoryStream())
                                        {
                                            // The docx bytes are then stored with reference type 2
                                            // against the new comment id; saveAsHTML true makes
                                            // CreateRichTextDocument upload them as HTML, with the
                                            // plain-text body kept as the row's text.
                                            richEditDocumentServer.SaveDocument(ms, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);

                                            //This code add comment for ticket
                                            CreateRichTextDocument(dataContext, client, 2, conversationCommentId.Value, ms.ToArray(), message.BodyPlainText, true);
                                        }
                                    }

                                    if (message.HasAttachments)
                                    {
                                        // Every attachment row of this mail is tied to the first
                                        // comment found for the conversation; First throws if the
                                        // conversation has no comment.
                                        int? conCom = dataContext.ConversationsComments.Where(x => x.ConversationId == conversationId).Select(x => x.ConvComId).First();
                                        StringBuilder warnings = new StringBuilder();

                                        foreach (MailBee.Mime.Attachment attachment in message.Attachments)
                                        {
                                            // Set by any exception from the first upload; such a
                                            // file is only named in the warning text and gets no
                                            // attachment row.
                                            bool forbiddenFileExtension = false;
                                            string attachmentFileName = GetStorageFileName(attachment.Filename);

                                            try
                                            {
                                                // This first upload under the lowercased cleaned
                                                // name acts as the check: any upload failure,
                                                // whatever its cause, is treated as a forbidden
                                                // extension.
                                                client.UploadMultipartFile(defaultProviderId, defaultProviderSubFolder, attachmentFileName.ToLower(), attachment.GetData(), 1);
                                            }
                                            catch (Exception ex)
                                            {
                                                forbiddenFileExtension = true;
                                                AgentLogger.LogError(ex, "Failed to upload attachement, Upload");
                                            }

                                            if (forbiddenFileExtension)
                                            {
                                                warnings.AppendLine(attachment.Filename);
                                            }
                                            else if (attachment.IsFile && !attachment.IsInline)
                                            {
                                                // Only parts that are files and not inline get a row
                                                // and a second upload; inline parts pass the check
                                                // upload but are not recorded.
                                                Ticket.ConversationsCommentsAttachment newAttachment = new Ticket.ConversationsCommentsAttachment();
                                                newAttachment.FileName = attachmentFileName;
                                                newAttachment.UploadDate = DateTime.Now;
                                                newAttachment.ConversationId = conversationId.Value;
                                                newAttachment.ConvComId = conCom;

                                                try
                                                {
                                                    // The row is submitted before the final upload
                                                    // because the stored file name needs the
                                                    // database-generated AttachmentId.
                                                    dataContext.ConversationsCommentsAttachments.InsertOnSubmit(newAttachment);
                                                    dataContext.SubmitChanges();
                                                }
                                                catch (Exception ex)
                                                {
                                                    AgentLogger.LogError(ex, "Failed to upload attachment, Database error");
                                                    // On a database error the new row is handed to
                                                    // DeleteOnSubmit on the shared context and this
                                                    // attachment is skipped, with no entry in the
                                                    // warning text.
                                                    dataContext.ConversationsCommentsAttachments.DeleteOnSubmit(newAttachment);
                                                    continue;
                                                }

                                                // The stored name is the AttachmentId and the
                                                // cleaned file name joined by an underscore, so id
                                                // 42 with report.pdf gives 42_report.pdf, keeping
                                                // the original case.
                                                string fileNameOnStorage = string.Format("{0}_{1}", newAttachment.AttachmentId, newAttachment.FileName);

                                                client.UploadMultipartFile(defaultProviderId, defaultProviderSubFolder, fileNameOnStorage, attachment.GetData(), 1);
                                            }
                                        }

                                        // Names of rejected files are posted as one extra comment
                                        // on the same conversation, headed by a warning line, with
                                        // the employee flag 1 and the customer flag 0.
                                        if (warnings.Length > 0)
                                        {
                                            warnings.Insert(0, $"**** Warning: One or more attachment files could not be imported as their file extensions are not allowed ****{Environment.NewLine}");
                                            int? forEmployees = 1;
                                            int? forCustomers = 0;
                                            int? convComId = null;
                                            dataContext.ConversationsAdd(null, warnings.ToString(), ref forEmployees, ref conversationCommentId, ref forCustomers, ref conversationId, false, false, null, false, null, true, true, ref convComId, null, null, null, null, false, false);
                                        }

                                    }

                                    // Parameter 10 selects the mailbox handling: 0 deletes the
                                    // message by UID and 1 adds the WorkBookTicket keyword. Any
                                    // other value leaves the message untouched, so it is imported
                                    // again on the next run. A value given as text, such as Flag,
                                    // becomes 1 through GetParameterValue.
                                    switch (GetParameterValue(10, parameters[10], connectionString))
                                    {
                                        case 0:
                                            // Delete email
                                            AgentLogger.LogDebug("Deleting message");
                                            if (!imap.DeleteMessages(envelope.Uid.ToString(), true))
                                            {
                                                throw new Exception("Failed to delete message" + Environment.NewLine + imap.GetErrorDescription());
                                            }
                                            break;

                                        case 1:
                                            // Flag as handled
                                            AgentLogger.LogDebug("Flagging message");
                                            // If adding the keyword with the last argument true
                                            // fails, the call is tried once more with false before
                                            // the run ends with the server's error description.
                                            if (!imap.SetMessageFlags(envelope.Uid.ToString(), true, WorkBookImapFlag, MessageFlagAction.Add, true))
                                                if (!imap.SetMessageFlags(envelope.Uid.ToString(), true, WorkBookImapFlag, MessageFlagAction.Add, false))
                                                    throw new Exception("Failed to flag message" + Environment.NewLine + imap.GetErrorDescription());
                                            break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            throw new Exception("Unable to select folder: " + mailServerFolder + System.Environment.NewLine + imap.GetErrorDescription());
                        }
                    }
                    else
                    {
                        AgentLogger.LogWarning("Login failed!");
                    }
                }
            }
        }

        /// <summary>
        /// Stores a document for a referenced item as a RichTextStorage row keyed by refType and
        /// refId, plus a file uploaded to the rich text provider named in system values. The row is
        /// submitted first because the file name is the new RichTextStorageId: id 17 gives 17.docx,
        /// or 17.html when saveAsHTML is set. The row's Format is always html.
        /// </summary>
        internal static void CreateRichTextDocument(
            TicketDataClassesDataContext dataContext,
            StorageHelper client,
            int refType,
            int refId,
            byte[] documentData = null,
            string plainText = null,
            bool saveAsHTML = false)
        {
            var defaultProviderId = int.Parse(dataContext.GetSysVal("RichTextStorageProviderId"));
            var defaultProviderSubFolder = dataContext.GetSysVal("RichTextStorageProviderSubFolder");

            Ticket.RichTextStorage newDocument = new Ticket.RichTextStorage()
            {
                Created = DateTime.Now,
                RefType = refType,
                RefId = refId,
                PlainText = plainText,
                Format = "html",
            };

            // When no plain text is given, it is extracted from the docx bytes, so PlainText is
            // filled whenever documentData is present; if both are null, PlainText stays null.
            if (plainText == null && documentData != null)
            {
                using (var richEditDocumentServer = new DevExpress.XtraRichEdit.RichEditDocumentServer())
                {
                    using (MemoryStream ms = new MemoryStream(documentData))
                    {
                        richEditDocumentServer.LoadDocument(ms, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                        newDocument.PlainText = richEditDocumentServer.Text;
                    }
                }
            }

            dataContext.RichTextStorages.InsertOnSubmit(newDocument);

            try
            {
                dataContext.SubmitChanges();

            }
            catch (SqlException ex)
            {
                // On error code 2601 the existing row for the same refType and refId is loaded and
                // its id is used for the file name; Single throws if there is no such row or more
                // than one. Any other SQL error propagates.
                if (ex.ErrorCode == 2601)
                {
                    newDocument = dataContext.RichTextStorages.Single(x => x.RefType == refType && x.RefId == refId);
                }
                else
                    throw;
            }

            string fileNameOnStorage = Path.ChangeExtension(newDocument.RichTextStorageId.ToString(), ".docx");

            var storageFile = new
            {
                newDocument.RichTextStorageId,
                StorageProviderId = defaultProviderId,
                RelativeFilePath = Path.Combine(defaultProviderSubFolder, fileNameOnStorage),
                DocumentData = documentData
            };

            // Null or empty document data uploads no file, but the row is still stored.
            if (documentData != null && documentData.Length > 0)
            {
                // Without saveAsHTML the docx bytes are uploaded unchanged. With it, they are
                // loaded as OpenXml, rendered to HTML, encoded as UTF-8 and uploaded under the
                // .html name.
                if (!saveAsHTML)
                {
                    client.UploadMultipartFile(storageFile.StorageProviderId, defaultProviderSubFolder, fileNameOnStorage, documentData, 1);
                }
                else
                {
                    using (var richEditDocumentServer = new DevExpress.XtraRichEdit.RichEditDocumentServer())
                    {
                        using (MemoryStream ms = new MemoryStream(documentData))
                        {
                            richEditDocumentServer.LoadDocument(ms, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                        }

                        using (MemoryStream ms = new MemoryStream())
                        {
                            byte[] htmlInBytes = Encoding.UTF8.GetBytes(richEditDocumentServer.HtmlText);
                            ms.Write(htmlInBytes, 0, htmlInBytes.Length);
                            ms.Seek(0, SeekOrigin.Begin);

                            client.UploadMultipartFile(storageFile.StorageProviderId, defaultProviderSubFolder, Path.ChangeExtension(fileNameOnStorage, ".html"), ms.ToArray(), 1);
                        }
                    }
                }
            }

            dataContext.SubmitChanges();
        }

        /// <summary>
        /// Keeps only the part after the last '/', '\\' or ':', so C:\docs\a.pdf becomes a.pdf. A
        /// remainder made only of dots and spaces has its dots turned into underscores, so ..
        /// becomes __ and the result is never . or ... Null stays null and an empty name stays
        /// empty.
        /// </summary>
        private static string GetStorageFileName(string fileName)
        {
            if (fileName == null)
                return null;

            string name = fileName.Substring(fileName.LastIndexOfAny(new[] { '/', '\\', ':' }) + 1);
            if (name.Trim('.', ' ').Length == 0)
                return name.Replace('.', '_');

            return name;
        }

        /// <summary>
        /// Returns the value directly when it parses as an integer. Otherwise it runs the
        /// RowSource1 query of the parameter with that number and reads column 0 as int and column
        /// 1 as text across all result sets, returning the first id whose text matches exactly. For
        /// parameter 10, Flag gives 1 and Delete gives 0, while unmatched text or null gives 0.
        /// Single throws if no parameter, or more than one, has that number.
        /// </summary>
        private int GetParameterValue(int parameterId, string parameterValue, string connectionString)
        {
            int val = 0;
            if (!int.TryParse(parameterValue, out val))
            {
                Parameter parameter = GetParameters().Single(x => x.ParameterNo == parameterId);

                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = parameter.RowSource1;

                        using (var reader = command.ExecuteReader())
                        {
                            do
                            {
                                while (reader.Read())
                                {
                                    if (reader.GetString(1) == parameterValue)
                                    {
                                        return reader.GetInt32(0);
                                    }
                                }
                            }
                            while (reader.NextResult());
                        }
                    }
                }
            }

            return val;
        }

        /// <summary>
        /// Describes this agent's settings by number. Run reads its values by these numbers, and
        /// GetParameterValue runs the RowSource1 queries of the list-box entries to turn display
        /// text into ids.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new Parameter[]
            {
                new Parameter {
                    ParameterNo = 1,
                    ParameterDescription = "WorkBook Web Address. (\"http://app.example\")",
                    ParameterDataType = DataType.String
                },
                new Parameter {
                    ParameterNo = 2,
                    ParameterDescription = "User login for the storage service.",
                    ParameterDataType = DataType.String,
                    DefaultParameterValue = "admin"
                },
                new Parameter {
                    ParameterNo = 3,
                    ParameterDescription = "Password for the storage service.",
                    ParameterDataType = DataType.String,
                    DefaultParameterValue = "0000"
                },
                new Parameter {
                    ParameterNo = 4,
                    ParameterDescription = "Mail server username",
                    ParameterDataType = DataType.String,
                                    DefaultParameterValue = "<username>"
                                },
                new Parameter {
                    ParameterNo = 5,
                    ParameterDescription = "Oauth2 setting id",
                    ParameterDataType = DataType.Integer
                },
                new Parameter {
                    ParameterNo = 6,
                    ParameterDescription = "Mail server folder",
                    ParameterDataType = DataType.String,
                    DefaultParameterValue = "INBOX"
                },
                new Parameter {
                    ParameterNo = 7,
                    ParameterDescription = "Send ticket creation mail",
                    ParameterDataType = DataType.OldYesNo,
                    DefaultParameterValue = "1"
                },
                new Parameter {
                    ParameterNo = 8,
                    ParameterDescription = "Assign ticket to Team (Team id)",
                    ParameterDataType = DataType.Integer
                },
                new Parameter {
                    ParameterNo = 9,
                    ParameterDescription = "Assign ticket to Resource (Resource id)",
                    ParameterDataType = DataType.Integer
                },
                new Parameter {
                    ParameterNo = 10,
                    ParameterDescription = "Mailbox handling mode",
                    ParameterDataType = DataType.AgentActionListBox,
                    RowSource1 = "SELECT 0, 'Delete' UNION SELECT 1, 'Flag'",
                                    DefaultParameterValue = "0"
                },
                new Parameter
                {
                    ParameterNo = 11,
                    ParameterDescription = "Set ticket type",
                    ParameterDataType = DataType.AgentActionListBox,
                    RowSource1 = "select TicketTypeId, TicketTypeName from TicketType",
                    DefaultParameterValue = "1"
                },
                new Parameter
                {
                    ParameterNo = 12,
                    ParameterDescription = "Set ticket category",
                    ParameterDataType = DataType.AgentActionListBox,
                    RowSource1 = "select TicketCategoryId, CategoryName from TicketCategory",
                    DefaultParameterValue = "1"
                }
            };
        }
    }
}
