/*
 * Maps part of the job list's LINQ to SQL data context onto the database. It has three table
 * properties, for dimensions, dimension values and resources. It has procedure methods for the job
 * views in a filtered list form and a single-job form, and a scalar function that tells whether a
 * job is internal. Each procedure method passes its own MethodInfo to ExecuteMethodCall, which
 * reads the Function and Parameter attributes to build the database call. The method then casts
 * the returned value to a typed result set. The classes after the context give the table rows and
 * the procedure rows; their properties are matched to result columns by name.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobList
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System;

	// The job list's dimensions, its flexible Gantt and the one-job forms of the job views (the client refreshes a
	// single row after an edit), the jobs ready for invoicing without an invoice and the ticket coupon jobs.
	public partial class JobListDataClassesDataContext
	{
		/// <summary>
		/// GetTable returns the context's table for the row type. A query built on it is translated
		/// to SQL and runs only when enumerated, so filters and sorts that callers add are carried
		/// out by the database.
		/// </summary>
		public System.Data.Linq.Table<Dimension> Dimensions
		{
			get
			{
				return this.GetTable<Dimension>();
			}
		}

		/// <summary>
		/// The rows come from the mapped DimensionDetailNameListWithKey source, not from a table
		/// named after the property.
		/// </summary>
		public System.Data.Linq.Table<DimensionValue> DimensionValues
		{
			get
			{
				return this.GetTable<DimensionValue>();
			}
		}

		/// <summary>
		/// Read through the Ress1 class, which maps dbo.Ress with only its id and name columns.
		/// </summary>
		public System.Data.Linq.Table<Ress1> Ress1s
		{
			get
			{
				return this.GetTable<Ress1>();
			}
		}

		/// <summary>
		/// The attribute gives the procedure's name, and each parameter attribute gives the SQL
		/// name and type. Renaming a C# parameter leaves the call unchanged. The attribute names,
		/// however, must match the procedure, and the argument order must match the signature.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetFlexyGantt")]
		public ISingleResult<JobFlexy> GetFlexyGantt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="NVarChar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="NVarChar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEndDate", DbType="DateTime")] System.Nullable<System.DateTime> fromEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToEndDate", DbType="DateTime")] System.Nullable<System.DateTime> toEndDate)
		{
			// ExecuteMethodCall pairs the arguments with the method's parameters by position. An
			// argument left out or swapped here would be sent under the wrong parameter name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, extendedParm, dimensionCode, fromEndDate, toEndDate);
			// The Gantt form takes seven arguments and has no currency parameter, unlike the
			// invoice and coupon lists. An ISingleResult can be enumerated only once, so a caller
			// that needs the rows twice must copy them first.
			return ((ISingleResult<JobFlexy>)(result.ReturnValue));
		}

		/// <summary>
		/// Shares its result class with the single-job form further down, so one job's row has the
		/// same columns as a row of the full list.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewForInvoiceWithNoInvoice")]
		public ISingleResult<GetJobViewForInvoiceWithNoInvoiceResult> GetJobViewForInvoiceWithNoInvoice([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="NVarChar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="NVarChar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEndDate", DbType="DateTime")] System.Nullable<System.DateTime> fromEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToEndDate", DbType="DateTime")] System.Nullable<System.DateTime> toEndDate)
		{
			// Eight arguments, running from the user id to the end-date range, in the order the
			// parameter attributes give. A null argument is sent to the procedure as NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate);
			return ((ISingleResult<GetJobViewForInvoiceWithNoInvoiceResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes the same eight filters as the invoice list, and returns coupon rows that also
		/// carry hours and sale figures.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewTicketCouponJobs")]
		public ISingleResult<GetJobViewTicketCouponJobsResult> GetJobViewTicketCouponJobs([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatusIds", DbType="NVarChar(6)")] string jobStatusIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="NVarChar(15)")] string customerGroupCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtendedParm", DbType="Int")] System.Nullable<int> extendedParm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionCode", DbType="NVarChar(20)")] string dimensionCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEndDate", DbType="DateTime")] System.Nullable<System.DateTime> fromEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToEndDate", DbType="DateTime")] System.Nullable<System.DateTime> toEndDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobStatusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate);
			return ((ISingleResult<GetJobViewTicketCouponJobsResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Single-job form: only the user id and the job id are passed. The rows use the list's
		/// result class, whose key column is JobID.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewForInvoiceWithNoInvoiceSingle")]
		public ISingleResult<GetJobViewForInvoiceWithNoInvoiceResult> GetJobViewForInvoiceWithNoInvoiceSingle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<GetJobViewForInvoiceWithNoInvoiceResult>)(result.ReturnValue));
		}

		/// <summary>
		/// The same pairing for the coupon list: user id and job id go in, and
		/// GetJobViewTicketCouponJobsResult rows come out, matching the full coupon list's rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewTicketCouponJobsSingle")]
		public ISingleResult<GetJobViewTicketCouponJobsResult> GetJobViewTicketCouponJobsSingle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<GetJobViewTicketCouponJobsResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Each single-job view method from here on takes the user id and the job id, and returns
		/// the result class of the matching job view.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewCompletionRateExSingle")]
		public ISingleResult<GetJobViewCompletionRateResult> GetJobViewCompletionRateExSingle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<GetJobViewCompletionRateResult>)(result.ReturnValue));
		}

		/// <summary>
		/// This one has no Ex in its procedure name, unlike its neighbours. The database name in
		/// the attribute is the one that counts, not the C# method name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewDebtorEditSingle")]
		public ISingleResult<GetJobViewDebtorEditResult> GetJobViewDebtorEditSingle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<GetJobViewDebtorEditResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewEconomyExSingle")]
		public ISingleResult<GetJobViewEconomyResult> GetJobViewEconomyExSingle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<GetJobViewEconomyResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewInvoiceExSingle")]
		public ISingleResult<GetJobViewInvoiceResult> GetJobViewInvoiceExSingle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<GetJobViewInvoiceResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewPriceExSingle")]
		public ISingleResult<GetJobViewPriceResult> GetJobViewPriceExSingle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<GetJobViewPriceResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewPurchaseOrderExSingle")]
		public ISingleResult<GetJobViewPurchaseOrderResult> GetJobViewPurchaseOrderExSingle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<GetJobViewPurchaseOrderResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewScheduleExSingle")]
		public ISingleResult<GetJobViewScheduleResult> GetJobViewScheduleExSingle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<GetJobViewScheduleResult>)(result.ReturnValue));
		}

		/// <summary>
		/// The only single-job form that also takes a customer group code, passed third after the
		/// job id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewStandardExSingle")]
		public ISingleResult<GetJobViewStandardResult> GetJobViewStandardExSingle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerGroupCode", DbType="NVarChar(15)")] string customerGroupCode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, customerGroupCode);
			return ((ISingleResult<GetJobViewStandardResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobViewStatusEditExSingle")]
		public ISingleResult<GetJobViewStatusEditResult> GetJobViewStatusEditExSingle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<GetJobViewStatusEditResult>)(result.ReturnValue));
		}

		/// <summary>
		/// IsComposable marks a database function rather than a procedure. Called directly, as
		/// here, it runs at once and returns its scalar value, which is null when the function
		/// returns NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.IsInternalJob", IsComposable=true)]
		public System.Nullable<bool> IsInternalJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
			return ((System.Nullable<bool>)(result.ReturnValue));
		}
	}

	/// <summary>
	/// A dimension row. GetDimensions returns only rows with both IsActive and JobEnable set.
	/// </summary>
	[Table(Name = "dbo.Dimension")]
	public class Dimension
	{
		/// <summary>
		/// DimNum is the key, and GetDimensions sorts by it.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int DimNum { get; set; }

		[Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
		public string DimName { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool IsActive { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool JobEnable { get; set; }
	}

	/// <summary>
	/// A row of the dimension value list. DimNum and DimDtlId together form the key, so one
	/// dimension number can hold many values.
	/// </summary>
	[Table(Name = "dbo.DimensionDetailNameListWithKey")]
	public class DimensionValue
	{
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int DimNum { get; set; }

		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int DimDtlId { get; set; }

		/// <summary>
		/// Nullable, and used by GetDimensionValues as the sort within each dimension.
		/// </summary>
		[Column(DbType = "NVarChar(269)")]
		public string DimDtlName { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string CustomKey { get; set; }
	}

	/// <summary>
	/// Maps the same dbo.Ress table as RessContact, but with only the id and name; getRess1 reads
	/// it sorted by name.
	/// </summary>
	[Table(Name = "dbo.Ress")]
	public class Ress1
	{
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int? RessID { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string RessNavn { get; set; }
	}

	/// <summary>
	/// The row of both invoice-list procedures. A column declared NOT NULL is mapped to a
	/// non-nullable type, so a NULL returned in such a column makes reading the row fail.
	/// </summary>
	public class GetJobViewForInvoiceWithNoInvoiceResult
	{
		/// <summary>
		/// Spelled CompId here but CompID in the coupon row; each spelling follows its own
		/// procedure's result columns.
		/// </summary>
		[Column(DbType = "Int NOT NULL")]
		public int CompId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string CompInitial { get; set; }

		/// <summary>
		/// Real maps to the single-precision float type. This column may be null, while
		/// CompleteEvaluated may not.
		/// </summary>
		[Column(DbType = "Real")]
		public float? CompleteCalculated { get; set; }

		[Column(DbType = "Real NOT NULL")]
		public float CompleteEvaluated { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int CustId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string CustName { get; set; }

		[Column(DbType = "SmallInt NOT NULL")]
		public short CustTypeId { get; set; }

		/// <summary>
		/// The delivery date may be null, while the job's start and end dates are declared NOT
		/// NULL.
		/// </summary>
		[Column(DbType = "DateTime")]
		public DateTime? DeliveryDate { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool IsBillable { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool IsPublic { get; set; }

		[Column(DbType = "DateTime NOT NULL")]
		public DateTime JobEndDate { get; set; }

		/// <summary>
		/// JobID is marked as the key column of this row.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int JobID { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string JobName { get; set; }

		[Column(DbType = "DateTime NOT NULL")]
		public DateTime JobStartDate { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int JobStatusID { get; set; }

		/// <summary>
		/// Gross profit and turnover progress as nullable single-precision values.
		/// </summary>
		[Column(DbType = "Real")]
		public float? PriceGpProgress { get; set; }

		[Column(DbType = "Real")]
		public float? PriceTOProgress { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int ProjectId { get; set; }

		/// <summary>
		/// The project manager appears here as an employee id and a name; the coupon row has an
		/// initial and a name instead.
		/// </summary>
		[Column(DbType = "Int NOT NULL")]
		public int ProjectManagerEmpId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string ProjectManagerEmpName { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string ProjectName { get; set; }
	}
	/// <summary>
	/// The row of both ticket-coupon procedures. Besides the job columns, it holds coupon, progress
	/// and used figures, each as a nullable Decimal(18,2).
	/// </summary>
	public class GetJobViewTicketCouponJobsResult
	{
		[Column(DbType = "Int NOT NULL")]
		public int CompID { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string CompInitial { get; set; }

		[Column(DbType = "Real")]
		public float? CompleteCalculated { get; set; }

		[Column(DbType = "Real NOT NULL")]
		public float CompleteEvaluated { get; set; }

		/// <summary>
		/// Coupon, progress and used values come in pairs of hours and sale, and any of them may be
		/// null.
		/// </summary>
		[Column(DbType = "Decimal(18,2)")]
		public decimal? CouponHours { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? CouponSale { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string CouponTypeDescr { get; set; }

		/// <summary>
		/// A currency code as text, which the invoice-list row does not have.
		/// </summary>
		[Column(DbType = "NVarChar(255)")]
		public string CurrencyCode { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int CustId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string CustName { get; set; }

		[Column(DbType = "SmallInt NOT NULL")]
		public short CustTypeId { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool IsBillable { get; set; }

		[Column(DbType = "DateTime NOT NULL")]
		public DateTime JobEndDate { get; set; }

		/// <summary>
		/// JobID is again marked as the key column, as in the invoice-list row.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int JobID { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string JobName { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int JobStatusID { get; set; }

		[Column(DbType = "Real")]
		public float? PriceGpProgress { get; set; }

		[Column(DbType = "Real")]
		public float? PriceTOProgress { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? ProgressHours { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? ProgressSale { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int ProjectId { get; set; }

		/// <summary>
		/// The project manager as an initial and a name, with no employee id.
		/// </summary>
		[Column(DbType = "NVarChar(255)")]
		public string ProjectManagerInitial { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string ProjectManagerName { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string ProjectName { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? UsedHours { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? UsedSale { get; set; }
	}
	/// <summary>
	/// The row of the flexible Gantt procedure. It has only the job's id, name, status, project and
	/// task span.
	/// </summary>
	public class JobFlexy
	{
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int JobID { get; set; }

		/// <summary>
		/// The column names here are JobNavn and ProjektID, not the JobName and ProjectId of the
		/// other rows, because each name must match its procedure's column.
		/// </summary>
		[Column(DbType = "NVarChar(255)")]
		public string JobNavn { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int JobStatusID { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int ProjektID { get; set; }

		/// <summary>
		/// Both task dates are nullable, so a job may come back without a start or an end.
		/// </summary>
		[Column(DbType = "DateTime")]
		public DateTime? TaskEnd { get; set; }

		[Column(DbType = "DateTime")]
		public DateTime? TaskStart { get; set; }
	}
}
#pragma warning restore 1591
