/*
 * Request DTOs for a company's payment modes. Each read class carries two Route attributes, so an
 * invoice path and a settings path both build the same request and return the same type. Writes
 * exist only under /settings/company. PUT creates a mode from a company, a pay method and a name;
 * PATCH applies a string dictionary of changes; DELETE removes one mode by id. A POST repoints
 * existing payment entries from one mode to another. Create and update are also marked
 * RetryOnDeadlock.
 */
using WorkBook.Shared.ServiceModel.DTO.Core;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.PayModes
{
    #region PayModeRequest

    /// <summary>
    /// Either route fills Id from its {Id} segment, so /settings/company/paymode/4 and
    /// /job/invoice/virtualization/paymode/4 build the same request.
    /// </summary>
    [Route("/job/invoice/virtualization/paymode/{Id}", Verbs = "GET", Summary = "Get a single pay mode")]
    [Route("/settings/company/paymode/{Id}", Verbs = "GET", Summary = "Get a single pay mode")]
    public class PayModeRequest : IReturn<PayMode>
    {
        /// <summary>
        /// Id of the payment mode.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query", Description = "Id of the payment mode")]
        public int Id { get; set; }
    }

    #endregion

    #region PayModesRequest

    /// <summary>
    /// CompanyId is a plain int, so it never binds to null. Active is nullable: leaving it out
    /// gives null, while Active=true or Active=false sets a filter.
    /// </summary>
    [Route("/job/invoice/virtualization/paymodes", Verbs = "GET", Summary = "Get all pay modes")]
    [Route("/settings/company/paymodes", Verbs = "GET", Summary = "Get a single pay mode")]
    public class PayModesRequest : IReturn<List<PayMode>>
    {
        /// <summary>
        /// Company id.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query", Description = "Company id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Filter by active.
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, DataType = "boolean", Description = "Filter by active", ParameterType = "Query")]
        public bool? Active { get; set; }
    }

    #endregion

    #region PayModeCreateRequest

    /// <summary>
    /// PayMethod is sent as a plain int standing for an enum value, so no enum type checks it while
    /// the request is bound.
    /// </summary>
    [Route("/settings/company/paymode", Verbs = "PUT", Summary = "Create a new pay mode")]
    [RetryOnDeadlock]
    public class PayModeCreateRequest : IReturn<PayMode>
    {
        /// <summary>
        /// Company id.
        /// </summary>
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query", Description = "Company id")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The method if the payment (Enum).
        /// </summary>
        [ApiMember(Name = "PayMethod", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query", Description = "The method if the payment (Enum)")]
        public int PayMethod { get; set; }

        /// <summary>
        /// Name of the payment mode.
        /// </summary>
        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, ParameterType = "Query", Description = "Name of the payment mode")]
        public string Name { get; set; }
    }

    #endregion

    #region PayModeDeleteRequest

    /// <summary>
    /// Shares its path with the single-mode GET on the settings route; only the DELETE verb tells
    /// the two apart, and the result is a bool.
    /// </summary>
    [Route("/settings/company/paymode/{Id}", Verbs = "DELETE", Summary = "Delete a pay mode")]
    public class PayModeDeleteRequest : IReturn<bool>
    {
        /// <summary>
        /// Id of the payment mode.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query", Description = "Id of the payment mode")]
        public int Id { get; set; }
    }

    #endregion

    #region PayModeUpdateRequest

    /// <summary>
    /// The route has no id segment, so the URL does not pick the mode; Patch maps field names to
    /// new values as strings, and the updated PayMode is returned.
    /// </summary>
    [Route("/settings/company/paymode", Verbs = "PATCH", Summary = "Update a pay mode")]
    [RetryOnDeadlock]
    public class PayModeUpdateRequest : IReturn<PayMode>
    {
        /// <summary>
        /// Patch object.
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string,string>", IsRequired = true, ParameterType = "Query", Description = "Patch object")]
        public Dictionary<string, string> Patch { get; set; }
    }

    #endregion

    #region ChangePayModeRequest

    /// <summary>
    /// CompanyId is filled from the path segment. For example, FromPaymentModeRecordId=12 with
    /// ToPaymentModeRecordId=15 moves entries from record 12 to record 15. The two bools decide
    /// whether creditors and non-posted vouchers are included, and each one is false when not sent.
    /// </summary>
    [Route("/settings/company/{CompanyId}/paymode/replacepaymodes", Verbs = "POST", Summary = "Change all payment entries (e.g. invoices etc.) that use a payment mode to use another payment mode")]
    public class ChangePayModeRequest : IReturn<bool>
    {
        /// <summary>
        /// Company that owns the paymode.
        /// </summary> 
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query", Description = "Company that owns the paymode")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Payment mode to change from, this is the primary key, not the company specific key.
        /// </summary>
        [ApiMember(Name = "FromPaymentModeRecordId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query", Description = "Payment mode to change from, this is the primary key, not the company specific key")]
        public int FromPaymentModeRecordId { get; set; }

        /// <summary>
        /// Payment mode to change to, this is the primary key, not the company specific key.
        /// </summary>
        [ApiMember(Name = "ToPaymentModeRecordId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Query", Description = "Payment mode to change to, this is the primary key, not the company specific key")]
        public int ToPaymentModeRecordId { get; set; }

        /// <summary>
        /// Move payment mode on creditors?
        /// </summary>
        [ApiMember(Name = "MoveCreditor", DataType = "boolean", IsRequired = true, ParameterType = "Query", Description = "Move payment mode on creditors?")]
        public bool MoveCreditor { get; set; }

        /// <summary>
        /// Move payment mode on non-posted vouchers?
        /// </summary>
        [ApiMember(Name = "MoveVendorInvoice", DataType = "boolean", IsRequired = true, ParameterType = "Query", Description = "Move payment mode on non-posted vouchers?")]
        public bool MoveVendorInvoice { get; set; }
    }

    #endregion
}
