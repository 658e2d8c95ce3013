/*
 * Serves as the body of POST /personalexpense/subsistenceallowance and as the OrmLite model of the
 * JobSubsistenceAllowance table. Each row charges a subsistence allowance to an employee on a job
 * over a date range, with units, rate and net amount. It also stores approval and posting state, a
 * reject and update audit trail, and cost and sale amounts, each paired with its own currency.
 * Several Alias attributes give the API name and the stored column different names, so queries
 * written against columns must use the alias: EmployeeId, CompId, CurrencId and VouchNo. The
 * ApiMember attributes only feed the API metadata.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/personalexpense/subsistenceallowance", "POST")]
    [Alias("JobSubsistenceAllowance")]
    public class JobSubsistenceAllowance
    {
        /// <summary>
        /// The database assigns this key on insert from column JobSubsistenceAllowanceId, so a new
        /// row is sent with Id left at 0.
        /// </summary>
        [PrimaryKey]
        [Alias("JobSubsistenceAllowanceId")]
        [AutoIncrement]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Id of the Job Subsistence Allowance.")]
        public int Id { get; set; }

        /// <summary>
        /// Points to a SubsistenceAllowance definition, which carries fields with the same names
        /// (CalculatorUnit, UnitRate, Cost, Sale). Nothing in this class copies those values
        /// across.
        /// </summary>
        [ForeignKeyInformation(typeof(SubsistenceAllowance), nameof(SubsistenceAllowance.Id), "", 0)]
        [ApiMember(Name = "SubsistenceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id foreign key of the Subsistence Allowance.")]
        public int? SubsistenceId { get; set; }

        /// <summary>
        /// Named ResourceId in the API, but stored in column EmployeeId and declared against
        /// Employee.Id rather than Resource.Id.
        /// </summary>
        [Alias("EmployeeId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id), "", 0)]
        [ApiMember(Name = "ResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id foreign key of the Employee.")]
        public int? ResourceId { get; set; }

        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id), "", 0)]
        [ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id foreign key of the Job.")]
        public int? JobId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id), "", 0)]
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id foreign key of the Company.")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// The alias string must match the column name character for character, because OrmLite
        /// reads and writes the currency id under exactly this spelling.
        /// </summary>
        [Alias("CurrencId")]
        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id), "", 0)]
        [ApiMember(Name = "CurrencyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id foreign key of the Currency.")]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// The last attribute argument selects enum header 682, the same header that
        /// SubsistenceAllowance.CalculatorUnit uses. Here the value is nullable, while on the
        /// definition it is required.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 682)]
        [ApiMember(Name = "CalculatorUnit", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Calculator Unit, this will translated from the enum 682.")]
        public int? CalculatorUnit { get; set; }

        /// <summary>
        /// Both ends of the range are optional, and this class does not check that ToDate falls on
        /// or after FromDate.
        /// </summary>
        [ApiMember(Name = "FromDate", DataType = "datetime", Format = "datetime", IsRequired = false, Description = "The Start Date of the Job Subsistence Allowance.")]
        public DateTime? FromDate { get; set; }

        [ApiMember(Name = "ToDate", DataType = "datetime", Format = "datetime", IsRequired = false, Description = "The End Date of the Job Subsistence Allowance.")]
        public DateTime? ToDate { get; set; }

        [ApiMember(Name = "Units", DataType = "decimal", Format = "float", IsRequired = false, Description = "The Units of the Job Subsistence Allowance.")]
        public decimal? Units { get; set; }

        [ApiMember(Name = "UnitRate", DataType = "decimal", Format = "float", IsRequired = false, Description = "The Unit Rate of the Job Subsistence Allowance.")]
        public decimal? UnitRate { get; set; }

        /// <summary>
        /// NetAmount is stored as given. Nothing in this class derives it from Units and UnitRate,
        /// so a writer that sets all three must keep them consistent.
        /// </summary>
        [ApiMember(Name = "NetAmount", DataType = "decimal", Format = "float", IsRequired = false, Description = "The Net Amount of the Job Subsistence Allowance.")]
        public decimal? NetAmount { get; set; }

        [ApiMember(Name = "Comment", DataType = "string", Format = "string", IsRequired = false, Description = "The Comment of the Job Subsistence Allowance.")]
        public string Comment { get; set; }

        [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id), "", 0)]
        [ApiMember(Name = "CreditorId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id foreign key of the Financial Partner.")]
        public int? CreditorId { get; set; }

        /// <summary>
        /// The value is a non-nullable int, so a request that omits it deserializes to 0, which is
        /// none of the listed codes 10, 20, 40 or 60.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 680)]
        [ApiMember(Name = "ApprovalStatus", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Approval Status of the Job Subsistence Allowance. Enum Id 680. (10: (Under preparation), 20: (For approval), 40: (Approved), 60: (Booked))")]
        public int ApprovalStatus { get; set; }

        /// <summary>
        /// Stored in column VouchNo and kept as a string.
        /// </summary>
        [Alias("VouchNo")]
        [ApiMember(Name = "VoucherNumber", DataType = "string", Format = "int32", IsRequired = false, Description = "The Voucher Number of the Job Subsistence Allowance.")]
        public string VoucherNumber { get; set; }

        [ApiMember(Name = "PostDate", DataType = "datetime", Format = "datetime", IsRequired = false, Description = "The Post Date of the Job Subsistence Allowance.")]
        public DateTime? PostDate { get; set; }

        /// <summary>
        /// The value is non-nullable, so it defaults to 0 when a request leaves it out.
        /// </summary>
        [ApiMember(Name = "JournalNumber", DataType = "integer", Format = "int32", IsRequired = true, Description = "The Journal Number of the Job Subsistence Allowance.")]
        public int JournalNumber { get; set; }

        /// <summary>
        /// Records who last changed the row and when (with UpdateDate). This field is declared
        /// against Resource, not Employee.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
        [ApiMember(Name = "UpdateResouceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id foreign key of the Update Resouce.")]
        public int? UpdateResouceId { get; set; }

        [ApiMember(Name = "UpdateDate", DataType = "datetime", Format = "datetime", IsRequired = false, Description = "The Update Date of the Job Subsistence Allowance.")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Together with RejectComment and RejectDate, records who rejected the entry, why, and
        /// when. All three are optional, so an entry that was never rejected leaves them null.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), "", 0)]
        [ApiMember(Name = "RejectResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id foreign key of the Reject Resource.")]
        public int? RejectResourceId { get; set; }

        [ApiMember(Name = "RejectComment", DataType = "string", Format = "string", IsRequired = false, Description = "The Reject Comment of the Job Subsistence Allowance.")]
        public string RejectComment { get; set; }

        [ApiMember(Name = "RejectDate", DataType = "datetime", Format = "datetime", IsRequired = false, Description = "The Reject Date of the Job Subsistence Allowance.")]
        public DateTime? RejectDate { get; set; }

        /// <summary>
        /// Cost and CostCurrencyAmount are stored side by side, and CostCurrencyId names the
        /// currency of the second amount. This class does no conversion between them.
        /// </summary>
        [ApiMember(Name = "Cost", DataType = "decimal", Format = "float", IsRequired = false, Description = "The Cost of the Job Subsistence Allowance.")]
        public decimal? Cost { get; set; }

        [ApiMember(Name = "CostCurrencyAmount", DataType = "decimal", Format = "float", IsRequired = false, Description = "The Cost Currency Amount of the Job Subsistence Allowance.")]
        public decimal? CostCurrencyAmount { get; set; }

        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id), "", 0)]
        [ApiMember(Name = "CostCurrencyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id foreign key of the Cost Currency.")]
        public int? CostCurrencyId { get; set; }

        /// <summary>
        /// Sale, SaleCurrencyAmount and SaleCurrencyId mirror the three cost fields above, applied
        /// to the sale side.
        /// </summary>
        [ApiMember(Name = "Sale", DataType = "decimal", Format = "float", IsRequired = false, Description = "The Sale Amount of the Job Subsistence Allowance.")]
        public decimal? Sale { get; set; }

        [ApiMember(Name = "SaleCurrencyAmount", DataType = "decimal", Format = "float", IsRequired = false, Description = "The Sale Currency Amount of the Job Subsistence Allowance.")]
        public decimal? SaleCurrencyAmount { get; set; }

        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id), "", 0)]
        [ApiMember(Name = "SaleCurrencyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The Id foreign key of the Sale Currency.")]
        public int? SaleCurrencyId { get; set; }
    }
}
