using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.License;
using WorkBook.RestEngine.Authentication.Requests;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using LicenseKeyRow = WorkBook.RestEngine.Authentication.LicenseKey;
using SignedLicenseKey = WorkBook.License.LicenseKey;

namespace WorkBook.RestEngine.Authentication.Services;

/// <summary>
/// The licence of this installation, as the application server keeps it (Global.License): one licence manager per
/// database, holding the key stored in the LicenseKey row of this computer or the one the licence servers of the
/// LicenseServerAddress setting send; a key counts only when the manager finds it valid (signature, product,
/// subscription, dates, hardware and database). Received keys are stored and the LicenseValues table follows them.
/// </summary>
public class LicenseService : WorkBookService
{
    /// <summary>
    /// The product name the application server asks the licence servers for.
    /// </summary>
    private const string ProductName = "WorkBook.Server";

    /// <summary>
    /// Keys are renewed from the licence servers at most every six hours.
    /// </summary>
    private static readonly TimeSpan RenewalInterval = TimeSpan.FromHours(6);

    private static readonly Dictionary<string, LicenseManager> managers = new Dictionary<string, LicenseManager>();

    /// <summary>
    /// The managers are shared by all requests; loading and renewing a key is done by one request at a time.
    /// </summary>
    private static readonly SemaphoreSlim licenseLock = new SemaphoreSlim(1, 1);

    [Authenticate]
    public async Task<List<LicenseValue>> Get(LicenseCurrentRequest request)
    {
        var values = new List<LicenseValue>();

        await WithLicenseManager(async manager =>
        {
            await LoadStoredKeyIfNone(manager);

            var key = manager.LicenseKey;
            if (key == null)
                return;

            foreach (var item in key.Values ?? new SignedLicenseKey.KeyValue[0])
            {
                values.Add(new LicenseValue { Key = item.Key, Value = item.Value });
            }
            values.Add(new LicenseValue { Key = "SubscriptionKey", Value = key.SubscriptionKey });
            values.Add(new LicenseValue { Key = "ExpiryDate", Value = key.KeyExpires.ToString("o") });
            values.Add(new LicenseValue { Key = "IsKeyValid", Value = IsValid(manager).ToString() });
            values.Add(new LicenseValue { Key = "DisplayName", Value = key.DisplayName });
        });

        return values;
    }

    /// <summary>
    /// True only when a valid key is loaded after the stored key was read and, when due, renewed. A failing database
    /// or licence server leaves the answer to the key already loaded (none: false).
    /// </summary>
    public async Task<bool> Any(LicenseUpdateKeyOnLoginAttemptRequest request)
    {
        bool valid = false;

        await WithLicenseManager(async manager =>
        {
            try
            {
                await UpdateLicenseKey(manager, throwException: false);
            }
            catch (Exception e)
            {
                Logger()?.LogWarning(e, "The licence key could not be updated on a login attempt.");
            }

            valid = IsValid(manager);
        });

        return valid;
    }

    public async Task<bool> Any(LicenseUpdateKeyIfInvalidRequest request)
    {
        bool valid = false;

        await WithLicenseManager(async manager =>
        {
            await LoadStoredKeyIfNone(manager);

            if (!IsValid(manager) && IsOnlineUpdateEnabled())
            {
                manager.SubscriptionKey = GetSystemVariable<string>(SystemVariableEnum.WorkBookSubscriptionKey);
                try
                {
                    await RenewAndStore(manager);
                }
                catch (Exception e)
                {
                    Logger()?.LogWarning(e, "The licence key could not be renewed.");
                    await TouchStoredKey();
                }
            }

            valid = IsValid(manager);
        });

        return valid;
    }

    [Authenticate]
    public async Task<bool> Get(LicenseKeyValidRequest request)
    {
        bool valid = false;

        await WithLicenseManager(async manager =>
        {
            await LoadStoredKeyIfNone(manager);
            valid = IsValid(manager);
        });

        return valid;
    }

    [Authenticate]
    public async Task<bool> Post(LicenseUpdateSubscriptionKeyRequest request)
    {
        await ThrowIfCannotManageLicenses();

        if (string.IsNullOrEmpty(request.SubscriptionKey))
            throw MessageException(MessageEnum._64282);

        bool valid = false;

        await WithLicenseManager(async manager =>
        {
            await LoadStoredKeyIfNone(manager);

            manager.SubscriptionKey = request.SubscriptionKey;
            try
            {
                await RenewAndStore(manager);
            }
            catch (Exception ex)
            {
                throw new WorkBookServerException(ex.GetBaseException().Message);
            }

            await SetSystemVariable(SystemVariableEnum.WorkBookSubscriptionKey, request.SubscriptionKey);
            string computerName = Environment.MachineName;
            await Db.DeleteAsync<LicenseKeyRow>(x => x.ComputerName != computerName);

            valid = IsValid(manager);
        });

        return valid;
    }

    [Authenticate]
    public async Task<string> Post(LicenseCreateNewLicenseManualRequest request)
    {
        await ThrowIfCannotManageLicenses();

        if (string.IsNullOrEmpty(request.SubscriptionKey))
            throw MessageException(MessageEnum._64282);

        string manualRequest = null;

        await WithLicenseManager(manager =>
        {
            manualRequest = manager.CreateManualRequest(request.SubscriptionKey);
            return Task.CompletedTask;
        });

        return manualRequest;
    }

    /// <summary>
    /// Takes the key of a manual request's answer (Base64) when it is valid for this installation, and answers with
    /// the validation result.
    /// </summary>
    [Authenticate]
    public async Task<string> Post(LicenseHandleLicenseManualResultRequest request)
    {
        await ThrowIfCannotManageLicenses();

        KeyValidationResult result = KeyValidationResult.NoKey;

        await WithLicenseManager(async manager =>
        {
            string keyText;
            try
            {
                keyText = Encoding.UTF7.GetString(Convert.FromBase64String(request.ResponseCode ?? string.Empty));
                result = await ValidateKeyText(keyText);
            }
            catch
            {
                throw MessageException(MessageEnum._64285);
            }

            if (result == KeyValidationResult.Valid)
            {
                await LoadKeyText(manager, keyText);
                await SetSystemVariable(SystemVariableEnum.WorkBookSubscriptionKey, manager.SubscriptionKey);
                await StoreKey(manager, keyText);
            }
        });

        return result.ToString();
    }

    [Authenticate]
    public bool Get(LicenseIsSystemProductionRequest request)
    {
        return IsProductionDatabase;
    }

    public async Task Post(LicenseRenewNow request)
    {
        await WithLicenseManager(async manager =>
        {
            await LoadStoredKeyIfNone(manager);
            manager.SubscriptionKey = GetSystemVariable<string>(SystemVariableEnum.WorkBookSubscriptionKey);
            await RenewAndStore(manager);
        });
    }

    public async Task Any(LicenseHandleUpdateLicenseInternalRequest request)
    {
        await WithLicenseManager(async manager =>
        {
            await UpdateLicenseKey(manager, throwException: false);

            if (request.ForceUpdateDatabaseValues)
                await UpdateLicenseValuesInDatabase(manager);
        });
    }

    /// <summary>
    /// A key sent by an internal sender replaces the loaded one and is stored only when it is valid for this
    /// installation.
    /// </summary>
    public async Task Any(LicenseHandleNewKeyReceivedInternalRequest request)
    {
        await WithLicenseManager(async manager =>
        {
            var result = await ValidateKeyText(request.LicenseKey ?? string.Empty);
            if (result != KeyValidationResult.Valid)
                throw new WorkBookServerException($"The received licence key is not valid for this installation ({result}).");

            await LoadKeyText(manager, request.LicenseKey);
            await StoreKey(manager, request.LicenseKey);
        });
    }

    /// <summary>
    /// As the application server's UpdateLicenseKey: the stored key is loaded when none is loaded, the subscription
    /// key comes from the system variable, and when online updates are on the key is renewed once it is six hours
    /// old (or unknown); a failed renewal moves the stored time on, so it is tried again six hours later.
    /// </summary>
    private async Task UpdateLicenseKey(LicenseManager manager, bool throwException)
    {
        bool isEnableOnlineLicenseKeyUpdate = IsOnlineUpdateEnabled();

        var storedKey = await GetStoredKey();
        DateTime? lastUpdated = null;

        if (storedKey != null && manager.LicenseKey == null)
        {
            try
            {
                await LoadKeyText(manager, storedKey.LicenseKeyData);
                lastUpdated = storedKey.LastUpdated;
            }
            catch (Exception e)
            {
                Logger()?.LogWarning(e, "The stored licence key could not be loaded.");
            }

            await UpdateLicenseValuesInDatabase(manager);
        }
        else
        {
            lastUpdated = storedKey?.LastUpdated;
        }

        manager.SubscriptionKey = GetSystemVariable<string>(SystemVariableEnum.WorkBookSubscriptionKey);

        if (isEnableOnlineLicenseKeyUpdate && (!lastUpdated.HasValue || lastUpdated < DateTime.UtcNow.Subtract(RenewalInterval)))
        {
            try
            {
                await RenewAndStore(manager);
            }
            catch
            {
                await TouchStoredKey();

                if (throwException)
                    throw;
            }
        }
    }

    private bool IsOnlineUpdateEnabled() => GetSystemVariable<string>(SystemVariableEnum.EnableOnlineLicenseKeyUpdate) == "1";

    /// <summary>
    /// A key whose check fails (e.g. the hardware of this machine cannot be read) is not valid.
    /// </summary>
    private static bool IsValid(LicenseManager manager)
    {
        try
        {
            return manager.ValidateKey() == KeyValidationResult.Valid;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Renews the key from the licence servers and stores it when a new one came.
    /// </summary>
    private async Task RenewAndStore(LicenseManager manager)
    {
        var before = manager.LicenseKey;
        await manager.RenewKey();
        if (manager.LicenseKey != null && !ReferenceEquals(before, manager.LicenseKey))
        {
            string keyText;
            try
            {
                keyText = KeyText(manager.LicenseKey);
            }
            catch (NotSupportedException e)
            {
                // The key format is UTF-7, which this runtime writes only with the switch
                // System.Text.Encoding.EnableUnsafeUTF7Encoding; the renewed key stays loaded but is not stored.
                Logger()?.LogWarning(e, "The renewed licence key could not be written for storing.");
                return;
            }

            await StoreKey(manager, keyText);
        }
    }

    private async Task LoadStoredKeyIfNone(LicenseManager manager)
    {
        if (manager.LicenseKey != null)
            return;

        var storedKey = await GetStoredKey();
        if (storedKey == null)
            return;

        try
        {
            await LoadKeyText(manager, storedKey.LicenseKeyData);
        }
        catch (Exception e)
        {
            Logger()?.LogWarning(e, "The stored licence key could not be loaded.");
        }
    }

    /// <summary>
    /// The key text is read as the licence key format reads it (UTF-7).
    /// </summary>
    private static async Task LoadKeyText(LicenseManager manager, string keyText)
    {
        using (var stream = new MemoryStream())
        {
            using (var writer = new StreamWriter(stream, Encoding.UTF7, 1024, leaveOpen: true))
            {
                await writer.WriteAsync(keyText);
            }
            stream.Seek(0, SeekOrigin.Begin);
            await manager.LoadKey(stream, false);
        }
    }

    /// <summary>
    /// Loads the key text into a manager of its own, so that the loaded key stays as it is whatever the text holds.
    /// </summary>
    private async Task<KeyValidationResult> ValidateKeyText(string keyText)
    {
        var candidate = new LicenseManager(NewLicenseManagerOptions());
        await LoadKeyText(candidate, keyText);
        return candidate.ValidateKey();
    }

    /// <summary>
    /// The signed text of a key the manager received, as the application server stores it.
    /// </summary>
    private static string KeyText(SignedLicenseKey key)
    {
        using (var stream = new MemoryStream())
        {
            key.Save(stream, false);
            return Encoding.UTF7.GetString(stream.ToArray());
        }
    }

    /// <summary>
    /// Stores the key in this computer's LicenseKey row (XML without its declaration, as the application server
    /// stores it) and rebuilds the licence values.
    /// </summary>
    private async Task StoreKey(LicenseManager manager, string keyText)
    {
        string storedText;
        using (var reader = new StringReader(keyText))
        using (var xmlReader = XmlReader.Create(reader))
        {
            storedText = XElement.Load(xmlReader).ToString(SaveOptions.DisableFormatting);
        }

        var row = await GetStoredKey() ?? new LicenseKeyRow { ComputerName = Environment.MachineName };
        row.LicenseKeyData = storedText;
        row.LastUpdated = DateTime.UtcNow;
        await Db.SaveAsync(row);

        await UpdateLicenseValuesInDatabase(manager);
    }

    private async Task TouchStoredKey()
    {
        string computerName = Environment.MachineName;
        var now = DateTime.UtcNow;
        await Db.UpdateOnlyAsync(() => new LicenseKeyRow { LastUpdated = now }, x => x.ComputerName == computerName);
    }

    private async Task<LicenseKeyRow> GetStoredKey()
    {
        string computerName = Environment.MachineName;
        return await Db.SingleAsync<LicenseKeyRow>(x => x.ComputerName == computerName);
    }

    /// <summary>
    /// As the application server's UpdateLicenseValuesInDatabase: with a valid key the table holds the key's values
    /// and SubscriptionKey, IsKeyValid and DisplayName; otherwise only the fallback values.
    /// </summary>
    private async Task UpdateLicenseValuesInDatabase(LicenseManager manager)
    {
        using (var transaction = Db.OpenTransaction(IsolationLevel.Serializable))
        {
            if (IsValid(manager))
            {
                var key = manager.LicenseKey;
                var values = new List<LicenseValue>
                {
                    new LicenseValue { Key = "SubscriptionKey", Value = key.SubscriptionKey },
                    new LicenseValue { Key = "IsKeyValid", Value = true.ToString() },
                    new LicenseValue { Key = "DisplayName", Value = key.DisplayName },
                };
                values.AddRange((key.Values ?? new SignedLicenseKey.KeyValue[0]).Select(x => new LicenseValue { Key = x.Key, Value = x.Value }));

                foreach (var value in values)
                {
                    await Db.SaveAsync(value);
                }

                var keys = values.Select(x => x.Key).Distinct().ToList();
                await Db.DeleteAsync<LicenseValue>(x => !keys.Contains(x.Key));
            }
            else
            {
                await Db.DeleteAllAsync<LicenseValue>();
                await Db.InsertAsync(
                    new LicenseValue { Key = "AdvanceUsers", Value = "1" },
                    new LicenseValue { Key = "Module10", Value = "All modules" });
            }

            transaction.Commit();
        }
    }

    /// <summary>
    /// Only licence managers (LicenseChecker.CanManageLicenses) change the licence.
    /// </summary>
    private async Task ThrowIfCannotManageLicenses()
    {
        var session = UserSession;
        var resource = new UserLoginResource
        {
            AccountType = (UserAccountType?)session.UserAccountType,
            ApplicationAccessRoleId = session.ApplicationAccessRoleId,
        };

        if (!await new WorkBook.RestEngine.Licensing.LicenseChecker(this, this, this).CanManageLicenses(resource))
            throw new HttpError(System.Net.HttpStatusCode.Forbidden, "Only licence managers can change the licence.");
    }

    /// <summary>
    /// Runs the action on this database's licence manager, one request at a time. Without the licence servers of the
    /// LicenseServerAddress setting or a connection string there is no manager, and nothing counts as licensed.
    /// </summary>
    private async Task WithLicenseManager(Func<LicenseManager, Task> action)
    {
        await licenseLock.WaitAsync();
        try
        {
            LicenseManager manager;
            try
            {
                manager = GetLicenseManager();
            }
            catch (Exception e)
            {
                Logger()?.LogError(e, "No licence manager: the settings name no licence server or no database.");
                return;
            }

            await action(manager);
        }
        finally
        {
            licenseLock.Release();
        }
    }

    private LicenseManager GetLicenseManager()
    {
        var options = NewLicenseManagerOptions();
        if (!managers.TryGetValue(options.ConnectionString ?? string.Empty, out var manager))
        {
            manager = new LicenseManager(options);
            manager.ProductName = ProductName;
            managers.Add(options.ConnectionString, manager);
        }
        return manager;
    }

    /// <summary>
    /// The database of this service and the licence servers of the LicenseServerAddress setting (";"-separated),
    /// as the composition root reads it for the licence server accessor.
    /// </summary>
    private LicenseManagerOptions NewLicenseManagerOptions()
    {
        var settings = _applicationSettings ?? TryResolve<IApplicationSettings>();
        var addresses = (settings?.GetOrDefault("LicenseServerAddress") ?? string.Empty)
            .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(x => x.Trim())
            .Where(x => x.Length > 0)
            .ToArray();

        return new LicenseManagerOptions
        {
            ConnectionString = TryResolve<IConnectionStringProvider>()?.GetPrimaryConnectionString(),
            AzureKey = settings?.GetOrDefault("AzureKey"),
            ClientOptions = new LicenseClientOptions
            {
                HttpClientFactory = TryResolve<System.Net.Http.IHttpClientFactory>(),
                LicenseServerAddresses = addresses,
            },
        };
    }

    private ILogger Logger() => TryResolve<ILoggerFactory>()?.CreateLogger<LicenseService>();
}
