/*
 * Maps rows of the ContactJobAccess table or view, which ties a contact resource to a job together
 * with its customer, project and company ids. The class is marked obsolete, so the compiler warns
 * at every use.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [Alias("ContactJobAccess")]
    [Obsolete("This should not be used, use ContactUserJobAccess instead. This is for legacy Silverlight")]
    public class ContactJobAccess
    {
        /// <summary>
        /// Foreign key to resource with fcode 2
        /// </summary>
        [ForeignKeyInformation(typeof(Resource))]
        public int ResourceId { get; set; }
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job))]
        public int JobId { get; set; }
        [Alias("CustId")]
        [ForeignKeyInformation(typeof(Customer))]
        public int CustomerId { get; set; }

        /// <summary>
        /// Unlike the other ids, ProjectId carries no ForeignKeyInformation and no alias, so it
        /// maps to a column of the same name.
        /// </summary>
        public int ProjectId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company))]
        public int CompanyId { get; set; }
    }
}
