/*
 * Builds one HMRCOAuthProvider on demand and keeps it for the life of the factory instance. Create
 * takes the semaphore, so concurrent callers build at most one provider, and once a provider is
 * cached the arguments of later calls are ignored. Get reads the cached field without locking and
 * never creates anything, so it returns null until a Create call has succeeded. If either URL
 * fails to parse as absolute, Create returns null and caches nothing, so the next Create call
 * tries again with its own arguments.
 */
using System;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Configuration;
using ServiceStack.Web;
using WorkBook.Integration.Hmrc.Module.Services;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.DataAccess;
using System.Threading;

namespace WorkBook.Hmrc.Module.Services;

public class HmrcOAuthProviderFactory
{
    private readonly IAppSettings _appSettings;
    private readonly IEnvironmentSettings _environmentSettings;
    private readonly IDbEnvironment _dbEnvironment;
    private HMRCOAuthProvider? _authProvider;
    /// <summary>
    /// Initial count 1 makes this a mutex, taken with the blocking Wait rather than WaitAsync.
    /// </summary>
    private readonly SemaphoreSlim _lockObject = new (1);

    public HmrcOAuthProviderFactory(
        IAppSettings appSettings,
        IEnvironmentSettings environmentSettings,
        IDbEnvironment dbEnvironment)
    {
        _appSettings = appSettings ?? throw new ArgumentNullException(nameof(appSettings));
        _environmentSettings = environmentSettings ?? throw new ArgumentNullException(nameof(environmentSettings));
        _dbEnvironment = dbEnvironment ?? throw new ArgumentNullException(nameof(dbEnvironment));
    }

    public HMRCOAuthProvider? Get()
    {
        return _authProvider;
    }

    public HMRCOAuthProvider? Create(IRequest httpRequest, string basicUrl, string hmrcRealm, bool requireSecureConnection)
    {
        _lockObject.Wait();
        
        try
        {
            // Because of ??=, only the first call whose arguments produce a provider decides the
            // base URL, realm and secure-connection flag.
            _authProvider ??= CreateAuthProviderCore(httpRequest, basicUrl, hmrcRealm, requireSecureConnection);
            return _authProvider;
        }
        finally { _lockObject.Release(); }
    }

    private HMRCOAuthProvider? CreateAuthProviderCore(
        IRequest httpRequest,
        string basicUrl,
        string hmrcRealm,
        bool requireSecureConnection)
    {
        if (!Uri.TryCreate(basicUrl, UriKind.Absolute, out var uri))
        {
            return null;
        }

        if (!Uri.TryCreate(hmrcRealm, UriKind.Absolute, out var realm))
        {
            return null;
        }
            
        // The logger comes from the current request's container, so the first successful caller's
        // request supplies it.
        var logger = httpRequest.Resolve<ILogger<HMRCOAuthProvider>>();
        return new HMRCOAuthProvider(
            _appSettings,
            _environmentSettings,
            _dbEnvironment,
            logger,
            uri,
            realm.AbsoluteUri,
            requireSecureConnection);
    }
}
