using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote
{
    /// <summary>
    /// Returns all CallaNoBuyOrderImport matching the passed filer.
    /// </summary>
    [Route("/integration/galeforcemedia/buyorder/imports", "GET", Summary = "Returns all GaleForceMedia buy order imports matching the specified filter. Deleted buy orders can only be if requested using the 'ImportStatus' filter.")]
#pragma warning disable CS0618 // Type or member is obsolete
    [Route("/integration/callano/buyorder/imports", "GET", Summary = "Deprecated as of version 13.3. Use /integration/galeforcemedia/* instead - Returns all GaleForceMedia buy order imports matching the specified filter. Deleted buy orders can only be if requested using the 'ImportStatus' filter.")]
    public class CallaNoBuyOrderImportsRequest : IReturn<List<CallaNoBuyOrderImport>>
    {
        /// <summary>
        /// Returns all imports by job ID. Either 'JobId' or 'CompanyId' must be defined.
        /// </summary>
        [ApiMember(Name = nameof(JobId), IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Returns all imports by job ID. Either 'JobId' or 'CompanyId' must be defined.")]
        public int? JobId { get; set; }
        /// <summary>
        /// Returns all imports by company ID. Either 'CompanyId' or 'JobId' must be defined. Requires finance access in the specified company.
        /// </summary>
        [ApiMember(Name = nameof(CompanyId), IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Returns all imports by company ID. Either 'CompanyId' or 'JobId' must be defined. Requires finance access in the specified company.")]
        public int? CompanyId { get; set; }
        /// <summary>
        /// Filter records starting from the given date, compared to the imports creation date.
        /// </summary>
        [ApiMember(Name = nameof(FromDate), IsRequired = false, DataType = "string", Format = "date-time", ParameterType = "query", Description = "Filter records starting from the given date, compared to the imports creation date.")]
        public DateTime? FromDate { get; set; }
        /// <summary>
        /// Filter records leading up to the given date, compared to the imports creation date.
        /// </summary>
        [ApiMember(Name = nameof(ToDate), IsRequired = false, DataType = "string", Format = "date-time", ParameterType = "query", Description = "Filter records leading up to the given date, compared to the imports creation date.")]
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Filter records based on the import status. Available status: (1) Draft, (2) Imported, (3) Failed, (4) Deleted. Defaults to return status 1, 2 and 3.
        /// </summary>
        [ApiMember(Name = nameof(ImportStatus), IsRequired = false, DataType = "array", ParameterType = "query", Description = "Filter records based on the import status. Available status: (1) Draft, (2) Imported, (3) Failed, (4) Deleted. Defaults to return status 1, 2 and 3.")]
        public List<int> ImportStatus { get; set; }
        /// <summary>
        /// One import by id (052's buy order import list narrows to it when above 0).
        /// </summary>
        public int ImportId { get; set; }
    }
}
