using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoCreditorInvoice
{
    /// <summary>
    /// Retrieve CallaNo creditor invoice import ids based on filter values.
    /// </summary>
    [Route("/integration/galeforcemedia/import/creditorinvoiceimport/filter", "GET", Summary = "Retrieve GaleForceMedia creditor invoice import ids based on filter values.")]
#pragma warning disable CS0618 // Type or member is obsolete
    [Route("/integration/callano/import/creditorinvoiceimport/filter", "GET", Summary = "Deprecated as of version 13.3. Use /integration/galeforcemedia/* instead - Retrieve GaleForceMedia creditor invoice import ids based on filter values.")]
    public class CallaNoCreditorInvoiceImportIdsRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Company to which the import belongs.
        /// </summary>
        [ApiMember(Name = nameof(CompanyId), IsRequired = true, DataType = "Number", ParameterType = "query", Description = "Company the import belongs to.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Date from which to return import.
        /// </summary>
        [ApiMember(Description = "Date from which to return import", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "Body")]
        public DateTime? From { get; set; }

        /// <summary>
        /// Date to which to return import.
        /// </summary>
        [ApiMember(Description = "Date to which to return import", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "Body")]
        public DateTime? To { get; set; }

        /// <summary>
        /// Status to return.
        /// </summary>
        [ApiMember(Name = "Status", IsRequired = false, Description = "Status of the import: 1 - Draft, 2 - Imported, 3 - Failed", DataType = "integer", Format = "int32", ParameterType = "Body")]
        public CallaNoImportStatus? Status { get; set; }
    }
}
