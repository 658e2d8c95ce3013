/*
 * Maps stored procedures, a scalar function and three result tables onto the price data context
 * through LINQ to SQL attributes. Services holding a JobPriceDataClassesDataContext can then call
 * them as ordinary methods and query them with LINQ. Each procedure wrapper packs its arguments
 * into ExecuteMethodCall, which reads the method's own Function and Parameter attributes to build
 * the database call, and then unboxes the return value. The three classes below hold plain
 * auto-properties with column attributes and are reached only through the Table properties.
 * Warning 1591, missing XML comments on public members, is off for the span.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System;

	// The resource list, the price estimate's debtors and the pipeline, invoice, debtor and activity line procedures that the JobPriceDomainService's second piece uses.
	public partial class JobPriceDataClassesDataContext
	{
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsertPriceAdjustmentContingency")]
		public int InsertPriceAdjustmentContingency([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Value", DbType="Decimal(18,2)")] System.Nullable<decimal> value)
		{
			// GetCurrentMethod hands ExecuteMethodCall this wrapper's own attributes, and the
			// arguments must follow the declared parameter order, since each maps by position to
			// its ParameterAttribute.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, value);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceActivityLineMoveUpDown")]
		public int JobPriceActivityLineMoveUpDown([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveUp", DbType="Bit")] System.Nullable<bool> moveUp)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recId, moveUp);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SetDebtorIdOnJobPrice")]
		public int SetDebtorIdOnJobPrice([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebtorId", DbType="Int")] System.Nullable<int> debtorId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, debtorId);
			return ((int)(result.ReturnValue));
		}

		public System.Data.Linq.Table<PriceEstimateShowDebitorsOnActualJob> PriceEstimateShowDebitorsOnActualJobs
		{
			get
			{
				// GetTable returns a query root; nothing is fetched until the caller's LINQ
				// expression is enumerated.
				return this.GetTable<PriceEstimateShowDebitorsOnActualJob>();
			}
		}

		public System.Data.Linq.Table<PriceEstimateShowAllDebitor> PriceEstimateShowAllDebitors
		{
			get
			{
				return this.GetTable<PriceEstimateShowAllDebitor>();
			}
		}

		public System.Data.Linq.Table<ResourceListSimple> ResourceListSimples
		{
			get
			{
				return this.GetTable<ResourceListSimple>();
			}
		}

		/// <summary>
		/// IsComposable marks dbo.IsJobLinkedToSinglePipeline as a database function rather than a
		/// procedure, so it can also appear inside a LINQ query; called directly it runs as one
		/// scalar call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.IsJobLinkedToSinglePipeline", IsComposable=true)]
		public System.Nullable<bool> IsJobLinkedToSinglePipeline([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), priceId);
			// The function may return SQL NULL, hence the nullable bool; the domain service's
			// wrapper turns null into false.
			return ((System.Nullable<bool>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MarkPipelineLost")]
		public int MarkPipelineLost([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceCreateNewAndCopyPrice")]
		public int JobInvoiceCreateNewAndCopyPrice([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewInvoiceId", DbType="Int")] ref System.Nullable<int> newInvoiceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, newInvoiceId);
			// The output value is read back after execution: index 2 is the third declared
			// parameter (uID 0, priceId 1, NewInvoiceId 2), so reordering the parameters would
			// read the wrong slot.
			newInvoiceId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
	}

	[Table(Name = "dbo.ResourceListSimple")]
	public class ResourceListSimple
	{
		/// <summary>
		/// Identity key filled in by the database, mapped here to a nullable int.
		/// </summary>
		[Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY")]
		public int? ResourceId { get; set; }

		[Column(DbType = "NVarChar(257) NOT NULL", CanBeNull = false)]
		public string ResourceName { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool IsActive { get; set; }

		[Column(DbType = "SmallInt NOT NULL")]
		public short ResourceType { get; set; }

		/// <summary>
		/// UseAsVendor is an int, not a bit; GetListOfEmps keeps only rows where it equals 1, so
		/// any other value, 0 or 2 alike, hides the resource from the vendor list.
		/// </summary>
		[Column(DbType = "Int NOT NULL")]
		public int UseAsVendor { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int SortIndex { get; set; }
	}
	/// <summary>
	/// A debtor of the job's customer in the job's company that a price estimate can be addressed to.
	/// </summary>
	[Table(Name = "dbo.PriceEstimateShowDebitorsOnActualJob")]
	public class PriceEstimateShowDebitorsOnActualJob
	{
		[Column(DbType = "Int NOT NULL")]
		public int JobId { get; set; }

		/// <summary>
		/// Only ArpAccId is mapped as key, so within one data context two rows with the same
		/// account id resolve to one object even if their JobId differs.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int ArpAccId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string AccountDescription { get; set; }
	}

	/// <summary>
	/// Any active debtor that a price estimate of the job can be addressed to.
	/// </summary>
	[Table(Name = "dbo.PriceEstimateShowAllDebitor")]
	public class PriceEstimateShowAllDebitor
	{
		[Column(DbType = "Int NOT NULL")]
		public int JobId { get; set; }

		/// <summary>
		/// Keyed by ArpAccId alone, the same way as the debtors on the actual job.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int ArpAccId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string AccountDescription { get; set; }
	}
}
#pragma warning restore 1591
