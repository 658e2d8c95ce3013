/*
 * Maps a JobInvoicesBatch row: a named batch with a status, search criteria text, creating
 * resource, company, and creation, schedule and update times.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [Alias("JobInvoicesBatch")]
    public class InvoicesBatch
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("Id")]
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Status values are tied to wbEnum.HeaderId with extra criterion 1111.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), extraCriteria: 1111)]
        public int Status { get; set; }
        public string SearchCriteria { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int CreateResourceId { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Only the schedule time is nullable; CreateDate and UpdateDate read DateTime.MinValue if
        /// never set.
        /// </summary>
        public DateTime? ScheduledDate { get; set; }
        public DateTime UpdateDate { get; set; }
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }
    }
}
