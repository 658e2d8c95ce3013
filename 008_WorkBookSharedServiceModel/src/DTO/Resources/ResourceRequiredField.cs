/*
 * Stores, for each property, which resource categories must fill it in. Each category has its own
 * bool, mapped to a column with a Required suffix; for example, Company maps to CompanyRequired.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Resources;

[Alias("ResourceRequiredField")]
public class ResourceRequiredField
{
    [AutoIncrement]
    [PrimaryKey]
    public int Id { get; set; }

    /// <summary>
    /// The category flags are independent of one another, so a property can be required for any
    /// combination of categories.
    /// </summary>
    public int PropertyId { get; set; }

    [Alias("CompanyRequired")]
    public bool Company { get; set; }

    [Alias("EmployeeRequired")]
    public bool Employee { get; set; }

    [Alias("ClientRequired")]
    public bool Client { get; set; }

    [Alias("SupplierRequired")]
    public bool Supplier { get; set; }

    [Alias("ConnectionRequired")]
    public bool Connection { get; set; }

    [Alias("ProspectRequired")]
    public bool Prospect { get; set; }

    [Alias("TechnicalRequired")]
    public bool Technical { get; set; }

    [Alias("MediaBusinessRequired")]
    public bool MediaBusiness { get; set; }

    [Alias("OtherRequired")]
    public bool Other { get; set; }

    [Alias("ContactRequired")]
    public bool Contact { get; set; }
}
