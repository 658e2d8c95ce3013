// The handwritten signature of the user's settings (the client's ResourceImageContext.GetSignature/SaveSignature):
// the image kept base64 in dbo.ResourcePicture.HandwrittenSignatureBase64, as the shared model's
// ResourcePictureDTO maps it.
using System;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.ResourceImage
{
    /// <summary>A resource's signature column of dbo.ResourcePicture.</summary>
    [Table(Name = "dbo.ResourcePicture")]
    public class ResourceSignature
    {
        /// <summary>
        /// Only three columns of dbo.ResourcePicture are mapped; ResourceId is the key, so at most
        /// one entity exists per resource.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column]
        public string HandwrittenSignatureBase64 { get; set; }

        [Column]
        public DateTime LastUpdated { get; set; }
    }

    public partial class ResourceImageService
    {
        [Invoke]
        public byte[] GetSignature(int resourceId)
        {
            // Selects only the base64 column; a missing row and a NULL column both give null here,
            // and both cases return null.
            var signature = DataContext.GetTable<ResourceSignature>().Where(x => x.ResourceId == resourceId).Select(x => x.HandwrittenSignatureBase64).FirstOrDefault();
            // Text that is not valid base64 makes Convert.FromBase64String throw FormatException.
            return signature == null ? null : Convert.FromBase64String(signature);
        }

        [Invoke]
        public void SaveSignature(int resourceId, byte[] image)
        {
            // 0 is refused before any database access.
            if (resourceId == default(int))
            {
                throw new ArgumentOutOfRangeException("resourceId");
            }

            var signatures = DataContext.GetTable<ResourceSignature>();
            var signature = signatures.SingleOrDefault(x => x.ResourceId == resourceId);
            if (signature == null)
            {
                // LastUpdated is set only when the row is created; an existing row keeps its
                // earlier value.
                signature = new ResourceSignature { ResourceId = resourceId, LastUpdated = DateTime.Now };
                signatures.InsertOnSubmit(signature);
            }
            // A null image stores NULL, which GetSignature then returns as null.
            signature.HandwrittenSignatureBase64 = image == null ? null : Convert.ToBase64String(image);
            // A single SubmitChanges writes either the insert or the update of the base64 column.
            DataContext.SubmitChanges();
        }
    }
}
