using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using System.Collections.Generic;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities {

    /// <summary>
    /// Creates a new capacity exception profile for a given resource
    /// </summary>
    [Route("/resource/capacity/exception",
        Verbs = "PUT",
        Summary = "Creates a new capacity exception profile for a given resource")]
    public class CapacityExceptionCreate : IReturn<bool> {

        /// <summary>
        /// Resource the exception belongs to
        /// </summary>
        [ApiMember(Name = "ResourceId",
        Description = "Resource the exception belongs to",
        ParameterType = "query",
        DataType = "integer", Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }

        /// <summary>
        /// Dates to apply for exception
        /// </summary>
        [ApiMember(Name = "Date list",
        Description = "A list of date to create exceptions for",
        ParameterType = "query",
        DataType = "string", Format = "date-time", IsRequired = true)]
        public List<DateTime> Dates { get; set; }

        /// <summary>
        /// Ideal amount of hours
        /// </summary>
        [ApiMember(Name = "HoursIdeal",
            Description = "Ideal amount of hours",
            ParameterType = "query",
            DataType = "integer", Format = "int32", IsRequired = false)]
        public decimal? HoursIdeal { get; set; }

        /// <summary>
        /// Normal amount of hours
        /// </summary>
        [ApiMember(Name = "HoursNormal",
            Description = "Normal amount of hours",
            ParameterType = "query",
            DataType = "integer", Format = "int32", IsRequired = false)]
        public decimal? HoursNormal { get; set; }

        /// <summary>
        /// Maximum amount of hours
        /// </summary>
        [ApiMember(Name = "HoursMax",
            Description = "Maximum amount of hours",
            ParameterType = "query",
            DataType = "integer", Format = "int32", IsRequired = false)]
        public decimal? HoursMax { get; set; }

        /// <summary>
        /// A comment to the exception
        /// </summary>
        [ApiMember(Name = "Comment",
		Description = "A comment to the exception",
		ParameterType = "query",
		DataType = "String", IsRequired = false)]
		public string Comment { get; set; }

        /// <summary>
        /// Lock status
        /// </summary>
        [ApiMember(Name = "Locked",
        Description = "Locked status indicator",
        ParameterType = "query",
        DataType = "boolean", IsRequired = true)]
        public bool Locked { get; set; }

        /// <summary>
        /// The person who updated the latest (who was logged on)
        /// </summary>
        [ApiMember(Name = "UpdateResourceId",
            Description = "The resource who last updated the exception",
            ParameterType = "query",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int? UpdateResourceId { get; set; }

    }


}
