/*
 * Holds the current license key, loads it from a stream or renews it from the license servers, and
 * decides whether it fits this machine and database. LoadKey verifies the signature with a
 * built-in RSA public key. It also copies the key's product and subscription into the manager.
 * ValidateKey checks identity, dates, signature, hardware, database and the AzureKey entry in that
 * order, and stops at the first failure. RenewKey sends local hardware and database details
 * through LicenseClient, loads the returned bytes and raises NewKeyRecived.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Xml.Serialization;
using WorkBook.License.Shared;

namespace WorkBook.License
{
    /// <summary>
    /// Outcome of ValidateKey; only Valid means the key is usable, and each other member names the
    /// first check that failed.
    /// </summary>
    public enum KeyValidationResult
    {
       Valid,
       MissMatchInfo,
       DateTimeError,
       SignatureInvalid,
       Expired,
       NoKey,
       AzureMisMatch
    }

    public class LicenseManager
    {
        /// <summary>
        /// Decoded and imported as a CSP key blob by Key; LoadKey uses the result to verify license
        /// signatures.
        /// </summary>
        public const string PublicKey = "BgIAAACkAABSU0ExAAQAAAEAAQDLfqqupZWFg755YVysEXv5g2TcLOKEu/fsU52P4Mo73Y+JXrzzoO9ta1mNfx5bLQibXoDsw3GzMUjwT82jrG8tlmnAGaIy4cKG7DA519Gw857Br/lsqRJos/sgiA+B2uJ1Q05QZ41yXyU5JSPyED96uwIK5vp5k9daEOrHSqXJxw==";
        private readonly LicenseManagerOptions options;
        private readonly LicenseClient client;
        private LicenseKey licenseKey;
        private RSACryptoServiceProvider rsa;

        /// <summary>
        /// Raised once per successful renewal, and by LoadKey when isNewKey is true; handlers
        /// receive the key that was just loaded.
        /// </summary>
        public event EventHandler<NewKeyRecivedEventArgs> NewKeyRecived;

        protected void OnNewKeyRecived()
        {
            if (NewKeyRecived != null)
            {
                NewKeyRecived(this, new NewKeyRecivedEventArgs(licenseKey));
            }
        }

        public string SubscriptionKey { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// UTC time of the last completed LoadKey.
        /// </summary>
        public DateTime? LastLoaded { get; set; }

        public LicenseKey LicenseKey
        {
            get
            {
                return licenseKey;
            }
        }

        /// <summary>
        /// Built from PublicKey on first access and reused for every later load.
        /// </summary>
        public RSACryptoServiceProvider Key
        {
            get
            {
                if (rsa == null)
                {
                    rsa = new RSACryptoServiceProvider();
                    rsa.ImportCspBlob(System.Convert.FromBase64String(PublicKey));
                }
                return rsa;
            }
        }

        public bool AutoRenewOnFail { get; set; }

        /// <summary>
        /// ConnectionString is required because validation and renewal both read database details
        /// from it; ClientOptions is passed straight to LicenseClient, which throws if it lists no
        /// server addresses.
        /// </summary>
        public LicenseManager(LicenseManagerOptions options)
        {
            this.options = options ?? throw new ArgumentNullException(nameof(options));
            if (string.IsNullOrEmpty(options.ConnectionString))
            {
                throw new ArgumentException($"The {nameof(LicenseManagerOptions.ConnectionString)} cannot be null or empty.", nameof(options));
            }

            this.client = new LicenseClient(options.ClientOptions);
            this.AutoRenewOnFail = true;
        }

        /// <summary>True when ValidateKey finds the key valid (the form the application server's sign-in calls).</summary>
        public bool IsKeyValid()
        {
            return ValidateKey() == KeyValidationResult.Valid;
        }

        public KeyValidationResult ValidateKey()
        {
            if (licenseKey == null)
            {
                return KeyValidationResult.NoKey;
            }
            else if (licenseKey.ProductName != ProductName || licenseKey.SubscriptionKey != SubscriptionKey)
            {
                return KeyValidationResult.MissMatchInfo;
            }
            // Allows six hours of clock skew: at 12:00 UTC, a key issued at 17:00 passes this
            // check, while one issued at 19:00 gives DateTimeError.
            if (licenseKey.KeyIssued > DateTime.UtcNow.AddHours(6))
            {
                return KeyValidationResult.DateTimeError;
            }
            else if (DateTime.UtcNow > licenseKey.KeyExpires)
            {
                return KeyValidationResult.Expired;
            }
            else if (!licenseKey.IsSignatureValid)
            {
                return KeyValidationResult.SignatureInvalid;
            }

            // Current hardware and database details are recomputed on every call; a key that
            // carries no HardwareInfo or DatabaseInfo skips that comparison.
            var hardwareInfo = HardwareInfo.GetHardwareInfo(options.AzureKey, ".");
            if (licenseKey.HardwareInfo != null && !licenseKey.HardwareInfo.Equals(hardwareInfo))
            {
                return KeyValidationResult.MissMatchInfo;
            }
            var databaseInfo = DatabaseInfo.GetDatabaseInfo(options.ConnectionString, options.AzureKey);
            if (licenseKey.DatabaseInfo != null && !licenseKey.DatabaseInfo.Equals(databaseInfo))
            {
                return KeyValidationResult.MissMatchInfo;
            }

            // Checked only when the key carries an AzureKey entry; a null options.AzureKey never
            // equals it, so such a key then yields AzureMisMatch.
            if ((licenseKey.ContainsKey("AzureKey")) &&
                (!licenseKey["AzureKey"].Equals(options.AzureKey)))
            {
                return KeyValidationResult.AzureMisMatch;
            }

            return KeyValidationResult.Valid;
        }

        /// <summary>
        /// Convert.ChangeType parses strings with the current culture and throws if the text can't
        /// convert; a missing license or key returns default(T).
        /// </summary>
        public T GetValue<T>(string key)
        {
            if (this.LicenseKey != null && this.LicenseKey.ContainsKey(key))
            {
                return (T)Convert.ChangeType(this.LicenseKey[key], typeof(T));
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// The key is replaced even if its signature fails; only ValidateKey judges it. Copying its
        /// identity here means the identity check fails only if these properties are changed after
        /// loading.
        /// </summary>
        public async Task LoadKey(Stream stream, bool isNewKey = false)
        {
            licenseKey = await LicenseKey.Load(stream, Key);
            this.SubscriptionKey = licenseKey.SubscriptionKey;
            this.ProductName = licenseKey.ProductName;
            this.LastLoaded = DateTime.UtcNow;
            if (isNewKey)
                OnNewKeyRecived();
        }

        /// <summary>
        /// Needs SubscriptionKey and ProductName, normally set by an earlier LoadKey. Null bytes
        /// leave the current key in place, and client exceptions propagate to the caller.
        /// </summary>
        public async Task RenewKey()
        {
            if (SubscriptionKey == null)
                throw new Exception("No subscription id set");
            if (ProductName == null)
                throw new Exception("No product name set");

            using (MemoryStream ms = new MemoryStream())
            {
                var licenseBytes = await client.GetLicenseKey(SubscriptionKey, ProductName, HardwareInfo.GetHardwareInfo(options.AzureKey, "."), DatabaseInfo.GetDatabaseInfo(options.ConnectionString, options.AzureKey)).ConfigureAwait(false);
                if (licenseBytes != null)
                {
                    ms.Write(licenseBytes, 0, licenseBytes.Length);
                    ms.Seek(0, SeekOrigin.Begin);
                    // Called without isNewKey so that the event fires only once, from the next
                    // line.
                    await LoadKey(ms);
                    OnNewKeyRecived();
                }
            }
        }

        /// <summary>
        /// Sends the SubscriptionKey from the last loaded key, or whatever value the caller set.
        /// </summary>
        public async Task<bool> AuthenticateLicenseKey(string password)
        {
            return await client.AuthenticateLicenseKey(SubscriptionKey, password).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the same request that RenewKey sends, but as XML encoded in Base64 instead of
        /// posting it. The subscription key comes from the argument, while ProductName must already
        /// be set.
        /// </summary>
        public string CreateManualRequest(string subscriptionKey)
        {
            if (subscriptionKey == null)
                throw new Exception("No subscription id set");
            if (ProductName == null)
                throw new Exception("No product name set");
            XmlSerializer s = new XmlSerializer(typeof(ManualLicenseRequest));

            using (MemoryStream ms = new MemoryStream())
            {
                s.Serialize(ms, new ManualLicenseRequest()
                {
                     SubscriptionKey = subscriptionKey,
                     ProductName = ProductName,
                     DatabaseInfo = DatabaseInfo.GetDatabaseInfo(options.ConnectionString, options.AzureKey),
                     HardwareInfo = HardwareInfo.GetHardwareInfo(options.AzureKey, ".")
                });
                return System.Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
