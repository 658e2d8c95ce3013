// Stand-in for the ShareFile API client's models and exceptions (ShareFile.Api.Client; no registry serves it).
using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;

namespace ShareFile.Api.Client.Models
{
    /// <summary>A file or folder; the JSON's "odata.type" tells which.</summary>
    public class Item
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string FileName { get; set; }
        public string Path { get; set; }
        public string Description { get; set; }
        public DateTime? CreationDate { get; set; }
        public DateTime? ClientModifiedDate { get; set; }
        public long? FileSizeBytes { get; set; }
        public Item Parent { get; set; }

        [JsonProperty("url")]
        public Uri url { get; set; }

        [JsonProperty("odata.type", NullValueHandling = NullValueHandling.Ignore)]
        public string MetadataType { get; set; }
    }

    public class Folder : Item
    {
        public IEnumerable<Item> Children { get; set; }
        public int? FileCount { get; set; }
    }

    public class File : Item
    {
        public string Hash { get; set; }
    }

    /// <summary>Where and how the content of an upload goes.</summary>
    public class UploadSpecification
    {
        public string Method { get; set; }
        public Uri ChunkUri { get; set; }
        public Uri FinishUri { get; set; }
    }
}

namespace ShareFile.Api.Client.Exceptions
{
    /// <summary>The ShareFile API answered with an error status.</summary>
    public class ODataException : Exception
    {
        public ODataException(HttpStatusCode code, string message) : base(message)
        {
            Code = code;
        }

        public HttpStatusCode Code { get; }
    }
}
