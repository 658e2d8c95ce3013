using System;

using ServiceStack.DataAnnotations;
using ServiceStack.Model;
using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    /// <summary>
    /// Representaion of a Job Type.
    /// </summary>
    [Alias("SysJobType"), Route("/settings/job/type", "POST")]
    public class JobType
    {
        /// <summary>
        /// The dimension reference (DimensionDetailReference) this entry stands for; 045's report 542 names each dimension's
        /// entries by it.
        /// </summary>
        public int? DimensionReferenceNumber { get; set; }

        /// <summary>
        /// Identifier for the Job Type.
        /// </summary>
        [PrimaryKey, AutoIncrement, Alias("JobTypeID")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The Id of the job type.", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Name of the Job Type
        /// </summary>
        [Alias("JobtypeNavn")]
        [ApiMember(Name = "Name", DataType = "string", Format = "string", Description = "The Name of the job type.", IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Flag determining wheter the job type is active.
        /// </summary>
        [Alias("JobtypeAktiv")]
        [ApiMember(Name = "Active", DataType = "boolean", Format = "boolean", Description = "Is job type active.", IsRequired = true)]
        public bool Active { get; set; }

        /// <summary>
        /// The identifier of an associated checklist for the job (if any).
        /// </summary>
        [Alias("ChkListId"), ForeignKeyInformation(typeof(SetupCheckList), nameof(SetupCheckList.Id))]
        [ApiMember(Name = "ChecklistId", DataType = "integer", Format = "int32", Description = "Check list Id of referenced Setup check list for the job type.")]
        public int? ChecklistId { get; set; }

        /// <summary>
        /// Flag determining wheter the job type is a retanier job.
        /// </summary>
        [ApiMember(Name = "RetainerJob", DataType = "boolean", Format = "boolean", Description = "Is Retainer Job in the job type.", IsRequired = true)]
        public bool RetainerJob { get; set; }

        /// <summary>
        /// The identifier of the associated WorkBook resource who made the last modification to the Job Type.
        /// </summary>
        [Alias("UpdateResId"), ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(DTO.Resources.Resource.Id))]
        [ApiMember(Name = "UpdateResourceId", DataType = "integer", Format = "int32", Description = "Update resource Id of referenced Resource for the job type.")]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// The date and the time of last modification to the job type.
        /// </summary>
        [ApiMember(Name = "UpdateDate", DataType = "datetime", Format = "datetime", Description = "Update Date on the job type.")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// The identifier specifies whether the creator of the job type is the client or the project, as defined in WorkBook as 'TeamSpiritEnums'.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        [ApiMember(Name = "UpdateDate", DataType = "integer", Format = "int32", Description = "Update type of client/job enum on the job type.")]
        public int? UpdateType { get; set; }

        /// <summary>
        /// Id of price template.
        /// </summary>
        [ForeignKeyInformation(typeof(Template), nameof(Template.Id))]
        [ApiMember(Name = "PriceTemplateId", DataType = "integer", Format = "int32", Description = "Price Template Id of the job type.")]
        public int? PriceTemplateId { get; set; }

        /// <summary>
        /// External number of the job type.
        /// </summary>
        [Alias("ExternalNum")]
        [ApiMember(Name = "ExternalNumber", DataType = "integer", Format = "int32", Description = "External number of the job type.")]
        public int? ExternalNumber { get; set; }

        /// <summary>
        /// External code of the job type.
        /// </summary>
        [Alias("ExternalCd")]
        [ApiMember(Name = "ExternalCode", DataType = "string", Format = "string", Description = "External code of the job type.")]
        public string ExternalCode { get; set; }

        /// <summary>
        /// Id of plan template.
        /// </summary>
        [ForeignKeyInformation(typeof(Template), nameof(Template.Id))]
        [ApiMember(Name = "PlanTemplateId", DataType = "integer", Format = "int32", Description = "Plan template Id of the job type.")]
        public int? PlanTemplateId { get; set; }

        /// <summary>
        /// Identifier for the document creation setup, if it is linked to a Job Type.
        /// </summary>
        [ForeignKeyInformation(typeof(DocumentCreationSetup), nameof(DocumentCreationSetup.Id))]
        [ApiMember(Name = "DocumentCreationSetupId", DataType = "integer", Format = "int32", Description = "Document Creation Setup Id of the job type.")]
        public int? DocumentCreationSetupId { get; set; }

        /// <summary>
        /// Flag determning wheter or not to update the price quote.
        /// </summary>
        [ApiMember(Name = "UpdatePriceQuote", DataType = "boolean", Format = "boolean", Description = "Is Price Quote updated on the job type.", IsRequired = true)]
        public bool UpdatePriceQuote { get; set; }

        /// <summary>
        /// Describes the way tasks are treated when job type is duplicated.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 739)]
        [ApiMember(Name = "TaskDuplicateMethod", DataType = "integer", Format = "int32", Description = "Task Duplicate Method of the job type.")]
        public int? TaskDuplicateMethod { get; set; }

        /// <summary>
        /// Decribes how the new plan start date diverges from the original plan.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 992)]
        [ApiMember(Name = "NewPlanStartDateMethod", DataType = "integer", Format = "int32", Description = "New Plan Start Date Method of the job type.")]
        public int? NewPlanStartDateMethod { get; set; }
    }
}
