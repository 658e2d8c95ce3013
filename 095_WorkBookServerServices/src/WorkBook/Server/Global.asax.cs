/*
 * Runs application startup and keeps licence managers in a static dictionary. In multi-hosting
 * mode the dictionary is keyed by request host; otherwise it uses the single key "current". The
 * License getter creates a manager on first use, subscribes it to key-received events and calls
 * UpdateLicenseKey. That method loads this machine's stored key from the database, sets the
 * subscription key and renews online once the stored copy is more than six hours old. A received
 * key is saved as XML per machine name, and UpdateLicenseValuesInDatabase then mirrors the key's
 * values into the LicenseValues table inside a serializable transaction.
 */
namespace WorkBook.Server
{
    using System;
    using System.Collections.Generic;
    using System.Data.Sql;
    using System.Data.SqlTypes;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Xml.Linq;

    using DevExpress.XtraReports.Service.Native.Services;

    using System.Data.SqlClient;

    using WorkBook.License;
    using WorkBook.Server.Report;
    using WorkBook.Server.Services;
    using WorkBook.Server.Services.Authentication;
    using WorkBook.Utility;

    using LicenseKey = WorkBook.Server.Services.Authentication.LicenseKey;

    /// <summary>
    /// Application
    /// </summary>
    public class Global : HttpApplication
    {
        /// <summary>
        /// The license managers
        /// </summary>
        private static Dictionary<string, LicenseManager> licenses
            = new Dictionary<string, LicenseManager>();

        /// <summary>
        /// Handles the Start event of the Application control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Application_Start(object sender, EventArgs e)
        {
            // The reporting configuration service is registered before the app host starts.
            XRServiceContainer.ConfigurationContainer = new WorkBookDevExpressReportingConfigurationService();
            App_Start.AppHost.Start();
        }

        /// <summary>
        /// Gets the license managers
        /// </summary>
        public static LicenseManager License
        {
            get
            {
                // Both the host lookup and the connection string used by new managers depend on
                // the current request, so the getter refuses to run outside one.
                if (HttpContext.Current == null)
                {
                    throw new InvalidOperationException("This has to happen during a operation");
                }

                // Each distinct host name gets its own manager, so requests to two different hosts
                // use two independent licence states.
                if (Utilities.GetServerSetting<bool>("MultiHostingEnvironment"))
                {
                    if (!licenses.ContainsKey(HttpContext.Current.Request.Url.Host))
                    {
                        var tmpLicense = new LicenseManager(NewLicenseManagerOptions());
                        tmpLicense.ProductName = "WorkBook.Server";
                        tmpLicense.NewKeyRecived += license_NewKeyRecived;

                        // The manager is stored before UpdateLicenseKey runs because that method
                        // reads License again. With the entry already present, the nested getter
                        // returns it instead of creating another manager and recursing.
                        licenses.Add(HttpContext.Current.Request.Url.Host, tmpLicense);
                        UpdateLicenseKey();
                    }

                    return licenses[HttpContext.Current.Request.Url.Host];
                }

                if (!licenses.ContainsKey("current"))
                {
                    var tmpLicense = new LicenseManager(NewLicenseManagerOptions());
                    tmpLicense.ProductName = "WorkBook.Server";
                    tmpLicense.NewKeyRecived += license_NewKeyRecived;
                    licenses.Add("current", tmpLicense);
                    UpdateLicenseKey();
                }

                return licenses["current"];
            }
        }

        /// <summary>
        /// The licence manager's options: the database of this request and the licence servers of
        /// the LicenseServerAddress setting (";"-separated, as the REST service reads it).
        /// </summary>
        private static LicenseManagerOptions NewLicenseManagerOptions()
        {
            // The connection string is resolved for the current request. Server addresses come
            // from the setting split on ";", trimmed, with empty parts dropped: " a; b;" gives
            // ["a","b"], and a missing setting gives an empty array.
            return new LicenseManagerOptions
            {
                ConnectionString = MultiHosting.GetConnectionString(),
                ClientOptions = new LicenseClientOptions
                {
                    LicenseServerAddresses = (Utilities.GetServerSetting("LicenseServerAddress") ?? string.Empty)
                        .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToArray()
                }
            };
        }

        /// <summary>
        /// Handles the NewKeyRecived event of the license control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="NewKeyRecivedEventArgs"/> instance containing the event data.</param>
        private static void license_NewKeyRecived(object sender, NewKeyRecivedEventArgs e)
        {
            using (AuthenticationDataClassesDataContext ctx = new AuthenticationDataClassesDataContext(MultiHosting.GetConnectionString()))
            {
                // One row is kept per machine name. SingleOrDefault throws if several rows share
                // this machine's name.
                var licenseKey = ctx.LicenseKeys.SingleOrDefault(x => x.ComputerName == Environment.MachineName);
                if (licenseKey == null)
                {
                    licenseKey = new LicenseKey();
                    licenseKey.ComputerName = Environment.MachineName;
                    ctx.LicenseKeys.InsertOnSubmit(licenseKey);
                }

                using (MemoryStream stream = new MemoryStream())
                {
                    e.LicenseKey.Save(stream, false);
                    stream.Seek(0, SeekOrigin.Begin);

                    // The key is decoded as UTF-7, the same encoding UpdateLicenseKey writes with,
                    // so the stored XML and the reloaded key stay consistent.
                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF7))
                    using (var xmlReader = System.Xml.XmlReader.Create(reader))
                    {
                        licenseKey.LicenseKeyData = XElement.Load(xmlReader);
                        licenseKey.LastUpdated = DateTime.UtcNow;
                    }
                }

                ctx.SubmitChanges();

                // The value table is refreshed from the key just received and stored.
                UpdateLicenseValuesInDatabase();
            }
        }

        /// <summary>
        /// Updates the license key.
        /// </summary>
        public static void UpdateLicenseKey(bool throwException = false)
        {
            DateTime? lastUpdated = null;

            bool isEnableOnlineLicenseKeyUpdate = true;

            using (AuthenticationDataClassesDataContext ctx = new AuthenticationDataClassesDataContext(MultiHosting.GetConnectionString()))
            {
                // Online renewal is enabled only when the system value is exactly "1"; any other
                // value or a missing value disables it.
                isEnableOnlineLicenseKeyUpdate = ctx.GetSysVal("EnableOnlineLicenseKeyUpdate") == "1";

                var licenseKey = ctx.LicenseKeys.SingleOrDefault(x => x.ComputerName == Environment.MachineName);

                // The stored key is loaded only when the manager has none yet. Otherwise only the
                // stored timestamp is read, for the renewal check below.
                if (licenseKey != null && License.LicenseKey == null)
                {
                    using (MemoryStream stream = new MemoryStream())
                    {
                        using (StreamWriter writer = new StreamWriter(stream, Encoding.UTF7))
                        {
                            licenseKey.LicenseKeyData.Save(writer);
                            // The stream is rewound so LoadKey reads the written XML from the
                            // start.
                            stream.Seek(0, SeekOrigin.Begin);

                            // Load failures are swallowed and lastUpdated stays null, so the
                            // renewal below is attempted whenever online updates are enabled.
                            try
                            {
                                License.LoadKey(stream, false).GetAwaiter().GetResult();
                                lastUpdated = licenseKey.LastUpdated;
                            }
                            catch
                            {
                            }
                        }

                        // The value table is refreshed whether or not the load succeeded, so it
                        // reflects the manager's current validation result.
                        UpdateLicenseValuesInDatabase();
                    }
                }
                else
                {
                    lastUpdated = licenseKey?.LastUpdated;
                }

                // The subscription key is copied from the system values on every call, not only
                // when a manager is created.
                License.SubscriptionKey = ctx.GetSysVal("WorkBookSubscriptionKey");
            }

            if (isEnableOnlineLicenseKeyUpdate)
            {
                // Renewal runs when there is no timestamp or it is older than six hours. For
                // example, last updated seven hours ago means a renewal; five hours ago means
                // none.
                if (!lastUpdated.HasValue || lastUpdated < DateTime.UtcNow.AddHours(-6))
                {
                    try
                    {
                        // RenewKey runs on a thread-pool task and the caller blocks until it
                        // completes.
                        System.Threading.Tasks.Task.Run(License.RenewKey).GetAwaiter().GetResult();
                    }
                    catch
                    {
                        // After a failed renewal the row's timestamp is set to now, so later calls
                        // wait another six hours before retrying instead of retrying on every
                        // request.
                        using (AuthenticationDataClassesDataContext ctx = new AuthenticationDataClassesDataContext(MultiHosting.GetConnectionString()))
                        {
                            var licenseKey = ctx.LicenseKeys.SingleOrDefault(x => x.ComputerName == Environment.MachineName);

                            if (licenseKey != null)
                            {
                                licenseKey.LastUpdated = DateTime.UtcNow;
                                ctx.SubmitChanges();
                            }
                        }

                        // Callers passing throwException get the renewal error; by default it is
                        // silently absorbed.
                        if (throwException)
                        {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the license values in database.
        /// </summary>
        public static void UpdateLicenseValuesInDatabase()
        {
            using (AuthenticationDataClassesDataContext ctx = new AuthenticationDataClassesDataContext(MultiHosting.GetConnectionString()))
            {
                ctx.DatabaseExists();

                if (ctx.Connection.State != System.Data.ConnectionState.Open)
                {
                    ctx.Connection.Open();
                }

                // A serializable transaction is assigned to the context, so all reads, deletes and
                // inserts below commit or roll back together and do not interleave with a
                // concurrent update of the same table.
                using (var t = ctx.Connection.BeginTransaction(System.Data.IsolationLevel.Serializable))
                {
                    ctx.Transaction = t;

                    // With a valid key, three fixed entries and every key value are inserted or
                    // updated, and any row matching none of them is removed.
                    if (License.ValidateKey() == KeyValidationResult.Valid)
                    {
                        var subscriptionKeyValue = ctx.LicenseValues.SingleOrDefault(x => x.Key == "SubscriptionKey");

                        if (subscriptionKeyValue == null)
                        {
                            subscriptionKeyValue = new LicenseValue { Key = "SubscriptionKey" };
                            ctx.LicenseValues.InsertOnSubmit(subscriptionKeyValue);
                        }

                        subscriptionKeyValue.Value = License.LicenseKey.SubscriptionKey;

                        var isKeyValidValue = ctx.LicenseValues.SingleOrDefault(x => x.Key == "IsKeyValid");

                        if (isKeyValidValue == null)
                        {
                            isKeyValidValue = new LicenseValue { Key = "IsKeyValid" };
                            ctx.LicenseValues.InsertOnSubmit(isKeyValidValue);
                        }

                        // Validation is evaluated again here, and its boolean result is stored as
                        // text, for example "True".
                        isKeyValidValue.Value = (License.ValidateKey() == KeyValidationResult.Valid).ToString();

                        var displayNameValue = ctx.LicenseValues.SingleOrDefault(x => x.Key == "DisplayName");

                        if (displayNameValue == null)
                        {
                            displayNameValue = new LicenseValue { Key = "DisplayName" };
                            ctx.LicenseValues.InsertOnSubmit(displayNameValue);
                        }

                        displayNameValue.Value = License.LicenseKey.DisplayName;

                        // Key values are upserted by key name. A value whose key already has a row
                        // overwrites that row's value rather than adding a duplicate.
                        foreach (var item in License.LicenseKey.Values)
                        {
                            var v = ctx.LicenseValues.SingleOrDefault(x => x.Key == item.Key);
                            if (v == null)
                            {
                                v = new LicenseValue { Key = item.Key };
                                ctx.LicenseValues.InsertOnSubmit(v);
                            }
                            v.Value = item.Value;
                        }

                        var keys = ctx.LicenseValues;
                        // Stale rows are removed. If the table holds "Module3" but the key's
                        // values no longer contain it, that row is deleted in the same submit.
                        ctx.LicenseValues.DeleteAllOnSubmit(
                            keys.Where(
                                x => 
                                    !new[] { "SubscriptionKey", "IsKeyValid", "DisplayName" }.Contains(x.Key)
                                    && !License.LicenseKey.Values.Select(y => y.Key).Contains(x.Key)));
                    }
                    else
                    {
                        // With an invalid key the whole table is cleared and the deletion
                        // submitted first. Two fallback rows are then queued and written by the
                        // final submit.
                        ctx.LicenseValues.DeleteAllOnSubmit(ctx.LicenseValues);
                        ctx.SubmitChanges();
                        ctx.LicenseValues.InsertOnSubmit(new LicenseValue { Key = "AdvanceUsers", Value = "1" });
                        ctx.LicenseValues.InsertOnSubmit(new LicenseValue { Key = "Module10", Value = "All modules" });
                    }

                    ctx.SubmitChanges();
                    // Commit happens only after every change is submitted; an exception before
                    // this leaves the transaction uncommitted when it is disposed.
                    t.Commit();
                }
            }
        }    
    }
}
