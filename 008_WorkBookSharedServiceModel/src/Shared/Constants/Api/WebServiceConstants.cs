/*
 * Holds the string constants that the API DTOs put into their [ApiMember] annotations.
 * WebServiceDataTypes gives the type and format names of the API description, and
 * WebServiceParameterNames gives the names of the properties being documented. Every member is
 * const because attribute arguments must be compile-time constants. A const value is copied into
 * each caller when it is built, so changing one here reaches a DTO only after that DTO's assembly
 * is rebuilt. Nothing here runs code or keeps state.
 */
namespace WorkBook.Shared.Constants.Api
{
	/// <summary>
	/// Data type and format names used in the [ApiMember] annotations of the API DTOs.
	/// </summary>
	public static class WebServiceDataTypes
	{
		/// <summary>
		/// String, Integer, Boolean and Number are type names of the API description. The other
		/// members are formats that refine a type: Double ("double") goes with Number, Int and
		/// Int32 with Integer, and DateTime ("date-time") with String.
		/// </summary>
		public const string String = "string";
		public const string Integer = "integer";
		/// <summary>
		/// Int and Int32 are two names for the same format "int32". Neither is the same as Integer:
		/// "integer" is the type, and "int32" narrows it to a 32-bit value, so an annotation that
		/// needs both sets Integer as its data type and Int or Int32 as its format.
		/// </summary>
		public const string Int = "int32";
		public const string Int32 = "int32";
		public const string Boolean = "boolean";
		public const string Number = "number";
		/// <summary>
		/// Double is the format "double", a refinement of the Number type. It is not a type on its
		/// own, so a member annotated only with Double still needs Number as its data type.
		/// </summary>
		public const string Double = "double";
		/// <summary>
		/// A DateTime property is described as a string in this format, not as a type of its own.
		/// So a member annotated with DateTime as its format takes String as its data type.
		/// </summary>
		public const string DateTime = "date-time";
	}

	/// <summary>
	/// Parameter names used in the [ApiMember(Name = ...)] annotations of the API DTOs: each is
	/// the name of the property it documents.
	/// </summary>
	public static class WebServiceParameterNames
	{
		/// <summary>
		/// Each value spells its constant's name exactly, case included, because the annotation
		/// must name the same property the DTO declares. The string is a literal and is not derived
		/// from the property, so renaming a property means changing the matching constant's text by
		/// hand, or the documented name and the real property no longer agree.
		/// </summary>
		public const string AccountNumber = "AccountNumber";
		public const string AmountInWords = "AmountInWords";
		public const string AmountNet = "AmountNet";
		public const string AmountNetCurrency = "AmountNetCurrency";
		public const string AmountNetVatAttract = "AmountNetVatAttract";
		public const string AmountNetVatAttractCurrency = "AmountNetVatAttractCurrency";
		public const string AmountTot = "AmountTot";
		public const string AmountTotalCurrency = "AmountTotalCurrency";
		public const string AmountVat = "AmountVat";
		public const string AmountVatCurrency = "AmountVatCurrency";
		public const string ApprovalDate = "ApprovalDate";
		public const string ApprovalResourceId = "ApprovalResourceId";
		public const string ArpVatId = "ArpVatId";
		public const string BankAccNo = "BankAccNo";
		public const string BankName = "BankName";
		public const string BankRegNo = "BankRegNo";
		public const string Comment = "Comment";
		public const string CompanyAddressLabel = "CompanyAddressLabel";
		public const string CompanyName = "CompanyName";
		public const string CompanyPayText = "CompanyPayText";
		public const string CorrectionInvoiceId = "CorrectionInvoiceId";
		public const string CreditNoteCloseJob = "CreditNoteCloseJob";
		public const string CurrencyDate = "CurrencyDate";
		public const string CurrencyId = "CurrencyId";
		public const string CurrencyRate = "CurrencyRate";
		public const string CustomerOrderNumber = "CustomerOrderNumber";
		public const string CustomerOrderNumberTitle = "CustomerOrderNumberTitle";
		public const string CustomerReferenceAccountNumber = "CustomerReferenceAccountNumber";
		public const string Date = "Date";
		public const string DebtorAttention = "DebtorAttention";
		public const string DebtorCompanyNumber = "DebtorCompanyNumber";
		public const string DebtorId = "DebtorId";
		public const string DebtorLabel = "DebtorLabel";
		public const string DeliveryArpAccId = "DeliveryArpAccId";
		public const string DeliveryDebtorAttention = "DeliveryDebtorAttention";
		public const string DoIndentLines = "DoIndentLines";
		public const string DoNotCapitalize = "DoNotCapitalize";
		public const string DueDate = "DueDate";
		public const string EAN = "EAN";
		public const string EliminatePartInvoice = "EliminatePartInvoice";
		public const string ExportDate = "ExportDate";
		public const string ExportResourceId = "ExportResourceId";
		public const string ExternalReference = "ExternalReference";
		public const string FileCopyDraftVersion = "FileCopyDraftVersion";
		public const string FileCopyFinalVersion = "FileCopyFinalVersion";
		public const string FinalInvoiceMethod = "FinalInvoiceMethod";
		public const string FinalInvoiceMethodComment = "FinalInvoiceMethodComment";
		public const string FinalInvoiceMethodLastUpdateDate = "FinalInvoiceMethodLastUpdateDate";
		public const string FinalInvoiceMethodUpdateResourceId = "FinalInvoiceMethodUpdateResourceId";
		public const string Headline = "Headline";
		/// <summary>
		/// Id holds the same text as RequestParameters.Id in ApiAnnotationConstants. Either
		/// constant yields the same annotation, and changing one does not change the other.
		/// </summary>
		public const string Id = "Id";
		public const string ImportCd = "ImportCd";
		public const string IncludeVouchers = "IncludeVouchers";
		public const string Internal = "Internal";
		public const string InternalComment = "InternalComment";
		public const string Introduction = "Introduction";
		public const string JobId = "JobId";
		public const string JournalNumber = "JournalNumber";
		/// <summary>
		/// KIDnum keeps its mixed case as written. Since the value must match the property name
		/// letter for letter, the lower-case "num" must not be normalised.
		/// </summary>
		public const string KIDnum = "KIDnum";
		public const string LanguageId = "LanguageId";
		public const string MainInvoice = "MainInvoice";
		public const string MainInvoiceId = "MainInvoiceId";
		public const string Number = "Number";
		public const string NumberNumeric = "NumberNumeric";
		public const string OriginPriceId = "OriginPriceId";
		public const string PartInvoiceEliminated = "PartInvoiceEliminated";
		public const string PartialInvoiceExpPostCheckAmount = "PartialInvoiceExpPostCheckAmount";
		public const string PartialInvoiceExpPostIsApproved = "PartialInvoiceExpPostIsApproved";
		public const string PayModeAccountNo = "PayModeAccountNo";
		public const string PayModeCheckDigit = "PayModeCheckDigit";
		public const string PayModeDebtorAnnotation = "PayModeDebtorAnnotation";
		public const string PayModeId = "PayModeId";
		public const string PayModeIdentificationLine = "PayModeIdentificationLine";
		public const string PayModeIdentificationNo = "PayModeIdentificationNo";
		public const string PayTermId = "PayTermId";
		public const string PayTermText = "PayTermText";
		public const string PaymentDateRefOnly = "PaymentDateRefOnly";
		public const string PaymentStatusForSystemsWithoutFinance = "PaymentStatusForSystemsWithoutFinance";
		public const string PostDate = "PostDate";
		public const string PrintDate = "PrintDate";
		public const string PrintResourceId = "PrintResourceId";
		public const string RemainingBillingAmount = "RemainingBillingAmount";
		public const string ReportLayoutId = "ReportLayoutId";
		public const string ReportWatermarkId = "ReportWatermarkId";
		public const string ResponsibleResourceId = "ResponsibleResourceId";
		public const string RetainerProjectDeliveryJobPriceId = "RetainerProjectDeliveryJobPriceId";
		public const string ReverseCharge = "ReverseCharge";
		public const string SalesDate = "SalesDate";
		public const string ShowCurrency = "ShowCurrency";
		public const string ShowDecimals = "ShowDecimals";
		public const string ShowDividingLines = "ShowDividingLines";
		public const string ShowLineHours = "ShowLineHours";
		public const string ShowLineHoursPrice = "ShowLineHoursPrice";
		public const string ShowLinePrice = "ShowLinePrice";
		public const string ShowLines = "ShowLines";
		public const string ShowPartInvoiceExpenseDetails = "ShowPartInvoiceExpenseDetails";
		public const string ShowPhaseNumber = "ShowPhaseNumber";
		public const string ShowPhasePrice = "ShowPhasePrice";
		public const string ShowPhases = "ShowPhases";
		public const string ShowVATPercent = "ShowVATPercent";
		public const string Status = "Status";
		public const string SubInvoice = "SubInvoice";
		public const string SubscriptionCustomerId = "SubscriptionCustomerId";
		public const string TaxCodeId = "TaxCodeId";
		public const string TimeOfSupplyOnLines = "TimeOfSupplyOnLines";
		public const string Title = "Title";
		public const string TmpCd = "TmpCd";
		public const string TmpId = "TmpId";
		public const string TypeId = "TypeId";
		/// <summary>
		/// UDC1 to UDC5 are five separate constants with the same pattern, one per numbered
		/// property. Each annotates only the property with its own number.
		/// </summary>
		public const string UDC1 = "UDC1";
		public const string UDC2 = "UDC2";
		public const string UDC3 = "UDC3";
		public const string UDC4 = "UDC4";
		public const string UDC5 = "UDC5";
		public const string UpdateDate = "UpdateDate";
		public const string UpdateResId = "UpdateResId";
		public const string UpdateType = "UpdateType";
		public const string UseActGrouping = "UseActGrouping";
		public const string VATPercent = "VATPercent";
		/// <summary>
		/// eTransferDate and eTransferResId sit at the end because the list follows ordinal order,
		/// where every lower-case letter sorts after all upper-case ones. Their leading lower-case
		/// e is part of the property name and must stay lower-case for the annotation to match.
		/// </summary>
		public const string eTransferDate = "eTransferDate";
		public const string eTransferResId = "eTransferResId";
	}
}
