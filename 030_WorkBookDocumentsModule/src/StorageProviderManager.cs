/*
 * Keeps one process-wide StorageProviderManager, built from the host container, that looks up
 * BaseStorageProvider instances by id. Providers are held in a dictionary keyed by id, next to a
 * semaphore used as an awaitable lock. The public lookup checks the id and the resolved connection
 * factory before handing off to GetStorageProviderByIdAsync. A PropertyChanged handler writes
 * changed setting properties of a provider back to the StorageProviderSetting table. Dispose
 * disposes every cached provider that implements IDisposable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Configuration;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.StorageProvider.Abstractions;
using WorkBook.StorageProvider.Attributes;

namespace WorkBook.Documents.Module;

internal sealed partial class StorageProviderManager : IDisposable
{
    #region Fields

    /// <summary>
    /// Created on first use of the type. A null HostContext.Container makes the constructor throw,
    /// which surfaces as a TypeInitializationException.
    /// </summary>
    private static readonly StorageProviderManager instance = new(HostContext.Container);
    private readonly IServiceProvider _serviceProvider;

    /// <summary>
    /// Keyed by storage provider id. Each value pairs a provider with a DateTime.
    /// </summary>
    private readonly Dictionary<int, Tuple<BaseStorageProvider, DateTime>> storageProviderCache =
        new Dictionary<int, Tuple<BaseStorageProvider, DateTime>>();
    /// <summary>
    /// An initial count of 1 lets one holder in at a time, and unlike lock it can be awaited.
    /// </summary>
    private readonly SemaphoreSlim lockObject = new SemaphoreSlim(1);

    private bool disposed;

    #endregion

    #region Constructors

    private StorageProviderManager(IServiceProvider serviceProvider)
    {
        this._serviceProvider = serviceProvider ?? throw new ArgumentNullException("serviceProvider");
    }

    #endregion

    #region Properties
    /// <summary>
    /// Resolved from the host on every access rather than stored, so the null check in the lookup
    /// reflects the current registration.
    /// </summary>
    private static IDbConnectionFactory ConnectionFactory => HostContext.Resolve<IDbConnectionFactory>();
    private static IAppSettings AppSettings => HostContext.Resolve<IAppSettings>();
    public static StorageProviderManager Instance => instance;

    #endregion

    #region Methods

    /// <summary>
    /// Returns true if the storage provider is disabled within app settings
    /// </summary>
    /// <param name="className"></param>
    /// <returns></returns>
    public bool IsDisabled(string className)
    {
        // Keeps the text after the last dot: for example, "Ns.MyProvider" reads
        // "StorageProviders:MyProvider:Disabled". A name with no dot is used whole, because
        // LastIndexOf returns -1.
        var storageProviderName = className.Substring(className.LastIndexOf('.') + 1);
        var path = $"StorageProviders:{storageProviderName}:Disabled";
        return AppSettings.Get<bool>(path);
    }

    /// <summary>
    /// Retrieves an storageprovider for the given storageProviderid
    /// </summary>
    /// <param name="storageProviderId"></param>
    public async Task<BaseStorageProvider> GetStorageProviderById(int storageProviderId)
    {
        // The public entry point never forces a cache refresh.
        return await this.GetStorageProviderById(storageProviderId, false);
    }

    private Task<BaseStorageProvider> GetStorageProviderById(int storageProviderId, bool refreshCache)
    {
        // Assertions
        if (0 >= storageProviderId)
        {
            // Zero and negative ids are rejected before any database work.
            throw new ArgumentOutOfRangeException("storageProviderId", storageProviderId,
                "Storage Provider Id must be larger than 0");
        }

        if (ConnectionFactory is null)
        {
            throw new InvalidOperationException("ConnectionFactory must be set");
        }

        // This method is not async, so bad input throws at the call itself rather than inside the
        // returned task.
        return GetStorageProviderByIdAsync(storageProviderId, refreshCache);
    }

    /// <summary>
    /// Only properties that carry SettingAttribute are persisted. The provider id comes from a
    /// StorageProviderId property when the sender has one. Otherwise it comes from the cache entry
    /// holding this exact instance, which gives 0 when none matches and throws when several do.
    /// </summary>
    private void initializedStorageProvider_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        var type = sender.GetType();
        System.Reflection.PropertyInfo? property = type.GetProperty(e.PropertyName);
        SettingAttribute? settingAttribute =
            property.GetCustomAttribute<SettingAttribute>( );

        PropertyInfo? storageProviderIdProperty = type.GetProperty("StorageProviderId");
        var storageProviderId = storageProviderIdProperty != null
            ? (int)Convert.ChangeType(storageProviderIdProperty.GetValue(sender, null), typeof(int),
                CultureInfo.InvariantCulture)
            : storageProviderCache
                .Where(x => x.Value != null && x.Value.Item1 == sender)
                .Select(x => x.Key)
                .SingleOrDefault();
        if (settingAttribute != null)
        {
            using var db = ConnectionFactory.Open();
            // Updates existing rows only; when no row matches the setting name and id, nothing is
            // written. The value is converted with the invariant culture, so 1.5 is stored as
            // "1.5" in any locale.
            db.ExecuteNonQuery(
                "UPDATE StorageProviderSetting SET SettingValue = @value WHERE SettingName = @settingName AND StorageProviderId = @storageProviderId",
                new
                {
                    value = (string)Convert.ChangeType(property.GetValue(sender, null), typeof(string),
                        CultureInfo.InvariantCulture),
                    settingName = settingAttribute.Name,
                    storageProviderId
                });
        }
    }

    public void Dispose()
    {
        if (!disposed)
        {
            disposed = true;
            // Loops over a ToArray snapshot and then clears the dictionary. The disposed flag
            // stops providers from being disposed twice.
            foreach (var localInstance in storageProviderCache.ToArray())
            {
                if (localInstance.Value?.Item1 is IDisposable disposable)
                {
                    disposable.Dispose();
                }
            }
            storageProviderCache.Clear();
        }
    }

    #endregion
}
