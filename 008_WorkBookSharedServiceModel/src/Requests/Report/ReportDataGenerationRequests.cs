using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Report;
namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// Token check is disabled, so access depends on a valid ReportParameterDataId rather than a
    /// caller token.
    /// </summary>
    [DisableTokenCheck]
    public class Report351DataRequest : IReportRequest, IReturn<string>
    {
        /// <summary>
        /// Points to stored parameters that are prepared before the report is fetched.
        /// </summary>
        public int ReportParameterDataId { get; set; }
    }
    
    /// <summary>
    /// Every report request below follows one pattern: no token check and a single parameter-data
    /// id, through IReportRequest.
    /// </summary>
    [DisableTokenCheck]
    public class Report323DataRequest : IReportRequest, IReturn<List<Report323DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    
    [DisableTokenCheck]
    public class Report216DataRequest : IReportRequest, IReturn<List<Report216DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    
    [DisableTokenCheck]
    public class Report263DataRequest : IReportRequest, IReturn<List<Report263DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    
    [DisableTokenCheck]
    public class Report395DataRequest : IReportRequest, IReturn<List<Report395DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    
    [DisableTokenCheck]
    public class Report188DataRequest : IReportRequest, IReturn<List<Report188DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    
    [DisableTokenCheck]
    public class Report123DataRequest : IReportRequest, IReturn<List<Report123DTO>>
    {
        public int ReportParameterDataId { get; set; }
        /// <summary>The scope whose employees the report lists (0: the employees of no persistent scope).</summary>
        public int? ScopeSearch { get; set; }
        /// <summary>The saved reporting period form (report parameter data) to read the period from; the request's own
        /// ReportParameterDataId where null.</summary>
        public int? ReportingPeriodFormId { get; set; }
    }
    
    [DisableTokenCheck]
    public class Report115DataRequest : IReportRequest, IReturn<List<Report115DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    
    [DisableTokenCheck]
    public class Report569DataRequest : IReportRequest, IReturn<List<Report569DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    
    [DisableTokenCheck]
    public class Report542DataRequest : IReportRequest, IReturn<List<Report542DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    
    [DisableTokenCheck]
    public class Report442DataRequest : IReportRequest, IReturn<List<Report442DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    
    [DisableTokenCheck]
    public class Report549DataRequest : IReportRequest, IReturn<List<Report549DTO>>
    {
        public int ReportParameterDataId { get; set; }

        /// <summary>
        /// The parameter data of a sub report to read instead of the report's own (written from 045's report data
        /// service, which passes it on when it reads its parameters).
        /// </summary>
        public int? SubReportId { get; set; }

        /// <summary>
        /// The company (residence) whose rows the report selects; none selects every company's.
        /// </summary>
        public int? ResidenceId { get; set; }
    }

    [DisableTokenCheck]
    public class Report552DataRequest: IReportRequest, IReturn<List<Report552DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }

    [DisableTokenCheck]
    public class Report500DataRequest : IReportRequest, IReturn<List<Report500DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }

    [DisableTokenCheck]
    public class Report570DataRequest : IReportRequest, IReturn<List<Report570DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }

    [DisableTokenCheck]
    public class Report571DataRequest : IReportRequest, IReturn<List<Report571DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }

    [DisableTokenCheck]
    public class Report572DataRequest : IReportRequest, IReturn<List<Report572DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    [DisableTokenCheck]
    public class Report573DataRequest : IReportRequest, IReturn<List<Report573DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    [DisableTokenCheck]
    public class Report574DataRequest : IReportRequest, IReturn<List<Report574DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    [DisableTokenCheck]
    public class Report575DataRequest : IReportRequest, IReturn<List<Report575DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    [DisableTokenCheck]
    public class Report576DataRequest : IReportRequest, IReturn<List<Report576DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    [DisableTokenCheck]
    public class Report577DataRequest : IReportRequest, IReturn<List<Report577DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    [DisableTokenCheck]
    public class Report578DataRequest : IReportRequest, IReturn<List<Report578DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }

    [DisableTokenCheck]
    public class Report563DataRequest : IReportRequest, IReturn<List<Report563DTO>>
    {
        public int ReportParameterDataId { get; set; }

        /// <summary>
        /// The parameter data of a sub report to read instead of the report's own (written from 045's report data
        /// service, which passes it on when it reads its parameters).
        /// </summary>
        public int? SubReportId { get; set; }

        /// <summary>
        /// The company (residence) whose rows the report selects; none selects every company's.
        /// </summary>
        public int? ResidenceId { get; set; }
    }

    [DisableTokenCheck]
    public class Report109DataRequest : IReportRequest, IReturn<List<Report109DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }
    [DisableTokenCheck]
    public class Report504DataRequest : IReportRequest, IReturn<List<Report504DTO>>
    {
        public int ReportParameterDataId { get; set; }
    }

}
