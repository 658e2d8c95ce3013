/*
 * Serves the signed-in user's own settings to the client: the resource and employee record,
 * mail-import rules, languages, customer access, currencies, countries and mileage cars. Most
 * reads filter on CurrentUser.UserID, and several writes throw UnauthorizedAccessException or do
 * nothing when a row belongs to someone else. UpdateEmployee, UpdateResAccess and
 * MultiDeleteMileageEmployeeCar call SubmitChanges themselves. The other insert, update and delete
 * methods only queue work on the DataContext. TestMailImap drives the MailBee IMAP client through
 * connect, login and folder selection, and reports how far it got as a MailTestResult instead of
 * an exception.
 */
namespace WorkBook.Server.Services.Topbar.MySettings {
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    // using WorkBook.Server.Repositories; (namespace held by no part)
    using System.Runtime.Serialization;

    using MailBee;
    using MailBee.Security;
    using MailBee.Mime;
    using MailBee.ImapMail;

    #endregion

    [RequiresAuthentication]
    [RequiresRole(new[] { "Employee", "Portal" })]
    [EnableClientAccess]
    public partial class MySettingsDomainService : WorkBookDomainService<MySettingsDataClassesDataContext> {
        // Runs once, before the class is first used, so the license key is set before TestMailImap
        // creates any Imap client.
        static MySettingsDomainService() {
            Imap.LicenseKey = "MAILBEE_LICENSE_KEY_PLACEHOLDER";
        }

        // The value TestMailImap returns to the client. Success is true only when connect, login
        // and folder selection all succeed, and Message holds the GetMessageByID text for the step
        // that decided the outcome.
        [DataContract]
        public class MailTestResult {
            [DataMember]
            public bool Success { get; set; }

            [DataMember]
            public string Message { get; set; }
        }

        #region Employee

        // Joins Resses to Emps on RessID = EmpId, keeps the current user's pair and copies the
        // columns into Employee objects in memory. If either row is missing, the join yields
        // nothing and the result is empty. Because the list is wrapped with AsQueryable, any
        // further query the client composes runs in memory, not in SQL.
        public IQueryable<Employee> GetEmployeeByEmpId() {
            var employees = from ress in DataContext.Resses
                            join emp in DataContext.Emps on ress.RessID equals emp.EmpId
                            select new { ress, emp };

            // The anonymous projection limits the SQL select to the listed columns. The stored
            // EmailImportPassword and CalendarImportPassword values are returned as they are.
            var employeeQuery = from @employee in employees
                           where @employee.emp.EmpId == CurrentUser.UserID
                           select new {
                               @employee.ress.RessID,
                               @employee.ress.RessNavn,
                               @employee.ress.AdrL1,
                               @employee.ress.AdrL2,
                               @employee.ress.PostKodeID,
                               @employee.ress.ByNavn,
                               @employee.ress.Tel1,
                               @employee.ress.TelMobil,
                               @employee.ress.UserLogin,
                               @employee.ress.InterfaceLcid,
                               @employee.ress.ReportLCID,
                               @employee.ress.Email,
                               @employee.emp.AutoSign,
                               @employee.ress.Picture,
                               @employee.ress.AppMenuReleaseState,
                               @employee.emp.DisplayCurrencyID,
                               @employee.ress.ActiveDirectoryLogin,
                               @employee.ress.EmailImportAction,
                               @employee.ress.EmailImportActionDestination,
                               @employee.ress.EmailImportFolder,
                               @employee.ress.EmailImportPassword,
                               @employee.ress.EmailImportServer,
                               @employee.ress.EmailImportUser,
                               @employee.ress.CalendarImportCalendar,
                               @employee.ress.CalendarImportLastSync,
                               @employee.ress.CalendarImportPassword,
                               @employee.ress.CalendarImportType,
                               @employee.ress.CalendarImportUser,
                               @employee.ress.CalendarImportSyncAction,
                               @employee.ress.CalenderSyncServerURL,
                               @employee.ress.CalendarSyncServerVersion,
                               @employee.ress.CalendarShowExternalInTaskList,
                               @employee.emp.WeekStart
                           };

            // Enumerating employeeQuery in the loop below is what executes the SQL.
            List<Employee> r = new List<Employee>();
            foreach (var @employee in employeeQuery) {
                r.Add(new Employee {
                    RessID = @employee.RessID,
                    ResourceName = @employee.RessNavn,
                    Address1 = @employee.AdrL1,
                    Address2 = @employee.AdrL2,
                    ZipCode = @employee.PostKodeID,
                    City = @employee.ByNavn,
                    Phone1 = @employee.Tel1,
                    PhoneMobile = @employee.TelMobil,
                    UserLogin = @employee.UserLogin,
                    InterfaceLCID = @employee.InterfaceLcid,
                    ReportLCID = @employee.ReportLCID,
                    Email = @employee.Email,
                    Autosign = @employee.AutoSign,
                    Picture = @employee.Picture,
                    AppMenuReleaseState = @employee.AppMenuReleaseState,
                    DisplayCurrencyID = @employee.DisplayCurrencyID,
                    ActiveDirectoryLogin = @employee.ActiveDirectoryLogin,
                    EmailImportAction = @employee.EmailImportAction,
                    EmailImportActionDestination = @employee.EmailImportActionDestination,
                    EmailImportFolder = @employee.EmailImportFolder,
                    EmailImportPassword = @employee.EmailImportPassword,
                    EmailImportServer = @employee.EmailImportServer,
                    EmailImportUser = @employee.EmailImportUser,
                    CalendarImportCalendar = @employee.CalendarImportCalendar,
                    CalendarImportLastSync = @employee.CalendarImportLastSync,
                    CalendarImportPassword = @employee.CalendarImportPassword,
                    CalendarImportType = @employee.CalendarImportType,
                    CalendarImportUser = @employee.CalendarImportUser,
                    CalendarImportSyncAction = @employee.CalendarImportSyncAction,
                    CalenderSyncServerURL = @employee.CalenderSyncServerURL,
                    CalendarSyncServerVersion = @employee.CalendarSyncServerVersion,
                    CalendarShowExternalInTaskList = @employee.CalendarShowExternalInTaskList,
                    WeekStart = @employee.WeekStart,
                });
            }


            return r.AsQueryable();
        }

        // Both lookups require employee.RessID to equal the current user. A record sent with
        // another id finds no rows, and the method returns without changing anything or raising an
        // error. ActiveDirectoryLogin, CalendarImportLastSync and WeekStart are not copied back,
        // so those columns keep their stored values.
        public void UpdateEmployee(Employee employee) {
            try {
                var ressOriginal = DataContext.Resses.Where(c => c.RessID == employee.RessID && c.RessID == CurrentUser.UserID).FirstOrDefault();
                var empOriginal = DataContext.Emps.Where(c => c.EmpId == employee.RessID && c.EmpId == CurrentUser.UserID).FirstOrDefault();
                if (ressOriginal != null && empOriginal != null) {
                    ressOriginal.RessNavn = employee.ResourceName;
                    ressOriginal.AdrL1 = employee.Address1;
                    ressOriginal.AdrL2 = employee.Address2;
                    ressOriginal.PostKodeID = employee.ZipCode;
                    ressOriginal.ByNavn = employee.City;
                    ressOriginal.Tel1 = employee.Phone1;
                    ressOriginal.TelMobil = employee.PhoneMobile;
                    ressOriginal.UserLogin = employee.UserLogin;
                    ressOriginal.Email = employee.Email;
                    ressOriginal.InterfaceLcid = employee.InterfaceLCID;
                    ressOriginal.ReportLCID = employee.ReportLCID;
                    empOriginal.AutoSign = employee.Autosign;
                    empOriginal.DisplayCurrencyID = employee.DisplayCurrencyID;
                    ressOriginal.Picture = employee.Picture;
                    ressOriginal.AppMenuReleaseState = employee.AppMenuReleaseState;
                    ressOriginal.EmailImportAction = employee.EmailImportAction;
                    ressOriginal.EmailImportActionDestination = employee.EmailImportActionDestination;
                    ressOriginal.EmailImportFolder = employee.EmailImportFolder;
                    ressOriginal.EmailImportPassword = employee.EmailImportPassword;
                    ressOriginal.EmailImportServer = employee.EmailImportServer;
                    ressOriginal.EmailImportUser = employee.EmailImportUser;
                    ressOriginal.CalendarImportCalendar = employee.CalendarImportCalendar;
                    // DecryptString returns its input unchanged when that input is not Base64 or
                    // will not decrypt. So a plain password such as "abc" (not valid Base64) is
                    // encrypted as is. A value already encrypted with the same passphrase is
                    // decrypted first and then re-encrypted, so it is not encrypted twice. Null or
                    // empty input ends up stored as null.
                    ressOriginal.CalendarImportPassword = EncryptString(DecryptString(employee.CalendarImportPassword, "CALENDAR_PASSPHRASE_PLACEHOLDER"), "CALENDAR_PASSPHRASE_PLACEHOLDER");
                    ressOriginal.CalendarImportType = employee.CalendarImportType;
                    ressOriginal.CalendarImportUser = employee.CalendarImportUser;
                    ressOriginal.CalendarImportSyncAction = employee.CalendarImportSyncAction;
                    ressOriginal.CalenderSyncServerURL = employee.CalenderSyncServerURL;
                    ressOriginal.CalendarSyncServerVersion = employee.CalendarSyncServerVersion;
                    ressOriginal.CalendarShowExternalInTaskList = employee.CalendarShowExternalInTaskList;
                    // Writes the changes to both rows in a single SubmitChanges call.
                    DataContext.SubmitChanges();
                }
            } catch (ChangeConflictException) {
                // KeepChanges reloads the conflicting rows from the database but keeps the values
                // assigned above, and the retry then submits them. A second conflict during the
                // retry is not caught and reaches the caller.
                DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                DataContext.SubmitChanges();
            }
        }

        // The key is the MD5 hash of the UTF-8 passphrase (16 bytes, a two-key TripleDES key). ECB
        // with PKCS7 padding rounds the UTF-8 bytes up to the next multiple of 8. For example, a
        // 5-byte message gives 8 bytes, or 12 Base64 characters, and an 8-byte message gives 16
        // bytes, or 24 characters. Null or empty input returns null before any crypto objects are
        // created.
        private string EncryptString(string Message, string Passphrase) {
            if (string.IsNullOrEmpty(Message))
                return null;

            byte[] Results;
            System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();
            System.Security.Cryptography.MD5CryptoServiceProvider HashProvider = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(Passphrase));
            System.Security.Cryptography.TripleDESCryptoServiceProvider TDESAlgorithm = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            TDESAlgorithm.Key = TDESKey;
            TDESAlgorithm.Mode = System.Security.Cryptography.CipherMode.ECB;
            TDESAlgorithm.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            byte[] DataToEncrypt = UTF8.GetBytes(Message);
            try {
                System.Security.Cryptography.ICryptoTransform Encryptor = TDESAlgorithm.CreateEncryptor();
                Results = Encryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);
            } finally {
                // Clear runs in finally, so both providers are cleared even when the transform
                // throws. The exception itself still propagates, because there is no catch.
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }
            return Convert.ToBase64String(Results);
        }

        // Uses the same key derivation, mode and padding as EncryptString, so it reverses that
        // method for the same passphrase. It never throws for bad input: text that is not Base64,
        // or that fails to decrypt, comes back unchanged. Callers therefore cannot tell plain
        // input from a decrypted result.
        public string DecryptString(string Message, string Passphrase) {
            byte[] Results;
            System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();
            System.Security.Cryptography.MD5CryptoServiceProvider HashProvider = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes(Passphrase));

            System.Security.Cryptography.TripleDESCryptoServiceProvider TDESAlgorithm = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            TDESAlgorithm.Key = TDESKey;
            TDESAlgorithm.Mode = System.Security.Cryptography.CipherMode.ECB;
            TDESAlgorithm.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            byte[] DataToDecrypt = null;
            try {
                DataToDecrypt = Convert.FromBase64String(Message);
            } catch (Exception) {
                return Message;
            }

            try {
                System.Security.Cryptography.ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
                // A wrong passphrase, or bytes not produced by EncryptString, usually fail the
                // PKCS7 padding check and land in the catch below.
                Results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
            } catch {
                return Message;
            } finally {
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }
            return UTF8.GetString(Results);
        }

        #endregion

        #region InboxAutoImportRules

        /// <summary>The signed-in user's rules for importing mail to the inbox automatically.</summary>
        public IQueryable<InboxAutoImportRule> GetInboxAutoImportRules() {
            // Returned without materializing, so filters and sorting the client adds are
            // translated into SQL along with the owner filter.
            return DataContext.GetTable<InboxAutoImportRule>().Where(x => x.ResourceId == CurrentUser.UserID);
        }

        // ResourceId is filled with the current user only when the client left it null; a non-null
        // value is kept as sent. The insert is only queued, because SubmitChanges is not called
        // here.
        public void InsertInboxAutoImportRule(InboxAutoImportRule rule) {
            if (rule.ResourceId == null)
                rule.ResourceId = CurrentUser.UserID;
            DataContext.GetTable<InboxAutoImportRule>().InsertOnSubmit(rule);
        }

        public void UpdateInboxAutoImportRule(InboxAutoImportRule rule) {
            // Attaching with the original from the ChangeSet lets LINQ to SQL compare the two
            // copies and update only the changed columns.
            DataContext.GetTable<InboxAutoImportRule>().Attach(rule, ChangeSet.GetOriginal(rule));
        }

        // DeleteOnSubmit needs an entity the context is tracking, and the client's copy is not
        // tracked, so it is attached first.
        public void DeleteInboxAutoImportRule(InboxAutoImportRule rule) {
            var table = DataContext.GetTable<InboxAutoImportRule>();
            table.Attach(rule);
            table.DeleteOnSubmit(rule);
        }

        #endregion

        #region Langs

        public IQueryable<Lang> GetLangs() {
            // Keeps only translated languages, excludes one LCID and sorts by LangName.
            // AsQueryable adds nothing here, because the expression is already an IQueryable.
            return DataContext.Langs.Where(c => c.IsTranslated == true && c.LCID != 1103).OrderBy(c => c.LangName).AsQueryable();
        }

        /// <summary>The culture name (e.g. "nb-NO") of a language id, for the client's CultureInfo.</summary>
        [Invoke]
        public string LCIDToCultureName(int lcid) {
            // For example, 1033 gives "en-US". An lcid the platform does not know makes
            // GetCultureInfo throw, and that exception reaches the caller.
            return System.Globalization.CultureInfo.GetCultureInfo(lcid).Name;
        }

        #endregion

        #region Resource

        // The caller receives the stored procedure's return value. The ref flag starts as true and
        // is not read after the call.
        public int UserLoginCheckUniq(int userID, string userLogin) {
            bool? success = true;
            return DataContext.ResUserLoginCheckUniq(userID, userLogin, ref success);
        }

        // Only the signed-in user may change their own access. Their id is passed as both of the
        // first two procedure arguments.
        public int RessourceAccessUserUpdate(int userID, int? custId, int action) {
            if (userID != CurrentUser.UserID)
                throw new UnauthorizedAccessException();
            return DataContext.ResAccessUserUpdate(userID, userID, custId, action);
        }

        // Returns whatever text the procedure writes into the ref argument. It starts as empty,
        // and userID is passed in both id positions.
        public string RessourceAutoSignCreate(int userID) {
            string result = string.Empty;
            DataContext.ResAutoSignCreate(userID, userID, ref result);
            return result;
        }

        #endregion

        #region ResAccess

        // The new copy and, when present, the original must both belong to the current user. This
        // stops a client from editing another user's row or moving a row to someone else. The
        // change is submitted immediately.
        public void UpdateResAccess(ResAccess resupdated) {
            var resOriginal = ChangeSet.GetOriginal(resupdated);
            if (resupdated.ResId != CurrentUser.UserID || (resOriginal != null && resOriginal.ResId != CurrentUser.UserID))
                throw new UnauthorizedAccessException();
            DataContext.ResAccesses.Attach(resupdated, resOriginal);
            DataContext.SubmitChanges();
        }

        public IQueryable<ResAccess> GetResAccess() {
            // LoadWith fetches each Cust in the same query, so the ordering below and the client's
            // use of Cust do not trigger a query per row. LINQ to SQL refuses to change
            // LoadOptions once a query on the context has returned results, so this must run
            // before any such query.
            DataLoadOptions dlo = new DataLoadOptions();
            dlo.LoadWith<ResAccess>(x => x.Cust);
            DataContext.LoadOptions = dlo;

            // Active customers come first, and within each group rows are sorted by name. Rows
            // without a customer are left out.
            var result = from x in DataContext.ResAccesses
                         where x.AccessLevel == 1 && x.ResId == CurrentUser.UserID &&
                                x.Cust != null
                         orderby x.Cust.IsActive descending, x.Cust.CustName
                         select x;

            return result;
        }


        // An empty server falls back to the system value read by GetSysVal; if that is empty too,
        // message 64345 is thrown. Username and password go through DecodeBase64 before login.
        // Each failed step selects its own message id, and success reports the message count of
        // the selected folder.
        [Invoke]
        public MailTestResult TestMailImap(string username, string password, string server, string selectedFolder) {
            bool success = false;
            string message = null;

            if (string.IsNullOrEmpty(server)) {
                server = DataContext.GetSysVal("717");
                if (string.IsNullOrEmpty(server))
                    throw new WorkBookMessageException(GetMessageByID(64345), 64345);
            }

            using (MailBee.ImapMail.Imap imapClient = new MailBee.ImapMail.Imap()) {
                // With exceptions turned off, Connect, Login and SelectFolder report failure by
                // returning false. The if chain below relies on that to pick the message.
                imapClient.ThrowExceptions = false;
                string serverName = server;
                int port = 143;
                try {
                    if (server.StartsWith("ssl://")) {
                        imapClient.SslMode = SslStartupMode.OnConnect;
                        serverName = serverName.Remove(0, 6);
                        port = 993;
                    }
                    if (serverName.Contains(':')) {
                        string[] serverSplit = serverName.Split(':');
                        serverName = serverSplit[0];
                        port = int.Parse(serverSplit[1]);
                    }
                } catch {
                    // Any parse failure, such as a non-numeric or out-of-range port, is reported
                    // as message 64344.
                    throw new WorkBookMessageException(GetMessageByID(64344), 64344);
                }

                if (imapClient.Connect(serverName, port)) {
                    if (imapClient.Login(DecodeBase64(username), DecodeBase64(password))) {
                        if (imapClient.SelectFolder(selectedFolder)) {
                            message = GetMessageByID(64240, imapClient.MessageCount);
                            success = true;
                        } else {
                            message = GetMessageByID(64239);
                        }
                    } else {
                        message = GetMessageByID(64238);
                    }
                } else {
                    message = GetMessageByID(64237);
                }
            }

            return new MailTestResult() { Success = success, Message = message };
        }

        // A "B:" prefix marks the rest as Base64 of UTF-8 text. Anything else, including null, is
        // returned unchanged. Invalid Base64 after the prefix throws FormatException, which is not
        // caught here or in TestMailImap.
        private string DecodeBase64(string str) {
            if (!string.IsNullOrEmpty(str) && str.StartsWith("B:"))
                return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(str.Substring(2)));
            return str;
        }

        #endregion

        #region Clients

        // Lists the customers the current user has access level 1 on, with active customers first
        // and then by name. It also loads the ids of customers in RessSelPermanetKundes rows with
        // SelID 1. For those customers Display is forced to null. Inactive names are wrapped in
        // parentheses, so an inactive "Alpha" becomes "(Alpha)".
        public IQueryable<Client> GetClientsByRessId() {

            var clients = from ressAccess in DataContext.ResAccesses
                          join cust in DataContext.Custs on ressAccess.CustId equals cust.CustId
                          select new { ressAccess, cust };

            var client = from c in clients
                         where c.ressAccess.AccessLevel == 1 &&
                               c.ressAccess.ResId == CurrentUser.UserID
                         orderby c.cust.IsActive descending, c.cust.CustName
                         select new {
                             c.cust.CustId,
                             c.cust.CustName,
                             c.ressAccess.Display,
                             c.cust.IsActive
                         };

            List<Client> clientlist = new List<Client>();

            var clientSelPermanent = from ressAccess in DataContext.RessSelPermanetKundes
                                     join cust in DataContext.Custs on ressAccess.KundeRessID equals cust.CustId
                                     where ressAccess.SelID == 1
                                     select new { cust.CustId };
            // Held in a list so each client row can be checked against it in memory without
            // another query.
            List<int> CustIdSelPermanent = new List<int>();
            foreach (var item in clientSelPermanent) {
                CustIdSelPermanent.Add(item.CustId);
            }
            foreach (var item in client) {
                bool? display = null;
                display = item.Display;
                if (CustIdSelPermanent.Contains(item.CustId)) {
                    display = null;
                }
                clientlist.Add(new Client {
                    CustId = item.CustId,
                    CustName = item.IsActive ? item.CustName : string.Concat("(", item.CustName, ")"),
                    Display = display
                });
            }



            return clientlist.AsQueryable();
        }

        public IQueryable<Currency> GetCurrency() {
            // Only currencies that are not blocked and are marked as reporting currencies.
            return DataContext.Currencies.Where(x => x.IsBlocked == false && x.IsReportingCurrency == true);
        }

        public void UpdateClient(Client client) {
        }



        #endregion

        public IQueryable<Country> GetCountry() {
            // Every country, with no filter and no ordering.
            return DataContext.Countries;
        }


        public IQueryable<MileageEmployeeCar> GetMileageEmployeeCar() {
            // Only the current user's cars, ordered by FromDate.
            var mileageEmployeeCars = DataContext.MileageEmployeeCars.Where(x => x.EmpId == CurrentUser.UserID);
            return mileageEmployeeCars.OrderBy(x => x.FromDate);
        }

        public void UpdateMileageEmployeeCar(MileageEmployeeCar entity) {
            // The submitted EmpId and the stored row with that RecordId must both belong to the
            // current user, so neither reassigning a car nor editing another employee's car gets
            // through. The update is only queued here.
            if (entity.EmpId != CurrentUser.UserID || !DataContext.MileageEmployeeCars.Any(x => x.RecordId == entity.RecordId && x.EmpId == CurrentUser.UserID))
                throw new UnauthorizedAccessException();
            DataContext.MileageEmployeeCars.Attach(entity, ChangeSet.GetOriginal(entity));
        }

        public void InsertMileageEmployeeCar(MileageEmployeeCar entity) {
            // Only queues the insert; SubmitChanges is not called here.
            DataContext.MileageEmployeeCars.InsertOnSubmit(entity);
        }

        public void DeleteMileageEmployeeCar(MileageEmployeeCar entity) {
            // Checks ownership against the stored row, not the client's copy. The entity is
            // attached before DeleteOnSubmit because the context is not tracking it.
            if (!DataContext.MileageEmployeeCars.Any(x => x.RecordId == entity.RecordId && x.EmpId == CurrentUser.UserID))
                throw new UnauthorizedAccessException();
            DataContext.MileageEmployeeCars.Attach(entity);
            DataContext.MileageEmployeeCars.DeleteOnSubmit(entity);
        }

        // Runs one lookup per id, limited to the current user. Ids that are missing or owned by
        // someone else are skipped without an error. SubmitChanges runs once at the end, even for
        // an empty list, and also writes any other changes pending on the context.
        public void MultiDeleteMileageEmployeeCar(List<int> MileageEmployeeCarIds) {
            foreach (var MileageEmployeeCarId in MileageEmployeeCarIds) {
                var entity = DataContext.MileageEmployeeCars.Where(x => x.RecordId == MileageEmployeeCarId && x.EmpId == CurrentUser.UserID).FirstOrDefault();
                if (entity != null)
                    DataContext.MileageEmployeeCars.DeleteOnSubmit(entity);
            }
            DataContext.SubmitChanges();
        }
    }
}
