/*
 * Defines a rich-text document record exposed to WCF RIA Services clients, holding a binary and a
 * plain-text copy keyed by storage id.
 */
using System.Web;
using System.Web.Security;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.StorageProvider
{
    [EnableClientAccess]
    public class RichTextDocument
    {
        /// <summary>
        /// Key marks the single identity that RIA Services uses to tell instances apart.
        /// </summary>
        [Key]
        public int RichTextStorageId { get; set; }
        public int RefType { get; set; }
        public int RefId { get; set; }
        public int StorageProviderId { get; set; }
        public string StorageProviderFilename { get; set; }
        /// <summary>
        /// Nothing here keeps this in step with PlainTextData.
        /// </summary>
        public byte[] RichTextData { get; set; }
        public string PlainTextData { get; set; }
    }
}
