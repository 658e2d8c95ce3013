/*
 * ExpenseEntryCreateRequest is the ServiceStack message for creating one expense entry with a PUT,
 * answered with an ExpenseEntryVisualization of the new record. Because it implements
 * IRequiresRequestStream, ServiceStack does not deserialize the body into these properties. It
 * hands the body over unread as RequestStream, and the scalar fields are bound from the request's
 * other inputs.
 */
using ServiceStack;
using ServiceStack.Web;
using System;
using System.IO;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.Visualization;
using WorkBook.StorageProvider.Abstractions;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    /// <summary>
    /// The route has no path placeholders, so no property is bound from the URL path.
    /// </summary>
    [Route("/personalexpense/expenseentry", Verbs = "PUT")]
	public class ExpenseEntryCreateRequest : IReturn<ExpenseEntryVisualization>, IRequiresRequestStream
	{
		/// <summary>
		/// This is a non-nullable int, so an omitted owner binds as 0 rather than null.
		/// </summary>
		[ApiMember(Name = "ResourceId", Description = "The Resource id of the owner of the entry.", IsRequired = true, ParameterType = "body", DataType = "integer", Format = "int32")]
		public int ResourceId { get; set; }

		/// <summary>
		/// Optional ints are nullable so that "not supplied" (null) stays distinct from an id of 0.
		/// </summary>
		[ApiMember(Name = "ExpenseEntryTypeId", Description = "The type of cost entry record the user wishes to create.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
		public int? ExpenseEntryTypeId { get; set; }

		[ApiMember(Name = "JobId", Description = "The jobid this entry is assocaited with.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
		public int? JobId { get; set; }

		/// <summary>
		/// Null means no voucher date was supplied; the type carries both date and time.
		/// </summary>
		[ApiMember(Name = "VoucherDate", Description = "A date for the voucher.", IsRequired = false, ParameterType = "body", DataType = "string", Format = "date-time")]
		public DateTime? VoucherDate { get; set; }

		[ApiMember(Name = "Description", Description = "A description for the entry.", IsRequired = false, ParameterType = "body", DataType = "String")]
		public string Description { get; set; }
			
		[ApiMember(Name = "CurrencyId", Description = "A description for the entry.", IsRequired = false, ParameterType = "body", DataType = "Id")]
		public int? CurrencyId { get; set; }

		/// <summary>
		/// This is a decimal in the DTO even though the metadata advertises a double-format number.
		/// </summary>
		[ApiMember(Name = "CurrencyAmount", Description = "The amount of currency in this cost entry.", IsRequired = false, ParameterType = "body", DataType = "number", Format = "double")]
		public decimal? CurrencyAmount { get; set; }

		[ApiMember(Name = "CreditorId", Description = "The creditor resource id.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
		public int? CreditorId { get; set; }

		[ApiMember(Name = "ActivityId", Description = "The activity id this cost entry is assocaited with.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
		public int? ActivityId { get; set; }

		[ApiMember(Name = "StateId", Description = "The state id this cost entry is assocaited with.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
		public int? StateId { get; set; }

		[ApiMember(Name = "CountyId", Description = "The county id this cost entry is assocaited with.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
		public int? CountyId { get; set; }

		[ApiMember(Name = "TaxCodeId", Description = "The tax code id, affecting this cost entry.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
		public int? TaxCodeId { get; set; }

		/// <summary>
		/// CompanyAmount is read together with CompanyCurrencyId, the currency this local amount is
		/// expressed in.
		/// </summary>
		[ApiMember(Name = "CompanyAmount", Description = "The amount of original local currency which was spent.", IsRequired = false, ParameterType = "body", DataType = "number", Format = "double")]
		public decimal? CompanyAmount { get; set; }

		/// <summary>
		/// Null leaves the local currency of CompanyAmount unspecified.
		/// </summary>
		[ApiMember(Name = "CompanyCurrencyId", Description = "The amount of original local currency id which was used when the currency amount was spent.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
		public int? CompanyCurrencyId { get; set; }

		[ApiMember(Name = "LocationId", Description = "The location id associated with the cost entry.", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
		public int? LocationId { get; set; }

		/// <summary>
		/// Null selects the owning employee's company, as the metadata describes.
		/// </summary>
		[ApiMember(Name = "CompanyId", Description = "The company id, which designates which company this entry will be created in. If not provided, employee's company will be used", IsRequired = false, ParameterType = "body", DataType = "integer", Format = "int32")]
		public int? CompanyId { get; set; }

        /// <summary>
        /// The metadata marks this as a required multipart file upload. It is the raw body stream
        /// the handler reads from.
        /// </summary>
        [ApiMember(Name = "RequestStream", ParameterType = "body", DataType = "file", IsRequired = true, Description = "Multipart form upload / file")]
        public Stream RequestStream { get; set; }
    }
}
