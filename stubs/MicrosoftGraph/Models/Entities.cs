// Stand-in for Microsoft Graph's model classes (3.x request-builder API; see the csproj).
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Microsoft.Graph
{
    public class Entity
    {
        public string Id { get; set; }

        [JsonProperty("@odata.type")]
        public string ODataType { get; set; }

        [JsonExtensionData]
        public IDictionary<string, object> AdditionalData { get; set; }
    }

    public class EmailAddress
    {
        public string Address { get; set; }
        public string Name { get; set; }
    }

    public class Recipient
    {
        public EmailAddress EmailAddress { get; set; }
    }

    public enum BodyType
    {
        Text = 0,
        Html = 1,
    }

    public class ItemBody
    {
        public BodyType? ContentType { get; set; }
        public string Content { get; set; }
    }

    public class InternetMessageHeader
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class Attachment : Entity
    {
        public string Name { get; set; }
        public string ContentType { get; set; }
        public int? Size { get; set; }
        public bool? IsInline { get; set; }
        public DateTimeOffset? LastModifiedDateTime { get; set; }
    }

    public class FileAttachment : Attachment
    {
        public FileAttachment()
        {
            ODataType = "#microsoft.graph.fileAttachment";
        }

        public byte[] ContentBytes { get; set; }
        public string ContentId { get; set; }
        public string ContentLocation { get; set; }
    }

    /// <summary>A page of a collection; the items are the page itself.</summary>
    public class CollectionPage<T> : List<T>
    {
        public IList<T> CurrentPage => this;

        public IDictionary<string, object> AdditionalData { get; set; }
    }

    public interface IMessageAttachmentsCollectionPage : IList<Attachment> { }

    public class MessageAttachmentsCollectionPage : CollectionPage<Attachment>, IMessageAttachmentsCollectionPage { }

    public class Message : Entity
    {
        public string Subject { get; set; }
        public ItemBody Body { get; set; }
        public Recipient From { get; set; }
        public Recipient Sender { get; set; }
        public IEnumerable<Recipient> ToRecipients { get; set; }
        public IEnumerable<Recipient> CcRecipients { get; set; }
        public IEnumerable<Recipient> BccRecipients { get; set; }
        public IEnumerable<Recipient> ReplyTo { get; set; }
        public IEnumerable<InternetMessageHeader> InternetMessageHeaders { get; set; }
        public IMessageAttachmentsCollectionPage Attachments { get; set; }
        public bool? HasAttachments { get; set; }
    }

    public class User : Entity
    {
        public string DisplayName { get; set; }
        public string Mail { get; set; }
        public string UserPrincipalName { get; set; }
        public string GivenName { get; set; }
        public string Surname { get; set; }
    }
}
