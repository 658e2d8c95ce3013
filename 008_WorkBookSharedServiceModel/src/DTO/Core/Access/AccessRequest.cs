/*
 * Two OrmLite table mappings for access requests: AccessRequest holds a request text with its
 * verb, and ApplicationElementAccessRequest ties one such request, by its Id, to an application
 * element.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Access
{
    [Alias("AccessRequest")]
    public class AccessRequest
    {
        /// <summary>
        /// Without AutoIncrement, an insert stores whatever Id the object already carries.
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }
        public string Request { get; set; }
        public string Verb { get; set; }
    }

    [Alias("ApplicationElementAccessRequest")]
    public class ApplicationElementAccessRequest
    {
        [PrimaryKey]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(AccessRequest), "Id")]
        public int AccessRequestId { get; set; }
        public int ApplicationElementId { get; set; }
    }
}
