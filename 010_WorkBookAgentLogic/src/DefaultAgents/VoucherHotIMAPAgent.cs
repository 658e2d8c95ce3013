/*
 * Imports vouchers from email: it reads every message in one IMAP folder, turns each message's
 * file attachments into creditor-invoice vouchers for a configured company, moves the handled
 * message to a second folder and can mail a reply to the sender. Run first refuses to work on a
 * non-production database. It then loads the company and the allowed file extensions once,
 * connects and logs in, and passes each message to HandleMessage, which runs attachment import,
 * folder check, move and reply in that order. A message whose handling throws is logged and left
 * in the source folder, so a later run sees it again. Parameters arrive as a dictionary keyed by
 * parameter number.
 */
using MailBee.ImapMail;
using MailBee.Mime;
using MailBee.Security;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;

using ServiceStack;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Linq;
using System.Linq;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.DefaultAgents.Helpers;
using WorkBook.Agent.Logic.DTO;
using WorkBook.Agent.Logic.Request;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "Voucher hot IMAP agent", AgentFamily = "Finance", Version = "0.002", UniqueId = "C1606F9E-06CB-4715-8048-A924AAD30219")]
    public class VoucherHotIMAPAgent : AgentAuthentication, IAgent
    {


        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {

            // A separate, short-lived context is used only for the production check, so nothing is
            // read or changed on a non-production system.
            using (var dataContext = new AgentDataClassesDataContext(new SqlConnection(connectionString)))
            {
                if (dataContext.IsProductionDatabase() != true)
                {
                    AgentLogger.LogError("This agent can only run on production systems");
                    throw new Exception("This agent can only run on production systems");
                }
            }

            using (var dataContext = new VoucherHotFolderDataClassesDataContext(new SqlConnection(connectionString)))
            {

                var company = GetCompany(parameters, dataContext);

                // The company and extension list are fetched once per run and shared by every
                // message.
                GetSystemVariable1034(out string sysVar1034, out List<string> sysvar1034list);

                using (var imap = new Imap())
                {
                    GetMessagesFromImap(parameters, imap, out string folderDelimeter, out MailMessageCollection messages);
                    // With ThrowExceptions off, a failed download yields null instead of an
                    // exception, and the run then ends quietly.
                    if (messages == null)
                    {
                        return;
                    }
                    foreach (MailMessage message in messages)
                    {
                        try
                        {
                            // The catch below keeps one bad message from stopping the rest, and
                            // the message is not moved, because the move comes after a successful
                            // import.
                            HandleMessage(parameters, dataContext, company, sysVar1034, sysvar1034list, imap, folderDelimeter, message);
                        }
                        catch (Exception ex)
                        {
                            AgentLogger.LogError(ex, $"Failed to handle message: {{Subject}}, continue to next message", message.Subject);
                        }
                    }
                }
            }

        }

        private void GetSystemVariable1034(out string sysVar1034, out List<string> sysvar1034list)
        {
            // The value is lowercased, stripped of all spaces and split on commas, e.g. "PDF, Jpg"
            // gives ["pdf", "jpg"], to match the lowercased extension test in HandleAttachments. A
            // trailing comma adds an empty entry, which then lets files without an extension
            // through.
            SystemVariablesDefinitionVisualization result = client.Get(new SystemVariableRequest() { Id = 1034 });
            sysVar1034 = result.Value.ToLower();
            sysvar1034list = sysVar1034.Replace(" ", "").Split(',').ToList();
        }

        private Comp GetCompany(Dictionary<int, string> paramters, VoucherHotFolderDataClassesDataContext dataContext)
        {
            // Parameter 9 holds the company id. SingleOrDefault throws if the id matches more than
            // one row, and a missing key in the dictionary throws before the query runs.
            var company = dataContext.Comps.SingleOrDefault(x => x.CompID == AgentParameterHelper.ParseInt(paramters[9]));
            if (company == null)
            {
                AgentLogger.LogError("Invalid Company");
                throw new Exception("Invalid Company");
            }

            // The storage provider is checked here because HandleAttachments reads its Value
            // without a null check.
            if (company.VoucherFileArchivePathStorageProviderId.HasValue is false)
            {
                AgentLogger.LogError("No Voucher Archive Storage Provider Configured");
                throw new Exception("No Voucher Archive Storage Provider Configured");
            }

            return company;
        }

        private void GetMessagesFromImap(Dictionary<int, string> paramters, Imap imap, out string folderDelimeter, out MailMessageCollection messages)
        {
            // With exceptions off, every MailBee call below reports failure through its return
            // value and GetErrorDescription, so each result is tested by hand.
            imap.ThrowExceptions = false;
            imap.Timeout = (int)TimeSpan.FromMinutes(2).TotalMilliseconds;
            imap.Log.Enabled = true;
            imap.Log.MemoryLog = true;
            imap.LogNewEntry += (ss, ee) => AgentLogger.LogDebug(ee.NewEntry.MessageText);

            var hostName = paramters[4];
            var portNumber = 143;

            try
            {
                if (hostName.StartsWith("ssl://"))
                {
                    imap.SslMode = SslStartupMode.OnConnect;
                    hostName = hostName.Remove(0, 6);
                    portNumber = 993;
                }

                if (hostName.Contains(':'))
                {
                    var split = hostName.Split(':');
                    hostName = split[0];
                    // A port that is not a number makes int.Parse throw, which the catch reports
                    // as an invalid server address.
                    portNumber = int.Parse(split[1]);
                }
            }
            catch (Exception ex)
            {
                AgentLogger.LogError(ex, "Invalid Server Address");
                throw new Exception("Invalid Server Address", ex);
            }


            // A false result is treated as fatal only if the client is not connected after all.
            if (!imap.Connect(hostName, portNumber))
            {
                if (!imap.IsConnected)
                {
                    AgentLogger.LogError("The server address is incorrect or it cannot connect to the server" + Environment.NewLine + imap.GetErrorDescription());
                    throw new Exception("The server address is incorrect or it cannot connect to the server" + Environment.NewLine + imap.GetErrorDescription());
                }
            }

            if (!imap.Login(paramters[5], paramters[6]))
            {
                if (!imap.IsLoggedIn)
                {
                    AgentLogger.LogError("Unable to login" + Environment.NewLine + imap.GetErrorDescription());
                    throw new Exception("Unable to login" + Environment.NewLine + imap.GetErrorDescription());
                }
            }

            // The delimiter stays empty when the server lists no folders, and otherwise comes from
            // the first folder listed. Folder parameters may use either "\\" or "/" and are
            // rewritten to this delimiter.
            folderDelimeter = string.Empty;
            var folders = imap.DownloadFolders();
            if (folders != null && folders.Count > 0)
            {
                folderDelimeter = imap.DownloadFolders()[0].Delimiter;
            }

            if (imap.GetFolderStatus(paramters[7].Replace("\\", folderDelimeter).Replace("/", folderDelimeter)) == null)
            {
                // Each level of the path is created in turn if missing, e.g. "INBOX\\Done" with
                // delimiter "." checks "INBOX", then "INBOX.Done".
                var array = paramters[7].Split('\\', '/');
                for (int i = 0; i < array.Length; i++)
                {
                    var folder = string.Join(folderDelimeter, array.Take(i + 1));
                    if (imap.GetFolderStatus(folder) == null && !imap.CreateFolder(folder))
                    {
                        AgentLogger.LogError("Unable to create folder: {Folder} Reason: {Reason}", folder, imap.GetErrorDescription());
                        throw new Exception("Unable to create the folder: " + folder + " Reason: " + imap.GetErrorDescription());
                    }
                }
            }

            imap.SelectFolder(paramters[7].Replace("\\", folderDelimeter).Replace("/", folderDelimeter));
            // The range "1:*" takes every message in the selected folder, with full bodies and
            // attachments.
            messages = imap.DownloadEntireMessages("1:*", false);
        }

        private void HandleMessage(Dictionary<int, string> paramters, VoucherHotFolderDataClassesDataContext dataContext, Comp company, string sysVar1034, List<string> sysvar1034list, Imap imap, string folderDelimeter, MailMessage message)
        {

            // Normally only non-inline file parts count. When every part is inline, e.g. a mail
            // holding only two embedded images, all parts are taken instead. The query is lazy and
            // is re-evaluated on each use.
            var attachments = message.Attachments.Cast<Attachment>().Where(x => (x.IsFile && !x.IsInline) || message.Attachments.Count == message.Attachments.InlineCount);
            var importedAttachments = new List<Attachment>();

            if (!attachments.Any())
            {
                AgentLogger.LogInformation("Mail without attachment from: {From} subject: {Subject}", message.From.AsString, message.Subject);
            }
            // Throws when no attachment is processed, which also covers mails without attachments.
            // The folder check, move and reply below then do not run.
            HandleAttachments(paramters, dataContext, company, sysVar1034, sysvar1034list, message, attachments, importedAttachments);

            CheckFolderExist(paramters, imap, folderDelimeter);
            MoveMessage(paramters, imap, folderDelimeter, message);


            SendReply(paramters, message, attachments, importedAttachments);
        }

        private void SendReply(Dictionary<int, string> paramters, MailMessage message, IEnumerable<Attachment> attachments, List<Attachment> importedAttachments)
        {
            // Parameter 10 is a yes/no flag. Reply names come only from importedAttachments, which
            // only the non-OCR branch of HandleAttachments fills.
            if (AgentParameterHelper.ParseBool(paramters[10]))
            {
                if (attachments.Any())
                {
                    // Mailer receives the connection string and GetAppSetting as a delegate, so it
                    // can look up settings from the application config by name.
                    new Mailer().SendMail(
                        message.From.Email,
                        "RE: " + message.Subject,
                        "The following attachments was imported" + Environment.NewLine + string.Join(Environment.NewLine, importedAttachments.Select(x => x.Name)),
                        connectionString,
                        GetAppSetting);
                }
                else
                {
                    new Mailer().SendMail(
                        message.From.Email,
                        "RE: " + message.Subject,
                        "No attachments was imported, please remember we only use attached files!",
                        connectionString,
                        GetAppSetting);
                }
            }
        }

        private string GetAppSetting(string settingName)
        {
            return ConfigurationManager.AppSettings[settingName];
        }

        private void MoveMessage(Dictionary<int, string> paramters, Imap imap, string folderDelimeter, MailMessage message)
        {
            // The message's server UID is passed with the flag that marks the set as UIDs, and the
            // target is parameter 8 with its separators rewritten to the server delimiter.
            if (!imap.MoveMessages(message.UidOnServer.ToString(),
                                   true,
                                   paramters[8].Replace("\\", folderDelimeter).Replace("/", folderDelimeter)))
            {
                AgentLogger.LogError("Unable to move the message: {Reason}", imap.GetErrorDescription());
                throw new Exception("Unable to move the message: " + imap.GetErrorDescription());
            }
        }

        private void CheckFolderExist(Dictionary<int, string> paramters, Imap imap, string folderDelimeter)
        {
            // Same level-by-level creation as for the source folder, applied to the destination
            // folder before each move.
            if (imap.GetFolderStatus(paramters[8].Replace("\\", folderDelimeter).Replace("/", folderDelimeter)) == null)
            {
                var array = paramters[8].Split('\\', '/');
                for (int i = 0; i < array.Length; i++)
                {
                    var folder = string.Join(folderDelimeter, array.Take(i + 1));
                    if (imap.GetFolderStatus(folder) == null && !imap.CreateFolder(folder))
                    {
                        AgentLogger.LogError("Unable to create folder: {Folder} Reason: {Reason}", folder, imap.GetErrorDescription());
                        throw new Exception("Unable to create the folder: " + folder + " Reason: " + imap.GetErrorDescription());
                    }
                }
            }
        }

        private void HandleAttachments(Dictionary<int, string> paramters, VoucherHotFolderDataClassesDataContext dataContext, Comp company, string sysVar1034, List<string> sysvar1034list, MailMessage message, IEnumerable<Attachment> attachments, List<Attachment> importedAttachments)
        {
            AgentLogger.LogInformation("Converting: {AttachmentCount} attachments from Email: {From} - {Subject}, to vouchers.", attachments.Count(), message.From, message.Subject);

            int attachmentsProcessed = 0;

            // The company's AI feature settings choose between the OCR path and the plain
            // file-voucher path.
            var companyAIFeatureEnabledSettings = client.Get(new CompanyAIFeatureEnabledRequest() { CompanyId = company.CompID });

            if (companyAIFeatureEnabledSettings.Features.EnableOcrForCreditInvoice)
            {
                AgentLogger.LogInformation("Voucher will be created with Selvomex");

                var voucherOCR = new VoucherOcr(client, AgentLogger, dataContext);
                 // The OCR helper does its own per-attachment work and returns the count used by
                 // the final zero check. Parameter 11 is passed as the description id.
                 attachmentsProcessed = voucherOCR.CreateVoucherWithSelvomex(attachments, company, message, AgentParameterHelper.ParseInt(paramters[11]));
            }
            else
            {
                var voucherHelper = new VoucherHelper(AgentLogger, dataContext, client);
                var addedVoucherNos = new List<string>();

                foreach (Attachment item in attachments)
                {
                    // Empty attachments are skipped and do not count as processed.
                    if (item.Size == 0)
                    {
                        AgentLogger.LogWarning("The attachment has no content and is therefor skipped");
                        continue;
                    }

                    // The original file name is preferred. The other name is used only when the
                    // original is blank.
                    var fileName = item.FilenameOriginal;
                    if (string.IsNullOrWhiteSpace(fileName))
                    {
                        fileName = item.Filename;
                    }

                    // E.g. "Invoice.PDF" gives "pdf". The name must pass this test against the
                    // system variable list before any voucher is created.
                    var fileExt = System.IO.Path.GetExtension(fileName).ToLower().Replace(".", string.Empty);
                    if (!sysvar1034list.Contains(fileExt))
                    {
                        AgentLogger.LogWarning("The file extension on the file {AttachmentFileName} does not match any value in system variable 1034: {SystemVariable1034}", fileName, sysVar1034);
                        continue;
                    }

                    // The voucher is created before the file is processed, so the catch below has
                    // a number to delete. The attachment is recorded as imported at this point,
                    // before processing succeeds.
                    var voucherNo = voucherHelper.AddFileVoucher(fileName, company.CompID);
                    importedAttachments.Add(item);

                    var pfItem = new ProcessFileItem()
                    {
                        FileName = fileName,
                        FileData = item.GetData(),
                        Company = company,
                        StorageProviderId = company.VoucherFileArchivePathStorageProviderId.Value,
                        Sender = message.From.AsString,
                        Receiver = message.To.AsString,
                        Subject = message.Subject,
                        DescriptionId = AgentParameterHelper.ParseInt(paramters[11])
                    };

                    try
                    {
                        voucherHelper.SetVoucherComment(pfItem, voucherNo);
                        voucherHelper.ProcessVoucherFile(pfItem, voucherNo);
                        attachmentsProcessed++;
                        addedVoucherNos.Add(voucherNo);
                    }
                    catch (Exception ex)
                    {
                        AgentLogger.LogError(ex, "Failed to attach file to creditor invoice, invoice will be deleted again. From: {MessageFrom} Subject: {MessageSubject}", message.From, message.Subject);
                        // The invoices of earlier attachments of this mail are deleted too, as the
                        // mail stays to be imported again. Any extension on the returned voucher
                        // number is stripped to match VouchNo, e.g. "1234.pdf" becomes "1234".
                        foreach (var addedNo in addedVoucherNos.Concat(new[] { voucherNo }))
                        {
                            var voucherNo2 = System.IO.Path.GetFileNameWithoutExtension(addedNo);
                            var invoice = dataContext.VendInvs.Single(x => x.CompId == company.CompID && x.VouchNo == voucherNo2);
                            dataContext.VendInvs.DeleteOnSubmit(invoice);
                        }
                        // Deletions are queued per voucher and sent in one SubmitChanges call.
                        // Single throws if a voucher row cannot be found.
                        dataContext.SubmitChanges();

                        throw new Exception("Failed to attach file to creditor invoice, invoice will be deleted again. \n" +
                            " From: " + message.From + " Subject: " + message.Subject + " \n" +
                            " Error: " + ex);
                    }
                }
            }

           
            // This covers both branches. A message with nothing processed throws, so it stays in
            // the source folder and gets no reply.
            if (attachmentsProcessed == 0)
            {
                AgentLogger.LogWarning("None attachment was processed for message. From: {MessageFrom} Subject: {MessageSubject}", message.From, message.Subject);
                throw new Exception("None attachment was processed for message. \n" +
                   " From: " + message.From + " Subject: " + message.Subject + " \n");
            }
        }

        public Parameter[] GetParameters()
        {
            // ParameterNo values are the dictionary keys that Run and its helpers read: 4 to 6 for
            // the IMAP connection, 7 and 8 for the folders, 9 for the company and 10 for the reply
            // flag.
            return new Parameter[]{
                new Parameter(){ParameterNo = 1,  ParameterDescription = "WorkBook Web Address. (\"http://webapp.example\")", ParameterDataType = DataType.String },
                new Parameter(){ParameterNo = 2,  ParameterDescription = "User login for the storage service.",              ParameterDataType = DataType.String, DefaultParameterValue = "admin"},
                new Parameter(){ParameterNo = 3,  ParameterDescription = "Password for the storage service.",                ParameterDataType = DataType.String, DefaultParameterValue =  "0000"},
                new Parameter(){ParameterNo = 4,  ParameterDescription = "IMAP Server Address",                              ParameterDataType = DataType.String },
                new Parameter(){ParameterNo = 5,  ParameterDescription = "IMAP User login",                                  ParameterDataType = DataType.String },
                new Parameter(){ParameterNo = 6,  ParameterDescription = "IMAP Password",                                    ParameterDataType = DataType.String },
                new Parameter(){ParameterNo = 7,  ParameterDescription = "IMAP Source Folder (The one we read from)"  ,      ParameterDataType = DataType.String, DefaultParameterValue = "INBOX" },
                new Parameter(){ParameterNo = 8,  ParameterDescription = "IMAP Destination Folder (The one we move read mails to)",ParameterDataType = DataType.String, DefaultParameterValue = "INBOX\\Done" },
                new Parameter(){ParameterNo = 9,  ParameterDescription = "Company",                                           ParameterDataType = DataType.Datasource, DefaultParameterValue = "1", RowSource1 = "SELECT CompID AS Id, CompName + ' (' + CONVERT(NVARCHAR, CompID) + ')' AS Descr FROM Comp WHERE IsActive = 1"},
                new Parameter(){ParameterNo = 10, ParameterDescription = "Send reply after import",                           ParameterDataType = DataType.YesNo },
            };

        }
    }
}
