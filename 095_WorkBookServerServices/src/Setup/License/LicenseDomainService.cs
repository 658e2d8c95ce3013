/*
 * Exposes the server's license to signed-in employees: it lists the values of the key held in
 * Global.License, creates manual license requests, renews or uploads a key, and stores the active
 * subscription key in the system variables table. UpdateSysVal only stages that row, so each
 * caller submits the data context afterwards. It also reads and sets the database's production
 * mark.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.IO;
using System.Windows;
using WorkBook.Server;
using WorkBook.License;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Server.Services.Setup.License {
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class LicenseDomainService : WorkBookDomainService<LicenseDataClassesDataContext> {

        /// <summary>
        /// Copies every entry of the key's value collection into a row, then appends four computed
        /// rows. The expiry date uses the round-trip "o" format. With no key loaded, an empty
        /// sequence is returned, never null.
        /// </summary>
        public IQueryable<LicenseValue> GetLicenseValues() {
            if (Global.License.LicenseKey != null) {
                List<LicenseValue> values = new List<LicenseValue>();
                foreach (var item in Global.License.LicenseKey.Values) {
                    values.Add(new LicenseValue() { Key = item.Key, Value = item.Value });
                }
                values.Add(new LicenseValue() { Key = "SubscriptionKey", Value = Global.License.LicenseKey.SubscriptionKey });
                values.Add(new LicenseValue() { Key = "ExpiryDate", Value = Global.License.LicenseKey.KeyExpires.ToString("o")});
                values.Add(new LicenseValue() { Key = "IsKeyValid", Value = Global.License.IsKeyValid().ToString() });
                values.Add(new LicenseValue() { Key = "DisplayName", Value = Global.License.LicenseKey.DisplayName });
                return values.AsQueryable();
            }
            else
                return new LicenseValue[0].AsQueryable();
        }

        [Invoke]
        public string CreateNewManuelLicenseRequest(string subscriptionKey) {
            if (string.IsNullOrEmpty(subscriptionKey))
                throw new WorkBookMessageException(GetMessageByID(64282), 64282);

            return Global.License.CreateManualRequest(subscriptionKey);
        }

        [Invoke]
        public void UpdateLicenseKey(string subscriptionKey) {
            if (string.IsNullOrEmpty(subscriptionKey))
                throw new WorkBookMessageException(GetMessageByID(64282), 64282);

            // The key is assigned before RenewKey runs. If renewal throws, only the innermost
            // exception's message reaches the client, and the steps below are skipped.
            Global.License.SubscriptionKey = subscriptionKey;
            try {
                Global.License.RenewKey();
            }
            catch (Exception ex) {
                var exbase = ex.GetBaseException();
                throw new WorkBookMessageException(exbase.Message);
            }
            UpdateSysVal(subscriptionKey);
            // Deletes the stored license key rows of other machines and keeps this computer's
            // rows. This same SubmitChanges also saves the system variable staged above.
            DataContext.LicenseKeys.DeleteAllOnSubmit(DataContext.LicenseKeys.Where(x => x.ComputerName != Environment.MachineName));
            DataContext.SubmitChanges();
        }

        [Invoke]
        public KeyValidationResult LoadLicense(string license) {
            try {
                // The license arrives as Base64 text. A decode, load, validation or save failure
                // all surface as message 64285.
                using (var stream = new MemoryStream(Convert.FromBase64String(license))) {
                    Global.License.LoadKey(stream, true);
                }
                KeyValidationResult result = Global.License.ValidateKey();
                // Only a valid key is recorded. Any other result goes back to the caller without
                // saving.
                if (result == KeyValidationResult.Valid) {
                    UpdateSysVal(Global.License.SubscriptionKey);
                    DataContext.SubmitChanges();
                }
                return result;
            }
            catch {
                throw new WorkBookMessageException(GetMessageByID(64285), 64285);
            }
        }

        void UpdateSysVal(string subscriptionKey) {
            // SingleOrDefault throws if more than one row has this name. Otherwise the row is
            // found, or created and queued for insert.
            SysVariabler v = DataContext.SysVariablers.SingleOrDefault(x => x.VariableNavn == "WorkBookSubscriptionKey");
            if (v == null) {
                v = new SysVariabler();
                v.VariableNavn = "WorkBookSubscriptionKey";
                DataContext.SysVariablers.InsertOnSubmit(v);
            }
            v.Vaerdi = subscriptionKey;
        }

        [Invoke]
        public bool IsProduction() {
            return DataContext.IsProductionDatabase() == true;
        }

        [Invoke]
        public void MarkAsProduction() {
            int errorId = DataContext.MarkAsProduction(CurrentUser.UserID);
            // The database call returns zero on success. Any other value is an error ID that
            // becomes an exception.
            if (errorId != 0)
                ThrowExceptionFromErrorID(errorId);
        }
	}
}
