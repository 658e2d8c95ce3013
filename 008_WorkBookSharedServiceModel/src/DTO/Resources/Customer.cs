/*
 * Defines the customer record that serves both as an OrmLite table mapping and as a ServiceStack
 * API contract. Each property carries an Alias naming its database column, an ApiMember describing
 * it in the published API metadata and, for references, a ForeignKeyInformation attribute naming
 * the target type and key. The class holds data only and has no methods, so validation, defaulting
 * and lookup of referenced rows happen outside it. Any serialization rules come from the
 * ShouldSerializeFields base. Properties without an Alias map to a column of the same name, so
 * renaming such a property changes the column OrmLite reads and writes.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings.Material;
using WorkBook.Shared.ServiceModel.DTO.Settings.Mileage;
using ServiceStack.DataAnnotations;

using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.ShouldSerialize;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Settings.Material;
using WorkBook.Shared.ServiceModel.DTO.Settings.Mileage;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;
// using WorkBook.Shared.ServiceModel.DTO.Shared; (namespace held by no part)


namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    /// <summary>
    /// The class-level Alias makes OrmLite use the Cust table rather than a table named Customer.
    /// The property Aliases below bind to that table's abbreviated column names in the same way.
    /// </summary>
    [Alias("Cust")]
    public class Customer : ShouldSerializeFields
    {
        /// <summary>
        /// The database assigns this key. Because of AutoIncrement, OrmLite leaves the column out
        /// of insert statements, so a value set before inserting is not stored and the new key must
        /// be read back after the insert. ForeignKeyInformation names Resource.Id as the key this
        /// value refers to.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("CustId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the customer.")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int Id { get; set; }

        /// <summary>
        /// IsRequired in ApiMember only documents the field and does not enforce it. Nothing in
        /// this class rejects a null Name.
        /// </summary>
        [Alias("CustName")]
        [ApiMember(Name = "Name", DataType = "string", Format = "string", IsRequired = true, Description = "The name of the customer.")]
        public string Name { get; set; }

        /// <summary>
        /// TypeId is a short, matching the declared int16 format, so values must fit in -32768 to
        /// 32767. Its reference points at wbEnum by HeaderId rather than Id and carries extra
        /// arguments. The other wbEnum-backed fields below use the same form, each with its own
        /// number.
        /// </summary>
        [Alias("CustTypeId")]
        [ApiMember(Name = "TypeId", DataType = "integer", Format = "int16", IsRequired = true, Description = "The identifier of the associated type.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 41)]
        public short TypeId { get; set; }

        /// <summary>
        /// Non-nullable bool flags such as Active default to false. A customer built without
        /// setting Active, or deserialized from a request that omits it, is therefore stored as
        /// inactive.
        /// </summary>
        [Alias("IsActive")]
        [ApiMember(Name = "Active", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not customer is active.")]
        public bool Active { get; set; }

        /// <summary>
        /// Nullable because a customer may have no account manager; null leaves the column empty
        /// instead of writing 0. The reference is qualified as DTO.Core.Employee to pick that
        /// Employee type explicitly.
        /// </summary>
        [Alias("RespEmpId")]
        [ApiMember(Name = "ResponsibleEmployeeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated employee who serves as the account manager assigned to the customer")]
        [ForeignKeyInformation(typeof(DTO.Core.Employee), "Id")]
        public int? ResponsibleEmployeeId { get; set; }

        [Alias("RefKey")]
        [ApiMember(Name = "ReferenceKey", DataType = "string", Format = "string", IsRequired = false, Description = "The associated reference key.")]
        public string ReferenceKey { get; set; }

        [Alias("UseActGrouping")]
        [ApiMember(Name = "ActivityGrouping", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not customer has activity grouping.")]
        public bool ActivityGrouping { get; set; }

        /// <summary>
        /// Stored in the LCID column and referring to LanguageDTO.Id. Null means no language is set
        /// for the customer.
        /// </summary>
        [Alias("LCID")]
        [ApiMember(Name = "LanguageId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated language.")]
        [ForeignKeyInformation(typeof(LanguageDTO), "Id")]
        public int? LanguageId { get; set; }

        /// <summary>
        /// Refers to PaymentTerms.Id through the PayTermId column. Null leaves the customer without
        /// a payment term.
        /// </summary>
        [Alias("PayTermId")]
        [ApiMember(Name = "PaymentTermId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated payment term.")]
        [ForeignKeyInformation(typeof(PaymentTerms), "Id")]
        public int? PaymentTermId { get; set; }

        /// <summary>
        /// With no Alias, OrmLite maps this to a column named ProjectId. Unlike the neighbouring
        /// identifiers it has no ForeignKeyInformation, so no referenced type is declared for it.
        /// </summary>
        [ApiMember(Name = "ProjectId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated project.")]
        public int? ProjectId { get; set; }

        /// <summary>
        /// The FTP fields are plain strings with no format constraint. Only FtpUserId has an Alias
        /// (column FtpUID); the others map to columns named after their properties.
        /// </summary>
        [ApiMember(Name = "FtpAddress", DataType = "string", Format = "string", IsRequired = false, Description = "Associated FTP address.")]
        public string FtpAddress { get; set; }

        [Alias("FtpUID")]
        [ApiMember(Name = "FtpUserId", DataType = "string", Format = "string", IsRequired = false, Description = "Associated FTP user ID.")]
        public string FtpUserId { get; set; }

        [ApiMember(Name = "FtpPW", DataType = "string", Format = "string", IsRequired = false, Description = "Password for the associated FTP.")]
        public string FtpPW { get; set; }

        [ApiMember(Name = "FtpFolder", DataType = "string", Format = "string", IsRequired = false, Description = "The folder of the associated FTP.")]
        public string FtpFolder { get; set; }

        [ApiMember(Name = "FtpDocFolder", DataType = "string", Format = "string", IsRequired = false, Description = "The document folder of the associated FTP.")]
        public string FtpDocFolder { get; set; }

        /// <summary>
        /// The PriceQuote* text fields are stored in Quote* columns, so the API name and the column
        /// name differ by the Price prefix. Keep both in mind when writing SQL against this table.
        /// </summary>
        [Alias("QuoteAddress")]
        [ApiMember(Name = "PriceQuoteAddress", DataType = "string", Format = "string", IsRequired = false, Description = "The address for the associated price quote.")]
        public string PriceQuoteAddress { get; set; }

        [Alias("QuoteContact")]
        [ApiMember(Name = "PriceQuoteContact", DataType = "string", Format = "string", IsRequired = false, Description = "The contact for the associated price quote.")]
        public string PriceQuoteContact { get; set; }

        [Alias("QuoteTitle")]
        [ApiMember(Name = "PriceQuoteTitle", DataType = "string", Format = "string", IsRequired = false, Description = "The title of the associated price quote.")]
        public string PriceQuoteTitle { get; set; }

        [Alias("QuoteIntroduction")]
        [ApiMember(Name = "PriceQuoteIntroduction", DataType = "string", Format = "string", IsRequired = false, Description = "The introductory text of the associated price quote.")]
        public string PriceQuoteIntroduction { get; set; }

        [Alias("QuoteComment")]
        [ApiMember(Name = "PriceQuoteComment", DataType = "string", Format = "string", IsRequired = false, Description = "The comment for the associated price quote.")]
        public string PriceQuoteComment { get; set; }

        /// <summary>
        /// This flag is non-null while PriceQuoteVatValue is a nullable decimal, so a customer can
        /// have VAT shown while no VAT value is stored. Code reading the value must handle null.
        /// </summary>
        [Alias("QuoteVatShow")]
        [ApiMember(Name = "PriceQuoteVatShow", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not the VAT setting is shown on associated price quote header.")]
        public bool PriceQuoteVatShow { get; set; }

        [Alias("QuoteVatValue")]
        [ApiMember(Name = "PriceQuoteVatValue", DataType = "number", Format = "decimal", IsRequired = false, Description = "The value of the associated VAT for the price quote.")]
        public decimal? PriceQuoteVatValue { get; set; }

        /// <summary>
        /// The Show* flags and MoveActivityLine are stored in *Vis and ActLineMove columns. Each
        /// defaults to false, so an item counts as not shown until its flag is set.
        /// </summary>
        [Alias("PayPlanVis")]
        [ApiMember(Name = "ShowPaymentPlan", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not payment plan is shown to customer.")]
        public bool ShowPaymentPlan { get; set; }

        [Alias("PhsPriceVis")]
        [ApiMember(Name = "ShowPhasePrice", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not phase price is shown to customer.")]
        public bool ShowPhasePrice { get; set; }

        [Alias("PhsVis")]
        [ApiMember(Name = "ShowPhase", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not phase is shown to customer.")]
        public bool ShowPhase { get; set; }

        [Alias("ActHoursVis")]
        [ApiMember(Name = "ShowActivityHours", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not activity hours are shown to customer.")]
        public bool ShowActivityHours { get; set; }

        [Alias("ActLineMove")]
        [ApiMember(Name = "MoveActivityLine", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not its activity line is moved.")]
        public bool MoveActivityLine { get; set; }

        [Alias("ActLineVis")]
        [ApiMember(Name = "ShowActivityLine", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not activity line is shown to customer.")]
        public bool ShowActivityLine { get; set; }

        [Alias("ActPriceVis")]
        [ApiMember(Name = "ShowActivityPrice", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not activity price is shown.")]
        public bool ShowActivityPrice { get; set; }

        /// <summary>
        /// Unlike the boolean Show* flags, ShowActivity is a nullable integer declared as a wbEnum
        /// reference, so it holds one of several values rather than on/off. Null means no choice is
        /// stored.
        /// </summary>
        [Alias("ActVis")]
        [ApiMember(Name = "ShowActivity", DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the associated activities shown.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 443)]
        public int? ShowActivity { get; set; }

        [Alias("InvStandardComment")]
        [ApiMember(Name = "InvoiceStandardComment", DataType = "string", Format = "string", IsRequired = false, Description = "The standard comment for the associated invoice.")]
        public string InvoiceStandardComment { get; set; }

        /// <summary>
        /// The title holds the label text, while CustomerOrderNumberRequiredOnInvoice decides
        /// whether the number must be present. The account-number pair that follows works the same
        /// way, with its own text and flag.
        /// </summary>
        [Alias("CustOrderNoTitle")]
        [ApiMember(Name = "CustomerOrderNumberTitle", DataType = "string", Format = "string", IsRequired = false, Description = "The title of the associated customer purchase order number.")]
        public string CustomerOrderNumberTitle { get; set; }

        [Alias("CustOrderNoRequiredOnInv")]
        [ApiMember(Name = "CustomerOrderNumberRequiredOnInvoice", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not invoice requires a customer purchase order number.")]
        public bool CustomerOrderNumberRequiredOnInvoice { get; set; }

        [Alias("CustAccountNum")]
        [ApiMember(Name = "CustomerAccountNumber", DataType = "string", Format = "string", IsRequired = false, Description = "The number of the associated customer reference account.")]
        public string CustomerAccountNumber { get; set; }

        [Alias("CustAccountNumRequiredOnInv")]
        [ApiMember(Name = "CustomerOrderNumberRequiredOnInvoice", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not invoice requires customer reference account number.")]
        public bool CustomerAccountNumberRequiredOnInvoice { get; set; }

        [Alias("CustInvApprHandlingActivated")]
        [ApiMember(Name = "CustomerInvoiceApprovalHandlingActivated", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not handling of invoice approval is activated.")]
        public bool CustomerInvoiceApprovalHandlingActivated { get; set; }

        /// <summary>
        /// No Alias, so the column shares the property name. One flag covers both sale price and
        /// hours per unit, so the two cannot be allowed separately through this record.
        /// </summary>
        [ApiMember(Name = "MaterialCalculationAllowChangeSaleHours", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not its material calculation allows the editing of sale and hours/unit.")]
        public bool MaterialCalculationAllowChangeSaleHours { get; set; }

        /// <summary>
        /// Delivery address and contact are each a single free-text string. No structure is imposed
        /// on their content.
        /// </summary>
        [ApiMember(Name = "DeliveryAddress", DataType = "string", Format = "string", IsRequired = false, Description = "The associated delivery address information.")]
        public string DeliveryAddress { get; set; }

        [ApiMember(Name = "DeliveryContact", DataType = "string", Format = "string", IsRequired = false, Description = "The associated delivery contact information.")]
        public string DeliveryContact { get; set; }

        /// <summary>
        /// CustCode1 to CustCode5 are five parallel user-defined slots with matching column names.
        /// Nothing here treats them as a list, so adding a sixth needs a new property and a new
        /// column.
        /// </summary>
        [ApiMember(Name = "CustCode1", DataType = "string", Format = "string", IsRequired = false, Description = "The associated user-defined customer code 1.")]
        public string CustCode1 { get; set; }

        [ApiMember(Name = "CustCode2", DataType = "string", Format = "string", IsRequired = false, Description = "The associated user-defined customer code 2.")]
        public string CustCode2 { get; set; }

        [ApiMember(Name = "CustCode3", DataType = "string", Format = "string", IsRequired = false, Description = "The associated user-defined customer code 3.")]
        public string CustCode3 { get; set; }

        [ApiMember(Name = "CustCode4", DataType = "string", Format = "string", IsRequired = false, Description = "The associated user-defined customer code 4.")]
        public string CustCode4 { get; set; }

        [ApiMember(Name = "CustCode5", DataType = "string", Format = "string", IsRequired = false, Description = "The associated user-defined customer code 5.")]
        public string CustCode5 { get; set; }

        /// <summary>
        /// The reference names MaterialPriceList.Id, so resolving this value means looking up a
        /// MaterialPriceList record.
        /// </summary>
        [Alias("MatGrpID")]
        [ApiMember(Name = "MaterialGroupId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated material group.")]
        [ForeignKeyInformation(typeof(MaterialPriceList), "Id")]
        public int? MaterialGroupId { get; set; }

        /// <summary>
        /// Refers to MaterialTypedDTO.Id; null means no administration-fee material is set for the
        /// customer's jobs.
        /// </summary>
        [Alias("JobAdministrationFeeMatID")]
        [ApiMember(Name = "JobAdministrationFeeMaterialId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated material for job administration fee.")]
        [ForeignKeyInformation(typeof(MaterialTypedDTO), "Id")]
        public int? JobAdministrationFeeMaterialId { get; set; }

        /// <summary>
        /// Stored in CompDepId and referring to Department.Id; nullable, so a customer need not
        /// belong to a department.
        /// </summary>
        [Alias("CompDepId")]
        [ApiMember(Name = "CompDepartmentId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated company department.")]
        [ForeignKeyInformation(typeof(Department), "Id")]
        public int? CompDepartmentId { get; set; }

        /// <summary>
        /// This flag and JobEstimateRequired have no Alias and default to false, so neither
        /// requirement applies until it is switched on.
        /// </summary>
        [ApiMember(Name = "JobCreateAddDebtor", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it requires a debtor to be added when creating a job.")]
        public bool JobCreateAddDebtor { get; set; }

        [ApiMember(Name = "JobEstimateRequired", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it requires job estimation.")]
        public bool JobEstimateRequired { get; set; }

        /// <summary>
        /// The plan colors appear three ways: nullable integers here, byte arrays in the *Hex
        /// properties further down, and ColorRGB as a string. Nothing in this class keeps them in
        /// step, so code that changes one must update the others itself.
        /// </summary>
        [Alias("PlanBackColorNum")]
        [ApiMember(Name = "PlanBackgroundColorNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "The number of the associated plan background color.")]
        public int? PlanBackgroundColorNumber { get; set; }

        [Alias("PlanForeColorNum")]
        [ApiMember(Name = "PlanForegroundColorNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "The number of the associated plan foreground color.")]
        public int? PlanForegroundColorNumber { get; set; }

        /// <summary>
        /// CreditMaxCheck is a wbEnum-backed choice and CreditMaxAmount holds the limit. Both are
        /// nullable and independent here, so a check may be set while no amount is stored.
        /// </summary>
        [ApiMember(Name = "CreditMaxCheck", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated maximum credit check.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 335)]
        public int? CreditMaxCheck { get; set; }

        [Alias("CreditMaxAmt")]
        [ApiMember(Name = "CreditMaxAmount", DataType = "number", Format = "decimal", IsRequired = false, Description = "The associated maximum credit amount.")]
        public decimal? CreditMaxAmount { get; set; }

        /// <summary>
        /// Decimal, so fractional hours such as 1.5 are kept exactly; null means no SLA hours are
        /// stored.
        /// </summary>
        [Alias("SlaHours")]
        [ApiMember(Name = "ServiceLevelAgreementHours", DataType = "number", Format = "decimal", IsRequired = false, Description = "The number of hours for the associated service level agreement.")]
        public decimal? ServiceLevelAgreementHours { get; set; }

        /// <summary>
        /// ExternalNumber and ExternalCode sit in ExternalNum and ExternalCd. They carry no
        /// reference declaration and are not tied to each other in this class.
        /// </summary>
        [Alias("ExternalNum")]
        [ApiMember(Name = "ExternalNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated external number.")]
        public int? ExternalNumber { get; set; }

        [Alias("ExternalCd")]
        [ApiMember(Name = "ExternalCode", DataType = "string", Format = "string", IsRequired = false, Description = "The associated external code.")]
        public string ExternalCode { get; set; }

        /// <summary>
        /// The invoice and price-quote edit permissions come in pairs: one for the hourly price
        /// (TimeSale) and one for the external expense factor. Each has its own column, so enabling
        /// editing on invoices leaves quotes unchanged and the reverse.
        /// </summary>
        [ApiMember(Name = "InvoiceAllowEditTimeSale", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not its invoice allows the editing of hourly price on invoice lines.")]
        public bool InvoiceAllowEditTimeSale { get; set; }

        [Alias("InvoiceAllowEditExtExpFactor")]
        [ApiMember(Name = "InvoiceAllowEditExternalExpenseFactor", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not its invoice allows the editing of external expense factor (profit margin) on purchases on invoice lines.")]
        public bool InvoiceAllowEditExternalExpenseFactor { get; set; }

        [Alias("QuoteAllowChangeTimeSale")]
        [ApiMember(Name = "PriceQuoteAllowChangeTimeSale", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not its price quote allows the editing of hourly price on price quote lines.")]
        public bool PriceQuoteAllowChangeTimeSale { get; set; }

        [Alias("QuoteAllowChangeExtExpFactor")]
        [ApiMember(Name = "PriceQuoteAllowChangeExternalExpenseFactor", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not its price quote allows the editing of external expense factor (profit margin) on price quote lines.")]
        public bool PriceQuoteAllowChangeExternalExpenseFactor { get; set; }

        /// <summary>
        /// The three intercompany flags are stored separately. This class does not make time or
        /// voucher registration depend on EnableInterCompanySettlement, so any such rule lives with
        /// the code that uses them.
        /// </summary>
        [Alias("IcSettlementEnable")]
        [ApiMember(Name = "EnableInterCompanySettlement", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not customer has intercompany settlement enabled.")]
        public bool EnableInterCompanySettlement { get; set; }

        [Alias("IcTimeregAllowed")]
        [ApiMember(Name = "InterCompanyTimeRegistrationAllowed", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows intercompany time registration.")]
        public bool InterCompanyTimeRegistrationAllowed { get; set; }

        [Alias("IcVouchRegAllowed")]
        [ApiMember(Name = "InterCompanyVouchRegistrationAllowed", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows intercompany voucher registration.")]
        public bool InterCompanyVouchRegistrationAllowed { get; set; }

        [Alias("QuoteBlockIfDeviation")]
        [ApiMember(Name = "PriceQuoteBlockIfDeviation", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flog that indicates whether or not its price quote is blocked in case of deviation.")]
        public bool PriceQuoteBlockIfDeviation { get; set; }

        /// <summary>
        /// A nullable integer declared as a wbEnum reference, so callers compare it against
        /// enumeration values rather than true/false. Null means no setting is stored.
        /// </summary>
        [Alias("QuoteRequired")]
        [ApiMember(Name = "PriceQuoteRequired", DataType = "integer", Format = "int32", IsRequired = false, Description = "The flag that indicates whether or not it requires a price quote when changing job status to In Progress.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 556)]
        public int? PriceQuoteRequired { get; set; }

        /// <summary>
        /// Template references point to JobPrice.Id here and Invoice.Id below. Both are nullable,
        /// so a customer may have neither template.
        /// </summary>
        [ApiMember(Name = "TemplatePriceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated price template.")]
        [ForeignKeyInformation(typeof(JobPrice), "Id")]
        public int? TemplatePriceId { get; set; }

        [ApiMember(Name = "TemplateInvoiceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated invoice template.")]
        [ForeignKeyInformation(typeof(Invoice), "Id")]
        public int? TemplateInvoiceId { get; set; }

        /// <summary>
        /// A byte[] documented as a string with byte format, which is the OpenAPI form for base64
        /// data. API clients therefore exchange these values base64-encoded.
        /// </summary>
        [Alias("PlanBackColorNumHex")]
        [ApiMember(Name = "PlanBackgroundColorNumberHex", DataType = "string", Format = "byte", IsRequired = false, Description = "The Hex number of the associated plan background color.")]
        public byte[] PlanBackgroundColorNumberHex { get; set; }

        [Alias("PlanForeColorNumHex")]
        [ApiMember(Name = "PlanForegroundColorNumberHex", DataType = "string", Format = "byte", IsRequired = false, Description = "The Hex number of the associated plan foreground color.")]
        public byte[] PlanForegroundColorNumberHex { get; set; }

        /// <summary>
        /// Stored in PricelistID and referring to PriceList.Id. This is separate from
        /// MaterialGroupId, which refers to MaterialPriceList.
        /// </summary>
        [Alias("PricelistID")]
        [ApiMember(Name = "PricelistId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated price list.")]
        [ForeignKeyInformation(typeof(PriceList), "Id")]
        public int? PricelistId { get; set; }

        /// <summary>
        /// Refers to CurrencyDTO.Id; null leaves the customer without its own currency setting.
        /// </summary>
        [Alias("CurrencyID")]
        [ApiMember(Name = "CurrencyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated currency.")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// A nullable integer with no Alias and no declared reference. Its allowed values are not
        /// constrained by this class.
        /// </summary>
        [ApiMember(Name = "NewJobOptionCustomerOrderInput", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated customer order input option on job creation.")]
        public int? NewJobOptionCustomerOrderInput { get; set; }

        /// <summary>
        /// Subsistence and mileage groups refer to SubsistencePriceList.Id and MileageRateGroup.Id
        /// through the shortened Grp columns.
        /// </summary>
        [Alias("SubsistenceAllowanceGrpId")]
        [ApiMember(Name = "SubsistenceAllowanceGroupId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated subsistence allowance group.")]
        [ForeignKeyInformation(typeof(SubsistencePriceList), "Id")]
        public int? SubsistenceAllowanceGroupId { get; set; }

        [Alias("MileageGrpId")]
        [ApiMember(Name = "MileageGroupId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated mileage group.")]
        [ForeignKeyInformation(typeof(MileageRateGroup), "Id")]
        public int? MileageGroupId { get; set; }

        [ApiMember(Name = "ColorRGB", DataType = "string", Format = "string", IsRequired = false, Description = "The RGB value of the associated color.")]
        public string ColorRGB { get; set; }

        /// <summary>
        /// Billable is a nullable integer, not a bool. It is declared as a wbEnum reference and
        /// stored in the IsBilliable column.
        /// </summary>
        [Alias("IsBilliable")]
        [ApiMember(Name = "Billable", DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the associated default billing.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 824)]
        public int? Billable { get; set; }

        /// <summary>
        /// The target is written Job.Job because the imported DTO.Job namespace shares the name Job
        /// with the class inside it.
        /// </summary>
        [ApiMember(Name = "DefaultSupportTicketJobId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated default support ticket job.")]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int? DefaultSupportTicketJobId { get; set; }

        /// <summary>
        /// Nullable, so a customer not yet won has no date. It is documented with the date-time
        /// format for API clients.
        /// </summary>
        [ApiMember(Name = "WonDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for when the customer was won over.")]
        public DateTime? WonDate { get; set; }

        /// <summary>
        /// Kept as a string, so order numbers with letters or leading zeros survive unchanged.
        /// NewJobRequestId below has no declared reference.
        /// </summary>
        [ApiMember(Name = "DefaultJobOrderNumber", DataType = "string", Format = "string", IsRequired = false, Description = "The number of the associated customer purchase order (job order) by default.")]
        public string DefaultJobOrderNumber { get; set; }

        [ApiMember(Name = "NewJobRequestId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated new job request.")]
        public int? NewJobRequestId { get; set; }

        [ApiMember(Name = "CopyPrintSettingsNewPrice", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it copies the print settings for new price quotes.")]
        public bool CopyPrintSettingsNewPrice { get; set; }

        /// <summary>
        /// The three Allow* approval flags are independent columns that default to false. Invoicing
        /// above or without an approved quote, and quotes above the client order, stay disallowed
        /// until set.
        /// </summary>
        [Alias("AllowInvExceedApprovedPQ")]
        [ApiMember(Name = "AllowInvoiceExceedApprovedPriceQuote", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows invoicing when total amount exceeds the approved price quote total.")]
        public bool AllowInvoiceExceedApprovedPriceQuote { get; set; }

        [Alias("AllowInvWithoutApprovedPQ")]
        [ApiMember(Name = "AllowInvoiceWithoutApprovedPriceQuote", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows invoicing on jobs without approved price quotes.")]
        public bool AllowInvoiceWithoutApprovedPriceQuote { get; set; }

        [Alias("AllowPQExceedClientOrder")]
        [ApiMember(Name = "AllowPriceQuoteExceedClientOrder", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows its price quote amount to exceed the total amount allocated for customer order (purchase order).")]
        public bool AllowPriceQuoteExceedClientOrder { get; set; }

        /// <summary>
        /// The Alias repeats the property name, so removing it would leave the column mapping
        /// unchanged.
        /// </summary>
        [Alias("UseFixedDebtorAddressOnPriceQuoteCreation")]
        [ApiMember(Name = "UseFixedDebtorAddressOnPriceQuoteCreation", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it uses fixed debtor address as its receiver address on price quote creation.")]
        public bool UseFixedDebtorAddressOnPriceQuoteCreation { get; set; }

        /// <summary>
        /// This flag is a separate column from CustomerOrderNumberRequiredOnInvoice, though both
        /// carry the same description. This class does not keep them in step.
        /// </summary>
        [ApiMember(Name = "InvoiceCustomerOrderNumberRequired", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not invoice requires a customer purchase order number.")]
        public bool InvoiceCustomerOrderNumberRequired { get; set; }

        /// <summary>
        /// Defaults to false like the other bool flags, so multi-resource allocation is off unless
        /// set.
        /// </summary>
        [ApiMember(Name = "AllowMultiResource", DataType = "boolean", Format = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it allows multi-resource allocation.")]
        public bool AllowMultiResource { get; set; }
    }
}
