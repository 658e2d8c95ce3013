/*
 * Reads every mail in a configured IMAP folder over an OAuth-authenticated connection and turns
 * the mail's file attachments into creditor vouchers for one company. It then moves the mail to a
 * destination folder and can reply to the sender. Run refuses to work outside a production
 * database, loads the company and the allowed-extension list once, and hands each downloaded
 * message to HandleMessage. Within a message the order is fixed: attachments are converted first,
 * through VoucherOcr or VoucherHelper. Only when that succeeds is the destination folder ensured,
 * the message moved and the reply sent. An exception for one message is logged and the loop goes
 * on, so that message stays in the source folder.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.DefaultAgents.Oauth2;
using WorkBook.Agent.Logic.DefaultAgents.Helpers;
using WorkBook.Agent.Logic.DTO;
using WorkBook.Agent.Logic.Request;
using WorkBook.Utility;
using Attachment = MailBee.Mime.Attachment;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "Voucher hot IMAP agent (OAuth 2.0)", AgentFamily = "Finance", Version = "0.002", UniqueId = "97def714-fffd-4450-8e1c-a1f1d595d7e0")]
    public class VoucherHotIMAPAgentOauth2 : AgentAuthentication, IAgent
    {
        /// <summary>
        /// The parameters dictionary is keyed by the numbers declared in GetParameters: 1 user
        /// name, 2 OAuth setting id, 3 source folder, 4 destination folder, 5 company id, 6 reply
        /// flag and 7 description id.
        /// </summary>
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            using (var db = new AgentDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // Comparing with true also rejects a null result, so a database whose state cannot
                // be told is treated as non-production.
                if (db.IsProductionDatabase() != true)
                {
                    AgentLogger.LogError("This agent can only run on production systems");
                    throw new Exception("This agent can only run on production systems"); //Do not allow any testing on non production systems with this agent, cause it will move emails.
                }
            }

            using (var dataContext = new VoucherHotFolderDataClassesDataContext(new SqlConnection(connectionString)))
            {
                var company = GetCompany(parameters, dataContext);
                // Fetched once per run and shared by all messages; sysvar1034list is what the
                // non-OCR path of HandleAttachments checks extensions against.
                GetSystemVariable1034(out var sysVar1034, out var sysvar1034list);

                var imapUsername = parameters[1];
                var oauthSettingId = AgentParameterHelper.ParseInt(parameters[2]);
                var imapManager = new ImapManager(connectionString, AgentLogger);
                // The IMAP connection is disposed when this block ends, after all messages have
                // been handled.
                using (var imap = imapManager.GetImap(imapUsername, oauthSettingId))
                {
                    GetMessagesFromImap(parameters, imap, out var folderDelimeter, out var messages);
                    // A null collection means the download failed; with ThrowExceptions turned off
                    // in GetMessagesFromImap, MailBee reports failures through return values
                    // rather than exceptions.
                    if (messages == null) return;

                    foreach (MailBee.Mime.MailMessage message in messages)
                    {
                        // Catching per message keeps one bad mail from stopping the batch. Since
                        // the move comes after the import in HandleMessage, a mail that fails
                        // during import is still in the source folder and is downloaded again on
                        // the next run.
                        try
                        {
                            HandleMessage(parameters, dataContext, company, sysVar1034, sysvar1034list, imap,
                                folderDelimeter, message);
                        }
                        catch (Exception e)
                        {
                            AgentLogger.LogError(e,
                                "Failed to handle message: {Subject}, continue to next message",
                                message.Subject);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lowercases the system variable, then removes spaces and splits it on commas. For example
        /// ' PDF, Jpg' gives ' pdf, jpg' for sysVar1034, which is used only in log text, and
        /// ['pdf', 'jpg'] for the list. A trailing comma such as 'pdf,' adds an empty entry, which
        /// then matches files without an extension.
        /// </summary>
        private void GetSystemVariable1034(out string sysVar1034, out List<string> sysvar1034list)
        {
            var getSystemVariable1034 = client.Get(new SystemVariableRequest()
            {
                Id = 1034
            });
            sysVar1034 = getSystemVariable1034.Value.ToLower();
            sysvar1034list = sysVar1034.Replace(" ", "").Split(',').ToList();
        }

        /// <summary>
        /// Parameter 5 holds the company id. Throws when no company matches, or when the company
        /// has no voucher archive storage provider, because later steps read
        /// VoucherFileArchivePathStorageProviderId.Value without checking it again.
        /// </summary>
        private Comp GetCompany(Dictionary<int, string> paramters, VoucherHotFolderDataClassesDataContext dataContext)
        {
            var company =
                dataContext.Comps.SingleOrDefault(x =>
                    x.CompID == AgentParameterHelper.ParseInt(paramters[5]));
            if (company == null)
            {
                AgentLogger.LogError("Invalid Company");
                throw new Exception("Invalid Company");
            }

            if (!company.VoucherFileArchivePathStorageProviderId.HasValue)
            {
                AgentLogger.LogError("No Voucher Archive Storage Provider Configured");
                throw new Exception("No Voucher Archive Storage Provider Configured");
            }

            return company;
        }

        /// <summary>
        /// Prepares the connection, makes sure the source folder from parameter 3 exists, selects
        /// it and downloads all its messages in full.
        /// </summary>
        private void GetMessagesFromImap(Dictionary<int, string> paramters, MailBee.ImapMail.Imap imap,
            out string folderDelimeter, out MailBee.Mime.MailMessageCollection messages)
        {
            // With exceptions off, failing MailBee calls return false or null, which is why the
            // calls below are checked and GetErrorDescription is read for the reason.
            imap.ThrowExceptions = false;
            // Timeout is in milliseconds, so 120000 is two minutes.
            imap.Timeout = 120000;
            imap.Log.Enabled = true;
            imap.Log.MemoryLog = true;
            // Every protocol log entry is forwarded to the agent logger at debug level.
            imap.LogNewEntry += (ss, ee) => { AgentLogger.LogDebug(ee.NewEntry.MessageText); };

            // Stays empty when the server lists no folders, in which case separators in configured
            // paths are removed rather than replaced, e.g. 'INBOX\Done' becomes 'INBOXDone'.
            folderDelimeter = string.Empty;

            var folderCollection = imap.DownloadFolders();
            if (folderCollection != null && folderCollection.Count > 0)
            {
                folderDelimeter = imap.DownloadFolders()[0].Delimiter;
            }

            // Both '\' and '/' in the configured path are replaced with the server delimiter, e.g.
            // 'INBOX\Done' with delimiter '.' becomes 'INBOX.Done'.
            if (imap.GetFolderStatus(paramters[3].Replace(@"\", folderDelimeter).Replace("/", folderDelimeter)) == null)
            {
                var savedFoldersName = paramters[3].Split('\\', '/');

                // Creates each level in turn so parents exist before children. For 'INBOX/Done/2'
                // with delimiter '.', the loop checks 'INBOX', then 'INBOX.Done', then
                // 'INBOX.Done.2', and creates whichever are missing.
                for (var i = 0; i < savedFoldersName.Length; i++)
                {
                    var folderName =
                        String.Join(folderDelimeter, savedFoldersName.Take(i + 1).Select(x => x.ToString()).ToArray());
                    if (imap.GetFolderStatus(folderName) == null)
                    {
                        if (!imap.CreateFolder(folderName))
                        {
                            AgentLogger.LogError("Unable to create folder: {Folder} Reason: {Reason}", folderName,
                                imap.GetErrorDescription());
                            throw new Exception(string.Format("Unable to create the folder: {0} Reason: {1}",
                                folderName,
                                imap.GetErrorDescription()));
                        }
                    }
                }
            }


            imap.SelectFolder(paramters[3].Replace(@"\", folderDelimeter).Replace("/", folderDelimeter));

            // '1:*' is the IMAP sequence set from the first to the last message, so the whole
            // selected folder is downloaded with bodies and attachments; the result is null on
            // failure.
            messages = imap.DownloadEntireMessages("1:*");
        }

        /// <summary>
        /// Any exception here stops the later steps, so a mail is moved and answered only after
        /// HandleAttachments has returned normally.
        /// </summary>
        private void HandleMessage(Dictionary<int, string> paramters, VoucherHotFolderDataClassesDataContext dataContext,
            Comp company,
            string sysVar1034, List<string> sysvar1034list, MailBee.ImapMail.Imap imap, string folderDelimeter,
            MailBee.Mime.MailMessage message)
        {
            // Takes attachments that are files and not inline; when every attachment is inline,
            // all of them are taken instead. A mail with only two inline images yields both
            // images, while one with an inline logo and an attached PDF yields just the PDF. The
            // query is lazy and is evaluated again each time it is enumerated below.
            var attachments =
                message.Attachments.Cast<MailBee.Mime.Attachment>()
                    .Where(x => (x.IsFile && !x.IsInline) ||
                                message.Attachments.Count == message.Attachments.InlineCount);
            // Filled by the non-OCR path of HandleAttachments with each attachment turned into a
            // voucher, and read by SendReply for the reply text.
            var importedAttachments = new List<Attachment>();

            // Only logged here: HandleAttachments then throws because no voucher is added, so such
            // a mail is neither moved nor answered.
            if (!attachments.Any())
            {
                AgentLogger.LogInformation("Mail without attachment from: {From} subject: {Subject}",
                    message.From.AsString, message.Subject);
            }

            HandleAttachments(paramters, dataContext, company, sysVar1034, sysvar1034list, message, attachments,
                importedAttachments);

            // Checked for every message, so the destination is created again if it disappears
            // while the batch runs.
            CheckFolderExist(paramters, imap, folderDelimeter);

            MoveMessage(paramters, imap, folderDelimeter, message);

            SendReply(paramters, message, attachments, importedAttachments);
        }

        /// <summary>
        /// Replies only when parameter 6 parses as true, using the 'RE: ' subject. The body lists
        /// the names in importedAttachments, one per line.
        /// </summary>
        private void SendReply(Dictionary<int, string> paramters, MailBee.Mime.MailMessage message,
            IEnumerable<Attachment> attachments, List<Attachment> importedAttachments)
        {
            if (AgentParameterHelper.ParseBool(paramters[6]))
            {
                if (attachments.Any())
                {
                    var mailer = new Mailer();
                    mailer.SendMail(message.From.Email,
                        "RE: " + message.Subject,
                        "The following attachments was imported" + Environment.NewLine +
                        String.Join(Environment.NewLine, importedAttachments.Select(x => x.Name)), connectionString,
                        GetAppSetting);
                }
                else
                {
                    var mailer = new Mailer();
                    mailer.SendMail(message.From.Email,
                        "RE: " + message.Subject,
                        "No attachments was imported, please remember we only use attached files!", connectionString,
                        GetAppSetting);
                }
            }
        }

        /// <summary>
        /// Passed to Mailer as a lookup for settings in the application configuration file.
        /// </summary>
        private string GetAppSetting(string settingName)
        {
            return ConfigurationManager.AppSettings[settingName];
        }

        /// <summary>
        /// Moves by UID (the true flag), so the target stays correct even though moving earlier
        /// messages of the batch shifts sequence numbers. The destination path from parameter 4 is
        /// normalised with the same delimiter rule as the source folder.
        /// </summary>
        private void MoveMessage(Dictionary<int, string> paramters, MailBee.ImapMail.Imap imap, string folderDelimeter,
            MailBee.Mime.MailMessage message)
        {
            if (
                !imap.MoveMessages(message.UidOnServer.ToString(), true,
                    paramters[4].Replace(@"\", folderDelimeter).Replace("/", folderDelimeter)))
            {
                AgentLogger.LogError("Unable to move the message: {Reason}", imap.GetErrorDescription());
                throw new Exception(string.Format("Unable to move the message: {0}", imap.GetErrorDescription()));
            }
        }

        /// <summary>
        /// Uses the same per-level creation as for the source folder in GetMessagesFromImap,
        /// applied to the destination folder from parameter 4. A failed create throws, which leaves
        /// the mail in the source folder.
        /// </summary>
        private void CheckFolderExist(Dictionary<int, string> paramters, MailBee.ImapMail.Imap imap,
            string folderDelimeter)
        {
            if (
                imap.GetFolderStatus(paramters[4].Replace(@"\", folderDelimeter).Replace("/", folderDelimeter)) ==
                null)
            {
                string[] savedFoldersName = paramters[4].Split('\\', '/');

                for (int i = 0; i < savedFoldersName.Length; i++)
                {
                    var folderName = String.Join(folderDelimeter,
                        savedFoldersName.Take(i + 1).Select(x => x.ToString()).ToArray());
                    if (imap.GetFolderStatus(folderName) == null)
                    {
                        if (!imap.CreateFolder(folderName))
                        {
                            AgentLogger.LogError("Unable to create folder: {Folder} Reason: {Reason}", folderName,
                                imap.GetErrorDescription());
                            throw new Exception(string.Format("Unable to create the folder: {0} Reason: {1}",
                                folderName,
                                imap.GetErrorDescription()));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the selected attachments into vouchers and throws when none were added, which
        /// keeps the mail in the source folder. The company's OCR feature flag chooses the path:
        /// VoucherOcr does its own extension check and fallback, while the local loop checks
        /// sysvar1034list.
        /// </summary>
        private void HandleAttachments(Dictionary<int, string> paramters, VoucherHotFolderDataClassesDataContext dataContext, Comp company,
            string sysVar1034, List<string> sysvar1034list, MailBee.Mime.MailMessage message,
            IEnumerable<Attachment> attachments, List<Attachment> importedAttachments)
        {
            AgentLogger.LogInformation("Converting: {AttachmentCount} attachments from Email: {From} - {Subject}, to vouchers.",
                attachments.Count(), message.From, message.Subject);
            
            int vouchersAdded = 0;

            // The flag is requested for every message, so a change takes effect within a running
            // batch.
            var isOcrEnabled = client
                .Get(new CompanyAIFeatureEnabledRequest { CompanyId = company.CompID }).Features
                .EnableOcrForCreditInvoice;

            if (isOcrEnabled)
            {
                AgentLogger.LogInformation("Voucher will be created with Selvomex");
                var voucherOcr = new VoucherOcr(client, AgentLogger, dataContext);
                // The returned count includes files that VoucherOcr could turn into vouchers only
                // through its fallback; parameter 7 supplies the description id.
                vouchersAdded = voucherOcr.CreateVoucherWithSelvomex(attachments, company, message,
                    AgentParameterHelper.ParseInt(paramters[7]));
            }
            else
            {
                var voucherHelper = new VoucherHelper(AgentLogger, dataContext, client);
                // Holds the voucher numbers already processed for this mail so that a later
                // failure can delete them as well.
                var addedVoucherNos = new List<string>();
                foreach (var attachment in attachments)
                {
                    // Zero-size attachments are skipped and do not count toward vouchersAdded.
                    if (attachment.Size == 0)
                    {
                        AgentLogger.LogWarning("The attachment has no content and is therefor skipped");
                        continue;
                    }

                    var filenameOriginal = attachment.FilenameOriginal;
                    if (string.IsNullOrWhiteSpace(filenameOriginal))
                    {
                        filenameOriginal = attachment.Filename;
                    }

                    // Compared lowercased and without the dot: 'Invoice.PDF' gives 'pdf', while a
                    // name with no extension gives an empty string.
                    string extension = Path.GetExtension(filenameOriginal).ToLower().Replace(".", String.Empty);

                    if (!sysvar1034list.Contains(extension))
                    {
                        AgentLogger.LogWarning(
                            "The file extension on the file {AttachmentFileName} does not match any value in system variable 1034: {SystemVariable1034}",
                            filenameOriginal, sysVar1034);
                        continue;
                    }

                    // The voucher row is created first, and the file is attached to it afterwards
                    // in the try block.
                    var voucherNo = voucherHelper.AddFileVoucher(filenameOriginal, company.CompID);
                    importedAttachments.Add(attachment);

                    var processFileItem = new ProcessFileItem
                    {
                        FileName = filenameOriginal,
                        FileData = attachment.GetData(),
                        Company = company,
                        StorageProviderId = company.VoucherFileArchivePathStorageProviderId.Value,
                        Sender = message.From.AsString,
                        Receiver = message.To.AsString,
                        Subject = message.Subject,
                        DescriptionId = AgentParameterHelper.ParseInt(paramters[7])
                    };
                    // A failure here removes the invoice created for this attachment, then
                    // rethrows. Invoices created for earlier attachments of the same mail are
                    // removed too, and the mail is not moved.
                    try
                    {
                        voucherHelper.SetVoucherComment( processFileItem, voucherNo);
                        voucherHelper.ProcessVoucherFile( processFileItem, voucherNo );
                        vouchersAdded++;
                        addedVoucherNos.Add(voucherNo);
                    }
                    catch (Exception e)
                    {
                        {
                            AgentLogger.LogError(e,
                                "Failed to attach file to creditor invoice, invoice will be deleted again. From: {MessageFrom} Subject: {MessageSubject}",
                                message.From, message.Subject);
                            // Single needs exactly one VendInvs row per voucher number and
                            // company. Path.GetFileNameWithoutExtension turns the returned voucher
                            // name into the VouchNo stored on that row.
                            foreach (var addedNo in addedVoucherNos.Concat(new[] { voucherNo }))
                            {
                                var vouchNo = Path.GetFileNameWithoutExtension(addedNo);
                                var orphanInvoice = dataContext.VendInvs.Single(x => x.CompId == company.CompID && x.VouchNo == vouchNo);
                                dataContext.VendInvs.DeleteOnSubmit(orphanInvoice);
                            }
                        }
                        // The deletions are committed together before the new exception is thrown
                        // to HandleMessage.
                        dataContext.SubmitChanges();

                        throw new Exception($"Failed to attach file to creditor invoice, invoice will be deleted again. \n From: {message.From} Subject: {message.Subject} \n Error: {e}");
                    }
                }
            }

            // Zero when every attachment was skipped, filtered out or failed in VoucherOcr, or
            // when there were none at all.
            if (vouchersAdded == 0)
            {
                AgentLogger.LogWarning(
                    "None attachment was processed for message. From: {MessageFrom} Subject: {MessageSubject}",
                    message.From, message.Subject);
                throw new Exception($"None attachment was processed for message. \n From: {message.From} Subject: {message.Subject} \n");
            }
        }

        /// <summary>
        /// The ParameterNo values are the dictionary keys that Run and its helpers read, so
        /// renumbering here changes which value each step receives.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new[]
            {
                new Parameter
                {
                    ParameterNo = 1,
                    ParameterDescription = "IMAP Username",
                    ParameterDataType = DataType.String
                },
                new Parameter
                {
                    ParameterNo = 2,
                    ParameterDescription = "Oauth2 setting id",
                    ParameterDataType = DataType.Int,
                    DefaultParameterValue = null
                },
                new Parameter
                {
                    ParameterNo = 3,
                    ParameterDescription = "IMAP Source Folder (The one we read from)",
                    ParameterDataType = DataType.String, DefaultParameterValue = "INBOX"
                },
                new Parameter
                {
                    ParameterNo = 4,
                    ParameterDescription = @"IMAP Destination Folder (The one we move read mails to)",
                    ParameterDataType = DataType.String, DefaultParameterValue = @"INBOX\Done"
                },
                new Parameter
                {
                    ParameterNo = 5,
                    ParameterDescription = "Company", ParameterDataType = DataType.Long, DefaultParameterValue = "1",
                    RowSource1 =
                        "SELECT CompID AS Id, CompName + ' (' + CONVERT(NVARCHAR, CompID) + ')' AS Descr FROM Comp WHERE IsActive = 1"
                },
                new Parameter
                {
                    ParameterNo = 6,
                    ParameterDescription = "Send reply after import",
                    ParameterDataType = DataType.Bool
                },
                new Parameter
                {
                    ParameterNo = 7, ParameterDescription = "Description", ParameterDataType = DataType.Long,
                    DefaultParameterValue = "1",
                    RowSource1 = "SELECT et.EnumVal, et.EnumDescr FROM EnumTable(1023) AS et"
                }
            };
        }
    }
}
