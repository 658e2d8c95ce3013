/*
 * Describes one job log entry: the job, the kind and id of the logged object, a comment, status,
 * resource, date and update type. The same type also serves as an in-process PUT request on
 * /job/log and is its own response type. Its setter caps the comment length, and two nested enums
 * name the JobObject and UpdateType codes.
 */
using System;
using ServiceStack.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [Obsolete("Obsolete from 13.2. Use JobLogInsertInternalRequest instead")]
    [Route("/job/log", "PUT", Summary = "Add a new job log record. Comment is limited to 255 everything above is trimmed away.")]
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class JobLog : IReturn<JobLog>
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Job), nameof(Job.Id), "", 0)]
        public int? JobId { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 290)]
        public int? JobObject { get; set; }

        public int? ObjectId { get; set; }

        private string _comment;
        public string Comment
        {
            get => _comment;
            // Null stays null. A 300-character comment keeps only its first 255 characters (UTF-16
            // code units), so the stored text never exceeds 255.
            set => _comment = (value == null) ? null : value.Length > 255 ? value.Substring(0, 255) : value;
        }

        [Alias("Stat")]
        public int? Status { get; set; }

        [Alias("ResId")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
        public int? ResourceId { get; set; }

        public DateTime? LogDate { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 291)]
        public int? UpdateType { get; set; }

        /// <summary>
        /// JobObject values (enum header 290) as 074's invoice line service names them; an invoice is 7, the value
        /// 074's InvoiceService.8 logs an invoice with.
        /// </summary>
        public enum Objects
        {
            Invoices = 7
        }

        /// <summary>
        /// UpdateType values (enum header 291), the same as WorkBook.Shared.Constants.JobLogUpdateTypeEnum.
        /// </summary>
        public enum UpdateTypes
        {
            Insert = global::WorkBook.Shared.Constants.JobLogUpdateTypeEnum.Insert,
            Update = global::WorkBook.Shared.Constants.JobLogUpdateTypeEnum.Update,
            Delete = global::WorkBook.Shared.Constants.JobLogUpdateTypeEnum.Delete
        }
    }
}
