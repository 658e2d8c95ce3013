using System.Collections.Generic;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using ServiceStack;
using ServiceStack.DataAnnotations;using ServiceStack.OrmLite;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// Every filter is optional; JobId and CustomerId are nullable so that absent stays distinct
    /// from 0. The route has no path parameters despite the Path labels, so values come from the
    /// query string.
    /// </summary>
    [Route("/job/invoices", Verbs = "GET", Summary = "Get all invoices related to a job")]
    public class InvoicesFilterRequest : IReturn<List<Invoice>>, IExternalReferenceFilter
	{
        /// <summary>
        /// The id of the job
        /// </summary>
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Path", Description = "The Id of the job")]
        public int? JobId { get; set; }

        /// <summary>
        /// The id of the customer
        /// </summary>
        [ApiMember(Name = "CustomerId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Path", Description = "Invoices that the customer has acces to")]
        public int? CustomerId { get; set; }

        /// <summary>
        /// Filter invoices matching any status in the status parameter
        /// </summary>
        [ApiMember(Name="Status", IsRequired = false, DataType = "Int[]", ParameterType = "Query")]
        public List<int> Status { get; set; }

        /// <summary>
        /// Flag to determine if we should include Currency Amount on Invoice or not (Treu = Include, False = Skip)
        /// </summary>
        [ApiMember(Name = "IncludeCurrencyAmount", IsRequired = false, DataType = "boolean", ParameterType = "Query", Description = "Determines if currency amount should be included.")]
        public bool IncludeCurrencyAmount { get; set; }

        /// <summary>
        /// Filter on external reference keys
        /// </summary>
        [ApiMember(Name = "ExternalKeys", IsRequired = false, Description = "Filter on external reference keys.", DataType = "array", ParameterType = "body")]
        public List<string> ExternalKeys { get; set; }

        /// <summary>
        /// Filter on external reference setup names
        /// </summary>
        [ApiMember(Name = "SetupNames", IsRequired = false, Description = "Filter on external reference setup names.", DataType = "array", ParameterType = "body")]
        public List<string> SetupNames { get; set; }
    }

    /// <summary>
    /// Lists the fields that may still be changed on a finalized invoice; which fields are allowed
    /// depends on the system variables named in the summary.
    /// </summary>
    [Route("/job/invoice/{Id}/editafterdark/allowedfields", Verbs = "GET", Summary = "Returns a list of editable fields while in edit after dark. System variables 918 and 988.")]
    public class FinalizedInvoiceChangableFields : IReturn<List<string>>
    {
        /// <summary>
        /// The id of the original Invoice
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The ID of the invoice to be changed")]
        [ForeignKeyInformation(typeof(Invoice), "Id", "", 0)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Generic patch; the invoice to change has to be identified inside the dictionary.
    /// </summary>
    [Route("/job/invoice", Verbs = "PATCH")]
	public class InvoicesPatchRequest : IReturn<Invoice>
    {
		public Dictionary<string, string> Patch { get; set; }

        /// <summary>
        /// Is true if the invoice should be patched through the After Dark validation
        /// </summary>
        [IgnoreDataMember]
        public bool AfterDark { get; set; }
	}

	/// <summary>
	/// Same filters as InvoicesFilterRequest, but JobId is required and comes from the path.
	/// </summary>
	[Route("/job/{JobId}/invoices", Verbs = "GET", Summary = "Get all invoices related to a job")]
	public class InvoicesRequest : IReturn<List<Invoice>>, IExternalReferenceFilter
	{
		/// <summary>
		/// The id of the job
		/// </summary>
		[ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "Path", Description = "The Id of the job")]
		public int JobId { get; set; }

		[ApiMember(Name = "Status", IsRequired = false, DataType = "Int[]", ParameterType = "Query")]
		public List<int> Status { get; set; }

		/// <summary>
		/// Flag to determine if we should include Currency Amount on Invoice or not (Treu = Include, False = Skip)
		/// </summary>
		[ApiMember(Name = "IncludeCurrencyAmount", IsRequired = false, DataType = "boolean", ParameterType = "Query", Description = "Determines if currency amount should be included.")]
		public bool IncludeCurrencyAmount { get; set; }

		/// <summary>
		/// Filter on external reference keys
		/// </summary>
		[ApiMember(Name = "ExternalKeys", IsRequired = false, Description = "Filter on external reference keys.", DataType = "array", ParameterType = "body")]
		public List<string> ExternalKeys { get; set; }

		/// <summary>
		/// Filter on external reference setup names
		/// </summary>
		[ApiMember(Name = "SetupNames", IsRequired = false, Description = "Filter on external reference setup names.", DataType = "array", ParameterType = "body")]
		public List<string> SetupNames { get; set; }
	}


    /// <summary>
    /// The id is sent in the body, not the URL, so clients must send a body with DELETE.
    /// </summary>
    [OpenApiExport]
    [Route("/job/invoice", Verbs = "DELETE", Summary = "Delete an invoice")]
    public class InvoiceDeleteRequest : IReturn<bool>
	{
		/// <summary>
		/// The Id of an invoice
		/// </summary>
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The Id of the invoice")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Bulk delete returns one response per id, so a failure on one id can be reported without
    /// losing the others.
    /// </summary>
    [Route("/job/invoices", Verbs = "DELETE", Summary = "Delete invoices")]
    public class InvoicesDeleteRequest : IReturn<List<InvoiceDeleteResponse>>
    {
        /// <summary>
        /// The Id of invoices
        /// </summary>
        [ApiMember(Name = "Ids", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The list of invoice Id")]
        public List<int> Ids { get; set; }
    }

    /// <summary>
    /// PUT creates a new invoice on the job in the path; InvoiceType values follow the enum named
    /// in its description.
    /// </summary>
    [OpenApiExport]
    [Route("/job/{JobId}/invoice", Verbs = "PUT", Summary = "Create a new invoice")]
    public class InvoiceNewRequest : IReturn<Invoice>
	{
     /// <summary>
		/// The Id of the job
		/// </summary>
		[ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "The Id of the job")]
        public int JobId { get; set; }

        /// <summary>
        /// The type of the new invoice
        /// </summary>
        [ApiMember(Name = "InvoiceType", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The type of the invoice (Based on Enum 45)")]
        public int InvoiceType { get; set; }

        /// <summary>
        /// The date for an invoice
        /// </summary>
        [ApiMember(Name = "InvoiceDate", DataType = "string", Format = "date-time", IsRequired = true, ParameterType = "body", Description = "The date of the invoice")]
        public System.DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// The currency Id of an invoice
        /// </summary>
        [ApiMember(Name = "CurrencyId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The currency")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// The LCID of an invoice
        /// </summary>
        [ApiMember(Name = "LCID", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "body", Description = "The language of the invoice")]
        public int LCID { get; set; }

        /// <summary>
        /// Flag SUBT on invoice
        /// </summary>
        [ApiMember(Name = "SubtractOnAccountInvoice", DataType = "boolean", IsRequired = true, ParameterType = "body", Description = "Subtract on account invoice")]
        public bool SubtractOnAccountInvoice { get; set; }

        /// <summary>
        /// Match SUBT to SUBTCREDIT on invoice, when true
        /// </summary>
        [ApiMember(Name = "DoNotCapitalize", DataType = "boolean", IsRequired = true, ParameterType = "body", Description = "Sets the same value on the invoice")]
        public bool DoNotCapitalize { get; set; }

        /// <summary>
        /// Correction invoice Id for elimination invoice
        /// </summary>
        [ApiMember(Name = "CorrectionInvoiceId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "Only used when eliminating an invoice")]
        public int? CorrectionInvoiceId { get; set; }

        /// <summary>
        /// Flag SUBTCREDIT on invoice
        /// </summary>
        [ApiMember(Name = "SubtractCreditNotes", DataType = "boolean", IsRequired = true, ParameterType = "body", Description = "Subtract on credit notes")]
        public bool SubtractCreditNotes { get; set; }

        /// <summary>
        /// The customer for an invoice
        /// </summary>
        [ApiMember(Name = "DebtorId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "body", Description = "The debtor of the invoice")]
        public int? DebtorId { get; set; }

        /// <summary>
        /// Special setting for consolidated invoice based on SIV
        /// </summary>
        [ApiMember(Name = "ConsolidatedInvoice", DataType = "boolean", IsRequired = false, ParameterType = "body", Description = "Consolidated invoice")]
        public bool ConsolidatedInvoice { get; set; }
    }
}
