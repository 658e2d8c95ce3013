/*
 * Defines the data shapes for employee mileage expense entries and their supporting tables. Each
 * class is both an OrmLite table mapping and an API contract, through ServiceStack attributes.
 * MileageDTO is the main entry record, bound to POST /mileage, and it refers by id to drive
 * locations, mileage rates, enum headers and other entities. OpenMileageEntriesVisualization
 * extends it with one column taken from a joined table. MileageDirveLocationReference stores
 * distances between location pairs, MileageEmployeeAdressesDTO keeps per-employee addresses, and
 * MileageRate holds the per-unit prices that the entry descriptions say its amounts come from; the
 * classes only hold data and compute nothing.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry
{
    /// <summary>
    /// The Alias maps the class to the JobMileage table for OrmLite, and the Route binds a POST to
    /// /mileage onto an instance of this class. Property names form the API surface. Where an Alias
    /// is present it carries the real column name, so a property can be renamed only if its Alias
    /// is kept. Dropping an Alias would point the property at a column named like the property.
    /// </summary>
    [AliasAttribute("JobMileage")]
    [RouteAttribute("/mileage", HttpMethods.Post)]
    public class MileageDTO : ShouldSerializeFields
    {

        /// <summary>
        /// Maps to the JobMileageId column. With AutoIncrement, OrmLite leaves this column out of
        /// inserts and the database assigns the value, so a value sent on a new entry does not set
        /// the key.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The ID of the mileage entry")]
        [PrimaryKey, AutoIncrement, Alias("JobMileageId")]
        public int Id { get; set; }

        /// <summary>
        /// Every ForeignKeyInformation in this file takes a target type, the key column on that
        /// type, an empty string and a number. The number is 0 for plain entity links and an enum
        /// header number when the target is wbEnum, as with the unit, settlement and status fields
        /// below.
        /// </summary>
        [ApiMember(Name = "EmployeeId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The ID of the employee whom the mileage entry is for")]
        [ForeignKeyInformation(typeof(Core.Employee), "Id", "", 0)]
        public int EmployeeId { get; set; }

        /// <summary>
        /// The Alias keeps the upper-case JobID column name while the API exposes JobId. It is
        /// nullable, so an entry can be stored with no job set.
        /// </summary>
        [Alias("JobID")]
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The job in which the mileage entry was registered")]
        [ForeignKeyInformation(typeof(Job.Job), "Id", "", 0)]
        public int? JobId { get; set; }

        [ApiMember(Name = "TripDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date of the trip the mileage entry is for")]
        public DateTime? TripDate { get; set; }

        /// <summary>
        /// StartLocationId and EndLocationId both point at the drive location table. The rule that
        /// they differ is stated in the descriptions only; this class just carries the two ids.
        /// </summary>
        [ApiMember(Name = "StartLocationId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The ID of the mileage location at which the trip started. Must be different from EndLocationId")]
        [ForeignKeyInformation(typeof(MileageDriveLocationDTO), "Id", "", 0)]
        public int? StartLocationId { get; set; }

        [ApiMember(Name = "EndLocationId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The ID of the mileage location at which the trip ended. Must be different from StartLocationId")]
        [ForeignKeyInformation(typeof(MileageDriveLocationDTO), "Id", "", 0)]
        public int? EndLocationId { get; set; }

        /// <summary>
        /// The Description attribute repeats the enum header that is also passed to
        /// ForeignKeyInformation, so both must change together if the header changes. MileageRate
        /// documents this header's values as Kilometers = 1 and Miles = 2.
        /// </summary>
        [ApiMember(Name = "DistanceUnitType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The ID of the type of unit that applies to the distance. Must match a value from enum 636")]
        [Description("Enum 636")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 636)]
        public int? DistanceUnitType { get; set; }

        /// <summary>
        /// Decimal keeps distances exact in base ten, so doubling a one-way value adds no binary
        /// rounding, even though the API metadata reports the type as a double.
        /// </summary>
        [ApiMember(Name = "DistanceOneWay", DataType = "number", Format = "double", IsRequired = false, Description = "The one-way distance of the trip the mileage is for")]
        public decimal? DistanceOneWay { get; set; }

        /// <summary>
        /// Non-nullable, so a request that omits it deserializes as false, which is the case that
        /// includes a return trip. Traced through the DistanceTotal rule, DistanceOneWay 12.5 with
        /// OneWay false gives DistanceTotal 25, and with OneWay true the total stays 12.5.
        /// </summary>
        [ApiMember(Name = "OneWay", DataType = "boolean", IsRequired = true, Description = "Indicates whether or not the mileage trip was one-way or including a return trip")]
        public bool OneWay { get; set; }

        /// <summary>
        /// The total is stored alongside DistanceOneWay rather than computed in this class. Any
        /// writer that changes DistanceOneWay or OneWay must also keep this total in step.
        /// </summary>
        [ApiMember(Name = "DistanceTotal", DataType = "number", Format = "double", IsRequired = false, Description = "The total distance of the trip the mileage entry is for. If the trip is one-way it is the same as DistanceOneWay, if not it will be calculated as 2*DistanceOneWay")]
        public decimal? DistanceTotal { get; set; }

        [ApiMember(Name = "MileageRateGroupId", DataType = "integer", Format = "int32", IsRequired = false, Description = "This field is not currently in use, as MileageRateId has taken its place. Would be the mileage rate group ID used to determine overrides and defaults on values and currencies.")]
        [Alias("MileageRateGrpId")]
        public int? MileageRateGroupId { get; set; }

        /// <summary>
        /// A plain int rather than int?, so an omitted value reads as 0 and cannot be told apart
        /// from an explicit 0. The JobUnitCost description says this value, together with
        /// MileageRateId, picks the unit prices copied onto the entry.
        /// </summary>
        [ApiMember(Name = "EmployeePaymentSettlementType", DataType = "integer", Format = "int32", IsRequired = false, Description = "Specifies which type of settlement to do for the mileage. Specifies whether the employee was a passenger, drove in their own car or the company car. Must match a value from enum 123")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 123)]
        public int EmployeePaymentSettlementType { get; set; }

        /// <summary>
        /// MileageDirveLocationReference carries a flag of the same name. This class holds it only
        /// as data and does not itself block writes to the distance fields.
        /// </summary>
        [ApiMember(Name = "AllowEditDistance", DataType = "boolean", IsRequired = true, Description = "If false, editing the distance of the mileage entry will be disallowed")]
        public bool AllowEditDistance { get; set; }

        [ApiMember(Name = "ActivityId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The ID of the activity for the mileage. The activity referenced must allow mileage entries for the company of the mileage entry")]
        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        public int? ActivityId { get; set; }

        [ApiMember(Name = "Comment", DataType = "string", IsRequired = false, Description = "The comment entered by the employee for the mileage. Must be defined before the mileage entry can be sent for approval. May also contain information about rejection reasons when the mileage entry is rejected")]
        public string Comment { get; set; }

        /// <summary>
        /// Required and non-nullable, so a newly built entry carries 0 until a status is set. Valid
        /// values come from the enum header given to ForeignKeyInformation.
        /// </summary>
        [ApiMember(Name = "ApprovalStatus", DataType = "integer", Format = "int32", IsRequired = true, Description = "The ID of the approval status of the mileage entry. Must match a value from enum 680")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 680)]
        public int ApprovalStatus { get; set; }

        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The company ID of the company that has the mileage record. Will be derived from job whenever the job is changed")]
        [Alias("CompID")]
        [ForeignKeyInformation(typeof(Core.Company), "Id", "", 0)]
        public int? CompanyId { get; set; }

        [ApiMember(Name = "CurrencyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The currency for the mileage entry. Appears to be unused (See in stead CostCurrencyId and SaleCurrencyId)")]
        [Alias("CurrencyID")]
        [ForeignKeyInformation(typeof(Core.CurrencyDTO), "Id", "", 0)]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// JobUnitSale and JobUnitCost are per-unit prices held as their own columns on the entry,
        /// apart from the MileageRate row they are sourced from. The cost and sale totals further
        /// down are built from these prices and DistanceTotal.
        /// </summary>
        [ApiMember(Name = "JobUnitSale", DataType = "number", Format = "double", IsRequired = false, Description = "Is set when sending the mileage entry for approval. The sales price per unit. This data is sourced from the mileage rate type (MileageRateId) combined with payment settlement type (EmployeePaymentSettlementType). Must be set for a voucher to be created")]
        public decimal? JobUnitSale { get; set; }

        [ApiMember(Name = "JobUnitCost", DataType = "number", Format = "double", IsRequired = false, Description = "Is set when sending the mileage entry for approval. The cost price per unit. This data is sourced from the mileage rate type (MileageRateId) combined with payment settlement type (EmployeePaymentSettlementType). Must be set for a voucher to be created")]
        public decimal? JobUnitCost { get; set; }

        [ApiMember(Name = "RefundCostToEmployee", DataType = "boolean", IsRequired = true, Description = "Is set when sending the mileage entry for approval. If RefundCostToEmployee is set to 1 (own car) it will be true, otherwise it will be false. Determines whether the creditor invoice created for the mileage entry will be for the creditor of the employee or not")]
        public bool RefundCostToEmployee { get; set; }

        [ApiMember(Name = "EmployeeCarUnitCost", DataType = "number", Format = "double", IsRequired = false, Description = "Doesn't appear to be in use. Is set when sending the mileage entry for approval. This data is sourced from the mileage rate type (MileageRateId) combined with payment settlement type (EmployeePaymentSettlementType)")]
        public decimal? EmployeeCarUnitCost { get; set; }

        [ApiMember(Name = "VoucherNumber", DataType = "string", IsRequired = false, Description = "The voucher number of the creditor invoice created for the mileage entry. Will be set when an invoice is created.")]
        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }

        [ApiMember(Name = "PostDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The posting date for the creditor invoice tied to the mileage entry. Will be set when the creditor invoice is posted.")]
        public DateTime? PostDate { get; set; }

        [ApiMember(Name = "CreditorId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The ID of the creditor to receive the reimbursement from the mileage entry. Determines the creditor for the creditor invoice created")]
        [Alias("CreditorID")]
        [ForeignKeyInformation(typeof(FinanceAdministration.FinancialPartner), "Id", "", 0)]
        public int? CreditorId { get; set; }

        /// <summary>
        /// CreateResourceId with CreateDate, and UpdateResourceId with UpdateDate, form two audit
        /// pairs. All four are nullable, so a row can be read with any of them unset.
        /// </summary>
        [ApiMember(Name = "CreateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The ID of the resource who created the mileage entry")]
        [ForeignKeyInformation(typeof(Resources.Resource), "Id", "", 0)]
        public int? CreateResourceId { get; set; }

        [ApiMember(Name = "CreateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date on which the mileage entry was created")]
        public DateTime? CreateDate { get; set; }

        [ApiMember(Name = "UpdateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The ID of the resource who last updated the mileage entry")]
        [ForeignKeyInformation(typeof(Resources.Resource), "Id", "", 0)]
        public int? UpdateResourceId { get; set; }

        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date on which the mileage entry was last updated")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// The three reject fields act together as the rejection marker. Their descriptions say any
        /// one being defined marks the entry rejected, so clearing a rejection means clearing all
        /// three.
        /// </summary>
        [ApiMember(Name = "ApprovalRejectResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The resource ID of the resource who rejected the mileage entry. If defined, indicates that the mileage entry was rejected")]
        [ForeignKeyInformation(typeof(Resources.Resource), "Id", "", 0)]
        public int? ApprovalRejectResourceId { get; set; }

        [ApiMember(Name = "ApprovalRejectComment", DataType = "string", IsRequired = false, Description = "Specified reason for why the mileage entry was rejected. If defined, indicates that the mileage entry was rejected")]
        public string ApprovalRejectComment { get; set; }

        [ApiMember(Name = "ApprovalRejectDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date on which the mileage entry was rejected. If defined, indicates that the mileage entry was rejected")]
        public DateTime? ApprovalRejectDate { get; set; }

        /// <summary>
        /// TaxId points at a sales tax code. MileageRate also carries a SalesTaxCodeId, but the
        /// description here sources TaxId from the creditor instead.
        /// </summary>
        [ApiMember(Name = "TaxId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The ID of the tax code that applies to the mileage entry. Is sourced from the creditor.")]
        [ForeignKeyInformation(typeof(FinanceAdministration.SalesTax.SalesTaxCodeDTO), "Id", "", 0)]
        public int? TaxId { get; set; }

        /// <summary>
        /// Cost and CostCurrencyAmount form a two-step chain. The unit cost times DistanceTotal,
        /// adjusted for the distance unit, gives CostCurrencyAmount in the CostCurrencyId currency,
        /// and converting that to company currency gives Cost. For example, 0.5 per km over 40 km
        /// gives 20 in the cost currency before conversion.
        /// </summary>
        [ApiMember(Name = "Cost", DataType = "number", Format = "double", IsRequired = false, Description = "The total cost price of the mileage entry in company currency. Is calculated by converting CostCurrencyAmount into company currency.")]
        public decimal? Cost { get; set; }

        [ApiMember(Name = "CostCurrencyAmount", DataType = "number", Format = "double", IsRequired = false, Description = "The total cost price of the mileage entry in the currency specified by CostCurrencyId. Is calculated based on the unit price of the mileage rate multiplied by the total distance converted as necessary based on unit.")]
        public decimal? CostCurrencyAmount { get; set; }

        [ApiMember(Name = "CostCurrencyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The currency ID for the cost of the mileage entry. Is sourced from the mileage rate")]
        [ForeignKeyInformation(typeof(Core.CurrencyDTO), "Id", "", 0)]
        public int? CostCurrencyId { get; set; }


        /// <summary>
        /// Sale mirrors the Cost chain with its own amount and currency id, so cost and sale can be
        /// held in different currencies on one entry.
        /// </summary>
        [ApiMember(Name = "Sale", DataType = "number", Format = "double", IsRequired = false, Description = "The total sales price of the mileage entry in company currency. Is calculated by converting SaleCurrencyAmount into company currency.")]
        public decimal? Sale { get; set; }

        [ApiMember(Name = "SaleCurrencyAmount", DataType = "number", Format = "double", IsRequired = false, Description = "The total sales price of the mileage entry in the currency specified by SaleCurrencyId. Is calculated based on the unit sales price of the mileage rate multiplied by the total distance converted as necessary based on unit.")]
        public decimal? SaleCurrencyAmount { get; set; }

        [ApiMember(Name = "SaleCurrencyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The currency ID for the sales price of the mileage entry. Is sourced from the mileage rate")]
        [ForeignKeyInformation(typeof(Core.CurrencyDTO), "Id", "", 0)]
        public int? SaleCurrencyId { get; set; }

        /// <summary>
        /// Links to the MileageRate class below. Its unit cost and sale columns and its CurrencyId
        /// are what the price and currency descriptions above name as their source.
        /// </summary>
        [ApiMember(Name = "MileageRateId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Must be set before the record can be approved. The mileage rate type of the mileage entry, is the source of several kinds of information relating to cost, currencies and sales prices")]
        [ForeignKeyInformation(typeof(MileageRate), "Id", "", 0)]
        public int? MileageRateId { get; set; }

        [ApiMember(Name = "CarRegNo", DataType = "string", IsRequired = false, Description = "If it applies, the registration number for the mileage entry. Required if system variable 783 is enabled")]
        public string CarRegNo { get; set; }

        [ApiMember(Name = "MillageInputType", DataType = "integer", Format = "int32", IsRequired = false, Description = "Unknown, is not currently in use anywhere in the system")]
        public int? MillageInputType { get; set; }

        /// <summary>
        /// FromAddress and ToAddress are free text and stand apart from StartLocationId and
        /// EndLocationId. Nothing in this class ties the text to the location ids.
        /// </summary>
        [ApiMember(Name = "FromAddress", DataType = "string", IsRequired = false, Description = "The address of the starting point of the mileage trip. Required if system variable 782 is enabled or 799 disabled")]
        public string FromAddress { get; set; }

        [ApiMember(Name = "ToAddress", DataType = "string", IsRequired = false, Description = "The address of the destination of the mileage trip. Required if system variable 782 is enabled or 799 disabled")]
        public string ToAddress { get; set; }

        /// <summary>
        /// The two distance-calculation results use decimal, while the coordinate fields that
        /// follow use double. Moving a value between them needs an explicit cast in C#.
        /// </summary>
        [ApiMember(Name = "GoogleDistance", DataType = "number", Format = "double", IsRequired = false, Description = "Used for google distance calculation, which is not a finished feature")]
        public decimal? GoogleDistance { get; set; }

        [ApiMember(Name = "GoogleDuration", DataType = "number", Format = "double", IsRequired = false, Description = "Used for google distance calculation, which is not a finished feature")]
        public decimal? GoogleDuration { get; set; }

        /// <summary>
        /// Start and end are held as separate nullable longitude and latitude values. With no
        /// Alias, each property name is both the API name and the column name, so these names must
        /// stay exactly as written.
        /// </summary>
        [ApiMember(Name = "StartGPSLongtitude", DataType = "number", Format = "double", IsRequired = false, Description = "Used for google distance calculation, which is not a finished feature")]
        public double? StartGPSLongtitude { get; set; }

        [ApiMember(Name = "StartGPSLatitude", DataType = "number", Format = "double", IsRequired = false, Description = "Used for google distance calculation, which is not a finished feature")]
        public double? StartGPSLatitude { get; set; }

        [ApiMember(Name = "EndGPSLongtitide", DataType = "number", Format = "double", IsRequired = false, Description = "Used for google distance calculation, which is not a finished feature")]
        public double? EndGPSLongtitide { get; set; }

        [ApiMember(Name = "EndGPSLatitude", DataType = "number", Format = "double", IsRequired = false, Description = "Used for google distance calculation, which is not a finished feature")]
        public double? EndGPSLatitude { get; set; }

        [ApiMember(Name = "DistanceCalculationStatus", DataType = "number", Format = "double", IsRequired = false, Description = "Used for google distance calculation, which is not a finished feature")]
        public int DistanceCalculationStatus { get; set; }

        [ApiMember(Name = "TaskId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The task used for the mileage record")]
        [ForeignKeyInformation(typeof(Task.Task), "Id", "", 0)]
        public int? TaskId { get; set; }

        /// <summary>
        /// Mapped to EmpDepID. The department is stored on the entry itself rather than looked up
        /// through EmployeeId.
        /// </summary>
        [Alias("EmpDepID")]
        [ApiMember(Name = "EmployeeDepartmentId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The department ID of the employee whom the mileage entry is for")]
        [ForeignKeyInformation(typeof(Core.Department), "Id", "", 0)]
        public int? EmployeeDepartmentId { get; set; }
    }

    /// <summary>
    /// Adds ClientId on top of every MileageDTO column for read queries. BelongTo tells OrmLite
    /// that, in a joined select, the RessID column of the CustomerProject table fills this property
    /// instead of a column of the mileage table. A query must therefore join that table for
    /// ClientId to be filled.
    /// </summary>
    public class OpenMileageEntriesVisualization : MileageDTO
    {
        [BelongTo(typeof(Job.CustomerProject))]
        [Alias("RessID")]
        public int ClientId { get; set; }
    }

    /// <summary>
    /// Maps to DriveLocationsRef and links two drive locations with a stored distance and duration
    /// between them, plus who approved the pair and who last changed it. The ends are named
    /// LocationA and LocationB, and the class does not say whether the reverse pair is stored as
    /// its own row.
    /// </summary>
    [Alias("DriveLocationsRef")]
    public class MileageDirveLocationReference
    {
        /// <summary>
        /// Maps to RecId, and the database assigns the value on insert because of AutoIncrement.
        /// </summary>
        [PrimaryKey, AutoIncrement, Alias("RecId")]
        public int Id { get; set; }

        [Alias("LocA")]
        [ForeignKeyInformation(typeof(MileageDriveLocationDTO), "Id", "", 0)]
        public int LocationA { get; set; }

        [Alias("LocB")]
        [ForeignKeyInformation(typeof(MileageDriveLocationDTO), "Id", "", 0)]
        public int LocationB { get; set; }

        /// <summary>
        /// Distance is a float here, while the entry's distances are decimal. Converting between
        /// them needs an explicit cast and can bring in binary rounding; for example, 12.1 held as
        /// a float is not exactly 12.1.
        /// </summary>
        public float? Distance { get; set; }

        [Alias("ApprovedRessID")]
        [ForeignKeyInformation(typeof(Resources.Resource), "Id", "", 0)]
        public int? ApprovedResourceId { get; set; }

        public DateTime? ApprovedDate { get; set; }

        public bool AllowEditDistance { get; set; }

        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resources.Resource), "Id", "", 0)]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// UpdateType takes its values from the enum header given to ForeignKeyInformation. It sits
        /// with UpdateResourceId and UpdateDate to record the last change to the pair.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        public int? UpdateType { get; set; }

        public long? Duration { get; set; }

    }

    /// <summary>
    /// Maps to EmployeeAdresses. EmployeeId is both the primary key and the employee reference,
    /// with no AutoIncrement, so the caller supplies it and an employee can have at most one
    /// address row.
    /// </summary>
    [Alias("EmployeeAdresses")]
    public class MileageEmployeeAdressesDTO
    {
        [PrimaryKey, ForeignKeyInformation(typeof(Core.Employee), "Id", "", 0)]
        public int EmployeeId { get; set; }

        public string EmployeeName { get; set; }

        /// <summary>
        /// HomeAddress and OfficeAddress are free text, like the entry's FromAddress and ToAddress.
        /// </summary>
        public string HomeAddress { get; set; }

        public string OfficeAddress { get; set; }

    }

    /// <summary>
    /// Maps to the MileageRate table. Each row holds per-unit prices in one distance unit for one
    /// owner, picked by ReferenceType and ReferenceId. MileageDTO.MileageRateId points here, and
    /// the entry's JobUnitCost and JobUnitSale descriptions name these columns as their source.
    /// </summary>
    [Alias("MileageRate")]
    public class MileageRate
    {
        [Alias("MileageRateId")]
        [PrimaryKey, AutoIncrement]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Unique identifier of the mileage rate record")]
        public int Id { get; set; }

        /// <summary>
        /// Required and non-nullable, unlike the nullable company on MileageDTO, so a rate row
        /// always carries a company value, which is 0 if never set.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Core.Company), "Id", "", 0)]
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The company id of the mileage rate record")]
        public int CompanyId { get; set; }

        /// <summary>
        /// ReferenceType and ReferenceId together name the owner of the rate. The type picks which
        /// kind of record ReferenceId points at, which is why ReferenceId has no
        /// ForeignKeyInformation of its own. For example, ReferenceType 2 with ReferenceId 57 names
        /// customer 57, going by the enum values listed in the description.
        /// </summary>
        [Alias("RefType")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 633)]
        [ApiMember(Name = "ReferenceType", DataType = "integer", Format = "int32", IsRequired = true, Description = "The type you wish to load default values for Stems from enum 633 (Company = 1, Customer = 2, Subscription setup level = 3, Subscription agreement level = 4, Client contact = 5)")]
        public int ReferenceType { get; set; }

        [Alias("RefId")]
        [ApiMember(Name = "ReferenceId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The reference id of the mileage record the rate corresponds to")]
        public int ReferenceId { get; set; }

        /// <summary>
        /// Non-nullable, unlike MileageDTO.DistanceUnitType, so a rate row always carries a unit
        /// value. The CostCurrencyAmount description says an entry's distance is converted by unit
        /// before it is priced against this rate.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 636)]
        [ApiMember(Name = "DistanceUnitType", DataType = "integer", Format = "int32", IsRequired = true, Description = "Holds the value of enum 636 (Kilometers = 1, Miles = 2)")]
        public int DistanceUnitType { get; set; }

        /// <summary>
        /// The three cost columns are named after the three settlement cases in the description of
        /// MileageDTO.EmployeePaymentSettlementType: own car, company car and passenger.
        /// CustomerUnitSale sits beside them as the sale price.
        /// </summary>
        [ApiMember(Name = "EmployeeCarUnitCost", DataType = "number", Format = "float", IsRequired = false, Description = "The employee car unit cost")]
        public decimal? EmployeeCarUnitCost { get; set; }

        [ApiMember(Name = "CompanyCarUnitCost", DataType = "number", Format = "float", IsRequired = false, Description = "The company car unit cost")]
        public decimal? CompanyCarUnitCost { get; set; }

        [ApiMember(Name = "PassengerUnitCost", DataType = "number", Format = "float", IsRequired = false, Description = "The passenger unit cost")]
        public decimal? PassengerUnitCost { get; set; }

        [ApiMember(Name = "CustomerUnitSale", DataType = "number", Format = "float", IsRequired = false, Description = "The customer unit sale")]
        public decimal? CustomerUnitSale { get; set; }

        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        [ApiMember(Name = "ActivityId", DataType = "integer?", Format = "int32", IsRequired = false, Description = "The activity linked to the mileage rate record")]
        public int? ActivityId { get; set; }

        [ApiMember(Name = "PaySettlementType", DataType = "integer?", Format = "int32", IsRequired = false, Description = "Type of pay settlement")]
        public int? PaySettlementType { get; set; }

        [ApiMember(Name = "Comment", DataType = "string", Format = "string", IsRequired = false, Description = "Description of the mileage rate record")]
        public string Comment { get; set; }

        [ApiMember(Name = "ExpenditureAccountID", DataType = "integer?", Format = "int32", IsRequired = false, Description = "The id of the expenditure account linked to the mileage rate record when mileage voucher is created")]
        [ForeignKeyInformation(typeof(FinanceAdministration.Account.FinanceAccount), "Id", "", 0)]
        public int? ExpenditureAccountID { get; set; }

        [ApiMember(Name = "EqualisationAccountID", DataType = "integer?", Format = "int32", IsRequired = false, Description = "The id of the equalisation account linked to the mileage rate record when mileage voucher is created")]
        [ForeignKeyInformation(typeof(FinanceAdministration.Account.FinanceAccount), "Id", "", 0)]
        public int? EqualisationAccountID { get; set; }

        /// <summary>
        /// A plain bool, so a newly built rate is inactive until Active is set to true.
        /// </summary>
        [ApiMember(Name = "Active", DataType = "boolean", Format = "bool", IsRequired = true, Description = "Flags whether the milage rate is active or not")]
        public bool Active { get; set; }

        [ApiMember(Name = "CurrencyId", DataType = "integer?", Format = "int32", IsRequired = false, Description = "The id of the currency linked to the mileage rate record")]
        [ForeignKeyInformation(typeof(Core.CurrencyDTO), "Id", "", 0)]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// Two property names differ from their columns: SalesTaxCodeId maps to DefaultSalesTax,
        /// and AccountReceiveableOrPayableVATId maps to ArpVatId. SQL written by hand must use the
        /// column names.
        /// </summary>
        [Alias("DefaultSalesTax")]
        [ForeignKeyInformation(typeof(FinanceAdministration.SalesTax.SalesTaxCodeDTO), "Id", "", 0)]
        [ApiMember(Name = "SalesTaxCodeId", DataType = "integer?", Format = "int32", IsRequired = false, Description = "Sales tax code id")]
        public int? SalesTaxCodeId { get; set; }

        [Alias("ArpVatId")]
        [ApiMember(Name = "AccountReceiveableOrPayableVATId", DataType = "integer?", Format = "int", IsRequired = false, Description = "VAT code")]
        public int? AccountReceiveableOrPayableVATId { get; set; }
    }

}
