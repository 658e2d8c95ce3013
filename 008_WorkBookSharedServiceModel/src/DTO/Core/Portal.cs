/*
 * Table model for portals. Its properties map to aliased columns, and ApiMember attributes
 * describe each field for the API.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

 [Alias("Portal")]
 public class Portal
 {
    /// <summary>
    /// Maps to PortalId. The key is auto-incremented, so it is set by the database on insert.
    /// </summary>
    [Alias("PortalId")]
    [PrimaryKey]
    [AutoIncrement]
    [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the portal.")]
    public int Id { get; set; }

    [Alias("PortalName")]
    [ApiMember(Name = nameof(Name), DataType = "string", IsRequired = false, Description = "The name of the portal.")]
    public string Name { get; set; }

    /// <summary>
    /// Maps to IsActive. It is a non-nullable bool, so a row never lacks an active flag.
    /// </summary>
    [Alias("IsActive")]
    [ApiMember(Name = nameof(Active), DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is active. If true, the portal is active. Otherwise, it is not.")]
    public bool Active { get; set; }

    /// <summary>
    /// The default customer is optional. When set, it references Customer.Id through the
    /// DefaultCustId column.
    /// </summary>
    [Alias("DefaultCustId")]
    [ForeignKeyInformation(typeof(Customer), "Id", "", 0)]
    [ApiMember(Name = nameof(DefaultCustomerId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated default customer.")]
    public int? DefaultCustomerId { get; set; }
}
