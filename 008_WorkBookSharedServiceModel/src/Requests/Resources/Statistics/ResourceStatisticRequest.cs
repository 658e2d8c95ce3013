/*
 * Declares the GET request for job statistics within one resource dimension. DimensionsId comes
 * from the path, the optional date window and ResourceId bind from the query string, and the
 * response is a list of ResourceJobDimensionStatistic.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Statistics
{
    [Route("/resource/statistic/job/dimension/{DimensionsId}/", Verbs = "GET", Summary = "Get list of statistics based on resource dimension")]
    public class ResourceStatisticRequest : IReturn<List<DTO.Resources.Statistics.ResourceJobDimensionStatistic>>
    {
        /// <summary>
        /// Nullable, so leaving out either date is distinct from sending one.
        /// </summary>
        public DateTime? FromDate { get; set; } // optional
        public DateTime? ToDate { get; set; } // optional
        
        [ApiMember(Name = "DimensionsId", Description = "Id of the given dimension", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int DimensionsId { get; set; } // mandatory
        
        [ApiMember(Name = "ResourceId", Description = "Id of a resource", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; } // optional
    }
}
