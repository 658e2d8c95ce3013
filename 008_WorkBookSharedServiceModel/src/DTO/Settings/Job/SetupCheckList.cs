using System;

using ServiceStack.DataAnnotations;
using ServiceStack.Model;
using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    /// <summary>
    /// Represents a configurable checklist.
    /// </summary>
    [Alias("SetupChkList")]
    public class SetupCheckList
    {
        /// <summary>
        /// The identifier of the checklist.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The identifier of the setup checklist.", IsRequired = true)]
        [PrimaryKey, AutoIncrement, Alias("ChkListId")]
        public int Id { get; set; }

        /// <summary>
        /// The name of the checklist.
        /// </summary>
        [ApiMember(Name = "Name", DataType = "string", Description = "The name of the setup checklist.", IsRequired = true)]
        [Alias("ChkListname")]
        public string Name { get; set; }

        /// <summary>
        /// The flag that indicates whether or not it is active. If true, the setup checklist is active. Otherwise, it is not.
        /// </summary>
        [ApiMember(Name = "Active", DataType = "boolean", Description = "The flag that indicates whether or not it is active. If true, the setup checklist is active. Otherwise, it is not.", IsRequired = true)]
        [Alias("IsActive")]
        public bool Active { get; set; }

        /// <summary>
        /// The identifier of the associated WorkBook resource who made the last modification to the setup checklist.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id))]
        [ApiMember(Name = "UpdateId", DataType = "integer", Format = "int32", Description = "The identifier of the associated WorkBook resource who made the last modification.", IsRequired = true)]
        public int UpdateId { get; set; }

        /// <summary>
        /// The date and time stamp for the last modification made to the setup checklist.
        /// </summary>
        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "date-time", Description = "The date and time stamp for the last modification made.", IsRequired = true)]
        public DateTime UpdateDate { get; set; }
    }
}
