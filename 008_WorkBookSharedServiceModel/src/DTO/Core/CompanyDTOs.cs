/*
 * Declares the row and message shapes for company-level data: employee limits and permissions per
 * company, company settings and their display forms, currencies with rates, rate tables, rate
 * lookups and revaluations, the currency master list, and saved data grid layouts. Alias
 * attributes from ServiceStack.DataAnnotations map each property to a differently named column, so
 * an alias must keep matching its column even when the property is renamed. Several Visualization
 * classes repeat columns of a row class and add fields, such as accounts or option lists, that the
 * table row lacks. The only logic is in CurrencyRateLookup, whose key is built from five of its
 * own fields.
 */
using System;
using System.Collections.Generic;

using ServiceStack;
using ServiceStack.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
// using ServiceStack.Auth; (nothing of it used here; the ServiceStack stand-in that this part references has no such namespace)
using WorkBook.Shared.Constants;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.JobManager.Cost; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.DTO.Core
{
    /// <summary>
    /// Maps one EmpComp row, which holds an employee's limits and permissions in one company. Id,
    /// CompanyId and EmployeeId all carry PrimaryKey, but only Id is AutoIncrement, so an insert
    /// supplies the company and employee while the database supplies Id.
    /// </summary>
    [Alias("EmpComp")]
    public class EmployeeCompany
    {
        [Alias("RecId")]
        [AutoIncrement, PrimaryKey]
        public int Id { get; set; }
        [Alias("CompId"), PrimaryKey]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }
        [Alias("EmpId"), PrimaryKey]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }
        /// <summary>
        /// Approval limit for job vouchers. It is nullable, so a row may hold no limit, and it
        /// pairs with VoucherJobApproverId below, which is a Resource id.
        /// </summary>
        [Alias("VendApprJob")]
        public decimal? VoucherJobAmount { get; set; }
        [Alias("VendApprJobResourceId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? VoucherJobApproverId { get; set; }
        /// <summary>
        /// Same pairing as the job limit, for vouchers not tied to a job, with
        /// VoucherNonJobApproverId as its approver.
        /// </summary>
        [Alias("VendApprNonJob")]
        public decimal? VoucherNonJobAmount { get; set; }
        [Alias("VendApprNonJobResourceId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? VoucherNonJobApproverId { get; set; }
        [Alias("ApprWriteOff")]
        public decimal? TALRATORAdjustmentAmount { get; set; }
        [Alias("VendVouchMove")]
        public decimal? MoveJobVoucherAmount { get; set; }
        /// <summary>
        /// UpdatedResourceId and UpdateDate record who changed the row and when; both are nullable.
        /// </summary>
        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdatedResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// Points at wbEnum by HeaderId, with an empty third argument and the JobBaseType header as
        /// the fourth. The cast turns the enum member into the int that the attribute takes.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)WBEnumsEnum.JobBaseType)]
        public int? UpdateType { get; set; }
        /// <summary>
        /// The Allow flags have no Alias, so each maps to a column of the same name. As
        /// non-nullable bools they are false in a newly created object until set.
        /// </summary>
        public bool AllowLogin { get; set; }
        public bool AllowTime { get; set; }
        public bool AllowMileage { get; set; }
        public bool AllowMaterial { get; set; }
        public bool AllowSubsistence { get; set; }
        public bool AllowExpense { get; set; }
        [Alias("AllowVouchReg")]
        public bool AllowVoucherRegistration { get; set; }
        public bool AllowJobAccess { get; set; }
        public bool AllowJobCreate { get; set; }
        /// <summary>
        /// Six flags numbered 0 to 5, one per job status index. The set of statuses covered is
        /// fixed by these six properties.
        /// </summary>
        public bool AllowJobStatus0 { get; set; }
        public bool AllowJobStatus1 { get; set; }
        public bool AllowJobStatus2 { get; set; }
        public bool AllowJobStatus3 { get; set; }
        public bool AllowJobStatus4 { get; set; }
        public bool AllowJobStatus5 { get; set; }
        [Alias("AllowEmpSetup")]
        public bool AllowEmployeeSetup { get; set; }
        public bool AllowFinance { get; set; }
        /// <summary>
        /// The employee's audio folder in the company (061's briefing content search hands it to the briefing search).
        /// Column of its name.
        /// </summary>
        public int? AudioFolderId { get; set; }
        public bool AllowEmployee { get; set; }
        public bool AllowTaskBooking { get; set; }
        public bool AllowPipelineAccess { get; set; }
        public bool AllowSettingAccess { get; set; }
        /// <summary>
        /// The cross company access role of the row (EmployeeCompanyAccessRole); 031's cross company access queries
        /// join and select EmpComp.AccessRoleId.
        /// </summary>
        public int? AccessRoleId { get; set; }
    }

    /// <summary>
    /// One company setting. CompanyId and Id both carry PrimaryKey, so a setting is identified by
    /// the company plus a CompanyVariableEnum member, and each company keeps its own Value for each
    /// setting it has a row for.
    /// </summary>
    [Alias("CompVariables")]
    public class CompanySettings
    {
        [PrimaryKey]
        [Alias("compid")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }
        /// <summary>
        /// The setting id is an enum in C# and is stored in SettingID. GeneratedTypeOverride
        /// attaches the name wb.CompanyVariableType to this member.
        /// </summary>
        [PrimaryKey]
        [Alias("SettingID")]
        [GeneratedTypeOverride("wb.CompanyVariableType")]
        public CompanyVariableEnum Id { get; set; }
        [Alias("SettingName")]
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        /// <summary>
        /// Value and DefaultValue are strings whatever DataType says, so code that reads them must
        /// convert them itself.
        /// </summary>
        public string Value { get; set; }
        public string DefaultValue { get; set; }
        public bool Visible { get; set; }
        public int? DataType { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// IgnoreDataMember keeps EnumHdrId and ListValuesSQL out of data-contract serialization,
        /// so they are not sent in payloads while server code can still set and read them.
        /// </summary>
        [IgnoreDataMember]
        public WBEnumsEnum? EnumHdrId { get; set; }
        [IgnoreDataMember]
        public string ListValuesSQL { get; set; }
    }

    /// <summary>
    /// A setting shaped for display. Options holds id and text pairs for choice values, and Value
    /// stays a string as it is in CompanySettings.
    /// </summary>
    public class CompanySettingVisualization
    {
        [GeneratedTypeOverride("wb.CompanyVariableType")]
        public CompanyVariableEnum Id { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string Description { get; set; }
        public string DefaultValue { get; set; }
        public int? DataType { get; set; }
        public List<KeyValuePair<int, string>> Options { get; set; }
        public string Value { get; set; }
        public string HelpUrl { get; set; }
    }

    /// <summary>
    /// Groups one company's displayed settings under its id, name, initials and a Company text.
    /// </summary>
    public class MultiCompanySettingVisualization
    {
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string CompanyInitials { get; set; }
        public string Company { get; set; }
        public List<CompanySettingVisualization> Settings { get; set; }
    }

    public class CompanySettingGroupVisualization
    {
        public string Text { get; set; }
    }

    /// <summary>
    /// Reads the same EmpComp table as EmployeeCompany but maps only the approval limits, their
    /// approvers and the update stamp, so it carries none of the permission flags.
    /// </summary>
    [Alias("EmpComp")]
    public class EmployeeCompanyAuthorityApproverVisualization
    {
        [Alias("RecId")]
        [AutoIncrement, PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// Here CompanyId and EmployeeId carry AutoIncrement next to PrimaryKey, which differs from
        /// their mapping in EmployeeCompany.
        /// </summary>
        [Alias("CompId")]
        [PrimaryKey, AutoIncrement]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }
        [Alias("EmpId")]
        [PrimaryKey, AutoIncrement]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }
        [Alias("VendApprJob")]
        public decimal? VoucherJobAmount { get; set; }
        [Alias("VendApprJobResourceId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? VoucherJobApproverId { get; set; }
        [Alias("VendApprNonJob")]
        public decimal? VoucherNonJobAmount { get; set; }
        [Alias("VendApprNonJobResourceId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? VoucherNonJobApproverId { get; set; }
        [Alias("ApprWriteOff")]
        public decimal? TALRATORAdjustmentAmount { get; set; }
        [Alias("VendVouchMove")]
        public decimal? MoveJobVoucherAmount { get; set; }
        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdatedResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
    }

    # region Currency table
    /// <summary>
    /// A currency row in the Currency table. The ApiMember attributes describe each property in
    /// ServiceStack's API metadata, and Alias maps Id, Name, Blocked and ReportingCurrency to
    /// column names that differ from the property names.
    /// </summary>
    [Alias("Currency")]
    public class CurrencyDTO
    {
        [ApiMember(Name = "Id", DataType = "integer", Format ="int32", IsRequired = true, Description = "The identifier of the currency.")]
        [Alias("CurrencyID")]
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [ApiMember(Name = "Name", DataType = "string", IsRequired=true, Description = "The name of the currency.")]
        [Alias("CurrencyName")]
        public string Name { get; set; }

        [ApiMember(Name = "IsoCode", DataType = "string", IsRequired = true, Description = "The ISO code of the currency.")]
        public string IsoCode { get; set; }

        [ApiMember(Name = "CurrencyUnit", DataType = "string", IsRequired = false, Description = "The singular form of the unit of currency.")]
        public string CurrencyUnit { get; set; }

        [ApiMember(Name = "CurrencyUnitPlural", DataType = "string", IsRequired = false, Description = "The plural form of the unit of currency.")]
        public string CurrencyUnitPlural { get; set; }

        [ApiMember(Name = "CurrencyFraction", DataType = "string", IsRequired = false, Description = "The singular form of the fraction of unit of currency.")]
        public string CurrencyFraction { get; set; }

        [ApiMember(Name = "CurrencyFractionPlural", DataType = "string", IsRequired = false, Description = "The plural form of the fraction of unit of currency.")]
        public string CurrencyFractionPlural { get; set; }

        [ApiMember(Name = "Blocked", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is blocked. If true, the currency is blocked.Otherwise, it is not.")]
        [Alias("IsBlocked")]
        public bool Blocked { get; set; }

        [ApiMember(Name = "ReportingCurrency", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is a reporting currency. If true, the currency is used as a reporting currency.Otherwise, it is not.")]
        [Alias("IsReportingCurrency")]
        public bool ReportingCurrency { get; set; }

        /// <summary>
        /// Iso4127 and IsoCode are separate string properties, and nothing in this class ties one
        /// value to the other.
        /// </summary>
        [ApiMember(Name = "Iso4127", DataType = "string", IsRequired = false, Description = "The ISO 4217 code of the currency (International standard for 3 letter currency code).")]
        public string Iso4127 { get; set; }

        [ApiMember(Name = "CurrencySymbol", DataType = "string", IsRequired = false, Description = "The symbol of the currency.")]
        public string CurrencySymbol { get; set; }

        /// <summary>The display format of amounts in the currency (061's currency insert stores it; empty when none is sent).</summary>
        public string Formatting { get; set; }

        /// <summary>The previous exchange text (061's currency insert stores it empty).</summary>
        public string PreviousExchange { get; set; }

        /// <summary>Whether the currency is deleted (061's currency insert stores it from the request).</summary>
        public bool Deleted { get; set; }

        /// <summary>Whether the currency is offline (061's currency insert stores it from the request).</summary>
        public bool Offline { get; set; }
    }

    /// <summary>
    /// One rate for a currency within a currency table, tagged with the date it starts. Nothing
    /// here stops a table from holding several rows per currency with different StartDate values.
    /// </summary>
    [Alias("CurrencyRate")]
    public class CurrencyRate
    {
        [PrimaryKey, AutoIncrement]
        [Alias("RecordID")]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(CurrencyTable), "Id")]
        public int CurrencyTableId { get; set; }
        [Alias("CurrencyID")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int CurrencyId { get; set; }
        public decimal Rate { get; set; }
        public DateTime StartDate { get; set; }
    }

    /// <summary>
    /// An input row for importing rates, which names its currency by the CurrencyCode text rather
    /// than by id.
    /// </summary>
    [DatabaseTable(false)]
    public class CurrencyRateImport
    {
        public string CurrencyCode { get; set; }
        /// <summary>
        /// By these descriptions, Rate and Factor state the same relation in opposite directions.
        /// If one reference unit buys 8 units of this currency, Factor is 8 and Rate is 100 / 8 =
        /// 12.5. Both are nullable, so a row can give one without the other.
        /// </summary>
        [ApiMember(Description = "How many of the reference currency you need in order to get one hundred of this currency")]
        public decimal? Rate { get; set; }
        [ApiMember(Description = "How many of this currency you get for one reference currency")]
        public decimal? Factor { get; set; }
    }

    /// <summary>
    /// The latest rate per currency, for listing. Rate and ValidFrom are nullable and NoRates is a
    /// nullable flag, so a row can exist with no rate filled in.
    /// </summary>
    public class LatestCurrencyRateVisualization
    {
        [AutoIncrement, PrimaryKey]
        [Alias("CurrencyID")]
        public int Id { get; set; }
        [Alias("CurrencyName")]
        public string Name { get; set; }
        public string IsoCode { get; set; }
        public decimal? Rate { get; set; }
        public DateTime? ValidFrom { get; set; }
        public bool? NoRates { get; set; }
        [Alias("IsBlocked")]
        public bool Blocked { get; set; }
    }

    /// <summary>
    /// A rate between two currencies of one currency table over the span from FromDate to ToDate,
    /// identified by a string key built from its own fields.
    /// </summary>
    [Alias("CurrencyRateLookup")]
    public class CurrencyRateLookup
    {
        /// <summary>
        /// Ignore keeps Id from being a column, and because it has only a getter it is rebuilt on
        /// every read. For example, CurrencyTableId 3, FromCurrencyId 1 and ToCurrencyId 2 give
        /// "3_1_2_" followed by FromDate and ToDate as eight-digit yyyyMMdd parts joined by an
        /// underscore.
        /// </summary>
        [PrimaryKey, Ignore]
        public string Id
        {
            get
            {
                // The yyyyMMdd format drops the time of day, so two spans with the same table,
                // currencies and calendar days produce the same key even when their times differ.
                return this.CurrencyTableId.ToString() + "_" + this.FromCurrencyId.ToString() + "_" + this.ToCurrencyId.ToString()
                    + "_" + this.FromDate.ToString("yyyyMMdd") + "_" + this.ToDate.ToString("yyyyMMdd");
            }
        }
        [ForeignKeyInformation(typeof(CurrencyTable), "Id")]
        public int CurrencyTableId { get; set; }
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int FromCurrencyId { get; set; }
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int ToCurrencyId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        /// <summary>
        /// Factor is non-nullable while Rate is nullable, so a lookup always has a factor but may
        /// lack a rate.
        /// </summary>
        public decimal Factor { get; set; }
        public decimal? Rate { get; set; }
        [Alias("IsReportingCurrency")]
        public bool ReportingCurrency { get; set; }
    }

    /// <summary>
    /// The result of a rate lookup for a single date: the from and to currency ids, a non-nullable
    /// Factor and Rate, and the IsoCode text.
    /// </summary>
    [DatabaseTable(false)]
    public class CurrencyRateLookupResult
    {
        [ForeignKeyInformation(typeof(CurrencyTable), "Id")]
        public int CurrencyTableId { get; set; }
        public int FromCurrency { get; set; }
        public int ToCurrency { get; set; }
        public DateTime Date { get; set; }
        public decimal Factor { get; set; }
        public decimal Rate { get; set; }
        public string IsoCode { get; set; }
    }

    /// <summary>
    /// A named set of rates whose BaseCurrencyId refers to a currency in CurrencyDTO.
    /// </summary>
    [Alias("CurrencyTable")]
    public class CurrencyTable
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the currency table.")]
        [Alias("CurrencyTableId")]
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the currency table.")]
        public string Name { get; set; }
        [ApiMember(Name = "BaseCurrencyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated base currency.")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int BaseCurrencyId { get; set; }
    }

    /// <summary>
    /// Header of a revaluation for one company, with a journal number and a period date.
    /// CurrencyId, CurrencyTableId, AccountGroupId and ReportingGroupId are nullable, and the
    /// created, finalized and reverted steps each have an employee id and a date.
    /// </summary>
    [Alias("CurrencyRevaluation")]
    public class CurrencyRevaluation
    {
        [AutoIncrement, PrimaryKey]
        [Alias("CurrencyRevaluationID")]
        public int Id { get; set; }
        [Alias("CompId"), ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }
        public int StatusId { get; set; }
        [Alias("JournNo")]
        public int JournalNumber { get; set; }
        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }
        /// <summary>The currency table the revaluation belongs to (061's Revalue keeps one per currency, table and period).</summary>
        public int? CurrencyTableId { get; set; }
        [Alias("PerDate")]
        public DateTime Date { get; set; }
        public int TypeId { get; set; }
        [Alias("ArpAccGrpId")]
        [ForeignKeyInformation(typeof(AccountGroup), "Id")]
        public int? AccountGroupId { get; set; }
        [Alias("ArpGrpId")]
        [ForeignKeyInformation(typeof(ReportingGroup), "Id")]
        public int? ReportingGroupId { get; set; }
        [Alias("CreatedEmpID")]
        public int? CreatedEmployeeId { get; set; }
        public DateTime? CreatedDate { get; set; }
        [Alias("FinalizedEmpID")]
        public int? FinalizedEmployeeId { get; set; }
        public DateTime? FinalizedDate { get; set; }
        [Alias("RevertedEmpID")]
        public int? RevertedEmployeeId { get; set; }
        public DateTime? RevertedDate { get; set; }
        /// <summary>
        /// Journal number of the reversal, stored in RevertedJournNo; it is nullable like the other
        /// reverted fields.
        /// </summary>
        [Alias("RevertedJournNo")]
        public int? RevertedJournalNumber { get; set; }
    }

    /// <summary>
    /// One line of a revaluation, linked to its header by CurrencyRevaluationId. It keeps the
    /// original and current rates, their difference, the open amount in currency,
    /// PreviouslyAdjusted and the new adjustment, and all of these are nullable.
    /// </summary>
    [Alias("CurrencyRevaluationDetail")]
    public class CurrencyRevaluationDetail
    {
        [PrimaryKey, AutoIncrement]
        [Alias("RecordID")]
        public int Id { get; set; }
        [Alias("CurrencyRevaluationID")]
        [ForeignKeyInformation(typeof(CurrencyRevaluation), "Id")]
        public int CurrencyRevaluationId { get; set; }
        [Alias("VouchNo")]
        public string VouchNumber { get; set; }
        public int? RecordType { get; set; }
        [Alias("ReferenceID")]
        public int? ReferenceId { get; set; }
        [Alias("OriginalVouchNo")]
        public string OriginalVouchNumber { get; set; }
        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }
        public decimal? OriginalCurrencyRate { get; set; }
        public decimal? CurrentCurrencyRate { get; set; }
        public decimal? RateDifference { get; set; }
        public decimal? OpenAmountCurrency { get; set; }
        public decimal? PreviouslyAdjusted { get; set; }
        public decimal? AdjustmentAmount { get; set; }
    }

    /// <summary>
    /// Repeats every CurrencyRevaluationDetail column with CurrencyRevaluationId made nullable, and
    /// adds ArpTransId, AccountId, AccountNumber and Name, which the detail table does not have.
    /// </summary>
    public class CurrencyRevaluationDetailVisualization
    {
        [PrimaryKey, AutoIncrement]
        [Alias("RecordID")]
        public int Id { get; set; }
        [Alias("CurrencyRevaluationID")]
        [ForeignKeyInformation(typeof(CurrencyRevaluation), "Id")]
        public int? CurrencyRevaluationId { get; set; }
        [Alias("VouchNo")]
        public string VouchNumber { get; set; }
        public int? RecordType { get; set; }
        [Alias("ReferenceID")]
        public int? ReferenceId { get; set; }
        [Alias("OriginalVouchNo")]
        public string OriginalVouchNumber { get; set; }
        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }
        public decimal? OriginalCurrencyRate { get; set; }
        public decimal? CurrentCurrencyRate { get; set; }
        public decimal? RateDifference { get; set; }
        public decimal? OpenAmountCurrency { get; set; }
        public decimal? PreviouslyAdjusted { get; set; }
        public decimal? AdjustmentAmount { get; set; }

        public int ArpTransId { get; set; }
        public int AccountId { get; set; }
        public string AccountNumber { get; set; }
        public string Name { get; set; }
    }
    #endregion

    /// <summary>
    /// The CurrencyMaster list, keyed by the ISOCode string rather than by a number, with the
    /// currency name beside each code.
    /// </summary>
    [Alias("CurrencyMaster")]
    public class ISO4127
    {
        [Alias("ISOCode")]
        [PrimaryKey]
        public string Id { get; set; }

        [Alias("CurrencyName")]
        public string Name { get; set; }
    }

    /// <summary>
    /// A user's saved grid state, stored by name with its Data as raw bytes. Id uses Key from
    /// System.ComponentModel.DataAnnotations, where the other classes here use PrimaryKey.
    /// </summary>
    public class DataGridState
    {
        [Key]
        [Alias("RecordId")]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int UserId { get; set; }

        [Alias("StateName")]
        public string Name { get; set; }

        public byte[] Data { get; set; }
    }

    /// <summary>
    /// Records which preset a company uses for a grid state, optionally narrowed by user type or
    /// access role, with create and update stamps.
    /// </summary>
    public class DataGridStateDefault
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string StateName { get; set; }
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }
        public int PresetId { get; set; }
        public int? UserTypeId { get; set; }
        [ForeignKeyInformation(typeof(ApplicationAccessRole), "Id")]
        public int? AccessRoleId { get; set; }
        public int? CreateResourceId { get; set; }
        public int? UpdateResourceId { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
    }

    /// <summary>
    /// Holds the same default fields with every value nullable, and has no StateName or CompanyId.
    /// </summary>
    public class DataGridStateDefaultVisualization
    {
        public int? Id { get; set; }
        public int? UserTypeId { get; set; }
        [ForeignKeyInformation(typeof(ApplicationAccessRole), "Id")]
        public int? AccessRoleId { get; set; }
        public int? PresetId { get; set; }
        public int? CreateResourceId { get; set; }
        public int? UpdateResourceId { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }
    }

    /// <summary>
    /// Also serves as a request DTO: the three Route attributes bind /core/grid/preset to PUT, POST
    /// and DELETE, so one class carries both the table row and the request body.
    /// </summary>
    [Alias("DataGridStatePresets")]
    [Route("/core/grid/preset", Verbs = "PUT", Summary = "Inserts a preset")]
    [Route("/core/grid/preset", Verbs = "POST", Summary = "Updates a preset")]
    [Route("/core/grid/preset", Verbs = "DELETE", Summary = "Deletes a preset")]
    public class DataGridStatePreset
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string StateName { get; set; }
        /// <summary>
        /// ServiceStack's StringLength limits Name to 255 characters; this is the only length limit
        /// in the file.
        /// </summary>
        [ServiceStack.DataAnnotations.StringLength(255)]
        public string Name { get; set; }
        /// <summary>
        /// Data here is a string, unlike the byte array that DataGridState stores.
        /// </summary>
        public string Data { get; set; }
        /// <summary>
        /// CreatedBy and CreatedDate are non-nullable, while UpdatedBy and UpdatedDate are
        /// nullable.
        /// </summary>
        public bool Default { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ResourceId { get; set; }
    }
}
