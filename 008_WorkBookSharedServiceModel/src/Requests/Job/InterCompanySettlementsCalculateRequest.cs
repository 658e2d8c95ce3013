/*
 * Defines the POST request that asks the service to calculate inter-company settlements and create
 * IC vouchers up to a cut date. It implements IReturnVoid, so callers get only success or an error
 * and no response body. The owner company and cut date are required. The vendor, job and today
 * values are optional inputs that narrow or adjust the run.
 */
using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Route("/core/job/inter/settlements/calculate", "POST", Summary = "Calculate and create IC-voucher for the current owner company and all vendor companies")]
    public class InterCompanySettlementsCalculateRequest : IReturnVoid
    {
        [ApiMember(Name = "OwnerCompanyId", ParameterType = "query",
            DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id for the owner company")]
        public int OwnerCompanyId { get; set; }

        /// <summary>
        /// When left null, the route summary implies that all vendor companies of the owner company
        /// are processed.
        /// </summary>
        [ApiMember(Name = "VendorCompanyId", ParameterType = "query",
            DataType = "integer", Format = "int32", IsRequired = false,
            Description = "Id for the vendor company")]
        public int? VendorCompanyId { get; set; }

        /// <summary>
        /// This value travels in the body, while the other members are query parameters. Because it
        /// is a non-nullable DateTime, an omitted value binds to DateTime.MinValue rather than
        /// null.
        /// </summary>
        [ApiMember(Name = "CutDate", DataType = "string", Format = "date-time", Description = "the cut ddate to create the IC-voucher", ParameterType = "Body", IsRequired = true)]
        public DateTime CutDate { get; set; }

        [ApiMember(Name = "JobId", ParameterType = "query",
            DataType = "integer", Format = "int32", IsRequired = false,
            Description = "Remove non-booked IC settlements for a specifik job")]
        public int? JobId { get; set; }

        /// <summary>
        /// Nullable, so the handler can tell an absent value from a supplied date.
        /// </summary>
        [ApiMember(Name = "Today", ParameterType = "query",
            DataType = "string", Format = "date-time", IsRequired = false,
            Description = "Today's date")]
        public DateTime? Today { get; set; }
    }
}
