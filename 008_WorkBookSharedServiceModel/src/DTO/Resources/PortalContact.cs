/*
 * One row links a resource to a portal, under a database-generated key stored in the RecordId
 * column.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    #region PortalContact
    public class PortalContact
    {
        [PrimaryKey, AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Portal), "Id")]
        public int PortalId { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
    }
    #endregion PortalContact
}
