/*
 * Links resources to capacity exception profiles through a join table and offers a read model that
 * flags whether a resource has an exception assigned.
 */
using ServiceStack.DataAnnotations;
using System;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Resources.Capacities
{
    [Alias("ResCapProfileExceptionsResource")]
    public class CapacityExceptionProfileResources
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public Int32 Id { get; set; }
        /// <summary>
        /// Named ExceptionId in C# but stored as CapProfileExceptionId, which matches the profile's
        /// key column.
        /// </summary>
        [Alias("CapProfileExceptionId")]
        [ForeignKeyInformation(typeof(CapacityExceptionProfile), "Id")]
        public int ExceptionId { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
    }

    public class CapacityExceptionProfileResourcesVisualization
    {
        /// <summary>
        /// Computed and left out of columns by Ignore; for example, a null
        /// CapacityProfileExceptionId gives false and a value of 7 gives true.
        /// </summary>
        [Ignore]
        public bool Active => CapacityProfileExceptionId != null;
        public Int32 Id { get; set; }
        /// <summary>
        /// Hidden from serialized output, so clients see only the derived Active flag and not the
        /// exception id.
        /// </summary>
        [IgnoreDataMember]
        public Int32? CapacityProfileExceptionId { get; set; }
    }
}
