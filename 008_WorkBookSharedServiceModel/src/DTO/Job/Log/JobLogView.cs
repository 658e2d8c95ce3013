/*
 * Read model for one job log entry: OrmLite maps each property to the column named by its Alias,
 * or to its own name where there is none, so renaming a property moves its column unless an Alias
 * holds it in place.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Log
{
    public class JobLogView
    {
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a log entry need not point at a job; ForeignKeyInformation records the
        /// related type and its key property.
        /// </summary>
        [ForeignKeyInformation(typeof(Job), "Id")]
        public int? JobId { get; set; }

        public DateTime? LogDate { get; set; }

        [Alias("ResInitials")]
        public string ResourceInitials { get; set; }

        public string ResourceName { get; set; }

        [Alias("UpdateDescr")]
        public string UpdateDescription { get; set; }

        [Alias("ObjectDescr")]
        public string ObjectDescription { get; set; }

        public string Comment { get; set; }

        public int? ObjectId { get; set; }

        [Alias("ResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ResourceId { get; set; }
    }
}
