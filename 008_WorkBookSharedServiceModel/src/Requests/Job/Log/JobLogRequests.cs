namespace WorkBook.Shared.ServiceModel.Requests.Job.Log
{
    using System;
    using System.Collections.Generic;

    using WorkBook.Shared.ServiceModel.DTO.Job.Log;

    using ServiceStack;

    /// <summary>
    /// Request for getting a job log(s)
    /// </summary>
    [OpenApiExport]
    [Route("/job/{JobId}/virtualization/log", Verbs = "GET", Summary = "Gets all the logs from a specific job")]
    public class LogRequest : IReturn<List<JobLogView>>
    {
        /// <summary>
        /// Gets or sets the job id
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Name = "JobId", ParameterType = "path", IsRequired = true, Description = "The Id of the job you wish to get the logs from")]
        public int JobId { get; set; }

        /// <summary>
        /// Gets or sets the logdate you want i.e the current date or a past date
        /// </summary>
        [ApiMember(DataType = "string", Format = "date-time", Name = "LogDate", ParameterType = "query", IsRequired = true, Description = "The date you wish to get the logs from")]
        public DateTime? LogDate { get; set; }
    }

    /// <summary>
    /// Used for inserting a log message from an internal process
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class JobLogInsertInternalRequest
    {
        /// <summary>
        /// Gets or sets an id used for revision of log, OBSOLETE
        /// </summary>
        public int Id { get; set; }

        /// <summary> Gets or sets the job id </summary>
        public int JobId { get; set; }

        /// <summary>
        /// Gets or sets the job object 
        /// </summary>
        public int JobObject { get; set; }

        /// <summary>
        /// Gets or sets the job object id
        /// </summary>
        public int ObjectId { get; set; }

        /// <summary>
        /// Gets or sets the comment
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets the status
        /// 1 - Normal
        /// 2 - Bad
        /// 3 - Excellent
        /// </summary>
        public int? Status { get; set; }

        /// <summary>
        /// Gets or sets the resource id (user id)
        /// </summary>
        public int ResourceId { get; set; }

        /// <summary>
        /// Gets or sets the log date
        /// </summary>
        public DateTime LogDate { get; set; }

        /// <summary>
        /// Gets or sets the update type
        /// 0 - Normal
        /// 1 - System
        /// 2 - Recalc
        /// </summary>
        public int? UpdateType { get; set; }
    }
}
