/*
 * Declares the ServiceStack request DTOs for payment schedules on a price quote. They cover
 * listing, fetching or deleting one schedule, adding several, duplicating one, patching and
 * recalculating. Several classes still accept a JobId, and sometimes a PriceId, marked Obsolete
 * with the error flag false. Code that references these properties therefore gets only a compiler
 * warning, and the route templates keep those segments. The internal patch request inherits every
 * public patch field and adds one flag, behind an in-process restriction.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.Price
{
    using System;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Job.Price;

    using ServiceStack;

    /// <summary>
    /// Shares its URL with JobPricePaymentScheduleAddMultiRequest. GET selects this class and PUT
    /// selects that one, so changing either route template affects both. PriceId is the
    /// non-obsolete key and binds as 0 if missing.
    /// </summary>
    [Route("/job/{JobId}/price/{PriceId}/paymentschedules", "GET", Summary = "Get all payment schedule for a price quote")]
    public class JobPricePaymentSchedulesRequest : IReturn<List<JobPricePaymentSchedule>>
    {
        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the payment schedule")]
        [Obsolete("No longer used, the value is derived from the PriceId. Will be removed in a version later than 13.", false)]
        public int? JobId { get; set; }

        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Price id of the payment schedule you wish to get")]
        public int PriceId { get; set; }
    }

    /// <summary>
    /// The route has no placeholders, so CopyId arrives only through the query or the body. Because
    /// it is a plain int, an omitted value binds as 0.
    /// </summary>
    [Route("/job/price/paymentschedule/duplicate", "PUT")]
    public class JobPricePaymentScheduleDuplicateRequest : IReturn<JobPricePaymentSchedule>
    {
        [ApiMember(Name = "CopyId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The id of the payment schedule you wish to duplicate. New record will get payment day + 1 month and be set to invoice on account.")]
        public int CopyId { get; set; }
    }

    /// <summary>
    /// Both ids in the route are nullable and obsolete, so a patch is identified through the
    /// contents of Patch rather than the URL.
    /// </summary>
    [Route("/job/{JobId}/price/{PriceId}/paymentschedule", "PATCH", Summary = "Update a payment schedule")]
    public class JobPricePaymentSchedulePatchRequest : IReturn<JobPricePaymentSchedule>
    {
        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the payment schedule")]
        [Obsolete("No longer used, the value is derived from the patch object. Will be removed in a version later than 13.", false)]
        public int? JobId { get; set; }

        [ApiMember(Name = "PriceId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Price id of the payment schedule")]
        [Obsolete("No longer used, the value is derived from the patch object. Will be removed in a version later than 13.", false)]
        public int? PriceId { get; set; }

        /// <summary>
        /// Maps field names to string values for the schedule being changed. It is null when no
        /// patch data is sent.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }

        /// <summary>
        /// A plain bool, so billing plans are recalculated unless a caller explicitly sends true.
        /// </summary>
        [ApiMember(Name = "SkipRecalculate", IsRequired = false, DataType = "boolean", ParameterType = "Body", Description = "Set to true if you would like to skip recalculating of billing plans")]
        public bool SkipRecalculate { get; set; }
    }

    /// <summary>
    /// Inherits every field of the public patch request and adds SkipAccess. Restrict allows only
    /// in-process calls, shows the request only to localhost and hides it from metadata. Its route
    /// is therefore not usable by ordinary external HTTP clients.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibleLocalhostOnly = true, VisibilityTo = RequestAttributes.None)]
    [Route("/job/{JobId}/price/{PriceId}/paymentscheduleinternal", "PATCH", Summary = "Update a payment schedule internal request")]
    public class JobPricePaymentSchedulePatchInternalRequest : JobPricePaymentSchedulePatchRequest
    {
        public bool SkipAccess { get; set; }
    }

    /// <summary>
    /// One route serves both GET and DELETE. The two IReturn declarations type the response as
    /// either a schedule or a bool. Id is the only non-obsolete identifier, and because it is
    /// nullable, a request without it binds null.
    /// </summary>
    [Route("/job/{JobId}/price/{PriceId}/paymentschedule/{Id}", "GET, DELETE", Summary = "Get or delete a payment schedule")]
    public class JobPricePaymentScheduleRequest : IReturn<JobPricePaymentSchedule>, IReturn<bool>
    {
        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Job id of the payment schedule")]
        [Obsolete("No longer used, the value is derived from the Id. Will be removed in a version later than 13.", false)]
        public int? JobId { get; set; }

        [ApiMember(Name = "PriceId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Price id of the payment schedule you wish to get")]
        [Obsolete("No longer used, the value is derived from the Id. Will be removed in a version later than 13.", false)]
        public int? PriceId { get; set; }

        [ApiMember(Name = "Id", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The id of the payment schedule you wish to get")]
        public int? Id { get; set; }
    }

    /// <summary>
    /// Uses PUT on the same URL as the GET list request. It creates several schedule lines in one
    /// call and returns them as a list. Months, AmountRoundUp and Frequency bind as 0 when omitted.
    /// UpdateToLastDayInMonth and ResetExitingPlan bind as false, while FirstPaymentDate and
    /// DebtorId stay null.
    /// </summary>
    [Route("/job/{JobId}/price/{PriceId}/paymentschedules", "PUT", Summary = "Add multiple payment lines")]
    public class JobPricePaymentScheduleAddMultiRequest : IReturn<List<JobPricePaymentSchedule>>
    {
        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The Job id of the payment schedule")]
        [Obsolete("No longer used, the value is derived from the PriceId. Will be removed in a version later than 13.", false)]
        public int? JobId { get; set; }

        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "The Price id of the payment schedule you wish to get")]
        public int PriceId { get; set; }

        [ApiMember(Name = "FirstPaymentDate", IsRequired = false, DataType = "string", Format = "date-time", ParameterType = "query", Description = "The date of the first payment date")]
        public DateTime? FirstPaymentDate { get; set; }

        [ApiMember(Name = "Months ", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The number of months the invoice will be replicated for")]
        public int Months { get; set; }

        [ApiMember(Name = "LineDescription", IsRequired = false, DataType = "string", ParameterType = "query", Description = "The description of all the payment lines you add")]
        public string LineDescription { get; set; }

        [ApiMember(Name = "AmountRoundUp", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Round up the amount of every payment line you add")]
        public int AmountRoundUp { get; set; }

        [ApiMember(Name = "Frequency", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Frequency of the payment")]
        public int Frequency { get; set; }

        [ApiMember(Name = "UpdateToLastDayInMonth", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Update to last day of the month")]
        public bool UpdateToLastDayInMonth { get; set; }

        [ApiMember(Name = "ResetExitingPlan", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Round up the amount of every payment line you add")]
        public bool ResetExitingPlan { get; set; }

        [ApiMember(Name = "DebtorId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The debtor id the payment schedule should use.")]
        public int? DebtorId { get; set; }
    }

    /// <summary>
    /// Uses POST with both ids in the template. PriceId is required and non-nullable, so a missing
    /// value binds as 0. The response is the list of payment schedules for that quote.
    /// </summary>
    [Route("/job/{JobId}/price/{PriceId}/recalculation", "POST", Summary = "Update final invoice amount to ensure balance to price amount")]
    public class JobPricePaymentScheduleRecalcRequest : IReturn<List<JobPricePaymentSchedule>>
    {
        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The Job id of the payment schedule")]
        [Obsolete("No longer used, the value is derived from the PriceId. Will be removed in a version later than 13.", false)]
        public int? JobId { get; set; }

        [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The Price id of the payment schedule you wish to update")]
        public int PriceId { get; set; }
    }
}
