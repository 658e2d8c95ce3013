using System;
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Databoards;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
    /// <summary>
    /// Request to get statistics for Databoards
    /// </summary>
    [Route("/Databoard/Statistics", Verbs = System.Net.WebRequestMethods.Http.Get, Summary = "Gets statistics for one or all Databoards")]
    public class DataboardStatisticsRequest : IReturn<List<DataboardStatistics>>
    {
        /// <summary>
        /// If provided will only return statistics for that databoard, otherwise its for all existing unfiltered databoards.
        /// </summary>
        [ApiMember(Name = "DataboardId", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of specific Databoard. If not provided it will give statistics for all existing databoards.")]
        public int? DataboardId { get; set; }

        /// <summary>
        /// If provided will control how many statistics lines are returned, otherwise it will default to 50.
        /// </summary>
        [ApiMember(Name = "MaxResultLength", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = false, Description ="Max number of statistics loaded. If not provided it will default to 50.")]
        public int? MaxResultLength { get; set; }

        /// <summary>
        /// If provided will control how the statistics lines are ordered, refers to enum DbStatsOrderBy. Otherwise default to
        /// StartTime.
        /// </summary>
        [ApiMember(Name = "OrderBy", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = false, Description = "How the statistics should be ordered, refers to enum DbStatsOrderBy. If not provided it will order by start time.")]
        public int? OrderBy { get; set; }

        /// <summary>
        /// Starting date of which to accept statistics 
        /// </summary>
        [ApiMember(Name = "FromDate", ParameterType = "Body", DataType = "string", Format = "date-time", IsRequired = true, Description = "Earliest date of statistics loaded.")]
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Ending date of which to accept statistics 
        /// </summary>
        [ApiMember(Name = "ToDate", ParameterType = "Body", DataType = "string", Format = "date-time", IsRequired = true, Description = "Latest date of statistics loaded.")]
        public DateTime ToDate { get; set; }

        /// <summary>
        /// If provided will filter results by either viewed or exported databoards. Leaving it blank will show both.
        /// Refers to enum ViewOrExport.
        /// </summary>
        [ApiMember(Name = "ViewOrExport", ParameterType = "Body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Whether to filter by viewed or exported databoards. Refers to enum ViewOrExport. If not provided it will show both.")]
        public int? ViewOrExport { get; set; }
    }
}
