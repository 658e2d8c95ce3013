/*
 * Exposes the creditor payment tables and three stored procedures through one LINQ to SQL context.
 * Queries start from the typed table properties, and edits to the returned entities are written
 * back when the context submits. The procedure wrappers run at once with the arguments given.
 * Every constructor uses the shared attribute mapping source unless the caller passes another, so
 * the entity classes must carry the Table, Column and Association attributes that source reads.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Reflection;
using System.Configuration;

namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbGardetecSetup201110041052")]
	public class CreditorPaymentDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so the attribute metadata for these entity types is read once and reused by
		/// every context instance instead of being rebuilt for each one.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    	/// <summary>
    	/// Reads the configuration entry named ConnectionString; if that entry is absent the
    	/// indexer returns null and this constructor throws a NullReferenceException.
    	/// </summary>
    	public CreditorPaymentDataClassesDataContext() : 
				base(System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public CreditorPaymentDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CreditorPaymentDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CreditorPaymentDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public CreditorPaymentDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// GetTable returns the context's own table for the type, so repeated reads of this
		/// property reach the same tracked set; the other table properties work the same way.
		/// </summary>
		public System.Data.Linq.Table<PayModeCrMethod> PayModeCrMethods
		{
			get
			{
				return this.GetTable<PayModeCrMethod>();
			}
		}
		
		public System.Data.Linq.Table<PayMethod> PayMethods
		{
			get
			{
				return this.GetTable<PayMethod>();
			}
		}
		
		public System.Data.Linq.Table<Bank> Banks
		{
			get
			{
				return this.GetTable<Bank>();
			}
		}
		
		public System.Data.Linq.Table<RepLayout> RepLayouts
		{
			get
			{
				return this.GetTable<RepLayout>();
			}
		}
		
		public System.Data.Linq.Table<FinSeq> FinSeqs
		{
			get
			{
				return this.GetTable<FinSeq>();
			}
		}
		
		public System.Data.Linq.Table<ArpAccount> ArpAccounts
		{
			get
			{
				return this.GetTable<ArpAccount>();
			}
		}
		
		public System.Data.Linq.Table<FinAccount> FinAccounts
		{
			get
			{
				return this.GetTable<FinAccount>();
			}
		}
		
		public System.Data.Linq.Table<PayModeCrComp> PayModeCrComps
		{
			get
			{
				return this.GetTable<PayModeCrComp>();
			}
		}
		
		public System.Data.Linq.Table<PayModeCrType> PayModeCrTypes
		{
			get
			{
				return this.GetTable<PayModeCrType>();
			}
		}
		
		/// <summary>
		/// ExecuteMethodCall reads this method's Function and Parameter attributes by reflection
		/// and passes the arguments in declaration order, so the arguments must match the
		/// parameters one to one. Null arguments reach the procedure as database NULL, and the
		/// procedure's return code comes back as the int result.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PayModeCrCompDel")]
		public int PayModeCrCompDel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayModeId", DbType="Int")] System.Nullable<int> payModeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, payModeId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs immediately rather than at submit, so pending changes in this context are not sent
		/// with it, and entities already loaded keep their old values after the procedure changes
		/// rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PayModeChangeBank")]
		public int PayModeChangeBank([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromBank", DbType="Int")] System.Nullable<int> fromBank, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToBank", DbType="Int")] System.Nullable<int> toBank, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveCred", DbType="Bit")] System.Nullable<bool> moveCred, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveVendInv", DbType="Bit")] System.Nullable<bool> moveVendInv)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, fromBank, toBank, moveCred, moveVendInv);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same call pattern as the delete wrapper, but its third argument is a pay mode type id
		/// rather than a pay mode id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PayModeCrCompAdd")]
		public int PayModeCrCompAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PayModeTypeId", DbType="Int")] System.Nullable<int> payModeTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, payModeTypeId);
			return ((int)(result.ReturnValue));
		}
	}
}
