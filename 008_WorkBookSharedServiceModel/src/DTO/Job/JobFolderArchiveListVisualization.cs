/*
 * Maps one row of JobFolderCurrentAndArchiveList for each job, keyed on JobID. Each row carries
 * the job's customer, name, status and closing date, then its current folder and its archive
 * folder.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [Alias("JobFolderCurrentAndArchiveList")]
    public class JobFolderArchiveListVisualization
    {
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer))]
        public int CustomerId { get; set; }
        [Alias("CustName")]
        public string CustomerName { get; set; }
        [PrimaryKey]
        [Alias("JobID")]
        public int Id { get; set; }
        [Alias("JobNavn")]
        public string JobName { get; set; }
        [Alias("JobStatusID")]
        [ForeignKeyInformation(typeof(JobStatus))]
        public int JobStatusId { get; set; }
        public DateTime Closed { get; set; }
        /// <summary>
        /// The current folder id is not nullable. The three archive columns are nullable, so a row
        /// can have no archive folder.
        /// </summary>
        public int CurrentJobFolderId { get; set; }
        public int? CurrentStorageProviderId { get; set; }
        public string CurrentJobFolder { get; set; }
        public int? ArchiveJobFolderId { get; set; }
        public int? ArchiveStorageProviderId { get; set; }
        public string ArchiveJobFolder { get; set; }
    }
}
