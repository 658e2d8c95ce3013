/*
 * Imports mail from an IMAP folder reached with a plain username and password, storing each
 * message's attachments as conversation comment attachments. Run checks for a production database,
 * parses the server address from parameter 4, connects, logs in and selects the folder. It then
 * handles each message that lacks the WorkBookTicketReply keyword and is not marked deleted. A
 * message whose attachments all succeed is deleted or flagged according to parameter 11, while any
 * failed attachment leaves the message for the next run. GetStorageFileName and GetParameterValue
 * match those in the OAuth 2.0 import agent.
 */
using MailBee.ImapMail;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using WorkBook.Agent.Interface;
using WorkBook.Utility;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "Import ticket replies", AgentFamily="Ticket", Version="0.001", UniqueId="530e4a4f-867a-4a0b-88e3-615c131df169")]
    public class TicketReplyAgent : AgentAuthentication, IAgent
    {
        /// <summary>
        /// Parameters used: 4 server address, 5 user, 6 password, 7 folder, 11 handling mode. If
        /// connecting, logging in or selecting the folder does not succeed, Run ends without an
        /// exception and without touching any message.
        /// </summary>
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // Any result other than true stops the agent before the mail server is contacted.
            using (var dataContext = new AgentDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // make sure this is not a copy of the live system

                if (dataContext.IsProductionDatabase() != true)
                    throw new Exception("This agent can only run on production systems");
            }

            using (var dataContext = new TicketDataClassesDataContext(new SqlConnection(connectionString)))
            {
                using (var imap = new Imap())
                {
                    // With ThrowExceptions off, MailBee reports failures through false or null
                    // results, so the code checks IsConnected, the results of Login and
                    // SelectFolder, and the downloaded message for null.
                    imap.ThrowExceptions = false;
                    imap.Timeout = 18000;
                    // Protocol log entries are kept in memory, and each new entry is forwarded to
                    // the agent logger at debug level.
                    imap.Log.Enabled = true;
                    imap.Log.MemoryLog = true;
                    imap.LogNewEntry += new MailBee.LogNewEntryEventHandler((ss, ee) => AgentLogger.LogDebug(ee.NewEntry.MessageText));

                    string imapAddress = parameters[4];
                    int port = 143;

                    try
                    {
                        if (imapAddress.StartsWith("ssl://"))
                        {
                            imap.SslMode = MailBee.Security.SslStartupMode.OnConnect;
                            imapAddress = imapAddress.Remove(0, 6);
                            port = 993;
                        }

                        if (imapAddress.Contains(":"))
                        {
                            string[] addr = imapAddress.Split(':');
                            imapAddress = addr[0];
                            // A non-numeric port makes int.Parse throw, which the catch turns into
                            // a logged configuration error and an early return; with more than one
                            // colon only the first two parts are used.
                            port = int.Parse(addr[1]);
                        }
                    }
                    catch (Exception ex)
                    {
                        AgentLogger.LogError(ex, "Bad server configuration");
                        return;
                    }

                    AgentLogger.LogInformation("Connecting to: {ServerAddress}:{ServerPort} SSLMode: {SslMode}", imapAddress, port, imap.SslMode);
                    imap.Connect(imapAddress, port);

                    if (imap.IsConnected)
                    {
                        string imapUsername = parameters[5];
                        string imapPassword = parameters[6];

                        AgentLogger.LogInformation("Logging in with: {Username}", imapUsername);
                        if (imap.Login(imapUsername, imapPassword))
                        {
                            string mailServerFolder = parameters[7];//using name instead of index for the case when IMAP server tree changes
                            AgentLogger.LogDebug("Selecting folder: {MailServerFolder}", mailServerFolder);
                            // The folder is chosen by its name from parameter 7; if selection
                            // fails, Run simply ends.
                            if (imap.SelectFolder(mailServerFolder))
                            {
                                // Get storage settings
                                int defaultProviderId = int.Parse(dataContext.GetSysVal("ConversationCommentAttachmentStorageProviderId"));
                                // Provider id and sub-folder for attachment uploads, read once
                                // before the message loop.
                                string defaultProviderSubFolder = dataContext.GetSysVal("ConversationCommentAttachmentProviderSubFolder");

                                // The range 1:* with the UID option covers every message, and each
                                // envelope's Uid then addresses its message for download, deletion
                                // and flagging.
                                foreach (Envelope envelope in imap.DownloadEnvelopes("1:*", true))
                                {
                                    // Check if we have already imported/processed this message
                                    if (!envelope.Flags.AllFlags.Contains("WorkBookTicketReply") && !envelope.Flags.SystemFlags.HasFlag(SystemMessageFlags.Deleted))
                                    {
                                        AgentLogger.LogInformation("Importing mail: {Subject} From: {From}", envelope.Subject, envelope.From);
                                        // A message that fails to download is logged and left as
                                        // it is, so the next run tries it again.
                                        MailBee.Mime.MailMessage message = imap.DownloadEntireMessage(envelope.Uid, true);
                                        if (message == null)
                                        {
                                            AgentLogger.LogError("Failed to download message" + Environment.NewLine + imap.GetErrorDescription());
                                            continue;
                                        }

                                        int? conversationId = null;
                                        // Set by any failed attachment, whether the database
                                        // insert or the upload failed; the remaining attachments
                                        // of the same message are still tried.
                                        bool importFailed = false;

                                        if (message.HasAttachments)
                                        {
                                            int? conCom = dataContext.ConversationsComments.Where(x => x.ConversationId == conversationId).Select(x => x.ConvComId).First();

                                            foreach (MailBee.Mime.Attachment attachment in message.Attachments)
                                            {
                                                Ticket.ConversationsCommentsAttachment newAttachment = new Ticket.ConversationsCommentsAttachment();
                                                newAttachment.FileName = GetStorageFileName(attachment.Filename);
                                                newAttachment.UploadDate = DateTime.Now;
                                                newAttachment.ConversationId = conversationId.Value;
                                                newAttachment.ConvComId = conCom;

                                                try
                                                {
                                                    dataContext.ConversationsCommentsAttachments.InsertOnSubmit(newAttachment);
                                                    // Submitting here gives the row its AttachmentId,
                                                    // which the stored file name below needs, for
                                                    // example 42_report.pdf.
                                                    dataContext.SubmitChanges();
                                                }
                                                catch (Exception ex)
                                                {
                                                    AgentLogger.LogError(ex, "Failed to upload attachment, Database error");
                                                    dataContext.ConversationsCommentsAttachments.DeleteOnSubmit(newAttachment);
                                                    importFailed = true;
                                                    continue;
                                                }

                                                string fileNameOnStorage = string.Format("{0}_{1}", newAttachment.AttachmentId, newAttachment.FileName);

                                                // An upload failure removes the attachment row again
                                                // and keeps the mail for the next run.
                                                try
                                                {
                                                    client.UploadMultipartFile(defaultProviderId, defaultProviderSubFolder, fileNameOnStorage, attachment.GetData(), 0);
                                                }
                                                catch (Exception ex)
                                                {
                                                    AgentLogger.LogError(ex, "Failed to upload attachement, Upload");
                                                    dataContext.ConversationsCommentsAttachments.DeleteOnSubmit(newAttachment);
                                                    dataContext.SubmitChanges();
                                                    importFailed = true;
                                                }
                                            }
                                        }

                                        // A failed attachment keeps the mail in place for the next run.
                                        if (importFailed)
                                            continue;

                                        // Parameter 11 picks the handling: 0 deletes the message
                                        // by UID and 1 adds the WorkBookTicketReply keyword. Any
                                        // other value leaves the message as it is, so it is seen
                                        // again on the next run. Text such as Delete resolves
                                        // through GetParameterValue.
                                        switch (GetParameterValue(11, parameters[11], connectionString))
                                        {
                                            case 0:
                                                // Delete email
                                                AgentLogger.LogDebug("Deleting message");
                                                if (!imap.DeleteMessages(envelope.Uid.ToString(), true))
                                                    throw new Exception("Failed to delete message" + Environment.NewLine + imap.GetErrorDescription());
                                                break;

                                            case 1:
                                                // Flag as handled
                                                AgentLogger.LogDebug("Flagging message");
                                                // If adding the keyword with the last argument true
                                                // fails, the call is retried once with false before
                                                // the run ends with the server's error description.
                                                if (!imap.SetMessageFlags(envelope.Uid.ToString(), true, "WorkBookTicketReply", MessageFlagAction.Add, true))
                                                    if (!imap.SetMessageFlags(envelope.Uid.ToString(), true, "WorkBookTicketReply", MessageFlagAction.Add, false))
                                                        throw new Exception("Failed to flag message" + Environment.NewLine + imap.GetErrorDescription());
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lists this agent's settings. The numbers skip from 7 to 11, and the handling mode must
        /// stay number 11 because Run and GetParameterValue look it up by that number.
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
                    ParameterDescription = "Mail server address (IMAP)",
                    ParameterDataType = DataType.String,
                    DefaultParameterValue = "yourmailserver"
                },
                new Parameter {
                    ParameterNo = 5,
                    ParameterDescription = "Mail server username",
                    ParameterDataType = DataType.String,
                                    DefaultParameterValue = "<username>"
                                },
                new Parameter {
                    ParameterNo = 6,
                    ParameterDescription = "Mail server password",
                    ParameterDataType = DataType.String,
                    DefaultParameterValue = "<password>"
                },
                new Parameter {
                    ParameterNo = 7,
                    ParameterDescription = "Mail server folder",
                    ParameterDataType = DataType.String,
                    DefaultParameterValue = "INBOX"
                },
                new Parameter {
                    ParameterNo = 11,
                    ParameterDescription = "Mailbox handling mode",
                    ParameterDataType = DataType.AgentActionListBox,
                    RowSource1 = "SELECT 0, 'Delete' UNION SELECT 1, 'Flag'",
                                    DefaultParameterValue = "0"
                }
            };
        }

        /// <summary>
        /// Strips any path up to the last '/', '\\' or ':'. A remainder made only of dots and
        /// spaces has its dots turned into underscores, so .. becomes __. Null stays null.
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
        /// Numeric text is returned as it is. Other text is matched exactly against the second
        /// column of the parameter's RowSource1 query and returns the first column, so Flag gives
        /// 1. No match, or null, gives 0, which is the delete mode.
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
    }
}
