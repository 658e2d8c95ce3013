/*
 * Stores cached values as files in a storage provider, mapping each key to a file name by hashing
 * it under one shared folder. The static From factories open a database connection, take the
 * provider id and folder from system variables when the caller gives none, make sure the folder
 * exists, and only then build the client. The get, set, add, replace and remove methods all turn
 * the key into a file name first. Add and replace check whether the file exists and then call
 * SetAsync, which serializes with ServiceStack's TypeSerializer. The batch methods call the
 * single-key methods one key at a time.
 */
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using WorkBook.RestEngine.Interface;
using WorkBook.StorageProvider.Abstractions;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;

namespace WorkBook.Documents.Module;

public class DocumentsDiskCacheClient : IDiskCacheClient
{
    private readonly BaseStorageProvider StorageProvider;
    /// <summary>
    /// Folder that KeyToFileName puts in front of every cache file name, so all entries of one
    /// client sit in the same directory.
    /// </summary>
    private readonly string storageProviderFolder;

    /// <summary>
    /// Protected, so outside code gets instances from the static From factories, which resolve the
    /// provider and folder first.
    /// </summary>
    protected DocumentsDiskCacheClient(BaseStorageProvider provider, string storageProviderFolder)
    {
        StorageProvider = provider;
        this.storageProviderFolder = storageProviderFolder;
    }

    /// <summary>
    /// Returns false when no file exists for the key and true after deleting it.
    /// </summary>
    public async Task<bool> RemoveAsync(string key, CancellationToken token = new CancellationToken())
    {
        // Keys that are empty or only whitespace are rejected too, with ArgumentNullException even
        // when the key is not null.
        if (string.IsNullOrWhiteSpace(key))
        {
            throw new ArgumentNullException(nameof(key));
        }

        var fileName = KeyToFileName(key);

        if (!await StorageProvider.FileExistAsync(fileName))
        {
            return false;
        }

        await StorageProvider.DeleteFileAsync(fileName);

        return true;
    }

    public async Task RemoveAllAsync(IEnumerable<string> keys, CancellationToken token = new CancellationToken())
    {
        // Keys are removed in order and each result is dropped; a blank key throws at that point,
        // and files deleted before it stay deleted.
        foreach (var key in keys)
        {
            await RemoveAsync(key);
        }
    }

    public async Task<T> GetAsync<T>(string key, CancellationToken token = new CancellationToken())
    {
        if (string.IsNullOrWhiteSpace(key))
        {
            throw new ArgumentNullException(nameof(key));
        }

        var fileName = KeyToFileName(key);

        // A missing file gives default(T), for example null for a reference type or 0 for int, so
        // a stored default value looks the same as a miss.
        if (!await StorageProvider.FileExistAsync(fileName))
        {
            return default(T);
        }

        // The whole file is copied into memory first, and the memory stream is then handed to the
        // deserializer.
        using (var ms = new MemoryStream())
        {
            using (var fileStream = await StorageProvider.LoadFileAsync(fileName))
            {
                await fileStream.CopyToAsync(ms);
            }

            // CopyToAsync leaves the position at the end, so without this rewind the deserializer
            // would read no bytes.
            ms.Seek(0, SeekOrigin.Begin);

            return ServiceStack.Text.TypeSerializer.DeserializeFromStream<T>(ms);
        }

    }

    public Task<long> IncrementAsync(string key, uint amount, CancellationToken token = new CancellationToken())
    {
        throw new NotImplementedException();
    }

    public Task<long> DecrementAsync(string key, uint amount, CancellationToken token = new CancellationToken())
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Writes only when no file exists yet; otherwise it returns false and the stored value is left
    /// as it is.
    /// </summary>
    public async Task<bool> AddAsync<T>(string key, T value, CancellationToken token = new CancellationToken())
    {
        if (string.IsNullOrWhiteSpace(key))
        {
            throw new ArgumentNullException(nameof(key));
        }

        var fileName = KeyToFileName(key);

        if (await StorageProvider.FileExistAsync(fileName))
        {
            return false;
        }

        await SetAsync(key, value);

        return true;
    }

    /// <summary>
    /// Overwrites any existing file without checking and returns true once the save has been
    /// awaited.
    /// </summary>
    public async Task<bool> SetAsync<T>(string key, T value, CancellationToken token = new CancellationToken())
    {
        if (string.IsNullOrWhiteSpace(key))
        {
            throw new ArgumentNullException(nameof(key));
        }

        var fileName = KeyToFileName(key);

        using (var ms = new MemoryStream())
        {
            ServiceStack.Text.TypeSerializer.SerializeToStream(value, ms);
            // Rewound so that the provider reads the serialized bytes from the start and not from
            // the end where writing stopped.
            ms.Seek(0, SeekOrigin.Begin);
            await StorageProvider.SaveFileAsync(ms, fileName, "application/octet-stream");
        }

        return true;
    }

    /// <summary>
    /// The reverse of AddAsync: it writes only when a file already exists, and returns false for an
    /// unknown key.
    /// </summary>
    public async Task<bool> ReplaceAsync<T>(string key, T value, CancellationToken token = new CancellationToken())
    {
        if (string.IsNullOrWhiteSpace(key))
        {
            throw new ArgumentNullException(nameof(key));
        }

        var fileName = KeyToFileName(key);

        if (!await StorageProvider.FileExistAsync(fileName))
        {
            return false;
        }

        await SetAsync(key, value);

        return true;
    }

    public Task<bool> AddAsync<T>(string key, T value, DateTime expiresAt, CancellationToken token = new CancellationToken())
    {
        throw new NotImplementedException("Expiration is not implemented, the cache will clean it self when it feels like it");
    }

    public Task<bool> SetAsync<T>(string key, T value, DateTime expiresAt, CancellationToken token = new CancellationToken())
    {
        throw new NotImplementedException("Expiration is not implemented, the cache will clean it self when it feels like it");
    }

    public Task<bool> ReplaceAsync<T>(string key, T value, DateTime expiresAt, CancellationToken token = new CancellationToken())
    {
        throw new NotImplementedException("Expiration is not implemented, the cache will clean it self when it feels like it");
    }

    public Task<bool> AddAsync<T>(string key, T value, TimeSpan expiresIn, CancellationToken token = new CancellationToken())
    {
        throw new NotImplementedException("Expiration is not implemented, the cache will clean it self when it feels like it");
    }

    public Task<bool> SetAsync<T>(string key, T value, TimeSpan expiresIn, CancellationToken token = new CancellationToken())
    {
        throw new NotImplementedException("Expiration is not implemented, the cache will clean it self when it feels like it");
    }

    public Task<bool> ReplaceAsync<T>(string key, T value, TimeSpan expiresIn, CancellationToken token = new CancellationToken())
    {
        throw new NotImplementedException("Expiration is not implemented, the cache will clean it self when it feels like it");
    }

    /// <summary>
    /// Completes at once, and no stored file is removed.
    /// </summary>
    public Task FlushAllAsync(CancellationToken token = new CancellationToken())
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// Keys with no file still appear in the result with default(T); a key given twice makes
    /// Dictionary.Add throw ArgumentException.
    /// </summary>
    public async Task<IDictionary<string, T>> GetAllAsync<T>(IEnumerable<string> keys, CancellationToken token = new CancellationToken())
    {
        var result = new Dictionary<string, T>();

        foreach (var key in keys)
        {
            result.Add(key, await GetAsync<T>(key));
        }

        return result;
    }

    public async Task SetAllAsync<T>(IDictionary<string, T> values, CancellationToken token = new CancellationToken())
    {
        foreach (var value in values)
        {
            await SetAsync(value.Key, value.Value);
        }
    }

    /// <inheritdoc />
    /// <exception cref="InvalidOperationException">Always thrown, as expiration is not implemented.</exception>
    public Task<TimeSpan?> GetTimeToLiveAsync(string key, CancellationToken token = new CancellationToken())
    {
        throw new InvalidOperationException("Expiration is not implemented, the cache will clean itself when it feels like it");
    }

    /// <inheritdoc />
    /// <exception cref="InvalidOperationException">Always thrown, as GetKeysByPatternAsync is not implemented.</exception>
    public IAsyncEnumerable<string> GetKeysByPatternAsync(string pattern, CancellationToken token = new CancellationToken())
    {
        throw new InvalidOperationException("GetKeysByPatternAsync is not implemented");
    }

    /// <inheritdoc />
    /// <exception cref="InvalidOperationException">Always thrown, as RemoveExpiredEntriesAsync is not implemented.</exception>
    public Task RemoveExpiredEntriesAsync(CancellationToken token = new CancellationToken())
    {
        throw new InvalidOperationException("RemoveExpiredEntriesAsync is not implemented");
    }

    public ValueTask DisposeAsync() => default;

    /// <summary>
    /// Passes null for both values, so the provider id and the folder both come from system
    /// variables.
    /// </summary>
    public static async Task<DocumentsDiskCacheClient> From(IDbConnectionFactory connectionFactory)
    {
        return await From(connectionFactory, null, null);
    }

    public static async Task<DocumentsDiskCacheClient> From(IDbConnectionFactory connectionFactory,
        int? storageProviderId,
        string storageProviderFolder)
    {
        // The connection is used only while the client is being built and is disposed when From
        // returns.
        using var connection = connectionFactory.Open();

        // The provider must be resolved before the folder, because checking and creating the
        // folder go through that provider.
        var storageProvider = await CreateStoreProvider(storageProviderId, connection);
        storageProviderFolder = await CreteProviderFolder(storageProviderFolder, connection, storageProvider);

        return new DocumentsDiskCacheClient(storageProvider, storageProviderFolder);
    }

    private static async Task<string> CreteProviderFolder(string? storageProviderFolder,
        System.Data.IDbConnection connection,
        BaseStorageProvider storageProvider)
    {
        // Only null triggers the system-variable lookup; a caller's empty string is kept and then
        // skips the directory check.
        storageProviderFolder = storageProviderFolder ?? GetStorageProviderTempFolder(connection);

        if (!string.IsNullOrWhiteSpace(storageProviderFolder))
        {
            if (!await storageProvider.DirectoryExistAsync(storageProviderFolder))
            {
                await storageProvider.CreateDirectoryAsync(storageProviderFolder, true, false);
            }
        }

        return storageProviderFolder;
    }

    private static async Task<BaseStorageProvider> CreateStoreProvider(int? storageProviderId, System.Data.IDbConnection connection)
    {
        // Without an explicit id, the provider id is read from the cache storage system variable.
        var storageProvider = await StorageProviderManager.Instance.GetStorageProviderById(storageProviderId ?? GetTempStorageProviderId(connection));
        return storageProvider;
    }

    private static string GetStorageProviderTempFolder(System.Data.IDbConnection connection)
    {
        var tempFolder = connection.GetSysVariable(SystemVariableEnum.GeneralCachePhysicalPath);
        // Puts a "Cache" subfolder under the configured physical cache path.
        return PathUtils.CombinePaths(tempFolder, "Cache");
    }

    private static int GetTempStorageProviderId(System.Data.IDbConnection connection)
    {
        // A missing or non-numeric value stops construction with a WorkBookMessageException
        // carrying the text from GetMessage.
        if (!int.TryParse(connection.GetSysVariable(SystemVariableEnum.GeneralCacheStorageId), out int storageProviderId))
        {
            throw new WorkBookMessageException(connection.GetMessage(MessageEnum.SystemVariableNotInitialized), MessageEnum.SystemVariableNotInitialized);
        }

        return storageProviderId;
    }

    /// <summary>
    /// The key is hashed as UTF-16 bytes, so "ab" becomes 4 bytes. SHA-1 always gives 20 bytes,
    /// which Base64 turns into 28 characters ending in one '='. '/' becomes '_' so it cannot act as
    /// a path separator, and ".data" makes a 33-character name. Equal keys always reach the same
    /// file.
    /// </summary>
    private string KeyToFileName(string key)
    {
        using (SHA1 Hasher = SHA1.Create())
        {
            return PathUtils.CombinePaths(storageProviderFolder, $"{Convert.ToBase64String(Hasher.ComputeHash(Encoding.Unicode.GetBytes(key))).Replace('/', '_')}.data");
        }
    }
}
