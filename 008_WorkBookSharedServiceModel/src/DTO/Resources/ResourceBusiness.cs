using ServiceStack; 
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    /// <summary>
    /// Represents a business category for a resource.
    /// </summary> 
    [Alias("Business")]
    public class ResourceBusiness
    {
        /// <summary>
        /// Gets or sets the business category identifier. 
        /// </summary> 
        [PrimaryKey]
        [AutoIncrement]
        [Alias("BusinessId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the resource business.")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the business category.
        /// </summary>
        [Alias("BusinessName")]
        [ApiMember(Name = "Name", DataType = "string", Format = "string", IsRequired = true, Description = "The name of the resource business.")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the code of the business category. 
        /// </summary>
        [ApiMember(Name = "BusinessCode", DataType = "string", Format = "string", IsRequired = true, Description = "The code of the resource business.")]
        public string BusinessCode { get; set; }

        /// <summary>
        /// Gets or sets the code of the NACE (nomenclature of economic activities) representing specific code of economic activity.
        /// </summary>
        [ApiMember(Name = "NaceCode", DataType = "string", Format = "string", IsRequired = true, Description = "The code of the associated statistical classification of economic activities in the European Community (NACE).")]
        public string NaceCode { get; set; }

        /// <summary>
        /// Gets or indicates whether or not the resource business is active. If true, the resource business is active. Otherwise, it is not. 
        /// </summary>
        [Alias("IsActive")]
        [ApiMember(Name = "Active", DataType = "boolean", Format = "bool", IsRequired = true, Description = "The flag that indicates whether or not it is active. If true, the resource business is active. Otherwise, it is not.")]
        public bool Active { get; set; }
    }
}
