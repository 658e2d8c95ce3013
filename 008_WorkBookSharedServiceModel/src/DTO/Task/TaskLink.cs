/*
 * Describes a typed link between two tasks, with an optional lag and origin, stored under the
 * table name TaskLink2.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    using System;

    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.DTO.Resources;

    [Alias("TaskLink2")]
    public class TaskLink
    {
        /// <summary>
        /// Id, Target and Source all carry PrimaryKey.
        /// </summary>
        [PrimaryKey]
        public string Id { get; set; }

        [PrimaryKey]
        public int Target { get; set; }

        [PrimaryKey]
        public int Source { get; set; }

        public int Type { get; set; }

        /// <summary>
        /// Nullable, so a link may have no lag.
        /// </summary>
        public int? Lag { get; set; }

        public int? Origin { get; set; }
    }
}
