/*
 * Gives LINQ to SQL access to eleven setup tables in the wbmaster database and to a stored
 * procedure that checks a customer's credit maximum. Every constructor shares one static attribute
 * mapping, and the parameterless constructor reads the ConnectionString configuration entry. The
 * credit check returns a status code and writes three output values back through ref arguments.
 * Callers therefore read the amounts and the error number from their own variables after the call
 * returns.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class GeneralSetupDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// One cached attribute mapping for all instances, so the mapping attributes are read only
		/// once for this context type.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
	#region Extensibility Method Definitions
	#endregion
		
		/// <summary>
		/// Throws NullReferenceException when the configuration lacks a ConnectionString entry.
		/// </summary>
		public GeneralSetupDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public GeneralSetupDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public GeneralSetupDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public GeneralSetupDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public GeneralSetupDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// GetTable hands back the same Table instance for an entity type within one context, so
		/// repeated reads of these properties share change tracking and pending inserts or deletes.
		/// </summary>
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<PayTerm> PayTerms
		{
			get
			{
				return this.GetTable<PayTerm>();
			}
		}
		
		public System.Data.Linq.Table<AccountManager> AccountManagers
		{
			get
			{
				return this.GetTable<AccountManager>();
			}
		}
		
		public System.Data.Linq.Table<ResAccess> ResAccesses
		{
			get
			{
				return this.GetTable<ResAccess>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}
		
		public System.Data.Linq.Table<CustomerAccess> CustomerAccesses
		{
			get
			{
				return this.GetTable<CustomerAccess>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}
		
		public System.Data.Linq.Table<MaterialGroup> MaterialGroups
		{
			get
			{
				return this.GetTable<MaterialGroup>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustCheckCreditMax")]
		public int CustCheckCreditMax([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditMaxAmt", DbType="Decimal(18,2)")] ref System.Nullable<decimal> creditMaxAmt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CheckSum", DbType="Decimal(18,2)")] ref System.Nullable<decimal> checkSum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RaiseErr", DbType="Bit")] System.Nullable<bool> raiseErr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ErrNum", DbType="Int")] ref System.Nullable<int> errNum)
		{
			// Ref values are sent in as input-output parameters, so whatever the caller holds in
			// creditMaxAmt, checkSum and errNum reaches the procedure before it is replaced.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, custId, creditMaxAmt, checkSum, raiseErr, errNum);
			// GetParameterValue counts every parameter from zero, including uID and custId, so 2,
			// 3 and 5 are creditMaxAmt, checkSum and errNum; adding or reordering parameters means
			// these indices must move too.
			creditMaxAmt = ((System.Nullable<decimal>)(result.GetParameterValue(2)));
			checkSum = ((System.Nullable<decimal>)(result.GetParameterValue(3)));
			errNum = ((System.Nullable<int>)(result.GetParameterValue(5)));
			// The integer result is the procedure's return code, separate from errNum, which comes
			// back through its ref argument.
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
