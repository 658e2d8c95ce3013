/*
 * LINQ to SQL data context for the wbmaster database, mapping approval-role, approval-result,
 * company, currency and related tables, plus two table-valued functions and two stored procedures.
 * Queries built from the table properties and the composable functions are only translated to SQL
 * and run when enumerated. The two procedure wrappers run at once on the context's connection. All
 * constructors that take no mapping source share one attribute-based mapping.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class GeneralApprovalDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Mapping metadata is read from the attributes on this class and the entity classes;
		/// sharing one static instance means it is built once, not once per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads the "ConnectionString" entry from the application config; if that entry is missing
		/// the indexer returns null and this constructor throws a NullReferenceException.
		/// </summary>
		public GeneralApprovalDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public GeneralApprovalDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public GeneralApprovalDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public GeneralApprovalDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public GeneralApprovalDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property returns a queryable table for its entity; nothing is fetched until a
		/// query over it is enumerated.
		/// </summary>
		public System.Data.Linq.Table<ApprovalRole> ApprovalRoles
		{
			get
			{
				return this.GetTable<ApprovalRole>();
			}
		}
		
		public System.Data.Linq.Table<GeneralApprovalResult> GeneralApprovalResults
		{
			get
			{
				return this.GetTable<GeneralApprovalResult>();
			}
		}
		
		public System.Data.Linq.Table<ApprovalRoleTypeReference> ApprovalRoleTypeReferences
		{
			get
			{
				return this.GetTable<ApprovalRoleTypeReference>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<ApprovalRoleAddList> ApprovalRoleAddLists
		{
			get
			{
				return this.GetTable<ApprovalRoleAddList>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			// The current method's FunctionAttribute maps this call to dbo.EnumTable; because it
			// is composable, further Where or Select calls become part of the same SQL statement.
			// A null id is sent as SQL NULL.
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetApprovalRoleAddList", IsComposable=true)]
		public IQueryable<ApprovalRoleAddList> GetApprovalRoleAddList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApproveTypeId", DbType="Int")] System.Nullable<int> approveTypeId)
		{
			// Returns ApprovalRoleAddList rows, the same entity type as the ApprovalRoleAddLists
			// table, so results can be composed with queries on that table.
			return this.CreateMethodCallQuery<ApprovalRoleAddList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), approveTypeId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ApprovalRoleAdd")]
		public int ApprovalRoleAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApprovalTypeId", DbType="Int")] System.Nullable<int> approvalTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RoleId", DbType="Int")] System.Nullable<int> roleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] ref System.Nullable<int> recordId)
		{
			// Runs the stored procedure immediately, passing the arguments in the declared
			// parameter order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, approvalTypeId, roleId, recordId);
			// Index 4 is the fifth parameter, RecordId, so the caller's ref variable receives the
			// value the procedure wrote back.
			recordId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			// ReturnValue holds the procedure's integer return code.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ApprovelRoleUpdateAllEntries")]
		public int ApprovelRoleUpdateAllEntries([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApprovalTypeId", DbType="Int")] System.Nullable<int> approvalTypeId)
		{
			// Has no output parameters, so only the return code comes back.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, approvalTypeId);
			return ((int)(result.ReturnValue));
		}
	}
}
