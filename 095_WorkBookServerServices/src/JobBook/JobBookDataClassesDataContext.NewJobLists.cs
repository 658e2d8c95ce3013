#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Reflection;
	using System;

	// The new job's and the job's lists that the JobBookDomainService's second piece reads: the customer's price
	// lists, the custom codes, the job's contacts, products and debtors, the expenditures after an invoice's date
	// and the job name suggestion.
	public partial class JobBookDataClassesDataContext
	{
		public System.Data.Linq.Table<Pricelist> Pricelists
		{
			get
			{
				return this.GetTable<Pricelist>();
			}
		}

		public System.Data.Linq.Table<PricelistCustomerAccess> PricelistCustomerAccesses
		{
			get
			{
				return this.GetTable<PricelistCustomerAccess>();
			}
		}

		public System.Data.Linq.Table<CustomCode> CustomCodes
		{
			get
			{
				return this.GetTable<CustomCode>();
			}
		}

		/// <summary>
		/// Queries on this table cannot filter or sort on CustomCodeType.ReferenceType, because
		/// that property has no column mapping and LINQ to SQL throws when asked to translate it
		/// into SQL.
		/// </summary>
		public System.Data.Linq.Table<CustomCodeType> CustomCodeTypes
		{
			get
			{
				return this.GetTable<CustomCodeType>();
			}
		}

		public System.Data.Linq.Table<CustomCodeReference> CustomCodeReferences
		{
			get
			{
				return this.GetTable<CustomCodeReference>();
			}
		}

		/// <summary>
		/// This composable table function only builds an IQueryable, so added Where or OrderBy
		/// clauses join the same SQL statement, and nothing runs until enumeration. Its arguments
		/// go into the function call by position, so the C# parameter order must match the
		/// function's own. A null userId or invoiceId is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobExpendituresAfterInvoiceDate", IsComposable=true)]
		public IQueryable<JobExpendituresAfterInvoiceDateResult> JobExpendituresAfterInvoiceDate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceId", DbType="Int")] System.Nullable<int> invoiceId)
		{
			return this.CreateMethodCallQuery<JobExpendituresAfterInvoiceDateResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, invoiceId);
		}

		/// <summary>
		/// ExecuteMethodCall runs this stored procedure at once, with its arguments bound by their
		/// Parameter names. Its rows come back as an ISingleResult that can be enumerated only
		/// once, so copy them, for example with ToList, if they are needed twice.
		/// GetCustomerProduct and GetDebtorListCustOfJob below follow the same pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCustomerContact")]
		public ISingleResult<CustomerContact> GetCustomerContact([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<CustomerContact>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCustomerProduct")]
		public ISingleResult<CustomerProduct> GetCustomerProduct([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<CustomerProduct>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDebtorListCustOfJob")]
		public ISingleResult<Debtor> GetDebtorListCustOfJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<Debtor>)(result.ReturnValue));
		}

		/// <summary>
		/// Scalar function: called directly, it executes a SELECT of the function at once and casts
		/// the result to string, which is null when the function yields NULL. Written inside a LINQ
		/// query instead, the call is translated into that query's SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetNewJobNameSuggestion", IsComposable=true)]
		public string GetNewJobNameSuggestion([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerId", DbType="Int")] System.Nullable<int> customerId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobTypeId", DbType="Int")] System.Nullable<int> jobTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProjectManagerId", DbType="Int")] System.Nullable<int> projectManagerId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, companyId, customerId, jobTypeId, projectManagerId);
			return ((string)(result.ReturnValue));
		}
	}

	/// <summary>
	/// A custom code of a record (dbo.CustomCode): its type (CodeId), the record's reference type and id, the value.
	/// </summary>
	[Table(Name = "dbo.CustomCode")]
	public class CustomCode
	{
		/// <summary>
		/// Property ID maps to column Id. Because the column is an identity, LINQ to SQL leaves it
		/// out of INSERT statements and fills the property from the database once SubmitChanges
		/// succeeds.
		/// </summary>
		[Column(Name = "Id", IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY")]
		public int ID { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int ReferenceType { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int ReferenceId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int CodeId { get; set; }

		[Column(DbType = "NVarChar(MAX)")]
		public string Value { get; set; }
	}

	/// <summary>
	/// A custom code type (dbo.CustomCodeType); ReferenceType is the reference type it was read for (the types of a
	/// reference type are those its CustomCodeReference rows name).
	/// </summary>
	[Table(Name = "dbo.CustomCodeType")]
	public class CustomCodeType
	{
		[Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY")]
		public int Id { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string CodeName { get; set; }

		[Column(DbType = "Int")]
		public int? ValueType { get; set; }

		[Column(DbType = "NVarChar(MAX)")]
		public string DefaultValue { get; set; }

		/// <summary>
		/// This property has no Column attribute, so it is never read from or written to
		/// dbo.CustomCodeType. Rows loaded from the table arrive with 0 here, and calling code has
		/// to set it.
		/// </summary>
		public int ReferenceType { get; set; }
	}

	[Table(Name = "dbo.CustomCodeReference")]
	public class CustomCodeReference
	{
		[Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY")]
		public int Id { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int CustomCodeTypeId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int ReferenceType { get; set; }
	}

	/// <summary>
	/// An expenditure registered on the invoice's job after the invoice's date (the rows of the
	/// dbo.JobExpendituresAfterInvoiceDate function).
	/// </summary>
	public class JobExpendituresAfterInvoiceDateResult
	{
		/// <summary>
		/// The key of each result row. Its DbType is NOT NULL and the property is a plain int, so a
		/// row with a NULL RecId could not be loaded.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int RecId { get; set; }

		[Column(DbType = "Int")]
		public int? Jobid { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string JobName { get; set; }

		[Column(DbType = "Int")]
		public int? CompId { get; set; }

		[Column(DbType = "Int")]
		public int? ExpenseType { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string Icon { get; set; }

		[Column(DbType = "DateTime")]
		public DateTime? Expensedate { get; set; }

		[Column(DbType = "NVarChar(MAX)")]
		public string ExpenseDescription { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string ResourceName { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? Qty { get; set; }

		[Column(DbType = "Int")]
		public int? currencyId { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string CurrencyName { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalAmountCost { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? TotalAmountSale { get; set; }
	}
}
#pragma warning restore 1591
