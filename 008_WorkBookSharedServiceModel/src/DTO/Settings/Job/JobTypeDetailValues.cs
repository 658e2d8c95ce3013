using ServiceStack.DataAnnotations;
using ServiceStack.Model;
using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    /// <summary>
    /// Representation of a Job Type Detail Value.
    /// </summary>
    [Alias("SysJobTypeDetailValues"), Route("/settings/job/type/detail/value", "PUT", Summary = "Create a new job type detail value")]
    public class JobTypeDetailValues
    {
        /// <summary>
        /// Identifier for the Job Type Detail Value.
        /// </summary>
        [PrimaryKey, AutoIncrement, Alias("ValueId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The ID of the job type details.", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The identifier of an associated job type's detail.
        /// </summary>
        [ApiMember(Name = "SysJobTypeDetailId", DataType = "integer", Format = "int32", Description = "The Id of referenced system job type details.", IsRequired = true)]
        [ForeignKeyInformation(typeof(JobTypeDetail), nameof(JobTypeDetail.Id))]
        public int SysJobTypeDetailId { get; set; }

        /// <summary>
        /// Value of the job type detail.
        /// </summary>
        [Alias("ValueContent")]
        [ApiMember(Name = "Value", DataType = "string", Format = "string", Description = "The value of the the job type details.", IsRequired = false)]
        public string Value { get; set; }

        /// <summary>
        /// Flag determningin wheter or not the job type detail value is active.
        /// </summary>
        [Alias("IsActive")]
        [ApiMember(Name = "Active", DataType = "boolean", Format = "boolean", Description = "Is job type details active.", IsRequired = true)]
        public bool Active { get; set; }
    }
}
