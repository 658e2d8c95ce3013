/*
 * Registers the Selvomex chat and OCR clients with dependency injection, in one of two ways. One
 * takes a ready SelvomexAIConfig object. The other takes a cache client and the values for a
 * UserAgent, and binds URLs and keys from the "Selvomex" configuration section. Both define the
 * same three named HTTP clients, for OCR, chat and authorization, and register IChatClient and
 * IOcrClient as scoped services built from IHttpClientFactory. Client settings are applied inside
 * lambdas, so they take effect when a client is created, not at registration.
 */
#region

using ServiceStack.Caching;
using Microsoft.Extensions.DependencyInjection;
using WorkBook.AI.Interfaces;
using WorkBook.AI.Interfaces.Chat;
using WorkBook.AI.Interfaces.OCR;

#endregion

namespace WorkBook.AI.Selvomex;

/// <summary>
/// Selvomex AI implementations.
/// </summary>
public static class Extensions
{
    /// <summary>
    /// Register the Selvomex AI.
    /// </summary>
    /// <param name="services"></param>
    /// <param name="selvomexAiConfig"></param>
    public static void AddSelvomexAI(
        this IServiceCollection services,
        SelvomexAIConfig selvomexAiConfig)
    {
        // Without this check, reading UserAgent on the next line would fail with a
        // NullReferenceException instead.
        if (selvomexAiConfig == null)
        {
            throw new ArgumentNullException(nameof(selvomexAiConfig), "SelvomexAIConfig cannot be null.");
        }

        // The config object is captured, not copied, so its URLs and keys are read each time a
        // named client is configured, and ToHeaderValue is called at that point too.
        var userAgent = selvomexAiConfig.UserAgent;

        // The client names are looked up by string elsewhere ("SelvomexOcrClient" in the OCR
        // client), so renaming one here breaks CreateClient there.
        services.AddHttpClient("SelvomexOcrClient", httpClient =>
        {
            httpClient.BaseAddress = selvomexAiConfig.OcrBaseUrl;
            // The OCR and chat clients allow five minutes per request; the authorization client
            // below sets no timeout and keeps the HttpClient default of 100 seconds.
            httpClient.Timeout = TimeSpan.FromMinutes(5);
            // SelvomexOcrClient adds a Bearer token to each request on top of this x-api-key
            // header, so OCR calls carry both.
            httpClient.DefaultRequestHeaders.Add("x-api-key", selvomexAiConfig.OcrApiKey);
            // TryAddWithoutValidation sends the value as it is, whereas Add would parse it as
            // User-Agent product tokens and throw if it did not fit that format.
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", userAgent.ToHeaderValue());
        });

        services.AddHttpClient("SelvomexChatClient", httpClient =>
        {
            httpClient.BaseAddress = selvomexAiConfig.ChatBaseUrl;
            httpClient.Timeout = TimeSpan.FromMinutes(5);
            // The chat client gets no key header here, only a base address, a timeout and a
            // User-Agent.
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", userAgent.ToHeaderValue());
        });

        services.AddHttpClient("SelvomexAuthorization", httpClient =>
        {
            httpClient.BaseAddress = selvomexAiConfig.AuthorizationBaseUrl;
            // Only this client is given the ApiKey, set as a Bearer token at registration.
            httpClient.DefaultRequestHeaders.Authorization =
                new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", selvomexAiConfig.ApiKey);
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", userAgent.ToHeaderValue());
        });

        services.AddScoped<IChatClient, SelvomexChatClient>(provider =>
        {
            var httpClientFactory = provider.GetRequiredService<IHttpClientFactory>();
            // Each scope builds its own ConversationManager around the same cache client taken
            // from the config.
            var conversationManager = new ConversationManager(selvomexAiConfig.CacheClient);
            return new SelvomexChatClient(httpClientFactory, conversationManager);
        });
        // The OCR client takes only the factory; it builds its own token provider and asks for the
        // "SelvomexOcrClient" named client on each call.
        services.AddScoped<IOcrClient, OCR.SelvomexOcrClient>(provider =>
            new OCR.SelvomexOcrClient(provider.GetRequiredService<IHttpClientFactory>()));
    }

    /// <summary>
    /// Register the Selvomex AI.
    /// </summary>
    /// <param name="services"></param>
    /// <param name="cacheClient"></param>
    /// <param name="databaseName"></param>
    /// <param name="workBookVersion"></param>
    public static void AddSelvomexAI(
        this IServiceCollection services,
        ICacheClient cacheClient,
        string databaseName,
        string workBookVersion)
    {
        if (cacheClient == null)
        {
            throw new ArgumentNullException(nameof(cacheClient), "Cache client cannot be null.");
        }

        // Empty strings fail here too, and they are reported as ArgumentNullException rather than
        // ArgumentException.
        if (string.IsNullOrEmpty(databaseName))
        {
            throw new ArgumentNullException(nameof(databaseName), "Database name cannot be null.");
        }

        if (string.IsNullOrEmpty(workBookVersion))
        {
            throw new ArgumentNullException(nameof(workBookVersion), "WorkBook version cannot be null.");
        }

        // Built once and shared by the User-Agent headers of all three clients.
        var userAgent = new UserAgent(databaseName, workBookVersion);

        // Options are read inside the client lambdas, so a missing or wrong "Selvomex" section
        // shows up only when a client is first created, not at registration.
        services.AddOptions<SelvomexAIOptions>().BindConfiguration("Selvomex");

        // Uses the same client names and headers as the other overload, but URLs and keys come
        // from IOptions, whose Value is bound on first read and then kept for the life of the app.
        services.AddHttpClient("SelvomexOcrClient", (serviceProvider, httpClient) =>
        {
            var options = serviceProvider.GetRequiredService<Microsoft.Extensions.Options.IOptions<SelvomexAIOptions>>().Value;
            httpClient.BaseAddress = options.OcrBaseUrl;
            httpClient.Timeout = TimeSpan.FromMinutes(5);
            // SelvomexOcrClient later adds a per-call Bearer token alongside this key.
            httpClient.DefaultRequestHeaders.Add("x-api-key", options.OcrApiKey);
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", userAgent.ToHeaderValue());
        });

        services.AddHttpClient("SelvomexChatClient", (serviceProvider, httpClient) =>
        {
            var options = serviceProvider.GetRequiredService<Microsoft.Extensions.Options.IOptions<SelvomexAIOptions>>().Value;
            httpClient.BaseAddress = options.ChatBaseUrl;
            httpClient.Timeout = TimeSpan.FromMinutes(5);
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", userAgent.ToHeaderValue());
        });

        services.AddHttpClient("SelvomexAuthorization", (serviceProvider, httpClient) =>
        {
            var options = serviceProvider.GetRequiredService<Microsoft.Extensions.Options.IOptions<SelvomexAIOptions>>().Value;
            httpClient.BaseAddress = options.AuthorizationBaseUrl;
            httpClient.DefaultRequestHeaders.Authorization =
                new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", options.ApiKey);
            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", userAgent.ToHeaderValue());
        });

        services.AddScoped<IChatClient, SelvomexChatClient>(provider =>
        {
            var httpClientFactory = provider.GetRequiredService<IHttpClientFactory>();
            // The cache client passed to this method is captured here, so every scope's
            // ConversationManager shares it.
            var conversationManager = new ConversationManager(cacheClient);
            return new SelvomexChatClient(httpClientFactory, conversationManager);
        });
        services.AddScoped<IOcrClient, OCR.SelvomexOcrClient>(provider =>
            new OCR.SelvomexOcrClient(provider.GetRequiredService<IHttpClientFactory>()));
    }
}
