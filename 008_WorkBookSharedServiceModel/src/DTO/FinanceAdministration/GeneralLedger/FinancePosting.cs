using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using System;
using System.Runtime.Serialization;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.DTO.Settings.Products;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
	/// <summary>
	///     Financial Posting Entity
	/// </summary>
	[Alias("FinPosting")]
	public class FinancePosting
	{
		/// <summary>Primary Key</summary>
		[Alias("PostId")]
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		/// <summary>Relation to Company</summary>
		[ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
		[Alias("CompId")]
		public int CompanyId { get; set; }

		/// <summary>Relation to Account</summary>
		[ForeignKeyInformation(typeof(FinanceAccount), nameof(FinanceAccount.Id))]
		[Alias("AccId")]
		public int FinanceAccountId { get; set; }

		/// <summary>Voucher Number</summary>
		[Alias("VouchNo")]
		public string VoucherNumber { get; set; }

		/// <summary>BilaNumber</summary>
		[Alias("JournNo")]
		public int JournalNumber { get; set; }

		/// <summary>Posting Date</summary>
		public DateTime PostDate { get; set; }

		/// <summary>BilaDate</summary>
		[Alias("VouchDate")]
		public DateTime VoucherDate { get; set; }

		/// <summary>Dato for registerering</summary>
		[Alias("RegDate")]
		public DateTime RegistrationDate { get; set; }

		/// <summary>Relation to FinancePeriod</summary>
		[Alias("FinPeriodId")]
		[ForeignKeyInformation(typeof(FinancePeriod), nameof(FinancePeriod.Id))]
		public int FinancePeriodId { get; set; }

		/// <summary>Pseudonom for Amount</summary>
		public decimal Amount { get; set; }

		/// <summary>Posted value, as the fixed-asset repository sums it per asset</summary>
		public decimal Value { get; set; }

		/// <summary>Beløb i valuta</summary>
		[Alias("AmountCurr")]
		public decimal AmountCurrency { get; set; }

		/// <summary>Relation to CurrencyDTO</summary>
		[Alias("CurrencyID")]
		[ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id))]
		public int CurrencyId { get; set; }

		/// <summary>Posteringstekst</summary>
		[Alias("Txt")]
		public string PostText { get; set; }

		/// <summary>Relation to RefType</summary>
		[Alias("RefType")]
		[ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), HeaderId = 2)]
		public int ReferenceType { get; set; }

		/// <summary>Henvisning til reference-id</summary>
		[Alias("RefId")]
		public int ReferenceId { get; set; }

		/// <summary>Henvisning til ReferenceSubType</summary>
		[Alias("RefSubType")]
		[ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), HeaderId = 3)]
		public int? ReferenceSubType { get; set; }

		/// <summary>Relation til PostSpecification</summary>
		[ForeignKeyInformation(typeof(PostSpecification), nameof(PostSpecification.Id))]
		public int? PostSpecId { get; set; }

		/// <summary>Henvisning til JournalEntry</summary>
		public int? JournEntryId { get; set; }

		/// <summary>Henvisning til tidsregistrering</summary>
		[Alias("AId")]
		public int? ActivityId { get; set; }

		/// <summary>Henvisning til debitor i af finansiel partner</summary>
		[IgnoreDataMember]
		[ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id))]
		public int? DebtorId { get; set; }

		/// <summary>Henvisning til kreditor af finansiel partner</summary>
		[IgnoreDataMember]
		[ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id))]
		public int? CreditorId { get; set; }

		/// <summary>VAT referance amount</summary>
		[Alias("VatRefAmt")]
		public decimal? VATReferenceAmount { get; set; }

		/// <summary>Konsolideret bilag</summary>
		public int? ConsolidationJournalId { get; set; }

		// Dimension related fields
		/// <summary>Henvisning til 1. dimension</summary>
		[Alias("Dim1")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension1 { get; set; }

		/// <summary>Henvisning til 2. dimension</summary>
		[Alias("Dim2")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension2 { get; set; }

		/// <summary>Henvisning til 3. dimension</summary>
		[Alias("Dim3")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension3 { get; set; }

		/// <summary>Henvisning til 4. dimension</summary>
		[Alias("Dim4")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension4 { get; set; }

		/// <summary>Henvisning til 5. dimension</summary>
		[Alias("Dim5")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension5 { get; set; }

		/// <summary>Henvisning til 6. dimension</summary>
		[Alias("Dim6")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension6 { get; set; }

		/// <summary>Henvisning til 7. dimension</summary>
		[Alias("Dim7")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension7 { get; set; }

		/// <summary>Henvisning til 8. dimension</summary>
		[Alias("Dim8")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension8 { get; set; }

		/// <summary>Henvisning til 9. dimension</summary>
		[Alias("Dim9")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension9 { get; set; }

		/// <summary>Henvisning til 10. dimension</summary>
		[Alias("Dim10")]
		[ForeignKeyInformation(typeof(DimensionDetail), nameof(DimensionDetail.Id))]
		public int? Dimension10 { get; set; }

		/// <summary>Henvisning til Job</summary>
		[ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
		public int? JobId { get; set; }

		/// <summary>Henvisning til Division</summary>
		[ForeignKeyInformation(typeof(SettingsDivisionDTO), nameof(SettingsDivisionDTO.Id))]
		public int? DivisionId { get; set; }

		/// <summary>Henvisning til department</summary>
		[Alias("DepId")]
		[ForeignKeyInformation(typeof(Department), nameof(Department.Id))]
		public int? DepartmentId { get; set; }

		/// <summary>Henvisning til Product</summary>
		[ForeignKeyInformation(typeof(Product), nameof(Product.Id))]
		public int? ProductId { get; set; }

		/// <summary>Henvisning til Customer</summary>
		[Alias("CustId")]
		[ForeignKeyInformation(typeof(Customer), nameof(Customer.Id))]
		public int? CustomerId { get; set; }

		/// <summary>Henvisning til CustomerProject</summary>
		[ForeignKeyInformation(typeof(CustomerProject), nameof(CustomerProject.Id))]
		public int? ProjectId { get; set; }

		/// <summary>Henvisning til JobType</summary>
		[ForeignKeyInformation(typeof(JobType), nameof(JobType.Id))]
		public int? JobTypeId { get; set; }

		/// <summary>Henvisning til SettingsPlatforms</summary>
		[ForeignKeyInformation(typeof(SettingsPlatforms), nameof(SettingsPlatforms.Id))]
		public int? PlatformId { get; set; }

		/// <summary>Henvisning til Employee</summary>
		[Alias("EmpId")]
		[ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
		public int? EmployeeId { get; set; }

		/// <summary>Henvisning til Employee Department</summary>
		[Alias("EmpDepId")]
		[ForeignKeyInformation(typeof(Department), nameof(Department.Id))]
		public int? EmployeeDepartmentId { get; set; }

		/// <summary>Henvisning til Job Responsible Employee</summary>
		[Alias("JobRespEmpId")]
		[ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
		public int? JobResponsibleEmployeeId { get; set; }

		/// <summary>Henvisning til Job Customer Responsible Employee</summary>
		[Alias("JobCustRespEmpId")]
		[ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
		public int? JobCustomerResponsibleEmployeeId { get; set; }

		/// <summary>Henvisning til ResourceTeam</summary>
		[ForeignKeyInformation(typeof(ResourceTeam), nameof(ResourceTeam.Id))]
		public int? TeamId { get; set; }

		/// <summary>Henvisning til Country</summary>
		[ForeignKeyInformation(typeof(CountryDTO), nameof(CountryDTO.Id))]
		public int? CountryId { get; set; }

		/// <summary>Henvisning til Region</summary>
		[ForeignKeyInformation(typeof(Region), nameof(Region.Id))]
		public int? RegionId { get; set; }

		/// <summary>Henvisning til Quality level</summary>
		[ForeignKeyInformation(typeof(QualityLevel), nameof(QualityLevel.Id))]
		public int? QualityLevelId { get; set; }

		/// <summary>Henvisning til Customer Segment</summary>
		[Alias("CustSegmentId")]
		[ForeignKeyInformation(typeof(CustomerSegment), nameof(CustomerSegment.Id))]
		public int? CustomerSegmentId { get; set; }

		/// <summary>Henvisning til Customer Group</summary>
		[Alias("CustGroupID")]
		[ForeignKeyInformation(typeof(CustomerGroup), nameof(CustomerGroup.Id))]
		public int? CustomerGroupId { get; set; }

		/// <summary>Henvisning til SalesManagerEmployee</summary>
		[Alias("SalesManagerEmpId")]
		[ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
		public int? SalesManagerEmployeeId { get; set; }

		/// <summary>Henvisning til ProductionManagerEmployee</summary>
		[Alias("ProductionManagerEmpId")]
		[ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
		public int? ProductionManagerEmployeeId { get; set; }

		/// <summary>Henvisning til Created by employee</summary>
		[Alias("RespEmpId")]
		[ForeignKeyInformation(typeof(Core.Employee), nameof(Core.Employee.Id))]
		public int? ResponsibleEmployeeId { get; set; }

		/// <summary>Henvisning til ProfitCenter</summary>
		[ForeignKeyInformation(typeof(ProfitCenter), nameof(ProfitCenter.Id))]
		public int? ProfitCenterId { get; set; }

		/// <summary>Henvisning til PracticeArea</summary>
		[ForeignKeyInformation(typeof(PracticeArea), nameof(PracticeArea.Id))]
		public int? PracticeAreaId { get; set; }

		/// <summary>Henvisning til ConsultingCenter</summary>
		[ForeignKeyInformation(typeof(ConsultingCenter), nameof(ConsultingCenter.Id))]
		public int? ConsultingCenterId { get; set; }

		/// <summary>Henvisning til Technology</summary>
		[ForeignKeyInformation(typeof(SettingsTechnology), nameof(SettingsTechnology.Id))]
		public int? TechnologyId { get; set; }

		/// <summary>Henvisning til ClientProduct</summary>
		public int? ClientProductId { get; set; }

		/// <summary>Henvisning til FixedAsset</summary>
		[ForeignKeyInformation(typeof(FixedAsset), nameof(FixedAsset.Id))]
		public int? FixedAssetId { get; set; }
	}
}
