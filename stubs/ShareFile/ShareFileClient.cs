// Stand-in for the ShareFile API client (ShareFile.Api.Client; no registry serves it): client, queries,
// the Items entity and the upload.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ShareFile.Api.Client.Entities;
using ShareFile.Api.Client.Exceptions;
using ShareFile.Api.Client.Models;
using ShareFile.Api.Client.Requests;
using ShareFile.Api.Client.Security.Authentication.OAuth2;
using ShareFile.Api.Client.Transfers;
using File = ShareFile.Api.Client.Models.File;

namespace ShareFile.Api.Client
{
    public class Configuration
    {
        public string UserAgent { get; set; }

        /// <summary>Milliseconds.</summary>
        public int HttpTimeout { get; set; } = 100000;

        public static Configuration Default() => new Configuration { UserAgent = "ShareFile.Api.Client" };
    }

    /// <summary>The connection to one ShareFile account's API (BaseUri), authenticated by an OAuth token.</summary>
    public class ShareFileClient
    {
        private readonly HttpClient httpClient;
        private string accessToken;

        public ShareFileClient(string baseUri, Configuration configuration = null)
        {
            BaseUri = new Uri(baseUri.EndsWith("/") ? baseUri : baseUri + "/");
            Configuration = configuration ?? Configuration.Default();
            httpClient = new HttpClient { Timeout = TimeSpan.FromMilliseconds(Configuration.HttpTimeout) };
            Items = new ItemsEntity(this);
        }

        public Uri BaseUri { get; set; }

        public Configuration Configuration { get; }

        public ItemsEntity Items { get; }

        public void AddOAuthCredentials(OAuthToken token)
        {
            accessToken = token?.AccessToken;
        }

        /// <summary>
        /// This stub always returns the standard uploader, unlike the ShareFile client, which picks
        /// the uploader (standard or threaded) from the upload method named in the request.
        /// </summary>
        public AsyncUploaderBase GetAsyncFileUploader(UploadSpecificationRequest uploadSpecificationRequest, Stream stream) =>
            new AsyncStandardFileUploader(this, uploadSpecificationRequest, stream);

        internal Uri Resolve(string relative) => new Uri(BaseUri, relative);

        internal async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, HttpCompletionOption completion = HttpCompletionOption.ResponseContentRead)
        {
            if (!string.IsNullOrEmpty(Configuration.UserAgent))
                request.Headers.UserAgent.ParseAdd(Configuration.UserAgent);
            if (accessToken != null)
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            var response = await httpClient.SendAsync(request, completion).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                var body = response.Content != null ? await response.Content.ReadAsStringAsync().ConfigureAwait(false) : null;
                response.Dispose();
                throw new ODataException(response.StatusCode, ErrorMessage(body) ?? response.ReasonPhrase);
            }
            return response;
        }

        /// <summary>The message of an OData error body ({"code":..., "message":{"value":...}}).</summary>
        private static string ErrorMessage(string body)
        {
            try
            {
                var json = JObject.Parse(body);
                var message = json["message"];
                return message?.Type == JTokenType.Object ? (string)message["value"] : (string)message;
            }
            catch (Exception)
            {
                return string.IsNullOrWhiteSpace(body) ? null : body;
            }
        }

        internal static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
        };

        /// <summary>An item of the JSON as Folder or File by its "odata.type" (children included).</summary>
        internal static Item ToItem(JObject json)
        {
            var type = (string)json["odata.type"] ?? string.Empty;
            Item item;
            if (type.EndsWith(".Folder", StringComparison.Ordinal) || type.EndsWith(".SymbolicLink", StringComparison.Ordinal))
            {
                var folder = json.ToObject<Folder>(JsonSerializer.Create(JsonSettings));
                if (json["Children"] is JArray children)
                    folder.Children = children.OfType<JObject>().Select(ToItem).ToList();
                item = folder;
            }
            else if (type.EndsWith(".File", StringComparison.Ordinal))
            {
                item = json.ToObject<File>(JsonSerializer.Create(JsonSettings));
            }
            else
            {
                item = json.ToObject<Item>(JsonSerializer.Create(JsonSettings));
            }
            return item;
        }
    }
}

namespace ShareFile.Api.Client.Requests
{
    /// <summary>A request that is sent by Execute/ExecuteAsync.</summary>
    public interface IQuery
    {
        Task ExecuteAsync();
        void Execute();
    }

    /// <summary>A request answering with a <typeparamref name="T"/>.</summary>
    public interface IQuery<T>
    {
        /// <summary>
        /// Only $expand can be added to a query in this stub, unlike the ShareFile client, whose
        /// queries also take options such as Select, Filter, Top and Skip.
        /// </summary>
        IQuery<T> Expand(string expandProperty);
        Task<T> ExecuteAsync();
        T Execute();
    }

    internal sealed class Query<T> : IQuery<T>, IQuery
    {
        private readonly ShareFileClient client;
        private readonly HttpMethod method;
        private readonly Func<Uri> uri;
        private readonly Func<HttpContent> content;
        private readonly Func<HttpResponseMessage, Task<T>> read;
        private readonly List<string> expand = new List<string>();

        public Query(ShareFileClient client, HttpMethod method, Func<Uri> uri, Func<HttpContent> content, Func<HttpResponseMessage, Task<T>> read)
        {
            this.client = client;
            this.method = method;
            this.uri = uri;
            this.content = content;
            this.read = read;
        }

        public IQuery<T> Expand(string expandProperty)
        {
            expand.Add(expandProperty);
            return this;
        }

        public async Task<T> ExecuteAsync()
        {
            var target = uri();
            if (expand.Count > 0)
            {
                var builder = new UriBuilder(target);
                var query = builder.Query.TrimStart('?');
                builder.Query = (query.Length > 0 ? query + "&" : "") + "$expand=" + Uri.EscapeDataString(string.Join(",", expand));
                target = builder.Uri;
            }
            var request = new HttpRequestMessage(method, target) { Content = content?.Invoke() };
            var response = await client.SendAsync(request, typeof(T) == typeof(Stream) ? HttpCompletionOption.ResponseHeadersRead : HttpCompletionOption.ResponseContentRead).ConfigureAwait(false);
            return await read(response).ConfigureAwait(false);
        }

        public T Execute() => ExecuteAsync().ConfigureAwait(false).GetAwaiter().GetResult();

        Task IQuery.ExecuteAsync() => ExecuteAsync();

        void IQuery.Execute() => Execute();
    }

    /// <summary>What to upload, and into which folder.</summary>
    public class UploadSpecificationRequest
    {
        public string FileName { get; set; }
        public long FileSize { get; set; }
        public Uri Parent { get; set; }
        public bool Overwrite { get; set; }
        public string Details { get; set; }
    }
}

namespace ShareFile.Api.Client.Entities
{
    /// <summary>The Items entity: files and folders.</summary>
    public class ItemsEntity
    {
        private readonly ShareFileClient client;

        internal ItemsEntity(ShareFileClient client)
        {
            this.client = client;
        }

        private static async Task<Item> ReadItem(HttpResponseMessage response)
        {
            using (response)
                return ShareFileClient.ToItem(JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false)));
        }

        private static HttpContent Json(object body) =>
            new StringContent(JsonConvert.SerializeObject(body, ShareFileClient.JsonSettings), Encoding.UTF8, "application/json");

        /// <summary>The item at <paramref name="path"/>, relative to the user's home ("/" is the home folder).</summary>
        public IQuery<Item> ByPath(string path) =>
            new Query<Item>(client, HttpMethod.Get, () => client.Resolve("Items/ByPath?path=" + Uri.EscapeDataString(path ?? "/")), null, ReadItem);

        public IQuery<Item> Get(Uri url) => new Query<Item>(client, HttpMethod.Get, () => url, null, ReadItem);

        /// <summary>Creates a folder in the folder at <paramref name="parentUrl"/>.</summary>
        public IQuery<Folder> CreateFolder(Uri parentUrl, Folder folder, bool overwrite = false, bool passthrough = false) =>
            new Query<Folder>(client, HttpMethod.Post,
                () => new Uri(parentUrl.AbsoluteUri + "/Folder?overwrite=" + (overwrite ? "true" : "false") + "&passthrough=" + (passthrough ? "true" : "false")),
                () => Json(new { folder.Name, folder.Description }),
                async response => (Folder)await ReadItem(response).ConfigureAwait(false));

        /// <summary>Changes the item (name, parent, ...) as <paramref name="item"/> gives it.</summary>
        public IQuery<Item> Update(Uri url, Item item) =>
            new Query<Item>(client, new HttpMethod("PATCH"), () => url,
                () => Json(new { item.Name, item.FileName, item.Description, Parent = item.Parent == null ? null : new { item.Parent.Id } }),
                ReadItem);

        public IQuery Delete(Uri url) =>
            new Query<bool>(client, HttpMethod.Delete, () => url, null, response => { response.Dispose(); return Task.FromResult(true); });

        /// <summary>The file's content (the caller disposes the stream).</summary>
        public IQuery<Stream> Download(Uri url) =>
            new Query<Stream>(client, HttpMethod.Get, () => new Uri(url.AbsoluteUri + "/Download"), null, response => response.Content.ReadAsStreamAsync());
    }
}

namespace ShareFile.Api.Client.Transfers
{
    public abstract class AsyncUploaderBase
    {
        public abstract Task<UploadResponse> UploadAsync();
    }

    public class UploadResponse
    {
        public string Body { get; set; }
    }

    /// <summary>The standard upload: ask the folder for an upload specification, then post the file to its chunk URI.</summary>
    internal sealed class AsyncStandardFileUploader : AsyncUploaderBase
    {
        private readonly ShareFileClient client;
        private readonly UploadSpecificationRequest request;
        private readonly Stream stream;

        public AsyncStandardFileUploader(ShareFileClient client, UploadSpecificationRequest request, Stream stream)
        {
            this.client = client;
            this.request = request;
            this.stream = stream;
        }

        public override async Task<UploadResponse> UploadAsync()
        {
            var specificationRequest = new HttpRequestMessage(HttpMethod.Post, new Uri(request.Parent.AbsoluteUri + "/Upload2"))
            {
                Content = new StringContent(JsonConvert.SerializeObject(new
                {
                    Method = "Standard",
                    request.FileName,
                    FileLength = request.FileSize,
                    Overwrite = request.Overwrite,
                    request.Details,
                }), Encoding.UTF8, "application/json"),
            };
            UploadSpecification specification;
            using (var response = await client.SendAsync(specificationRequest).ConfigureAwait(false))
            {
                specification = JsonConvert.DeserializeObject<UploadSpecification>(await response.Content.ReadAsStringAsync().ConfigureAwait(false), ShareFileClient.JsonSettings);
            }

            var form = new MultipartFormDataContent();
            var file = new StreamContent(stream);
            file.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            form.Add(file, "File1", request.FileName);
            using (var response = await client.SendAsync(new HttpRequestMessage(HttpMethod.Post, specification.ChunkUri) { Content = form }).ConfigureAwait(false))
            {
                return new UploadResponse { Body = await response.Content.ReadAsStringAsync().ConfigureAwait(false) };
            }
        }
    }
}

namespace ShareFile.Api.Client.Security.Authentication.OAuth2
{
    /// <summary>An OAuth 2.0 token of a ShareFile account, naming the account's API address.</summary>
    public class OAuthToken
    {
        [JsonProperty("access_token")] public string AccessToken { get; set; }
        [JsonProperty("refresh_token")] public string RefreshToken { get; set; }
        [JsonProperty("token_type")] public string TokenType { get; set; }
        [JsonProperty("expires_in")] public long ExpiresIn { get; set; }
        [JsonProperty("subdomain")] public string Subdomain { get; set; }
        [JsonProperty("apicp")] public string ApiControlPlane { get; set; }
        [JsonProperty("appcp")] public string ApplicationControlPlane { get; set; }

        /// <summary>When the access token runs out (set when the token is received).</summary>
        [JsonIgnore] public DateTimeOffset ExpirationDate { get; set; }

        /// <summary>The account's API base address: https://{subdomain}.{apicp}/sf/v3/.</summary>
        public Uri GetUri() => new Uri($"https://{Subdomain}.{ApiControlPlane}/sf/v3/");
    }

    /// <summary>Gets and renews tokens at the account's token endpoint (https://{subdomain}.{appcp}/oauth/token).</summary>
    public class OAuthService
    {
        private static readonly HttpClient httpClient = new HttpClient();
        private readonly string clientId;
        private readonly string clientSecret;

        public OAuthService(ShareFileClient client, string clientId, string clientSecret)
        {
            ShareFileClient = client;
            this.clientId = clientId;
            this.clientSecret = clientSecret;
        }

        public ShareFileClient ShareFileClient { get; }

        public IQuery<OAuthToken> GetPasswordGrantRequestQuery(string username, string password, string subdomain, string applicationControlPlane) =>
            new TokenQuery(new Uri($"https://{subdomain}.{applicationControlPlane}/oauth/token"), new Dictionary<string, string>
            {
                ["grant_type"] = "password",
                ["client_id"] = clientId,
                ["client_secret"] = clientSecret,
                ["username"] = username,
                ["password"] = password,
            });

        public IQuery<OAuthToken> GetRefreshOAuthTokenQuery(OAuthToken token) =>
            new TokenQuery(new Uri($"https://{token.Subdomain}.{token.ApplicationControlPlane}/oauth/token"), new Dictionary<string, string>
            {
                ["grant_type"] = "refresh_token",
                ["client_id"] = clientId,
                ["client_secret"] = clientSecret,
                ["refresh_token"] = token.RefreshToken,
            });

        private sealed class TokenQuery : IQuery<OAuthToken>
        {
            private readonly Uri tokenUri;
            private readonly Dictionary<string, string> form;

            public TokenQuery(Uri tokenUri, Dictionary<string, string> form)
            {
                this.tokenUri = tokenUri;
                this.form = form;
            }

            public IQuery<OAuthToken> Expand(string expandProperty) => this;

            public async Task<OAuthToken> ExecuteAsync()
            {
                using (var response = await httpClient.PostAsync(tokenUri, new FormUrlEncodedContent(form)).ConfigureAwait(false))
                {
                    var body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        throw new ODataException(response.StatusCode, body);
                    var token = JsonConvert.DeserializeObject<OAuthToken>(body);
                    token.ExpirationDate = DateTimeOffset.UtcNow.AddSeconds(token.ExpiresIn);
                    return token;
                }
            }

            public OAuthToken Execute() => ExecuteAsync().ConfigureAwait(false).GetAwaiter().GetResult();
        }
    }
}
