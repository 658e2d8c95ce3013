using ServiceStack.DataAnnotations;
using ServiceStack.Model;
using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    /// <summary>
    /// Representation of a Job Type Detail.
    /// </summary>
    [Alias("SysJobTypeDetail"), Route("/settings/job/type/detail", "PUT", Summary = "Create a new job type detail")]
    public class JobTypeDetail
    {
        /// <summary>
        /// Identifier for the Job Type Detail.
        /// </summary>
        [PrimaryKey, AutoIncrement, Alias("SysJobTypeDetailId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The Id of the job type details.", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The identifier of an associated job type.
        /// </summary>
        [Alias("JobTypeID"), ForeignKeyInformation(typeof(JobType), nameof(JobType.Id))]
        [ApiMember(Name = "JobTypeId", DataType = "integer", Format = "int32", Description = "The Id of the referenced job type.",IsRequired = true)]
        public int JobTypeId { get; set; }

        /// <summary>
        /// Index of the job type detail.
        /// </summary>
        [ApiMember(Name = "DetailIndex", DataType = "integer", Format = "int16", Description = "The detail index of the job type details.", IsRequired = false)]
        public short? DetailIndex { get; set; }

        /// <summary>
        /// Description of the job type detail.
        /// </summary>
        [Alias("DetailEmne")]
        [ApiMember(Name = "Subject", DataType = "string", Format = "string", Description = "The subject of the job type details.", IsRequired = false)]
        public string Subject { get; set; }

        /// <summary>
        /// Flag determning wheter or not the job type detail is shown.
        /// </summary>
        [Alias("DetailVis")]
        [ApiMember(Name = "Show", DataType = "boolean", Format = "boolean", Description = "Is job type details shown.", IsRequired = true)]
        public bool Show { get; set; }

        /// <summary>
        /// The content of the job type detail.
        /// </summary>
        [Alias("DetailOpgave")]
        [ApiMember(Name = "Content", DataType = "string", Format = "string", Description = "The content of the job type details.", IsRequired = false)]
        public string Content { get; set; }

        /// <summary>
        /// Flag determning wheter or not the subject of the job type detail is shown.
        /// </summary>
        [ApiMember(Name = "SubjectIsActive", DataType = "boolean", Format = "boolean", Description = "Is subject active on the job type details.", IsRequired = true)]
        public bool SubjectIsActive { get; set; }

        /// <summary>
        /// Flag determning wheter or not the job type detail is active.
        /// </summary>
        [Alias("IsActive")]
        [ApiMember(Name = "Active", DataType = "boolean", Format = "boolean", Description = "Is job type details active.", IsRequired = true)]
        public bool Active { get; set; }

        /// <summary>
        /// Flag determning wheter the portal in the job type detail is required.
        /// </summary>
        [ApiMember(Name = "PortalRequired", DataType = "boolean", Format = "boolean", Description = "Is portal required on the job type details.", IsRequired = true)]
        public bool PortalRequired { get; set; }
    }
}
