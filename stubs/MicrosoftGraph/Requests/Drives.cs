// Stand-in for Microsoft Graph's drive, drive item and site request builders (3.x request-builder API;
// see the csproj).
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Graph
{
    public partial class GraphServiceClient
    {
        /// <summary>The drives collection (/drives).</summary>
        public GraphServiceDrivesCollectionRequestBuilder Drives => new GraphServiceDrivesCollectionRequestBuilder(BaseUrl + "/drives", this);

        /// <summary>The sites collection (/sites).</summary>
        public GraphServiceSitesCollectionRequestBuilder Sites => new GraphServiceSitesCollectionRequestBuilder(BaseUrl + "/sites", this);
    }

    public class GraphServiceDrivesCollectionRequestBuilder : BaseRequestBuilder
    {
        public GraphServiceDrivesCollectionRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public DriveRequestBuilder this[string id] => new DriveRequestBuilder(AppendSegmentToRequestUrl(id), Client);
    }

    public class DriveRequestBuilder : BaseRequestBuilder
    {
        public DriveRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public DriveRequest Request() => new DriveRequest(RequestUrl, Client);

        /// <summary>The drive's root folder.</summary>
        public DriveItemRequestBuilder Root => new DriveItemRequestBuilder(AppendSegmentToRequestUrl("root"), Client);

        /// <summary>The drive's items, by id or by an "root:/path:" address.</summary>
        public DriveItemsCollectionRequestBuilder Items => new DriveItemsCollectionRequestBuilder(AppendSegmentToRequestUrl("items"), Client);
    }

    public class DriveRequest : BaseRequest
    {
        public DriveRequest(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public Task<Drive> GetAsync() => GetAsync(CancellationToken.None);

        public Task<Drive> GetAsync(CancellationToken cancellationToken)
        {
            Method = "GET";
            return SendAsync<Drive>(null, cancellationToken);
        }
    }

    public class DriveItemsCollectionRequestBuilder : BaseRequestBuilder
    {
        public DriveItemsCollectionRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public DriveItemRequestBuilder this[string id] => new DriveItemRequestBuilder(AppendSegmentToRequestUrl(id), Client);
    }

    public class DriveItemRequestBuilder : BaseRequestBuilder
    {
        public DriveItemRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public DriveItemRequest Request() => new DriveItemRequest(RequestUrl, Client);

        /// <summary>The item at <paramref name="path"/> below this one ("…:/a/b.txt:").</summary>
        public DriveItemRequestBuilder ItemWithPath(string path)
        {
            var segments = (path ?? string.Empty).Replace('\\', '/').Trim('/').Split('/').Select(Uri.EscapeDataString);
            return new DriveItemRequestBuilder(RequestUrl + ":/" + string.Join("/", segments) + ":", Client);
        }

        public DriveItemChildrenCollectionRequestBuilder Children => new DriveItemChildrenCollectionRequestBuilder(AppendSegmentToRequestUrl("children"), Client);

        public DriveItemContentRequestBuilder Content => new DriveItemContentRequestBuilder(AppendSegmentToRequestUrl("content"), Client);

        /// <summary>Copies the item (POST …/copy); the copy runs on the server after the request is accepted.</summary>
        public DriveItemCopyRequestBuilder Copy(string name = null, ItemReference parentReference = null) =>
            new DriveItemCopyRequestBuilder(AppendSegmentToRequestUrl("copy"), Client, name, parentReference);

        public DriveItemCreateUploadSessionRequestBuilder CreateUploadSession(DriveItemUploadableProperties item = null) =>
            new DriveItemCreateUploadSessionRequestBuilder(AppendSegmentToRequestUrl("createUploadSession"), Client, item);
    }

    public class DriveItemRequest : BaseRequest
    {
        public DriveItemRequest(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public Task<DriveItem> GetAsync() => GetAsync(CancellationToken.None);

        public Task<DriveItem> GetAsync(CancellationToken cancellationToken)
        {
            Method = "GET";
            return SendAsync<DriveItem>(null, cancellationToken);
        }

        /// <summary>Changes the given properties of the item (PATCH).</summary>
        public Task<DriveItem> UpdateAsync(DriveItem driveItemToUpdate) => UpdateAsync(driveItemToUpdate, CancellationToken.None);

        public Task<DriveItem> UpdateAsync(DriveItem driveItemToUpdate, CancellationToken cancellationToken)
        {
            Method = "PATCH";
            return SendAsync<DriveItem>(driveItemToUpdate, cancellationToken);
        }

        public Task DeleteAsync() => DeleteAsync(CancellationToken.None);

        public Task DeleteAsync(CancellationToken cancellationToken)
        {
            Method = "DELETE";
            return SendAsync(null, cancellationToken);
        }
    }

    public class DriveItemChildrenCollectionRequestBuilder : BaseRequestBuilder
    {
        public DriveItemChildrenCollectionRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public DriveItemChildrenCollectionRequest Request() => new DriveItemChildrenCollectionRequest(RequestUrl, Client);
    }

    public class DriveItemChildrenCollectionRequest : BaseRequest
    {
        public DriveItemChildrenCollectionRequest(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        /// <summary>One page of the children; the next page's request follows the answer's @odata.nextLink.</summary>
        public async Task<IDriveItemChildrenCollectionPage> GetAsync(CancellationToken cancellationToken = default)
        {
            Method = "GET";
            var response = await SendAsync<CollectionResponse<DriveItem>>(null, cancellationToken).ConfigureAwait(false);
            var page = new DriveItemChildrenCollectionPage();
            if (response?.Value != null)
                page.AddRange(response.Value);
            if (!string.IsNullOrEmpty(response?.NextLink))
            {
                var next = new DriveItemChildrenCollectionRequest(response.NextLink, Client);
                next.Headers.AddRange(Headers);
                page.NextPageRequest = next;
            }
            return page;
        }

        /// <summary>Creates a child (a folder, or a file's metadata).</summary>
        public Task<DriveItem> AddAsync(DriveItem driveItem, CancellationToken cancellationToken = default)
        {
            Method = "POST";
            return SendAsync<DriveItem>(driveItem, cancellationToken);
        }
    }

    public class DriveItemContentRequestBuilder : BaseRequestBuilder
    {
        public DriveItemContentRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public DriveItemContentRequest Request() => new DriveItemContentRequest(RequestUrl, Client);
    }

    public class DriveItemContentRequest : BaseRequest
    {
        public DriveItemContentRequest(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        /// <summary>The file's content (the caller disposes the stream).</summary>
        public Task<Stream> GetAsync(CancellationToken cancellationToken = default, HttpCompletionOption completionOption = HttpCompletionOption.ResponseContentRead)
        {
            Method = "GET";
            return SendStreamRequestAsync(null, cancellationToken, completionOption);
        }

        /// <summary>Uploads the file's content in one request (PUT), answering with the item.</summary>
        public Task<T> PutAsync<T>(Stream content, CancellationToken cancellationToken = default, HttpCompletionOption completionOption = HttpCompletionOption.ResponseContentRead)
        {
            // Unlike the Graph SDK, which sets the request's content type to
            // application/octet-stream before the PUT, this stub sets no content type here.
            Method = "PUT";
            return SendAsync<T>(content, cancellationToken, completionOption);
        }
    }

    public class DriveItemCopyRequestBuilder : BaseRequestBuilder
    {
        private readonly string name;
        private readonly ItemReference parentReference;

        public DriveItemCopyRequestBuilder(string requestUrl, IBaseClient client, string name, ItemReference parentReference) : base(requestUrl, client)
        {
            this.name = name;
            this.parentReference = parentReference;
        }

        public DriveItemCopyRequest Request() => new DriveItemCopyRequest(RequestUrl, Client, name, parentReference);
    }

    public class DriveItemCopyRequest : BaseRequest
    {
        public DriveItemCopyRequest(string requestUrl, IBaseClient client, string name, ItemReference parentReference) : base(requestUrl, client)
        {
            Method = "POST";
            RequestBody = new DriveItemCopyRequestBody { Name = name, ParentReference = parentReference };
        }

        public DriveItemCopyRequestBody RequestBody { get; }

        /// <summary>Starts the copy. Graph accepts it (202) with no item in the answer, so this gives null then.</summary>
        public Task<DriveItem> PostAsync(CancellationToken cancellationToken = default) => SendAsync<DriveItem>(RequestBody, cancellationToken);
    }

    public class DriveItemCopyRequestBody
    {
        public string Name { get; set; }
        public ItemReference ParentReference { get; set; }
    }

    public class DriveItemUploadableProperties
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public long? FileSize { get; set; }
    }

    public class DriveItemCreateUploadSessionRequestBuilder : BaseRequestBuilder
    {
        private readonly DriveItemUploadableProperties item;

        public DriveItemCreateUploadSessionRequestBuilder(string requestUrl, IBaseClient client, DriveItemUploadableProperties item) : base(requestUrl, client)
        {
            this.item = item;
        }

        public DriveItemCreateUploadSessionRequest Request() => new DriveItemCreateUploadSessionRequest(RequestUrl, Client, item);
    }

    public class DriveItemCreateUploadSessionRequest : BaseRequest
    {
        private readonly DriveItemUploadableProperties item;

        public DriveItemCreateUploadSessionRequest(string requestUrl, IBaseClient client, DriveItemUploadableProperties item) : base(requestUrl, client)
        {
            Method = "POST";
            this.item = item;
        }

        public Task<UploadSession> PostAsync(CancellationToken cancellationToken = default) =>
            SendAsync<UploadSession>(new { Item = item }, cancellationToken);
    }

    public class GraphServiceSitesCollectionRequestBuilder : BaseRequestBuilder
    {
        public GraphServiceSitesCollectionRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public SiteRequestBuilder this[string id] => new SiteRequestBuilder(AppendSegmentToRequestUrl(id), Client);

        /// <summary>A site by its server-relative path on a host ("/sites/{hostname}:{path}").</summary>
        public SiteRequestBuilder GetByPath(string path, string hostname) =>
            new SiteRequestBuilder(AppendSegmentToRequestUrl(hostname + ":" + path), Client);
    }

    public class SiteRequestBuilder : BaseRequestBuilder
    {
        public SiteRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        /// <summary>The site's default document library.</summary>
        public DriveRequestBuilder Drive => new DriveRequestBuilder(AppendSegmentToRequestUrl("drive"), Client);

        /// <summary>All document libraries of the site.</summary>
        public SiteDrivesCollectionRequestBuilder Drives => new SiteDrivesCollectionRequestBuilder(AppendSegmentToRequestUrl("drives"), Client);
    }

    public class SiteDrivesCollectionRequestBuilder : BaseRequestBuilder
    {
        public SiteDrivesCollectionRequestBuilder(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public DriveRequestBuilder this[string id] => new DriveRequestBuilder(AppendSegmentToRequestUrl(id), Client);

        public SiteDrivesCollectionRequest Request() => new SiteDrivesCollectionRequest(RequestUrl, Client);
    }

    public class SiteDrivesCollectionRequest : BaseRequest
    {
        public SiteDrivesCollectionRequest(string requestUrl, IBaseClient client) : base(requestUrl, client) { }

        public async Task<ISiteDrivesCollectionPage> GetAsync(CancellationToken cancellationToken = default)
        {
            Method = "GET";
            var response = await SendAsync<CollectionResponse<Drive>>(null, cancellationToken).ConfigureAwait(false);
            var page = new SiteDrivesCollectionPage();
            if (response?.Value != null)
                page.AddRange(response.Value);
            // Unlike the Graph SDK, which sets the page's next-page request from the answer's
            // @odata.nextLink, this stub never sets it, so callers get only the first page of
            // drives.
            return page;
        }
    }
}
