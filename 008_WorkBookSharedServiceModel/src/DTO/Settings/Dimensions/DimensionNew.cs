/*
 * Maps dimension settings onto database rows through OrmLite attributes. DimensionSetup reads one
 * row per dimension from the table or view aliased DimensionSetupView, and DimensionDetail holds
 * the entries under a dimension. The two line up by number, because DimensionSetup.Id and
 * DimensionDetail.DimensionNumber both map to the column DimNum. Many C# names differ from their
 * columns through Alias, so raw SQL and column-based filters must use the aliased names, for
 * example VouchRegIntEnable for CreditorInvoiceOperatingEntry.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.FluentValidation;
// using ServiceStack.FluentValidation.Internal; (nothing of it used here; the ServiceStack stand-in that this part references has no such namespace)
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions
{
	[Alias("DimensionSetupView")]
	public class DimensionSetup
	{
		/// <summary>
		/// With AutoIncrement, OrmLite leaves this value out of inserts and lets the database
		/// assign it.
		/// </summary>
		[Alias("DimNum")]
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		[Alias("DimName")]
		public string Name { get; set; }

		/// <summary>
		/// Has no Alias, so it reads a column of the same name, separate from Name, which reads
		/// DimName.
		/// </summary>
		public string DimensionRawName { get; set; }

		[Alias("DimType")]
		public int Type { get; set; }

		[Alias("DimTypeDescr")]
		public string DimensionTypeDescription { get; set; }

		[Alias("IsActive")]
		public bool Active { get; set; }

		public bool LedgerEnable { get; set; }

		[Alias("VouchRegIntEnable")]
		public bool CreditorInvoiceOperatingEntry { get; set; }
		
		[Alias("VouchRegJobEnable")]
		public bool CreditorInvoiceProjectEntry { get; set; }

		public bool JobEnable { get; set; }

		public bool JobMandatory { get; set; }

		public bool PipelineEnable { get; set; }

		public bool PipelineMandatory { get; set; }

		public bool EmployeeReportingEnable { get; set; }

		public int? DisplayOrder { get; set; }

        [Alias("DimComment")]
		public string Comment { get; set; }

		public int SourceType { get; set; }

		[Alias("SourceTypeDescr")]
		public string SourceTypeDescription { get; set; }

		public string SourceRecordSource { get; set; }

		public bool CompanyDefaultEnable { get; set; }

		public bool CustomerDefaultEnable { get; set; }

		[Alias("SubscriptionDefaultEnable")]
		public bool SubscriptionDefaultEnable { get; set; }

		/// <summary>
		/// TypeIsOptional, JobIsOptional, LedgerEnableIsOptional and the two
		/// CreditorInvoice…Optional flags sit beside the matching enable flags, and each maps to
		/// its own column, so each pair is read and written independently.
		/// </summary>
		[Alias("DimTypeIsOptional")]
		public bool TypeIsOptional { get; set; }

		public bool JobIsOptional { get; set; }

		public bool EnableOnlyOnJob { get; set; }

		public bool LedgerEnableIsOptional { get; set; }

		[Alias("VouchRegIntIsOptional")]
		public bool CreditorInvoiceOperatingEntryOptional { get; set; }

		[Alias("VouchRegJobIsOptional")]
		public bool CreditorInvoiceProjectEntryOptional { get; set; }

		/// <summary>
		/// Reads the column EnablePipelineBudget, not PipelineEnable, so the two pipeline flags are
		/// separate columns.
		/// </summary>
		[Alias("EnablePipelineBudget")]
		public bool Pipeline { get; set; }

		public bool EnableEmployeeReporting { get; set; }

		/// <summary>
		/// Nullable, so a null column stays null here instead of turning into false.
		/// </summary>
		public bool? CompanyDefaultAvailable { get; set; }

		public bool? CustomerDefaultAvailable { get; set; }

		public bool? SubscriptionDefaultAvailable { get; set; }

		[Alias("ExtSysRef")]
		public string ExternalSystemReference { get; set; }

		public bool EnableOnSubscription { get; set; }

		public bool CrossCompanyValuesEnable{ get; set; }

		public bool AllowCrossCompanyValues { get; set; }

		public bool TaskListEnable { get; set; }

		public bool SchedulingEnable { get; set; }

		public bool TaskListAllowed { get; set; }

		public bool ConsolidatedInvoiceEnable { get; set; }

		public bool ConsolidatedInvoiceAllowed { get; set; }

		public bool LedgerMandatory { get; set; }

		public bool PriceAndInvoiceLineEnable { get; set; }

		public bool EnablePriceAndInvoiceLines { get; set; }

		public bool CompanyAccessEnabled { get; set; }

		public bool ContactUserEnable { get; set; }
	}

	/// <summary>
	/// No Alias on the class, so OrmLite uses the class name DimensionDetail as the table name.
	/// </summary>
	public class DimensionDetail
	{
		[Alias("DimDtlId")]
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }

		/// <summary>
		/// Column DimNum, which the attribute points at DimensionStructure.Id: the number of the
		/// dimension this entry belongs to.
		/// </summary>
		[Alias("DimNum")]
		[ForeignKeyInformation(typeof(DimensionStructure), nameof(DimensionStructure.Id))]
		public int DimensionNumber { get; set; }

		[Alias("DimDtlNum")]
		public int DimensionDetailNumber { get; set; }

		[Alias("DimDtlCd")]
		public string DimensionDetailCode { get; set; }

		[Alias("DimDtlName")]
		public string DimensionDetailName { get; set; }

		[Alias("ExternalNum")]
		public int? ExternalNumber { get; set; }

		[Alias("ExternalCd")]
		public string ExternalCode { get; set; }

		[Alias("IsDefault")]
		public bool Default { get; set; }

		[Alias("IsActive")]
		public bool Active { get; set; }

		[Alias("RefEmpId")]
		[ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
		public int? ReferenceEmployeeId { get; set; }

		[Alias("RefDepId")]
		public int? ReferenceDepartmentId { get; set; }

		[Alias("TmpId")]
		public int? TemporaryId { get; set; }

		[Alias("TmpCd")]
		public string TemporaryCode { get; set; }

		/// <summary>
		/// Nullable, so an entry may have no responsible resource, and the attribute ties a
		/// non-null value to Resources.Resource.Id.
		/// </summary>
		[ForeignKeyInformation(typeof(Resources.Resource), nameof(Resources.Resource.Id))]
		public int? ResponsibleResourceId { get; set; }

		public int? SortIndex { get; set; }
	}
}
