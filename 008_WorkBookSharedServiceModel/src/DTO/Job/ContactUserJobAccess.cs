/*
 * Maps the ContactUserJobAccess rows that pair a contact resource with one job.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [Alias("ContactUserJobAccess")]
    public class ContactUserJobAccess
    {
        /// <summary>
        /// Built from the two key values, so ResourceId 12 and JobId 345 give "12_345". Ignore
        /// keeps it out of the column mapping.
        /// </summary>
        [Ignore]
        public string Id => ResourceId.ToString() + "_" + JobId.ToString();

        /// <summary>
        /// Foreign key to resource with fcode 2
        /// </summary>
        [ForeignKeyInformation(typeof(Resource))]
        public int ResourceId { get; set; }
        [ForeignKeyInformation(typeof(Job))]
        public int JobId { get; set; }
    }
}
