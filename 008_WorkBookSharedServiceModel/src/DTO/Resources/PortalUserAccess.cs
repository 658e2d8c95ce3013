/*
 * One row links a resource to portal access under a database-generated key. A nullable customer
 * link stored in the CustId column may leave the row tied to no customer.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    [Alias("PortalUserAccess")]
    public class PortalUserAccess
    {
        /// <summary>
        /// This key has no Alias, so its column name is the property name itself.
        /// </summary>
        [PrimaryKey,AutoIncrement]
        public int PortalUserAccessId { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        /// <summary>
        /// [Alias: "CustId"]
        /// </summary>
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int? CustomerId { get; set; }
    }
}
