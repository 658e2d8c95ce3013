/*
 * Archives mail from an IMAP folder into the database. Two agents read every message in a source
 * folder and keep those whose subject yields an integer through a configurable regex. They import
 * each kept message through MailImportAgentOauth2.TryImportMessage with that integer and a ref
 * type, then move the imported ones into an archive folder. MailArchiveAgent connects with the
 * server address, user name and password from its parameters, while MailArchiveAgentOauth2 gets an
 * already connected session from ImapManager. Both refuse to run unless the database reports
 * itself as production, skip messages already stored for the same ref type, and move messages only
 * after the whole folder has been processed.
 */
using MailBee.ImapMail;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Text.RegularExpressions;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.DefaultAgents;
using WorkBook.Utility;
using MailBee.Mime;
using WorkBook.Agent.Logic.DefaultAgents.Oauth2;
using System.Linq;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    /// <summary>
    /// Agent that logs in to IMAP with a plain user name and password; Run reads its settings from
    /// the dictionary under the same numbers that GetParameters declares.
    /// </summary>
    [AgentDescription(AgentName = "Mail Archive Agent", AgentFamily = "Mail", Version = "0.002", UniqueId = "9E92B49B-8FB7-4B2C-BCC5-0F6C1434AF1A")]
    public class MailArchiveAgent : AgentAuthentication, IAgent
    {


        /// <summary>
        /// Fails fast, before touching IMAP, unless the database reports itself as production;
        /// after that it opens one data context that is used for the system values and every import
        /// and duplicate check.
        /// </summary>
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {

            // Check whether the database is a production database or not...
            using (AgentDataClassesDataContext adb = new AgentDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // Anything other than true, including a missing answer, aborts the run with an
                // exception.
                if (adb.IsProductionDatabase() != true) { throw new Exception("This agent can only run on production systems"); }
            }

            using (MailImportDataClassesDataContext db = new MailImportDataClassesDataContext(new SqlConnection(connectionString)))
            {
                // Leading and trailing directory separators of either kind are stripped, so the
                // path is passed on in one form whether it was stored with or without them.
                string attArchiverSysPath = db.GetSysVal("724").Trim(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
                // If the stored value is not an integer, dbversion stays 0.
                int dbversion = 0; int.TryParse(db.GetSysVal("723"), out dbversion);
                int archiveRefType = 0;

                // Keys match ParameterNo in GetParameters; a key absent from the dictionary throws
                // before any connection is made.
                string imapservaddress = parameters[4];
                string imapusername = parameters[5];
                string imappassword = parameters[6];
                string imapFolder = parameters[7];
                string subjectRegex = parameters[8];
                string archiveImapFolder = parameters[10];

                archiveRefType = AgentParameterHelper.ParseInt(parameters[9]);

                using (Imap imap = new Imap())
                {
                    // With exceptions turned off, the library reports failure through false or
                    // null results, which is why every step below checks its return value instead
                    // of relying on catch blocks.
                    imap.ThrowExceptions = false;
                    imap.Timeout = 300 * 60;
                    imap.Log.Enabled = true;
                    imap.Log.MemoryLog = true;
                    // Each entry of the in-memory protocol log is forwarded to the agent logger at
                    // debug level.
                    imap.LogNewEntry += (ss, ee) => { AgentLogger.LogDebug(ee.NewEntry.MessageText); };

                    //Automatic detection
                    var imapport = 143;
                    try
                    {
                        if (imapservaddress.StartsWith("ssl://"))
                        {
                            imap.SslMode = MailBee.Security.SslStartupMode.OnConnect;
                            imapservaddress = imapservaddress.Remove(0, 6);
                            imapport = 993;
                        }
                        if (imapservaddress.Contains(':'))
                        {
                            var spl_ = imapservaddress.Split(':');
                            imapservaddress = spl_[0];
                            imapport = int.Parse(spl_[1]);
                        }
                    } catch (Exception ex1)
                    {
                        AgentLogger.LogError("Bad server configuration", ex1);
                        // A malformed port such as "mail.host:abc" makes int.Parse throw, which is
                        // logged here and ends the run quietly, unlike a failed connect or login,
                        // which throws.
                        return;
                    }

                    AgentLogger.LogInformation("Connecting to imap server: {ImapServer}", imapservaddress);

                    if (imap.Connect(imapservaddress, imapport))
                    {
                        imap.Login(imapusername, imappassword);

                        if (imap.IsLoggedIn)
                        {
                            if (imap.SelectFolder(imapFolder))
                            {
                                // If neither name is found on the server, both lookups return null
                                // and compare equal, so the default archive folder is also chosen
                                // when the configured one does not exist yet.
                                if (string.IsNullOrWhiteSpace(archiveImapFolder) || getFolderName(archiveImapFolder, imap) == getFolderName(imapFolder, imap))
                                {
                                    // Places the default archive folder beside the source folder:
                                    // "INBOX/Sub/" becomes "INBOX/Sub", splits into INBOX and Sub,
                                    // and yields "INBOX/MailArchive - Completed"; a top-level
                                    // "INBOX" yields "MailArchive - Completed".
                                    archiveImapFolder = imapFolder.TrimEnd(new[] { '\\', '/' });
                                    if (archiveImapFolder.Contains('\\') || archiveImapFolder.Contains('/'))
                                    {
                                        var spl = archiveImapFolder.Split(new[] { '\\', '/' });
                                        archiveImapFolder = string.Join("/", spl.Take(spl.Length - 1)) + "/MailArchive - Completed";
                                    }
                                    else
                                    {
                                        archiveImapFolder = "MailArchive - Completed";
                                    }
                                }

                                // A null status is taken to mean the folder is missing, so it is
                                // created before any message is moved there.
                                if (imap.GetFolderStatus(archiveImapFolder) == null) { imap.CreateFolder(archiveImapFolder); }

                                // The pattern comes from the parameters unchecked; an invalid
                                // pattern throws here, after the folder has been selected and the
                                // archive folder created.
                                var rgx = new Regex(subjectRegex, RegexOptions.Compiled);

                                // "1:*" covers every message in the selected folder; a null result
                                // skips the whole loop and nothing is moved.
                                var mail = imap.DownloadEnvelopes("1:*", true);

                                // Message numbers are only collected here, so moving happens in a
                                // single call after the loop and does not renumber messages while
                                // the loop is still downloading by number.
                                List<int> moveTo = new List<int>();

                                if (mail != null)
                                {

                                    foreach (Envelope e in mail)
                                    {
                                        // The identity is a hash of message ID, subject and date,
                                        // so the same mail seen again on a later run produces the
                                        // same bytes.
                                        byte[] uniqueMessageId = MailImportAgentOauth2.HashUniqueMessageId(null, e.MessageID, e.Subject, e.Date);
                                        // The check is scoped to archiveRefType, so one message
                                        // can be archived once per ref type, and a message already
                                        // archived for this ref type is skipped without
                                        // downloading its body.
                                        if (!db.MailImports.Any(x => x.UniqueMessageId == uniqueMessageId && x.ArchivedRefType == archiveRefType))
                                        {
                                            int ticketArchiveId = 0;
                                            Match match = rgx.Match(e.Subject);
                                            // With the default pattern, "Re: 4711 done" matches "
                                            // 4711 ", which int.TryParse accepts because it allows
                                            // surrounding whitespace, giving 4711; a subject with
                                            // no number, or a number too large for int, leaves the
                                            // message untouched in the folder.
                                            if (match.Success && int.TryParse(match.Value, out ticketArchiveId))
                                            {
                                                var message = imap.DownloadEntireMessage(e.MessageNumber, false);
                                                try
                                                {
                                                    // Only a result above zero counts as imported; any
                                                    // other result, or an exception, leaves the message
                                                    // in the source folder so a later run tries it
                                                    // again.
                                                    if (MailImportAgentOauth2.TryImportMessage(e, message, db, AgentLogger, client, dbversion, attArchiverSysPath, agentId, null, null, archiveRefType, ticketArchiveId) > 0)
                                                        moveTo.Add(e.MessageNumber);
                                                }
                                                catch (Exception ex2)
                                                {
                                                    // A failure is logged per message and the loop moves
                                                    // on, so one bad mail does not stop the rest of the
                                                    // folder from being archived.
                                                    AgentLogger.LogError(ex2, "Failed to import mail: {MessageId}, {Subject}", e.MessageID, e.Subject);

                                                }
                                            }
                                        }
                                    }

                                    if (moveTo.Count > 0)
                                    {
                                        // The numbers are joined into one comma-separated set such
                                        // as "3,7,12" and moved together into the archive folder.
                                        imap.MoveMessages(string.Join(",", moveTo), false, archiveImapFolder);
                                    }
                                }
                            }
                            else
                            {
                                // A folder that cannot be selected is logged and ends the run
                                // without an exception.
                                AgentLogger.LogError("Unable to select folder: \"{ImapFolder}\"", imapFolder);
                                return;
                            }
                        }
                        else
                        {
                            throw new Exception("Invalid username or password");
                        }
                    }
                    else
                    {
                        throw new Exception("Could not connect to the IMAP Server");
                    }


                }



            }


        }

        

        /// <summary>
        /// Returns the server's own spelling of a folder path, or null when no folder on the server
        /// matches.
        /// </summary>
        private string getFolderName(string folder, Imap imap)
        {
            var folders = imap.DownloadFolders();
            if (folders != null)
            {
                foreach (var f in folders.Cast<Folder>().OrderBy(x => x.NestingLevel))
                {
                    // The path is split on both slash kinds and rejoined with the server's
                    // delimiter, so "INBOX\Sub" matches a server folder named "INBOX/Sub" or
                    // "INBOX.Sub", depending on that delimiter.
                    if (f.Name == string.Join(f.Delimiter, folder.Split(new[] { '\\', '/' })))
                    {
                        return f.Name;
                    }
                }
            }
            return null;
        }



        /// <summary>
        /// Declares the numbered settings that Run looks up by the same numbers; key 9 is the ref
        /// type and key 10 the archive folder, and an empty folder falls back to the default name
        /// beside the source folder.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new[]
                   {
                       new Parameter { ParameterNo=1, ParameterDescription="WorkBook Web Address. (\"http://webaddress.example\")", ParameterDataType= DataType.Str},
                       new Parameter { ParameterNo=2, ParameterDescription="User login for the storage service.", ParameterDataType= DataType.Str, DefaultParameterValue="admin"},
                       new Parameter { ParameterNo=3, ParameterDescription="Password for the storage service.", ParameterDataType= DataType.Str, DefaultParameterValue="0000"},
                       new Parameter { ParameterNo=4, ParameterDescription="IMAP Server Address (ssl://address:port)", ParameterDataType= DataType.Str},
                       new Parameter { ParameterNo=5, ParameterDescription="IMAP Username", ParameterDataType= DataType.Str },
                       new Parameter { ParameterNo=6, ParameterDescription="IMAP Password", ParameterDataType= DataType.Str },
                       new Parameter { ParameterNo=7, ParameterDescription="IMAP Folder", ParameterDataType= DataType.Str, DefaultParameterValue="INBOX"},
                       new Parameter { ParameterNo=8, ParameterDescription="Subject regex", ParameterDataType= DataType.Str, DefaultParameterValue=@"(?:^|\s)[0-9]+(?:$|\s)"},
                       new Parameter { ParameterNo = 9, ParameterDescription = "Archive to ref type", ParameterDataType = DataType.Int, DefaultParameterValue="1" },
                       new Parameter { ParameterNo=10, ParameterDescription="IMAP archive Folder", ParameterDataType= DataType.Str},
                   };
        }
    }

    /// <summary>
    /// Same archive flow as MailArchiveAgent, but authentication goes through a stored OAuth 2.0
    /// setting, and every parameter from the source folder onward moves down one number.
    /// </summary>
    [AgentDescription(AgentName = "Mail Archive Agent (Oauth 2.0)", AgentFamily = "Mail", Version = "0.002", UniqueId = "109397d2-d99c-4b86-a051-072440faace1")]
    public class MailArchiveAgentOauth2 : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {

            // Check whether the database is a production database or not...
            using (AgentDataClassesDataContext adb = new AgentDataClassesDataContext(new SqlConnection(connectionString)))
            {
                if (adb.IsProductionDatabase() != true) { throw new Exception("This agent can only run on production systems"); }
            }

            using (MailImportDataClassesDataContext db = new MailImportDataClassesDataContext(new SqlConnection(connectionString)))
            {
                string attArchiverSysPath = db.GetSysVal("724").Trim(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
                int dbversion = 0; int.TryParse(db.GetSysVal("723"), out dbversion);
                int archiveRefType = 0;

                string imapservaddress = parameters[4];
                // The OAuth 2.0 setting id takes the slot used by user name and password in the
                // other agent; ImapManager uses it together with the server address to open the
                // session.
                var oauth2Id = AgentParameterHelper.ParseInt(parameters[5]);
                string imapFolder = parameters[6];
                string subjectRegex = parameters[7];
                string archiveImapFolder = parameters[9];

                archiveRefType = AgentParameterHelper.ParseInt(parameters[8]);

                // GetImap returns a session that is already connected, or null; this replaces the
                // manual address parsing, port selection and login done by MailArchiveAgent.
                using (var imap = new ImapManager(connectionString, AgentLogger).GetImap(imapservaddress, oauth2Id))
                {
                    if (imap == null)
                    {
                        throw new Exception("Could not connect to imap");
                    }

                    if (imap.IsLoggedIn)
                    {
                        if (imap.SelectFolder(imapFolder))
                        {
                            // Same default-folder rule as MailArchiveAgent: a blank name, a name
                            // equal to the source, or two names both unknown to the server all
                            // lead to "MailArchive - Completed" beside the source folder.
                            if (string.IsNullOrWhiteSpace(archiveImapFolder) || getFolderName(archiveImapFolder, imap) == getFolderName(imapFolder, imap))
                            {
                                archiveImapFolder = imapFolder.TrimEnd(new[] { '\\', '/' });
                                if (archiveImapFolder.Contains('\\') || archiveImapFolder.Contains('/'))
                                {
                                    var spl = archiveImapFolder.Split(new[] { '\\', '/' });
                                    archiveImapFolder = string.Join("/", spl.Take(spl.Length - 1)) + "/MailArchive - Completed";
                                }
                                else
                                {
                                    archiveImapFolder = "MailArchive - Completed";
                                }
                            }

                            if (imap.GetFolderStatus(archiveImapFolder) == null) { imap.CreateFolder(archiveImapFolder); }

                            var rgx = new Regex(subjectRegex, RegexOptions.Compiled);

                            // From here on the steps match MailArchiveAgent: duplicate check by
                            // hash and ref type, subject match, download, import, and one batched
                            // move at the end.
                            var mail = imap.DownloadEnvelopes("1:*", true);

                            List<int> moveTo = new List<int>();

                            if (mail != null)
                            {

                                foreach (Envelope e in mail)
                                {
                                    byte[] uniqueMessageId = MailImportAgentOauth2.HashUniqueMessageId(null, e.MessageID, e.Subject, e.Date);
                                    if (!db.MailImports.Any(x => x.UniqueMessageId == uniqueMessageId && x.ArchivedRefType == archiveRefType))
                                    {
                                        int ticketArchiveId = 0;
                                        Match match = rgx.Match(e.Subject);
                                        if (match.Success && int.TryParse(match.Value, out ticketArchiveId))
                                        {
                                            var message = imap.DownloadEntireMessage(e.MessageNumber, false);
                                            try
                                            {
                                                // The number parsed from the subject and the
                                                // configured ref type are passed on together, and a
                                                // result above zero marks the message for moving.
                                                if (MailImportAgentOauth2.TryImportMessage(e, message, db, AgentLogger, client, dbversion, attArchiverSysPath, agentId, null, null, archiveRefType, ticketArchiveId) > 0)
                                                    moveTo.Add(e.MessageNumber);
                                            }
                                            catch (Exception ex)
                                            {
                                                AgentLogger.LogError(ex, "Failed to import mail: {MessageId}, {Subject}", e.MessageID, e.Subject);

                                            }
                                        }
                                    }
                                }

                                if (moveTo.Count > 0)
                                {
                                    // The move happens only after every message has been tried, so
                                    // the numbers gathered in the loop still refer to the same
                                    // messages.
                                    imap.MoveMessages(string.Join(",", moveTo), false, archiveImapFolder);
                                }
                            }
                        }
                        else
                        {
                            AgentLogger.LogError("Unable to select folder: \"{ImapFolder}\"", imapFolder);
                            return;
                        }
                    }
                    else
                    {
                        throw new Exception("Invalid username or password");
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup as in MailArchiveAgent: the first server folder, by nesting level, whose
        /// name matches the path rewritten with that folder's delimiter.
        /// </summary>
        private string getFolderName(string folder, Imap imap)
        {
            var folders = imap.DownloadFolders();
            if (folders != null)
            {
                foreach (var f in folders.Cast<Folder>().OrderBy(x => x.NestingLevel))
                {
                    if (f.Name == string.Join(f.Delimiter, folder.Split(new[] { '\\', '/' })))
                    {
                        return f.Name;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Key 4 is read by Run as the server address and key 5 as the OAuth 2.0 setting id; keys 6
        /// to 9 are the source folder, subject regex, ref type and archive folder.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new[]
                   {
                       new Parameter { ParameterNo=1, ParameterDescription="WorkBook Web Address. (\"http://webaddress.example\")", ParameterDataType= DataType.Str},
                       new Parameter { ParameterNo=2, ParameterDescription="User login for the storage service.", ParameterDataType= DataType.Str, DefaultParameterValue="admin"},
                       new Parameter { ParameterNo=3, ParameterDescription="Password for the storage service.", ParameterDataType= DataType.Str, DefaultParameterValue="0000"},
                       new Parameter { ParameterNo=4, ParameterDescription="IMAP Username", ParameterDataType= DataType.Str },
                       new Parameter { ParameterNo = 5, ParameterDescription = "Oauth2 setting id", ParameterDataType = DataType.Int, DefaultParameterValue = null },
                       new Parameter { ParameterNo=6, ParameterDescription="IMAP Folder", ParameterDataType= DataType.Str, DefaultParameterValue="INBOX"},
                       new Parameter { ParameterNo=7, ParameterDescription="Subject regex", ParameterDataType= DataType.Str, DefaultParameterValue=@"(?:^|\s)[0-9]+(?:$|\s)"},
                       new Parameter { ParameterNo = 8, ParameterDescription = "Archive to ref type", ParameterDataType = DataType.Int, DefaultParameterValue="1" },
                       new Parameter { ParameterNo=9, ParameterDescription="IMAP archive Folder", ParameterDataType= DataType.Str},
                   };
        }
    }
}
