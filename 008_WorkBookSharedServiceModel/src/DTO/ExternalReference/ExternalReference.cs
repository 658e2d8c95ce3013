/*
 * Links an internal id to an external key under one ExternalReferenceSetup; the unique constraint
 * on the pair of setup id and internal id allows at most one row per internal id within each
 * setup.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.ExternalReference
{
    [UniqueConstraint("ExternalReferenceSetupId", "InternalId")]
    public class ExternalReference
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof (ExternalReferenceSetup))]
        public int ExternalReferenceSetupId { get; set; }

        public int InternalId { get; set; }

        [Required]
        [StringLength(200)]
        public string ExternalKey { get; set; }
    }
}
