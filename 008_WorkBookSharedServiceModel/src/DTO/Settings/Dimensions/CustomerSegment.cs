using System;
using ServiceStack;
using ServiceStack.DataAnnotations;

using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions
{
    // Stored in the CustSegment table. The region directive between the attribute and the class
    // has no effect on the mapping.
    [Alias("CustSegment")]
    #region CustomerSegment
    public class CustomerSegment
    {
        /// <summary>
        /// The dimension reference (DimensionDetailReference) this entry stands for; 045's report 542 names each dimension's
        /// entries by it.
        /// </summary>
        public int? DimensionReferenceNumber { get; set; }

        #region Properties
        /// <summary>
        /// Gets or sets the identifier of the customer segment.
        /// </summary>
        [Alias("CustSegmentId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description= "The identifier of the customer segment.")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the title of the customer segment.
        /// </summary>
        [ApiMember(Name = "Title", DataType = "string", Format = "string", IsRequired = true, Description = "The title of the customer segment.")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets the resource identifier.
        /// </summary>
        [Alias("UpdateResId")]
        [ApiMember(Name = "UpdateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the last modification.")]
        [ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id))]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// Gets or sets the date of the last update.
        /// </summary>
        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for the last modification made.")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Gets or sets the type of the update.
        /// </summary>
        [ApiMember(Name = "UpdateType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the last modification made.")]
        [ForeignKeyInformation(typeof(Core.Helpers.wbEnum), nameof(Core.Helpers.wbEnum.HeaderId), "", 291)]
        public int? UpdateType { get; set; }
        #endregion

    }
    #endregion
}
