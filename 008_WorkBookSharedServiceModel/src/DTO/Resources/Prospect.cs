using ServiceStack.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.Shared; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    #region Prospect
    /// <summary>
    /// Represents a prospect's data transfer object (DTO).
    /// </summary>
    public class ProspectDTO : ResourceCommonDTO
    {
        #region General Information
        /// <summary>
        /// Gets or sets the associated responsible employee identifier. 
        /// </summary>
        [Alias("RessAnsvar")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        [ApiMember(IsRequired = true)]
        public int? ResponsibleEmployeeId { get; set; }
        #endregion General Information
    }
    #endregion Prospect

    /// <summary>
    /// Office and home addresses for a resource, read from the EmpAdresses table, one row per
    /// resource.
    /// </summary>
    [Alias("EmpAdresses")]
    public class ResourceAddressDTO
    {
        /// <summary>
        /// ResourceId is both key and foreign key, so there can be at most one address row per
        /// resource.
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Free-text address strings, not split into lines.
        /// </summary>
        public string OfficeAddress { get; set; }

        public string HomeAddress { get; set; }
    }
}
