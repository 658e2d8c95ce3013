using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.Shared.ServiceModel.Requests.Report
{
    /// <summary>
    /// As this is service is an internal serivce, we do not require any user 
    /// or company id. The records being retrieved are the base for the report,
    /// all results are based/filtered upon the report parameters which
    /// has already been filtered based upon the user/company id.
    /// </summary>
    [DisableTokenCheck]
    public class Report100DataRequest : IReportRequest, IReturn<List<Report100DTO>>
    {
        /// <summary>
        /// The id names a saved parameter set; the rows returned are scoped by that set, since this
        /// request carries no user or company id of its own.
        /// </summary>
        public int ReportParameterDataId { get; set; }
    }

    /// <summary>
    /// As this is service is an internal serivce, we do not require any user 
    /// or company id. The records being retrieved are the base for the report,
    /// all results are based/filtered upon the report parameters which
    /// has already been filtered based upon the user/company id.
    /// </summary>
    [DisableTokenCheck]
    public class Report192DataRequest : IReportRequest, IReturn<List<Report192DTO>>
    {
        /// <summary>
        /// Same contract as the other ReportNNN data requests: only the parameter data id selects
        /// and filters the rows.
        /// </summary>
        public int ReportParameterDataId { get; set; }
    }

    /// <summary>
    /// As this is service is an internal serivce, we do not require any user 
    /// or company id. The records being retrieved are the base for the report,
    /// all results are based/filtered upon the report parameters which
    /// has already been filtered based upon the user/company id.
    /// </summary>
    [DisableTokenCheck]
    public class Report179DataRequest : IReportRequest, IReturn<List<Report179DTO>>
    {
        /// <summary>
        /// Filtering comes from the stored parameters, so any id passed here must already belong to
        /// a set built for the right user and company.
        /// </summary>
        public int ReportParameterDataId { get; set; }
    }

    /// <summary>
    /// As this is service is an internal serivce, we do not require any user 
    /// or company id. The records being retrieved are the base for the report,
    /// all results are based/filtered upon the report parameters which
    /// has already been filtered based upon the user/company id.
    /// </summary>
    [DisableTokenCheck]
    public class Report151DataRequest : IReportRequest, IReturn<List<Report151DTO>>
    {
        /// <summary>
        /// Token checking is disabled on this class, so the parameter data id is the only input
        /// that shapes the result.
        /// </summary>
        public int ReportParameterDataId { get; set; }
    }

    /// <summary>
    /// As this is service is an internal serivce, we do not require any user 
    /// or company id. The records being retrieved are the base for the report,
    /// all results are based/filtered upon the report parameters which
    /// has already been filtered based upon the user/company id.
    /// </summary>
    [DisableTokenCheck]
    public class Report581DataRequest : IReportRequest, IReturn<List<Report581DTO>>
    {
        /// <summary>
        /// The property name must match the IReportRequest contract shared by every data request in
        /// this file.
        /// </summary>
        public int ReportParameterDataId { get; set; }
    }

    /// <summary>
    /// As this is service is an internal serivce, we do not require any user 
    /// or company id. The records being retrieved are the base for the report,
    /// all results are based/filtered upon the report parameters which
    /// has already been filtered based upon the user/company id.
    /// </summary>
    [DisableTokenCheck]
    public class Report582DataRequest : IReportRequest, IReturn<List<Report582DTO>>
    {
        /// <summary>
        /// Returns a list of Report582DTO rows; an id with no rows behind it yields whatever the
        /// handler returns for an empty set.
        /// </summary>
        public int ReportParameterDataId { get; set; }
    }

    /// <summary>
    /// As this is service is an internal serivce, we do not require any user 
    /// or company id. The records being retrieved are the base for the report,
    /// all results are based/filtered upon the report parameters which
    /// has already been filtered based upon the user/company id.
    /// </summary>
    [DisableTokenCheck]
    public class Report584DataRequest : IReportRequest, IReturn<List<Report584DTO>>
    {
        /// <summary>
        /// Keep the type of this id in step with the other data requests so callers can treat them
        /// uniformly.
        /// </summary>
        public int ReportParameterDataId { get; set; }
    }

    /// <summary>
    /// As this is service is an internal serivce, we do not require any user 
    /// or company id. The records being retrieved are the base for the report,
    /// all results are based/filtered upon the report parameters which
    /// has already been filtered based upon the user/company id.
    /// </summary>
    [DisableTokenCheck]
    public class Report583DataRequest : IReportRequest, IReturn<List<Report583DTO>>
    {
        /// <summary>
        /// Same shape as the neighbouring requests; only the returned DTO type differs.
        /// </summary>
        public int ReportParameterDataId { get; set; }
    }

    /// <summary>
    /// As this is service is an internal serivce, we do not require any user 
    /// or company id. The records being retrieved are the base for the report,
    /// all results are based/filtered upon the report parameters which
    /// has already been filtered based upon the user/company id.
    /// </summary>
    [DisableTokenCheck]
    public class Report585DataRequest : IReportRequest, IReturn<List<Report585DTO>>
    {
        /// <summary>
        /// The rows are the report's base data; narrowing happens through the parameters stored
        /// under this id.
        /// </summary>
        public int ReportParameterDataId { get; set; }
    }
}
