// Stand-in for Microsoft Graph's drive model classes (3.x request-builder API; see the csproj).
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Microsoft.Graph
{
    /// <summary>
    /// Graph's model keeps unknown JSON members in an AdditionalData dictionary, but this stub has
    /// none, so they are dropped on deserializing; the same holds for Folder, File and
    /// UploadSession.
    /// </summary>
    public class ItemReference
    {
        public string Id { get; set; }
        public string DriveId { get; set; }
        public string DriveType { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string SiteId { get; set; }
    }

    public class BaseItem : Entity
    {
        public string Name { get; set; }
        public string Description { get; set; }

        [JsonProperty("eTag")]
        public string ETag { get; set; }

        public DateTimeOffset? CreatedDateTime { get; set; }
        public DateTimeOffset? LastModifiedDateTime { get; set; }
        public ItemReference ParentReference { get; set; }
        public string WebUrl { get; set; }
    }

    public class Folder
    {
        public int? ChildCount { get; set; }
    }

    public class File
    {
        public string MimeType { get; set; }
    }

    public class DriveItem : BaseItem
    {
        [JsonProperty("cTag")]
        public string CTag { get; set; }

        public long? Size { get; set; }
        public Folder Folder { get; set; }
        public File File { get; set; }
    }

    public class Drive : BaseItem
    {
        public string DriveType { get; set; }
    }

    public class Site : BaseItem
    {
        public string DisplayName { get; set; }
    }

    public class UploadSession
    {
        public string UploadUrl { get; set; }
        public DateTimeOffset? ExpirationDateTime { get; set; }
        public IEnumerable<string> NextExpectedRanges { get; set; }
    }

    /// <summary>A page of a Graph collection response ({"value": [...], "@odata.nextLink": ...}).</summary>
    public class CollectionResponse<T>
    {
        public List<T> Value { get; set; }

        [JsonProperty("@odata.nextLink")]
        public string NextLink { get; set; }
    }

    public interface IDriveItemChildrenCollectionPage : IList<DriveItem>
    {
        /// <summary>The request of the next page, null on the last page.</summary>
        DriveItemChildrenCollectionRequest NextPageRequest { get; }
    }

    public class DriveItemChildrenCollectionPage : CollectionPage<DriveItem>, IDriveItemChildrenCollectionPage
    {
        public DriveItemChildrenCollectionRequest NextPageRequest { get; set; }
    }

    public interface ISiteDrivesCollectionPage : IList<Drive> { }

    public class SiteDrivesCollectionPage : CollectionPage<Drive>, ISiteDrivesCollectionPage { }
}
