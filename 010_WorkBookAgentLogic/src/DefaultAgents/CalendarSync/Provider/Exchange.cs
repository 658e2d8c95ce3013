/*
 * Synchronises calendar entries with an Exchange server through the Independentsoft Exchange
 * client by implementing the ProviderBase hooks for adding, updating, deleting and reading
 * appointments. Setup must run first: it copies the resource's credentials, builds the Service in
 * GetService and, if a test folder lookup fails, rebuilds it once with admin credentials read from
 * system values. GetExternalEvents sets mbFolder, which AddEvent later passes as the target
 * folder. Appointments created here carry a "WorkBook" category, which DeleteWorkBookItems uses to
 * find and remove them in batches. The AdminUser.IsUsed flag, set in GetService, decides whether
 * calendar calls go to the login's own calendar or to a named mailbox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Base;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Help;
using System.Data.Linq;
using Independentsoft.Exchange;
using Microsoft.Data.SqlClient;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Provider
{
    class Exchange : ProviderBase
    {
        /// <summary>
        /// Null until Setup runs; Setup replaces it when it falls back to admin credentials.
        /// </summary>
        Service exchService;
        /// <summary>
        /// Assigned only in GetExternalEvents, so AddEvent passes null to CreateItem if no events
        /// were read first.
        /// </summary>
        StandardFolderId mbFolder;
        /// <summary>
        /// Holds the value exactly as assigned; only the Password getter decrypts it.
        /// </summary>
        string password;
        AdminUser adminUser;

        public string Username { get; set; }
        public string Password
        {
            // Decrypts on every read, so the setter expects the encrypted form, as Setup supplies
            // it from Ress.CalendarImportPassword.
            get { return password.DecryptString("WorkBook"); }
            set { password = value; }
        }
        public int? ServerVersion { get; set; }
        public string ServerAddress { get; set; }

        public Exchange(CalendarLogger calendarLogger)
            : base(calendarLogger)
        {
        }
        /// <summary>
        /// Opens a short-lived data context, reads the admin settings from system values and caches
        /// the result through the AdminUser setter. A blank version value becomes 0; a non-numeric
        /// one makes int.Parse throw. The stored password passes through db.bsDeEncode before use.
        /// </summary>
        public AdminUser CreateAdminUser()
        {
            using (CalendarSyncDataClassesDataContext db = new CalendarSyncDataClassesDataContext(new SqlConnection(ConnectionString)))
            {
                string val = db.GetSysVal("879");
                if (string.IsNullOrEmpty(val))
                    val = "0";

                AdminUser ret = new AdminUser()
                {
                    Domain = db.GetSysVal("MsExchSyncDomain"),
                    Password = db.bsDeEncode(db.GetSysVal("MsExchSyncPW")),
                    URL = db.GetSysVal("878"),
                    Username = db.GetSysVal("MsExchSyncAdmin"),
                    Version = int.Parse(val)
                };
                AdminUser = ret;
                return ret;
            }
        }
        /// <summary>
        /// Setup sets this after the first failed connection check, which makes GetService pick its
        /// admin-credential branch.
        /// </summary>
        public bool UseAdminUser { get; set; }
        /// <summary>
        /// Built lazily, so the first read queries the database; assigning null makes the next read
        /// reload it.
        /// </summary>
        public AdminUser AdminUser
        {
            get
            {
                if (adminUser == null)
                    return CreateAdminUser();
                return adminUser;
            }
            set
            {
                adminUser = value;
            }
        }

        /// <summary>
        /// Returns the Exchange item id. If EventId resolves to an existing item, that id comes
        /// back unchanged and nothing is updated. Lookup errors are swallowed, so an id that no
        /// longer resolves leads to a new appointment being created.
        /// </summary>
        protected override string AddEvent(CalendarEvent calendarEvent, int notificationMinutes)
        {
            Item tmp = null;
            if (!string.IsNullOrEmpty(calendarEvent.EventId))
            {
                try
                {
                    tmp = exchService.GetItem(calendarEvent.EventId);
                }
                catch { }
            }

            if (tmp == null)
            {
                Appointment appt = new Appointment();
                ExtendedProperty exProp = new ExtendedProperty();
                exProp.PropertyPath = MapiPropertyTag.PR_STORE_ENTRYID;
                exProp.Value = calendarEvent.TaskId.ToString();

                // "WorkBook" is always added; DeleteWorkBookItems finds items by this category,
                // including absence and pipeline entries.
                var categories = new List<string>();
                categories.Add("WorkBook");
                if (calendarEvent.IsAbsence)
                    categories.Add("WorkBook Absence");
                if (calendarEvent.IsPipeline)
                    categories.Add("WorkBook Pipeline");

                appt.Subject = calendarEvent.Subject;
                appt.Body = new Body(calendarEvent.Body);
                appt.StartTime = calendarEvent.StartDate.GetValueOrDefault();
                appt.EndTime = calendarEvent.EndDate.GetValueOrDefault();
                appt.Location = calendarEvent.Location;
                appt.Categories = categories.ToArray();
                // The cast relies on BusyStatus values matching the LegacyFreeBusy enum members
                // numerically.
                appt.LegacyFreeBusyStatus = (LegacyFreeBusy)(calendarEvent.BusyStatus);

                if (calendarEvent.IsPrivate)
                    appt.Sensitivity = Sensitivity.Private;
                // Pipeline events get a fixed 15-minute reminder and absences get none. Other
                // events use notificationMinutes only when it is positive: with 30, a normal event
                // reminds 30 minutes ahead, and with 0 it has no reminder.
                if (calendarEvent.IsPipeline)
                {
                    appt.ReminderIsSet = true;
                    appt.ReminderMinutesBeforeStart = 15;
                }
                if (!calendarEvent.IsPipeline && !calendarEvent.IsAbsence && notificationMinutes > 0)
                {
                    appt.ReminderIsSet = true;
                    appt.ReminderMinutesBeforeStart = notificationMinutes;
                }

                // CreateItem returns only an id; the item is read back and its ItemId.Id string
                // becomes the return value.
                ItemId id = exchService.CreateItem(appt, mbFolder);
                tmp = exchService.GetItem(id);
            }

            return tmp.ItemId.Id;
        }
        /// <summary>
        /// Any exception, including an EventId that no longer resolves, is logged and reported as
        /// false; a non-success response logs its message and also returns false.
        /// </summary>
        protected override bool DeleteEvent(CalendarEvent calendarEvent)
        {
            try
            {
                Item tmp = exchService.GetItem(calendarEvent.EventId);
                Response deleteResponse = exchService.DeleteItem(tmp.ItemId);
                var success = deleteResponse.ResponseClass == ResponseClass.Success;
                if (!success)
                    CalendarLogger.Log("Delete status: " + deleteResponse.Message);
                return success;
            }
            catch (Exception ex)
            {
                CalendarLogger.Log("DeleteEvent, error", ex);
                return false;
            }
        }
        /// <summary>
        /// Overwrites only start, end, subject and body. Location, categories, reminders and busy
        /// status keep their Exchange values. Exceptions, including a failed GetItem, reach the
        /// caller.
        /// </summary>
        protected override bool UpdateEvent(CalendarEvent calendarEvent)
        {
            ItemId objId = exchService.GetItem(calendarEvent.EventId).ItemId;
            Property start = new Property(AppointmentPropertyPath.StartTime, calendarEvent.StartDate.GetValueOrDefault());
            Property end = new Property(AppointmentPropertyPath.EndTime, calendarEvent.EndDate.GetValueOrDefault());
            Property subject = new Property(ItemPropertyPath.Subject, calendarEvent.Subject);
            Property body = new Property(ItemPropertyPath.Body, new Body(calendarEvent.Body));

            PropertyCollection propColl = new PropertyCollection();
            propColl.Add(start);
            propColl.Add(end);
            propColl.Add(subject);
            propColl.Add(body);

            try
            {
                objId = exchService.UpdateItem(objId, propColl);
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the calendar window into CalendarEvents. The end is moved to the last second of
        /// the EndDate day, so an EndDate of 10 March 00:00 becomes 10 March 23:59:59. A null date
        /// becomes DateTime.MinValue, and at most 1000 entries are requested.
        /// </summary>
        protected override List<CalendarEvent> GetExternalEvents()
        {
            var events = new List<CalendarEvent>();

            mbFolder = new StandardFolderId(StandardFolder.Calendar);

            var startDate = StartDate.GetValueOrDefault();
            var endDate = EndDate.GetValueOrDefault().AddDays(1).AddSeconds(-1);

            CalendarView cView = new CalendarView(startDate, endDate, 1000);
            CalendarLogger.Debug($"Start: {cView.StartTime}, End: {cView.EndTime}, MaxReturned: {cView.MaxEntriesReturned}");

            // With admin credentials, the calendar of CalendarImportUser, or of the domain login
            // if that is null, is read instead of the login's own.
            if (AdminUser.IsUsed)
            {
                CalendarLogger.Debug($"DomainLoginName is used to get events");
                mbFolder = new StandardFolderId(StandardFolder.Calendar, new Mailbox(Ress.CalendarImportUser ?? Ress.Emp.DomainLoginName));
            }

            try
            {
                // Find the appointments.
                FindItemResponse findResults = exchService.FindItem(mbFolder, AppointmentPropertyPath.AllPropertyPaths, cView);
                CalendarLogger.Debug($"Found {findResults.Items.Count} items, TotalItemsInView: {findResults.TotalItemsInView}");

                ItemInfoResponseCollection infoResponses = null;
                ItemIdCollection appIds = new ItemIdCollection();
                foreach (var item in findResults.Items)
                {
                    Appointment appItem = (Appointment)item;
                    // Only items whose plain-text body is exactly 255 characters are collected.
                    // Their full text bodies are then fetched together in a single GetItems call.
                    if (appItem.BodyPlainText != null && appItem.BodyPlainText.Length == 255)
                    {
                        appIds.Add(appItem.ItemId);
                    }
                }
                if (appIds.Count > 0)
                {
                    ItemShape itemShape = new ItemShape();
                    itemShape.Type = ShapeType.AllProperties;
                    itemShape.BodyType = BodyType.Text;
                    infoResponses = exchService.GetItems(appIds, itemShape);
                }

                foreach (var item in findResults.Items)
                {
                    Appointment appointment = (Appointment)item;
                    string bodyFromOutlook = null;
                    if (infoResponses != null)
                    {
                        // Searches every response for the item with the same Id; bodyFromOutlook
                        // stays null for items that were not re-fetched.
                        var appItem = infoResponses.Cast<ItemInfoResponse>()
                         .SelectMany(r => r.Items.Cast<Appointment>(), (r, appItem) => new { r, appItem })
                         .Where(a => a.appItem.ItemId.Id == appointment.ItemId.Id)
                         .Select(a => a.appItem)
                         .FirstOrDefault();

                        if (appItem != null && appItem.Body != null)
                            bodyFromOutlook = appItem.Body.Text;
                    }

                    var evt = Help.CalendarExtension.Convert(appointment, Ress.RessID, bodyFromOutlook);
                    events.Add(evt);
                }

            }
            catch (Exception ex)
            {
                // Errors are logged, not thrown; the events converted before the failure are still
                // returned.
                CalendarLogger.Log("GetExternalEvents", ex);
            }
            return events.ToList();
        }
        /// <summary>
        /// Pages through the calendar 100 items at a time, collecting WorkBook-category
        /// appointments until at least 300 are gathered or the view ends. It deletes them in one
        /// call, then calls itself to pick up the rest. It stops when a pass collects nothing.
        /// Exceptions from DeleteItem reach the caller.
        /// </summary>
        protected override bool DeleteWorkBookItems()
        {
            // Defines the folder to search.
            StandardFolderId folderIdToSearch = AdminUser.IsUsed
                ? new StandardFolderId(StandardFolder.Calendar, new Mailbox(Ress.CalendarImportUser ?? Ress.Emp.DomainLoginName))
                : new StandardFolderId(StandardFolder.Calendar);
            // Define ItemIds with max batch size 300
            ItemIdCollection deleteIds = new ItemIdCollection();

            try
            {
                int nextOffset = 0;

                while (true)
                {
                    // Identify the paging behavior.
                    IndexedPageView indexedPageView = new IndexedPageView(nextOffset, IndexBasePoint.Beginning, 100);

                    // Find the items in the folder.
                    FindItemResponse findItemResponse = exchService.FindItem(folderIdToSearch, AppointmentPropertyPath.AllPropertyPaths, indexedPageView);

                    for (int i = 0; i < findItemResponse.Items.Count; i++)
                    {
                        if (findItemResponse.Items[i] is Appointment)
                        {
                            var appt = (findItemResponse.Items[i] as Appointment);
                            // An exact match is needed, so items carrying only other categories
                            // are kept.
                            if (appt.Categories.Contains("WorkBook"))
                            {
                                deleteIds.Add(appt.ItemId);
                            }
                        }
                    }

                    // Break free of the loop if batch size used.
                    if (deleteIds.Count >= 300)
                    {
                        break;
                    }

                    // Otherwise loop again on additional pages.
                    if (findItemResponse.IndexedPagingOffset < findItemResponse.TotalItemsInView)
                    {
                        nextOffset = findItemResponse.IndexedPagingOffset;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch (ServiceRequestException e)
            {
                // Find errors go to the console rather than CalendarLogger; ids collected before
                // the failure are still deleted below.
                Console.WriteLine("Error: " + e.Message);
                Console.WriteLine("Error: " + e.XmlMessage);
            }
            catch (WebException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }


            // Recursion starts a fresh scan from offset 0, so items beyond the first batch are
            // reached on later passes.
            if (deleteIds.Count > 0)
            {
                exchService.DeleteItem(deleteIds);
                CalendarLogger.Log($"Deleted {deleteIds.Count} items from {Ress.RessNavn}");
                // Delete any remaining items.
                return DeleteWorkBookItems();
            }
            return true;
        }
        /// <summary>
        /// Must run before the other overrides, since they all use exchService.
        /// </summary>
        protected override void Setup()
        {
            if (Ress != null)
            {
                Username = Ress.CalendarImportUser;
                Password = Ress.CalendarImportPassword;
                ServerAddress = Ress.CalenderSyncServerURL;
                ServerVersion = Ress.CalendarSyncServerVersion;
            }
            // GetService reads AdminUser, so this can query the database.
            exchService = GetService();

            while (true)
            {
                if (ServiceWorking())
                    break;

                // If the failed check already used admin credentials, there is nothing left to
                // fall back to. This caps the loop at two attempts.
                if (AdminUser.IsUsed)
                    throw new Exception("Error while trying to login with admin user");
                UseAdminUser = true;
                exchService = GetService();
            }
        }

        /// <summary>
        /// Tests the connection with a FindFolder call on the calendar the other calls will use.
        /// The finally block logs the elapsed time on both success and failure.
        /// </summary>
        bool ServiceWorking()
        {
            var prev = DateTime.Now;
            try
            {
                // Check if service is working
                if (AdminUser.IsUsed)
                    exchService.FindFolder(new StandardFolderId(StandardFolder.Calendar, new Mailbox(Ress.CalendarImportUser ?? Ress.Emp.DomainLoginName)));
                else
                    exchService.FindFolder(new StandardFolderId(StandardFolder.Calendar));

                CalendarLogger.Log("Service is running");
                return true;

            }
            catch (Exception ex)
            {
                CalendarLogger.Log(ex.Message, ex);
                return false;
            }
            finally
            {
                CalendarLogger.Debug("ServiceWorking: " + (DateTime.Now - prev).ToString());
            }
        }
        /// <summary>
        /// Builds the client from one of three credential sets. It also normalises the URL used for
        /// the resource's own login.
        /// </summary>
        Service GetService()
        {
            var prev = DateTime.Now;
            Service ret;

            // URL and version fall back from the resource's settings to the admin user's, and a
            // still-empty URL becomes the Office 365 endpoint.
            var url = Ress.CalenderSyncServerURL ?? AdminUser.URL;
            var version = Ress.CalendarSyncServerVersion ?? AdminUser.Version;

            if (string.IsNullOrEmpty(url)) url = @"https://outlook.office365.com/EWS/Exchange.asmx";
            if (!url.ToLower().EndsWith("ews/exchange.asmx"))
                url = Path.Combine(url, "ews/exchange.asmx");

            // With no password but a username or domain login, admin credentials are used. This
            // needs AdminUser.URL; if it is missing, the failed-login counter is incremented and
            // an exception is thrown.
            if (string.IsNullOrEmpty(Password) && (!string.IsNullOrEmpty(Username) || !string.IsNullOrEmpty(Ress.Emp.DomainLoginName)))
            {
                if (string.IsNullOrEmpty(AdminUser.URL))
                {
                    Ress.CalendarImportFailedLoginAttemptCount++;
                    throw new Exception($"Sys variable 878 is not set");
                }
                AdminUser.IsUsed = true;
                ret = new Service()
                {
                    Credentials = new NetworkCredential(AdminUser.Username, AdminUser.Password),
                    Url = AdminUser.URL,
                    RequestServerVersion = (RequestServerVersion)AdminUser.Version,
                };
            }
            else if (UseAdminUser)
            {
                // The admin path needs a mailbox name, because the calendar calls target that
                // mailbox when IsUsed is true.
                if (string.IsNullOrEmpty(Ress.CalendarImportUser ?? Ress.Emp.DomainLoginName))
                    throw new Exception($"CalendarImportUser or DomainLoginName is not set");

                AdminUser.IsUsed = true;
                ret = new Service()
                {
                    Credentials = new NetworkCredential(AdminUser.Username, AdminUser.Password),
                    Url = AdminUser.URL,
                    RequestServerVersion = (RequestServerVersion)AdminUser.Version,
                };
            }
            else
            {
                // The login's own credentials are used with the normalised url. The two admin
                // branches instead take AdminUser.URL and AdminUser.Version as stored.
                AdminUser.IsUsed = false;
                ret = new Service()
                {
                    Credentials = new NetworkCredential(Username, Password),
                    Url = url,
                    RequestServerVersion = (RequestServerVersion)version
                };
            }

            CalendarLogger.Debug("GetService: " + (DateTime.Now - prev).ToString());
            return ret;
        }
    }
}
