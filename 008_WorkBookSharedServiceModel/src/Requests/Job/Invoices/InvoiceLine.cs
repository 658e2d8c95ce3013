/*
 * Defines the ServiceStack request contracts for invoice lines: reading, deleting and listing
 * lines, creating, updating and patching them, repricing all lines of an invoice, and fetching
 * default values for a line. Several contracts inherit InvoiceLine, so every line field travels in
 * the request body beside the request's own switches. The public PUT and the in-process internal
 * put share InvoiceLinePutRequestParameters, so both carry the same line and pricing switches, and
 * the internal one adds two skip flags. The switches are nullable booleans, so the handler can
 * tell an omitted switch from an explicit false, which matters because most are documented as
 * defaulting to true.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
// using WorkBook.Shared.ServiceModel.DTO.Job.PriceQuotes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	/// <summary>
	/// One contract serves both GET and DELETE on the same path, and both InvoiceId and Id are
	/// filled from the route segments.
	/// </summary>
	[Route("/invoice/{InvoiceId}/line/{Id}", "GET", Summary = "Gets a single invoice line by id")]
	[Route("/invoice/{InvoiceId}/line/{Id}", "DELETE", Summary = "Deletes an invoice line")]
	public class InvoiceLineRequest : IReturn<InvoiceLine>
	{
		[ApiMember(Name = "Id", Description = "Line Id")]
		public int Id { get; set; }

		[ApiMember(Name = "InvoiceId", Description = "Invoice Id to get line from")]
		public int InvoiceId { get; set; }

        /// <summary>
        /// Left null when omitted; its description gives false as the default, so the notification
        /// is sent unless a caller sets true.
        /// </summary>
        [ApiMember(Name = "SuppressNotification", Description = "suppresses the line update notification. Default is false.", DataType = "boolean", IsRequired = false)]
        public bool? SuppressNotification { get; set; }
    }

	/// <summary>
	/// The route has no placeholder, so InvoiceId must come from the query string or body rather
	/// than the path; the response is a single bool.
	/// </summary>
	[Route("/invoice/deletezero", "DELETE", Summary = "Delete invoice lines with zero amount")]
	public class InvoiceDeleteZeroRequest : IReturn<bool>
	{
		[ApiMember(Name = "InvoiceId", Description = "Invoice Id to delete for.", IsRequired = true)]
		public int InvoiceId { get; set; }
	}

	/// <summary>
	/// POST route that carries the line's fields (an InvoiceLine, with its Id and InvoiceId); 074's invoice line service
	/// patches the line with them.
	/// </summary>
	[Route("/invoice/{InvoiceId}/line", "POST", Summary = "Updates an invoice line")]
	public class InvoiceLinesUpdateRequest : InvoiceLine, IReturn<InvoiceLine>
	{ 
	}

	/// <summary>
	/// Answers with the whole line list in one response; the request declares no paging or filter
	/// fields beyond InvoiceId.
	/// </summary>
	[OpenApiExport]
	[Route("/invoice/{InvoiceId}/lines", "GET", Summary = "Gets all the lines for a invoice")]
	public class InvoiceLinesRequest : IReturn<System.Collections.Generic.List<InvoiceLine>>
	{
		[ApiMember(Name = "InvoiceId", Description = "Invoice Id to get lines from")]
		public int InvoiceId { get; set; }
	}

	/// <summary>
	/// Abstract, so it is never sent on its own; it only holds the switches shared by the two
	/// create contracts, on top of every InvoiceLine field it inherits.
	/// </summary>
	[Description("NoTest")]
	public abstract class InvoiceLinePutRequestParameters : InvoiceLine
	{
		/// <summary>
		/// The four UpdatePrice switches and UpdatePriceOnlyNullOrZero are documented as depending
		/// on this one, so setting them has an effect only when default values are being added.
		/// </summary>
		[ApiMember(Name = "AddDefaultValues", IsRequired = false, Description = "Set to true to add default values to the put call")]
		public bool? AddDefaultValues { get; set; }
		[ApiMember(Name = "UpdatePriceHours", IsRequired = false, Description = "Set hours to default values, special case if UpdatePriceOnlyNullOrZero is set. Depends on AddDefaultValues. Defaults to true.")]
		public bool? UpdatePriceHours { get; set; }
		[ApiMember(Name = "UpdatePriceMaterials", IsRequired = false, Description = "Set materials to default value, special case if UpdatePriceOnlyNullOrZero is set. Depends on AddDefaultValues. Defaults to true.")]
		public bool? UpdatePriceMaterials { get; set; }
		[ApiMember(Name = "UpdatePriceProfitMargin", IsRequired = false, Description = "Set profit margin to default value, special case if UpdatePriceOnlyNullOrZero is set. Depends on AddDefaultValues. Defaults to true.")]
		public bool? UpdatePriceProfitMargin { get; set; }
		[ApiMember(Name = "UpdatePricePurchases", IsRequired = false, Description = "Set purchases to default value, special case if UpdatePriceOnlyNullOrZero is set. Depends on AddDefaultValues. Defaults to true.")]
		public bool? UpdatePricePurchases { get; set; }
		/// <summary>
		/// Going by its description: with AddDefaultValues and this both true, a line sent with
		/// hours 0 or null takes the default, while a line sent with hours 5 keeps 5.
		/// </summary>
		[ApiMember(Name = "UpdatePriceOnlyNullOrZero", IsRequired = false, Description = "Only update the hour and profit values where the set value is null or 0. Depends on AddDefaultValues. Defaults to false.")]
		public bool? UpdatePriceOnlyNullOrZero { get; set; }
	}

	/// <summary>
	/// Public create route: the body is a full InvoiceLine plus the shared switches, and the
	/// created line is returned.
	/// </summary>
	[OpenApiExport]
	[Route("/invoice/{InvoiceId}/line", "PUT", Summary = "Creates a new invoice line")]
	public class InvoiceLinePutRequest : InvoiceLinePutRequestParameters, IReturn<InvoiceLine>
	{
	}
		
	/// <summary>
	/// Has no Route, and AccessTo InProcess lets only code inside the service host send it;
	/// VisibilityTo None keeps it off metadata pages.
	/// </summary>
	[RestrictAttribute(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None, VisibleLocalhostOnly = true)]
	public class InvoiceLinePutInternalRequest : InvoiceLinePutRequestParameters, IReturn<InvoiceLine>
	{
		/// <summary>
		/// Only this internal contract carries the two skip flags, so an external PUT cannot bypass
		/// the profit margin check or dimension copying.
		/// </summary>
		[ApiMember(Name = "SkipAllowEditProfitMarginSetting", IsRequired = false, Description = "Skip the otherwise required check for edited profit margin.")]
		public bool? SkipAllowEditProfitMarginSetting { get; set; }
		/// <summary>
		/// According to its description, a caller that sets this must copy the dimensions itself
		/// afterwards, in a batch.
		/// </summary>
		[ApiMember(Name = "SkipCopyDimensions", IsRequired = false, Description = "Skip copying over dimensinons. This will affect performance, but remember to copy them over after in batch.")]
		public bool? SkipCopyDimensions { get; set; }
	}

  	/// <summary>
  	/// Reprices every line of the invoice at once. Unlike the create switches, these flags are not
  	/// gated by AddDefaultValues.
  	/// </summary>
  	[Route("/invoice/{InvoiceId}/lines/UpdatePrices", "POST", Summary = "update prices for all invoice lines")]
	public class InvoiceUpdatePrices : IReturn<bool>
	{
		[ApiMember(Name = "InvoiceId", Description = "Invoice Id to update prices", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
		public int InvoiceId { get; set; }

		[ApiMember(Name = "UpdateHours", Description = "Update Hourly rate from the pricelist on the invoice. Defaults to true.", DataType = "boolean", IsRequired = false, ParameterType = "body")]
		public bool? UpdateHours { get; set; }

		[ApiMember(Name = "UpdateMaterials", Description = "Update Materials from the pricelist on the invoice. Defaults to true.", DataType = "boolean", IsRequired = false, ParameterType = "body")]
		public bool? UpdateMaterials { get; set; }

		[ApiMember(Name = "UpdateProfitMargin", Description = "Update Profit Margin from the pricelist on the invoice. Defaults to true.", DataType = "boolean", IsRequired = false, ParameterType = "body")]
		public bool? UpdateProfitMargin { get; set; }

		[ApiMember(Name = "UpdatePurchases", Description = "Update Purchases from the pricelist on the invoice. Defaults to true.", DataType = "boolean", IsRequired = false, ParameterType = "body")]
		public bool? UpdatePurchases { get; set; }

		[ApiMember(Name = "UpdateOnlyNullOrZero", Description = "Only update if value is not null or 0. Defaults to false.", DataType = "boolean", IsRequired = false, ParameterType = "body")]
		public bool? UpdateOnlyNullOrZero { get; set; }
	}

	/// <summary>
	/// The class declares no Id and the route has no placeholder, so anything that identifies the
	/// target line has to travel inside Patch.
	/// </summary>
	[OpenApiExport]
	[Route("/invoice/line/", "PATCH", Summary = "Patch update an invoice line.")]
	public class InvoiceLinePatchRequest : IReturn<InvoiceLine>
	{
		/// <summary>
		/// Maps field names to values. Every value is a string, so the handler must convert each
		/// one to the type of the field it targets.
		/// </summary>
		[ApiMember(Name = "Patch", Description = "Patch dictionary", DataType = "object", ParameterType = "body")]
		public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }

		/// <summary>
		/// The ManuallyEdited flags travel beside Patch rather than inside it. According to their
		/// descriptions, a true value protects the matching price or description from later
		/// overwrites by the pricelist or system variable 841.
		/// </summary>
		[ApiMember(Name = "HoursSaleManuallyEdited", IsRequired = false, DataType = "boolean", ParameterType = "body", Description = "Flags if Hours sale price has been edited manually. If true it will not be overwritten by the pricelist")]
		public bool? HoursSaleManuallyEdited { get; set; }

		[ApiMember(Name = "MaterialSaleCurrencyManuallyEdited", IsRequired = false, DataType = "boolean", ParameterType = "body", Description = "Flags if material sale price has been edited manually. If true it will not be overwritten by the pricelist")]
		public bool? MaterialSaleCurrencyManuallyEdited { get; set; }

		[ApiMember(Name = "ExternalProfitManuallyEdited", IsRequired = false, DataType = "boolean", ParameterType = "body", Description = "Flags if external profit has been edited manually. If true it will not be overwritten by the pricelist")]
		public bool? ExternalProfitManuallyEdited { get; set; }

		[ApiMember(Name = "PurchasesCurrencyManuallyEdited", IsRequired = false, DataType = "boolean", ParameterType = "body", Description = "Flags if external cost has been edited manually. If true it will not be overwritten by the pricelist")]
		public bool? PurchasesCurrencyManuallyEdited { get; set; }

		[ApiMember(Name = "DescriptionManuallyEdited", IsRequired = false, DataType = "boolean", ParameterType = "body", Description = "Flags if description has been edited manually. If true it will not be overwritten by system variable 841")]
		public bool? DescriptionManuallyEdited { get; set; }

		/// <summary>
		/// IgnoreDataMember leaves this out of serialization, so a client cannot set it. Only code
		/// that builds the request in-process can turn it on, and it defaults to false.
		/// </summary>
		[IgnoreDataMember]
		public bool SkipDefault { get; set; } = false;
	}

	/// <summary>
	/// Only InvoiceId is in the path. ActivityId and ResourceId are nullable and absent from the
	/// route, so they come from the query string and may be left out.
	/// </summary>
	[Route("/invoice/lines/{InvoiceId}/visualization/details/", "GET", Summary = "Get default values for invoice line")]
	public class InvoiceDefaultValuesRequest : IReturn<InvoiceDefaultValuesVisualization>
	{
		[ApiMember(Name = "InvoiceId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Invoice id of the invoice line record")]
		public int InvoiceId { get; set; }

		[ApiMember(Name = "ActivityId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Activity id of the invoice line record")]
		public int? ActivityId { get; set; }

		[ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Resource id of the invoice line record")]
		public int? ResourceId { get; set; }
	}
}
