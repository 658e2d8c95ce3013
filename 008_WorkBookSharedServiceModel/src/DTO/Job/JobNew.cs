/*
 * Maps the jobnew table: a job id, the company held in SelID, the resource holding the record lock
 * and the job name. Each column is renamed through Alias.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [ServiceStack.DataAnnotations.Alias("jobnew")]
    public class JobNew
    {
        [ServiceStack.DataAnnotations.Alias("JobID")]
        [ServiceStack.DataAnnotations.PrimaryKey]
        public int Id { get; set; }

        [ServiceStack.DataAnnotations.Alias("SelID")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company))]
        public int CompanyId { get; set; }

        /// <summary>
        /// Nullable, so a row with no lock user reads as null.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("RecLockUserID")]
        [ForeignKeyInformation(typeof(Resource))]
        public int? RecordLockUserId
        {
            get; set;
        }

        [ServiceStack.DataAnnotations.Alias("JobNameText")]
        public string JobName { get; set; }
    }
}
