/*
 * Exposes a table-valued database function as a LINQ source and maps each row it returns onto
 * JobAdjustmentCheckValuesResult. The method only builds a query. Because the function is marked
 * composable, further Where or Select calls on the returned IQueryable are folded into the same
 * SQL, and nothing reaches the database until the query is enumerated. Warning 1591, missing XML
 * comments on public members, is switched off for the file and restored at its end.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Status
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Reflection;
	using System;

	// The job's adjustment check values (the dbo.JobAdjustmentCheckValues function, as the REST service selects it)
	// that the DimensionsDomainService reads before a status change.
	public partial class StatusDataClassesDataContext
	{
		/// <summary>
		/// The three C# arguments go to the SQL parameters named in their attributes, in the order
		/// they are handed to CreateMethodCallQuery. A null argument reaches the function as SQL
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobAdjustmentCheckValues", IsComposable=true)]
		public IQueryable<JobAdjustmentCheckValuesResult> JobAdjustmentCheckValues([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdminApproval", DbType="Bit")] System.Nullable<bool> adminApproval)
		{
			// GetCurrentMethod yields this method's own MethodInfo, and LINQ to SQL reads the
			// function name and parameter mapping from its attributes, so the call has to stay
			// directly inside the attributed method.
			return this.CreateMethodCallQuery<JobAdjustmentCheckValuesResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, id, adminApproval);
		}
	}

	/// <summary>
	/// None of the Column attributes here carry a Name, so each result column binds to the property
	/// of the same name, and renaming a property such as JobNavn stops it being filled. The
	/// Decimal(18,2) columns are nullable decimals, so a missing figure arrives as null rather than
	/// zero.
	/// </summary>
	public class JobAdjustmentCheckValuesResult
	{
		[Column(DbType = "Decimal(18,2)")]
		public decimal? AdjustmentDifference { get; set; }

		[Column(DbType = "Int")]
		public int? AdjustmentType { get; set; }

		/// <summary>
		/// Bit NOT NULL columns map to a plain bool, so a NULL returned for one of them cannot be
		/// materialised and fails the read.
		/// </summary>
		[Column(DbType = "Bit NOT NULL")]
		public bool ApprovalRequired { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string Approvers { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int CompId { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? ExpensesClosedSale { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? HoursClosedSale { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? InvoiceClosedSale { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string IsoCode { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int JobId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string JobNavn { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? MaterialsClosedSale { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? NewExpenseAdjustment { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? NewHourAdjustment { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? NewMaterialAdjustment { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool OnlyCurrentUserApprovalRequired { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool RaiseAdjustmentDlg { get; set; }

		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int RecordId { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalAdjustment { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalExpendituresSale { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalExpenseAdjustment { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalExpenseSale { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalHourAdjustment { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalHourSale { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalMaterialAdjustment { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalMaterialSale { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalPartInvExpenseSale { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalPartInvExpenseSettled { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalPartInvHourSale { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalPartInvHourSettled { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalPartInvMaterialSale { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalPartInvMaterialSettled { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalPartInvSale { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalPartInvSettled { get; set; }
	}
}
#pragma warning restore 1591
