/*
 * Declares the PUT request that turns staged expenditure data into lines on a price quote or job
 * invoice. The caller first gets a ReferenceId from the copy preparation GET and then sends it
 * here. JobId and ParameterType come from the route and the rest from the query string.
 * IReturnVoid means the reply carries no body.
 */
using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure
{
    [Route("/job/{JobId}/Expenditure/Copy/{ParameterType}", "PUT", Summary = "Inserts the temporary expenditures data.")]
    public class ExpenditureInsertTemporaryDataExecuteRequest : IReturnVoid
    {
        [ApiMember(Name = "JobId", IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// Bound from the path: PUT /job/42/Expenditure/Copy/Invoice sets JobId to 42 and
        /// ParameterType to "Invoice". The DTO passes the text through without checking it.
        /// </summary>
        [ApiMember(Name = "ParameterType", Description = "Determines if it should be insert into a Price quote or Job invoice. Accepts 'Price' or 'Invoice'", IsRequired = true, ParameterType = "path", DataType = "string")]
        public string ParameterType { get; set; }

        [ApiMember(Name = "ParameterValue", Description = "PriceId / InvoiceId based on ParameterType", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int ParameterValue { get; set; }

        [ApiMember(Name = "ReferenceId", Description = "Reference id to the temporary table. Originates from the ExpenditurePrepareTemporaryDataForCopyRequest", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int ReferenceId { get; set; }

        [ApiMember(Name = "Method", Description = "Copy method that should be used. (See Enum 904)", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int Method { get; set; }

        /// <summary>
        /// Null when the key is left out of the query string.
        /// </summary>
        [ApiMember(Name = "FixedAmount", Description = "Adjust to a fixed amount. Only supported for Invoices.", IsRequired = false, ParameterType = "query", DataType = "Money")]
        public decimal? FixedAmount { get; set; }
    }
}
