using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions
{
    /// <summary>
    /// Stored in the Platform table. The attribute names the properties that hold who changed the
    /// row last and when.
    /// </summary>
    [Alias("Platform")]
    [UpdateResourceAndDate("UpdateResourceId", "UpdateDate")]
    public class SettingsPlatforms
    {
        /// <summary>
        /// The dimension reference (DimensionDetailReference) this entry stands for; 045's report 542 names each dimension's
        /// entries by it.
        /// </summary>
        public int? DimensionReferenceNumber { get; set; }

        #region Properties

        /// <summary>
        /// Gets or sets the identifier of the platform.
        /// </summary>
        [Alias("PlatformId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the platform.")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the name of the platform.
        /// </summary>
        [Alias("PlatformName")]
        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the platform.")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the associated external number.
        /// </summary>
        [Alias("ExternalNum")]
        [ApiMember(Name = "ExternalNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated external number.")]
        public int? ExternalNumber { get; set; }

        /// <summary>
        /// Gets or sets the associated external creditor.
        /// </summary>
        [Alias("ExternalCd")]
        [ApiMember(Name = "ExternalCreditor", DataType = "string", IsRequired = false, Description = "The associated external creditor.")]
        public string ExternalCreditor { get; set; }

        /// <summary>
        /// Gets or sets the resource identifier.
        /// </summary>
        [Alias("UpdateResId")]
        [ApiMember(Name = "UpdateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the last modification.")]
        [ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id))]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// Gets or sets the update date.
        /// </summary>
        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "datetime", IsRequired = false, Description = "The date and time stamp for the last modification made.")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Gets or sets the update type.
        /// </summary>
        [ApiMember(Name = "UpdateType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the last modification made.")]
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 291)]
        public int? UpdateType { get; set; }
        #endregion
    }
}
