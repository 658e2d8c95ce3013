/*
 * Maps a row of posted voucher detail data to a typed object through ServiceStack OrmLite
 * attributes, where each Alias gives a column name and unaliased properties match by their own
 * name. It reads the same leading columns as TransactionsVoucherDetailsSummarisedVisualization,
 * though a few properties have different C# names. In place of dimension id and text pairs, it
 * carries ten numbered Dim columns and a run of nullable ids for job, department, product,
 * customer, employees and organisational units. Several of these ids are marked with
 * ForeignKeyInformation naming the referenced type and its Id key.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Products;
using System;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor
{
    public class TransactionsVoucherDetailsVisualization
    {
        /// <summary>
        /// As in the summarised class, Id is a non-nullable key read from PostId with no
        /// AutoIncrement.
        /// </summary>
        [Alias("PostId"), PrimaryKey]
        public int Id { get; set; }
        [Alias("CompId"), ForeignKeyInformation(typeof(Company), "Id", "", 0)]
        public int? CompanyId { get; set; }
        [Alias("AccId")]
        public int? AccountId { get; set; }
        [Alias("AccNo")]
        public string AccountNumber { get; set; }
        [Alias("AccDesc")]
        public string AccountDescription { get; set; }
        [Alias("VouchNo")]
        public string VouchNumber { get; set; }
        /// <summary>
        /// JournalNumber reads the same JournNo column as JournNumber in the summarised class, and
        /// ReferenceTypeDescription reads the same RefTypeDescr column as ReferenceTypeDescr. Code
        /// moving values between the two classes must match by column, not by property name.
        /// </summary>
        [Alias("JournNo")]
        public int? JournalNumber { get; set; }
        public DateTime? PostDate { get; set; }
        public DateTime? VouchDate { get; set; }
        [Alias("RegDate")]
        public DateTime? RegistrationDate { get; set; }
        public decimal? Amount { get; set; }
        [Alias("AmountDb")]
        public decimal? AmountDebtor { get; set; }
        [Alias("AmountCr")]
        public decimal? AmountCreditor { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencyName { get; set; }
        [Alias("AmountCurr")]
        public decimal? AmountCurrency { get; set; }
        [Alias("Txt")]
        public string Text { get; set; }
        /// <summary>
        /// FinancePeriodId gets both an Alias to FinPeriodId and a ForeignKeyInformation link to
        /// FinancePeriod.
        /// </summary>
        [Alias("FinPeriodId"), ForeignKeyInformation(typeof(FinancePeriod), "Id", "", 0)]
        public int? FinancePeriodId { get; set; }
        [Alias("FinYearNo")]
        public string FinanceYearNumber { get; set; }
        [Alias("FinPeriodNo")]
        public int? FinancePeriodNumber { get; set; }
        [Alias("CurrencyID")]
        public int? CurrencyId { get; set; }
        [Alias("RefId")]
        public int? ReferenceId { get; set; }
        [Alias("RefType")]
        public int? ReferenceType { get; set; }
        [Alias("RefSubType")]
        public int? ReferenceSubType { get; set; }
        [Alias("RefTypeDescr")]
        public string ReferenceTypeDescription { get; set; }
        [Alias("VatRefAmt")]
        public decimal? VatReferenceAmount { get; set; }
        [Alias("EmpId"), ForeignKeyInformation(typeof(Employee), "Id", "", 0)]
        public int? EmployeeId { get; set; }
        [Alias("EmpName")]
        public string EmployeeName { get; set; }
        /// <summary>
        /// Dim1 to Dim10 hold only integer ids, and this class reads no matching text columns for
        /// them.
        /// </summary>
        [Alias("Dim1")]
        public int? Dimention1 { get; set; }
        [Alias("Dim2")]
        public int? Dimention2 { get; set; }
        [Alias("Dim3")]
        public int? Dimention3 { get; set; }
        [Alias("Dim4")]
        public int? Dimention4 { get; set; }
        [Alias("Dim5")]
        public int? Dimention5 { get; set; }
        [Alias("Dim6")]
        public int? Dimention6 { get; set; }
        [Alias("Dim7")]
        public int? Dimention7 { get; set; }
        [Alias("Dim8")]
        public int? Dimention8 { get; set; }
        [Alias("Dim9")]
        public int? Dimention9 { get; set; }
        [Alias("Dim10")]
        public int? Dimention10 { get; set; }
        /// <summary>
        /// The type is written as DTO.Job.Job because, inside this namespace, the bare name Job
        /// resolves to the DTO.Job namespace before the imported type is considered.
        /// </summary>
        [Alias("JobId"), ForeignKeyInformation(typeof(DTO.Job.Job), "Id", "", 0)]
        public int? JobId { get; set; }
        public string JobName { get; set; }
        public int? DivisionId { get; set; }
        [Alias("DepId"), ForeignKeyInformation(typeof(Department), "Id", "", 0)]
        public int? DepartmentId { get; set; }
        [ForeignKeyInformation(typeof(Product), "Id", "", 0)]
        public int? ProductId { get; set; }
        /// <summary>
        /// CustId, ProjectId, DivisionId, PlatformId, TeamId, CountryId and TechnologyId carry
        /// neither an Alias nor ForeignKeyInformation. Each one therefore maps to a column spelled
        /// exactly like the property.
        /// </summary>
        public int? CustId { get; set; }
        public int? ProjectId { get; set; }
        [Alias("EmpDepId")]
        public int? EmployeeDepartmentId { get; set; }
        [Alias("JobRespEmpId")]
        public int? JobResponsibleEmployeeId { get; set; }
        [Alias("JobCustRespEmpId")]
        public int? JobCustResponsibleEmployeeId { get; set; }
        [ForeignKeyInformation(typeof(JobType), "Id", "", 0)]
        public int? JobTypeId { get; set; }
        public int? PlatformId { get; set; }
        public int? TeamId { get; set; }
        public int? CountryId { get; set; }
        [ForeignKeyInformation(typeof(Region), "Id", "", 0)]
        public int? RegionId { get; set; }
        [ForeignKeyInformation(typeof(QualityLevel), "Id", "", 0)]
        public int? QualityLevelId { get; set; }
        /// <summary>
        /// These two properties differ from their columns only in the case of the ID suffix, and
        /// the Alias keeps the exact column spelling explicit.
        /// </summary>
        [Alias("CustSegmentID")]
        public int? CustSegmentId { get; set; }
        [Alias("CustGroupID")]
        public int? CustGroupId { get; set; }
        [Alias("SalesManagerEmpId")]
        public int? SalesManagerEmployeeId { get; set; }
        [Alias("ProductionManagerEmpId")]
        public int? ProductionManagerEmployeeId { get; set; }
        [Alias("RespEmpId")]
        public int? ResponsibleEmployeeId { get; set; }
        [ForeignKeyInformation(typeof(ProfitCenter), "Id", "", 0)]
        public int? ProfitCenterId { get; set; }
        [ForeignKeyInformation(typeof(PracticeArea), "Id", "", 0)]
        public int? PracticeAreaId { get; set; }
        [ForeignKeyInformation(typeof(ConsultingCenter), "Id", "", 0)]
        public int? ConsultingCenterId { get; set; }
        /// <summary>
        /// TechnologyId ends the row. Like every property here except Id, it is nullable, so a NULL
        /// column reads as null rather than zero.
        /// </summary>
        public int? TechnologyId { get; set; }
    }
}
