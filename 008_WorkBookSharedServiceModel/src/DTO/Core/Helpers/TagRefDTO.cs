/*
 * Attaches a tag to any entity, named by a reference type and id, and records who last wrote the
 * link and when.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Helpers
{
    [Alias("TagRef")]
    public class TagRefDTO
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TagRefId")]
        public int Id { get; set; }

        /// <summary>
        /// Stored as RefType; together with RefId it names the tagged entity.
        /// </summary>
        [Alias("RefType")]
        public int ReferenceType { get; set; }

        [Alias("RefId")]
        public int ReferenceId { get; set; }

        [ForeignKeyInformation(typeof(TagDTO))]
        public int TagId { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? UpdateResourceId { get; set; }
        public System.DateTime? UpdateDate { get; set; }
    }
}
