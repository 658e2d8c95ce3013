using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions
{
    /// <summary>
    /// Stored in the lower-case technology table. The name column is also called Technology.
    /// </summary>
    [Alias("technology")]
    public class SettingsTechnology
    {
        /// <summary>
        /// The dimension reference (DimensionDetailReference) this entry stands for; 045's report 542 names each dimension's
        /// entries by it.
        /// </summary>
        public int? DimensionReferenceNumber { get; set; }

        #region Properties
        /// <summary>
        /// Gets or sets the identifier of the technology.
        /// </summary>
        [Alias("TechnologyId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the technology.")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the technology.
        /// </summary>
        [Alias("Technology")]
        [ApiMember(Name = "Name", DataType = "string", Format = "string", IsRequired = true, Description = "The name of the technology.")]
        public string Name { get; set; }
        #endregion
    }
}
