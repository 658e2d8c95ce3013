/*
 * Request and row shape for a task phase within a job plan, accepted by PUT /task/phase and stored
 * in table TaskPhs.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    [Route("/task/phase", "PUT")]
    [Alias("TaskPhs")]
    public class TaskPhaseDTO
    {
        /// <summary>
        /// Stored as the auto-increment key column RecId.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// Has no alias, so it maps to the column PhsNo.
        /// </summary>
        public int PhsNo { get; set; }

        /// <summary>
        /// Plan id
        /// </summary>
        [ApiMember(Name = "PlanId", Description = "Plan id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query")]
        [ForeignKeyInformation(typeof(JobPlan), "Id")]
        public int PlanId { get; set; }
        
        /// <summary>
        /// Stored in column PhsColorId and refers to TaskColor.Id.
        /// </summary>
        [Alias("PhsColorId")]
        [ForeignKeyInformation(typeof(TaskColor), "Id")]
        public int ColorId { get; set; }

        /// <summary>
        /// Mapped to PhsName, and Description below to PhsDescription.
        /// </summary>
        [Alias("PhsName")]
        public string Name { get; set; }

        [Alias("PhsDescription")]
        public string Description { get; set; }
    }
}
