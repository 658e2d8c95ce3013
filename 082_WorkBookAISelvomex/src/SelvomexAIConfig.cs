/*
 * Bundles the three service base URLs, the two API keys, the cache client and the user agent into
 * a read-only object. Callers set values on the nested builder with chained With calls in any
 * order, then call Build. Build refuses to create the object until all seven values are set.
 * Setting a value twice keeps the last one.
 */
using ServiceStack.Caching;
using WorkBook.AI.Interfaces;

namespace WorkBook.AI.Selvomex;

/// <summary>
/// Immutable settings object; create it only through SelvomexAIConfigBuilder.
/// </summary>
public class SelvomexAIConfig
{
    /// <summary>
    /// Private, so the nested builder's Build is the only way to create the object and its null
    /// checks cannot be skipped.
    /// </summary>
    private SelvomexAIConfig(Uri ocrBaseUrl, Uri chatBaseUrl, Uri authorizationBaseUrl, string apiKey, string ocrApiKey, ICacheClient cacheClient, UserAgent userAgent)
    {
        OcrBaseUrl = ocrBaseUrl;
        ChatBaseUrl = chatBaseUrl;
        AuthorizationBaseUrl = authorizationBaseUrl;
        ApiKey = apiKey;
        OcrApiKey = ocrApiKey;
        CacheClient = cacheClient;
        UserAgent = userAgent;
    }

    public Uri OcrBaseUrl { get; }
    public Uri ChatBaseUrl { get; }
    public Uri AuthorizationBaseUrl { get; }
    public string ApiKey { get; }
    public string OcrApiKey { get; }
    public ICacheClient CacheClient { get; }
    public UserAgent UserAgent { get; }

    public class SelvomexAIConfigBuilder
    {
        /// <summary>
        /// Each field stays null until its With method runs.
        /// </summary>
        private Uri? _ocrBaseUrl;
        private Uri? _chatBaseUrl;
        private Uri? _authorizationBaseUrl;
        private string? _apiKey;
        private string? _ocrApiKey;
        private ICacheClient? _cacheClient;
        private UserAgent? _userAgent;

        public SelvomexAIConfigBuilder WithOcrBaseUrl(Uri ocrBaseUrl)
        {
            _ocrBaseUrl = ocrBaseUrl;
            return this;
        }

        public SelvomexAIConfigBuilder WithChatBaseUrl(Uri chatBaseUrl)
        {
            _chatBaseUrl = chatBaseUrl;
            return this;
        }

        public SelvomexAIConfigBuilder WithAuthorizationBaseUrl(Uri authorizationBaseUrl)
        {
            _authorizationBaseUrl = authorizationBaseUrl;
            return this;
        }

        public SelvomexAIConfigBuilder WithApiKey(string apiKey)
        {
            _apiKey = apiKey;
            return this;
        }

        public SelvomexAIConfigBuilder WithOcrApiKey(string ocrApiKey)
        {
            _ocrApiKey = ocrApiKey;
            return this;
        }

        public SelvomexAIConfigBuilder WithCacheClient(ICacheClient cacheClient)
        {
            _cacheClient = cacheClient;
            return this;
        }

        public SelvomexAIConfigBuilder WithUserAgent(UserAgent userAgent)
        {
            _userAgent = userAgent;
            return this;
        }

        /// <summary>
        /// Checks run in declared order, and the first missing value throws; for example, a builder
        /// with everything except the cache client fails with ArgumentNullException naming
        /// "_cacheClient".
        /// </summary>
        public SelvomexAIConfig Build()
        {
            // Only null is rejected, so an empty API key string passes.
            if (_ocrBaseUrl == null)
            {
                throw new ArgumentNullException(nameof(_ocrBaseUrl), "OCR Base URL must be provided.");
            }

            if (_chatBaseUrl == null)
            {
                throw new ArgumentNullException(nameof(_chatBaseUrl), "Chat Base URL must be provided.");
            }

            if (_authorizationBaseUrl == null)
            {
                throw new ArgumentNullException(nameof(_authorizationBaseUrl), "Authorization Base URL must be provided.");
            }

            if (_apiKey == null)
            {
                throw new ArgumentNullException(nameof(_apiKey), "API Key must be provided.");
            }

            if (_ocrApiKey == null)
            {
                throw new ArgumentNullException(nameof(_ocrApiKey), "OCR API Key must be provided.");
            }

            if (_cacheClient == null)
            {
                throw new ArgumentNullException(nameof(_cacheClient), "CacheClient must be provided.");
            }

            if (_userAgent == null)
            {
                throw new ArgumentNullException(nameof(_userAgent), "UserAgent must be provided.");
            }

            // Each Build call makes a new config from the current values, so one builder can
            // produce several instances.
            return new SelvomexAIConfig(_ocrBaseUrl, _chatBaseUrl, _authorizationBaseUrl, _apiKey, _ocrApiKey, _cacheClient, _userAgent);
        }
    }
}
