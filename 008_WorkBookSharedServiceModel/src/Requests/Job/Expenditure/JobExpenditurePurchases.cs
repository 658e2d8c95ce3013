/*
 * Request DTOs for the purchase side of a job's expenditure screens. They cover lookups that fill
 * the dropdowns for moving a voucher (jobs, customers, one customer, purchase orders), grid and
 * single-row reads of creditor invoice details, dictionary-based patches, commands that move a
 * voucher or turn a purchase order into one, intercompany voucher and calculation reads, and a
 * time-entry patch. Each class only carries data: its Route attribute maps a URL and HTTP method
 * to it, placeholders such as {Id} or {JobId} fill the property of the same name, and IReturn<T>
 * or IReturnVoid tells typed clients what the response deserializes to. The three dropdown
 * requests take the same kind of inputs (a job id, the target company and the AllowOtherPostMethod
 * flag), so one checkbox value can be passed to each of them.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure
{
   
    /// <summary>
    /// Used To get data for the job dropdown
    /// </summary>
    [Route("/job/{Id}/expenditure/purchases/visualization/jobs", HttpMethods.Get, Summary = "Return a list of jobs for a given where vouchers can be attached filtered on client and company")]
    public class ExpendituresPurchasesJobsListRequest : IReturn<List<DTO.Job.Job>>
    {
        /// <summary>
        /// Filled from the {Id} route segment. It names the job the voucher currently sits on, not
        /// the destination; the destination is described by CustomerId and CompanyId below.
        /// </summary>
        [ApiMember(Name = "Id", Description = "ID of the job the voucher is moved away from", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int Id { get; set; }

        [ApiMember(Name = "CustomerId", Description = "ID of the client to move the voucher to", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int CustomerId { get; set; }

        [ApiMember(Name = "CompanyId", Description = "ID of the company to move the voucher to", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }

        /// <summary>
        /// A bool left out of the query string stays false, which is the same as sending false
        /// explicitly.
        /// </summary>
        [ApiMember(Name = "AllowOtherPostMethod", Description = "Flags if the voucher can be moved to a job with a different posting configuration", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool AllowOtherPostMethod { get; set; }
    }
    /// <summary>
    /// Used To get data for the customer dropdown
    /// </summary>
    [Route("/job/{Id}/expenditure/purchases/visualization/customers", HttpMethods.Get, Summary = "used to get data for the customer dropdown")]
    public class ExpendituresPurchasesCustomersListRequest : IReturn<List<Customer>>
    {
        /// <summary>
        /// There is no CustomerId here because this request produces the customer choices; only the
        /// job, the target company and the checkbox value are sent.
        /// </summary>
        [ApiMember(Name = "Id", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int Id { get; set; }

        [ApiMember(Name = "CompanyId", Description = "The company you wish to move to.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int CompanyId { get; set; }

        [ApiMember(Name = "AllowOtherPostMethod", Description = "the selected value og checkbox value", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool AllowOtherPostMethod { get; set; }
    }

    /// <summary>
    /// Gives of list of available Purchase Orders
    /// </summary>
    [Route("/job/{JobId}/expenditure/purchases/purchaseorders", HttpMethods.Get, Summary = "Gives of list of available Purchase Orders for a company")]
    public class ExpendituresPurchasesPOListRequest : IReturn<List<PurchaseOrder>>
    {
        /// <summary>
        /// This is the only input and is bound from the {JobId} segment of the route.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "Job id to show Purchase orders for.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }
    }

    /// <summary>
    /// Used To get data for the customer dropdown
    /// </summary>
    [Route("/job/{JobId}/expenditure/purchases/visualization/customer/{Id}", HttpMethods.Get, Summary = "used to get data for the customer dropdown")]
    public class ExpendituresPurchasesCustomerListRequest : IReturn<List<CreditorInvoiceMoveCustomerList>>
    {
        /// <summary>
        /// Both route placeholders are filled. For example,
        /// /job/12/expenditure/purchases/visualization/customer/7 gives JobId 12 and Id 7.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The Id of the customer to get", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int Id { get; set; }

        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        [ApiMember(Name = "AllowOtherPostMethod", Description = "the selected value og checkbox value", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool AllowOtherPostMethod { get; set; }
    }

    /// <summary>
    /// Used To get data for the grid
    /// </summary>
    [Route("/job/{JobId}/expenditure/purchases/voucherinvoicedetails", HttpMethods.Get, Summary = "used to get data for the grid")]
    public class ExpendituresPurchasesVoucherInvoiceDetailsRequest : IReturn<List<CreditorInvoiceDetailMove>>
    {
        /// <summary>
        /// Returns one CreditorInvoiceDetailMove per grid row for this job. The single-row request
        /// below returns the same type, looked up by record Id without a job in its route.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "The selected job jobId", IsRequired = true, ParameterType = "Path", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }
    }

    /// <summary>
    /// Used To get data
    /// </summary>
    [Route("/job/expenditure/purchases/voucherinvoicedetail/{Id}", HttpMethods.Get, Summary = "used to get data for a single row")]
    public class ExpendituresPurchasesVoucherInvoiceDetailRequest : IReturn<CreditorInvoiceDetailMove>
    {
        /// <summary>
        /// For example, /job/expenditure/purchases/voucherinvoicedetail/5 sets Id to 5 and returns
        /// one item of the same type the grid list holds.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The Id of the record", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Updates Vendor Creditor detail 
    /// </summary>
    [Route("/job/expenditure/purchases/voucherinvoicedetails", HttpMethods.Patch, Summary = "Updates a Vendor invoce detail")]
    public class ExpendituresPurchasesVoucherInvoiceDetailPatchRequest : IReturn<CreditorInvoiceDetailMove>
    {
        /// <summary>
        /// Keys are field names and every value travels as a string. Numbers, dates and booleans
        /// must therefore be sent as text that the receiving side can parse.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Move voucher to job
    /// </summary>
    [Route("/job/expenditure/purchases/vouchermove", HttpMethods.Post, Summary = "Move voucher to another job")]
    public class ExpendituresPurchasesVoucherMoveRequest : IReturnVoid
    {
        /// <summary>
        /// Despite sharing the name Id with the other requests, this is a session number, not a
        /// job, voucher or record id.
        /// </summary>
        [ApiMember(Name = "Id", Description = "Session number", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int Id { get; set; }

        [ApiMember(Name = "JobId", Description = "ID of the target job", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// As a non-nullable DateTime, it holds DateTime.MinValue (0001-01-01) when the query
        /// string leaves it out.
        /// </summary>
        [ApiMember(Name = "PostDate", Description = "Posting date for the voucher", IsRequired = false, ParameterType = "query", DataType = "string", Format = "date-time")]
        public System.DateTime PostDate { get; set; }

        [ApiMember(Name = "Comment", Description = "Move comment", IsRequired = false, ParameterType = "query", DataType = "String")]
        public string Comment { get; set; }

        /// <summary>
        /// Null means no purchase order link is requested. A value names the purchase order the
        /// moved voucher should be linked with.
        /// </summary>
        [ApiMember(Name = "RequisitionId", Description = "ID of the purchase order to link with", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int? RequisitionId { get; set; }

        /// <summary>
        /// The job the voucher moves to; 074's JobExpenditureService checks the finance access on it as on JobId.
        /// </summary>
        public int? JobIdNewItem { get; set; }
    }

    /// <summary>
    /// Makes a purchase order into a voucher
    /// </summary>
    [Route("/job/expenditure/convert/voucher", HttpMethods.Post, Summary = "makes the purchase order into a voucher")]
    public class ExpendituresMakeVoucher : IReturnVoid
    {
        /// <summary>
        /// Because the class is IReturnVoid, the outcome reaches the caller only through the HTTP
        /// status, not a response body.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The purchase order id", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int Id { get; set; }

        /// <summary>
        /// The property is nullable so a client can leave it out entirely.
        /// </summary>
        [Obsolete("The current user id. Marked as Obsolete due to the value always being forced to reflect the current user. ")]
        [ApiMember(Name = "User Id", Description = "The current user id", IsRequired = false, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int? UserId { get; set; } 
    }

    /// <summary>
    /// Used To get data for the grid
    /// </summary>
    [Route("/job/expenditure/intercompany/visualization/vochers", HttpMethods.Get, Summary = "used to get data for the grid")]
    public class ExpendituresInterCompanyVochersRequest : IReturn<List<JobInterCompanyVisualization>>
    {
        /// <summary>
        /// The vouchers grid for one job; the single-record request below takes a record Id instead
        /// of a job id.
        /// </summary>
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }
    }

    /// <summary>
    /// Used To get data for the grid
    /// </summary>
    [Route("/job/expenditure/intercompany/visualization/vocher/{Id}", HttpMethods.Get, Summary = "used to get data for the grid")]
    public class ExpendituresInterCompanyVocherRequest : IReturn<JobInterCompanyVisualization>
    {
        [ApiMember(Name = "Id", Description = "the selected recordId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Used To get data for the grid
    /// </summary>
    [Route("/job/expenditure/intercompany/visualization/calculations", HttpMethods.Get, Summary = "used to get data for the grid")]
    public class ExpendituresInterCompanyCalculationsRequest : IReturn<List<InterCompanyCalculationJobVisualization>>
    {
        /// <summary>
        /// CutDate is a non-nullable required date, while Today below is nullable and optional.
        /// Both arrive from the query string as date-time text.
        /// </summary>
        [ApiMember(Name = "CutDate", Description = "the cut date default todays date.", IsRequired = true, ParameterType = "query", DataType = "string", Format = "date-time")]
        public DateTime CutDate { get; set; }

        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// Null when the query string omits it.
        /// </summary>
        [ApiMember(Name = "Today", ParameterType = "query", DataType = "string", Format = "date-time", IsRequired = false, Description = "Today's date")]
        public DateTime? Today { get; set; }
    }

    /// <summary>
    /// The PATCH response is an ExpenditureEditSettingsVisualization, not the patched time entry
    /// records themselves.
    /// </summary>
    [Route("/job/expenditure/timeentry", Verb = "PATCH", Summary = "used to update public and billable on time entry records")]
    public class JobExpenditureTimeEntryExpenseEntryUpdateRequest : IReturn<ExpenditureEditSettingsVisualization>
    {
        /// <summary>
        /// The Patch dictionary has the same field-name-to-string shape as the voucher invoice
        /// detail patch above.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "Patch Object", ParameterType = "query", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
