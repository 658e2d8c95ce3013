using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.StorageProvider;
using WorkBook.StorageProvider.Abstractions;
using StorageProviderRow = WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.StorageProvider;
using StorageProviderSettingRow = WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.StorageProviderSetting;

namespace WorkBook.Documents.Module;

/// <summary>
/// The loading that StorageProviderManager.GetStorageProviderById hands on to, written from it: the provider row and its
/// settings (StorageProviderSetting) read from the database, the provider class created with them
/// (StorageManager.CreateStorageProvider), its setting changes written back (PropertyChanged), kept in the cache by id
/// with the time it was loaded.
/// </summary>
internal sealed partial class StorageProviderManager
{
    private async Task<BaseStorageProvider> GetStorageProviderByIdAsync(int storageProviderId, bool refreshCache)
    {
        await lockObject.WaitAsync();
        try
        {
            if (!refreshCache && storageProviderCache.TryGetValue(storageProviderId, out var cached) && cached?.Item1 != null)
            {
                return cached.Item1;
            }

            using var db = await ConnectionFactory.OpenAsync();
            var row = await db.SingleByIdAsync<StorageProviderRow>(storageProviderId)
                      ?? throw new ArgumentOutOfRangeException(nameof(storageProviderId), storageProviderId, "Storage Provider was not found");
            var settings = (await db.SelectAsync<StorageProviderSettingRow>(x => x.StorageProviderId == storageProviderId))
                .GroupBy(x => x.SettingName)
                .ToDictionary(x => x.Key, x => x.Last().SettingValue);

            var storageProvider = StorageManager.CreateStorageProvider(_serviceProvider, row.ClassName, settings);
            storageProvider.StorageProviderId = storageProviderId;

            if (storageProviderCache.TryGetValue(storageProviderId, out var old) && old?.Item1 != null)
            {
                old.Item1.PropertyChanged -= initializedStorageProvider_PropertyChanged;
            }
            storageProvider.PropertyChanged += initializedStorageProvider_PropertyChanged;
            storageProviderCache[storageProviderId] = Tuple.Create(storageProvider, DateTime.UtcNow);
            return storageProvider;
        }
        finally
        {
            lockObject.Release();
        }
    }
}
