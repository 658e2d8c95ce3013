/*
 * Defines a setup that ExternalReference rows point to by foreign key: a required name and an
 * optional validation pattern, each up to 200 characters, plus a reference type and a uniqueness
 * flag.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.ExternalReference
{
    public class ExternalReferenceSetup
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Required]
        [StringLength(200)]
        public string Name { get; set; }

        public int ReferenceType { get; set; }

        [StringLength(200)]
        public string RegexValidation { get; set; }

        public bool Unique { get; set; }
    }
}
