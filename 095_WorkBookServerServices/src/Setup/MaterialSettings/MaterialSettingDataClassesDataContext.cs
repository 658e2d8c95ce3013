/*
 * Exposes the material-settings tables, views and stored procedures of the wbMaster database
 * through one LINQ to SQL context. Every constructor passes a connection and a mapping source to
 * DataContext and then calls the OnCreated hook. The table properties return deferred queries. The
 * procedure wrappers pass their own MethodInfo so that LINQ to SQL can read the Function and
 * Parameter attributes and build each call. Wrappers with ref parameters copy output values back
 * by position. The warning suppression here is undone by the restore at the end of the file, so
 * missing XML comments on these public members raise no warnings.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.MaterialSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class MaterialSettingDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// An attribute-driven mapping that reads table, column, function and parameter metadata
		/// from the attributes on the entity types and on this class. One static instance is shared
		/// by every context built through the first three constructors. The last two constructors
		/// use the caller's mapping source instead.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// This partial method has no body here, so calls to it do nothing unless another part of the
    /// class implements it. Every constructor calls it last, after the base context is set up.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Reads the entry named "ConnectionString" from the application configuration. If that
		/// entry is absent, the indexer yields null and dereferencing it throws before any context
		/// exists.
		/// </summary>
		public MaterialSettingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public MaterialSettingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MaterialSettingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The parameter named mappingSource hides the static field, so base receives the caller's
		/// mapping rather than the shared one.
		/// </summary>
		public MaterialSettingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MaterialSettingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Each property returns a Table&lt;T&gt; from GetTable. Queries written against it run
		/// only when enumerated, and inserts or deletes take effect on SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<Act> Acts
		{
			get
			{
				return this.GetTable<Act>();
			}
		}
		
		public System.Data.Linq.Table<wbMat> wbMats
		{
			get
			{
				return this.GetTable<wbMat>();
			}
		}
		
		public System.Data.Linq.Table<wbMatGrpData> wbMatGrpDatas
		{
			get
			{
				return this.GetTable<wbMatGrpData>();
			}
		}
		
		public System.Data.Linq.Table<wbMatGrpDataView> wbMatGrpDataViews
		{
			get
			{
				return this.GetTable<wbMatGrpDataView>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<BasicSetting> BasicSettings
		{
			get
			{
				return this.GetTable<BasicSetting>();
			}
		}
		
		public System.Data.Linq.Table<wbMatGrp> wbMatGrps
		{
			get
			{
				return this.GetTable<wbMatGrp>();
			}
		}
		
		public System.Data.Linq.Table<wbMatGrpDataVw> wbMatGrpDataVws
		{
			get
			{
				return this.GetTable<wbMatGrpDataVw>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MatSetupDel")]
		public int MatSetupDel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatId", DbType="Int")] System.Nullable<int> matId)
		{
			// GetCurrentMethod lets ExecuteMethodCall find this method's FunctionAttribute and
			// ParameterAttributes. The values after the MethodInfo must therefore follow the
			// method's parameter order. The procedure's integer return value comes back through
			// ReturnValue.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, matId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MatSetupTypeMerge")]
		public int MatSetupTypeMerge([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeleteId", DbType="Int")] System.Nullable<int> deleteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReplaceId", DbType="Int")] System.Nullable<int> replaceId)
		{
			// deleteId and replaceId go to the procedure as @DeleteId and @ReplaceId by attribute
			// name. Swapping the two arguments at a call site changes which row the procedure is
			// asked to delete and which it uses as the replacement.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, deleteId, replaceId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MaterialListAdd")]
		public int MaterialListAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(200)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatGrpID", DbType="Int")] ref System.Nullable<int> matGrpID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, title, matGrpID);
			// GetParameterValue indexes the method's parameters from zero: uID is 0, title is 1,
			// matGrpID is 2. The output value lands in index 2, so reordering the parameters would
			// read the wrong slot.
			matGrpID = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MatSetupMatListDup")]
		public int MatSetupMatListDup([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatGrpID", DbType="Int")] System.Nullable<int> matGrpID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewId", DbType="Int")] ref System.Nullable<int> newId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, matGrpID, newId);
			// As in MaterialListAdd, index 2 is the third parameter, newId. The caller's ref
			// variable is overwritten with whatever the procedure sets, which may be null.
			newId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MaterialListDelete")]
		public int MaterialListDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatGrpID", DbType="Int")] System.Nullable<int> matGrpID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, matGrpID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MaterialListRename")]
		public int MaterialListRename([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatGrpID", DbType="Int")] System.Nullable<int> matGrpID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewMaterialListTitle", DbType="NVarChar(200)")] string newMaterialListTitle)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, matGrpID, newMaterialListTitle);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MaterialListAddMaterialItems")]
		public int MaterialListAddMaterialItems([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatGrpID", DbType="Int")] System.Nullable<int> matGrpID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatTypeItems", DbType="nvarchar(500)")] string matTypeItems)
		{
			// Several items travel as one string typed nvarchar(500). The procedure, not this
			// wrapper, interprets its contents.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, matGrpID, matTypeItems);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MaterialListDeleteMaterialItems")]
		public int MaterialListDeleteMaterialItems([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatGrpID", DbType="Int")] System.Nullable<int> matGrpID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatTypeItems", DbType="nvarchar(500)")] string matTypeItems)
		{
			// The call has the same shape as MaterialListAddMaterialItems. Only the procedure name
			// differs, so the two are distinguished solely by the FunctionAttribute above.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, matGrpID, matTypeItems);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MatSetupAddType")]
		public int MatSetupAddType([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatType", DbType="Int")] System.Nullable<int> matType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatId", DbType="Int")] ref System.Nullable<int> matId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatName", DbType="NVarChar(50)")] string matName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, matType, matId, matName, currencyId);
			// The positions are uID 0, matType 1, matId 2, matName 3 and currencyId 4. matId sits
			// in the middle, so its index is 2 and not the last position. Inserting a parameter
			// before it would require changing this index.
			matId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MatGrpAdd")]
		public int MatGrpAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatGrpId", DbType="Int")] ref System.Nullable<int> matGrpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatGrpName", DbType="NVarChar(50)")] string matGrpName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, matGrpId, matGrpName, currencyId);
			// Here the output parameter matGrpId is the second parameter, index 1. The lookup
			// therefore differs from the index-2 reads in the other wrappers.
			matGrpId = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks this as a table-valued function rather than a procedure. The result
		/// can be filtered, joined or projected further before it runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.wbMatGrpAvailableMaterial", IsComposable=true)]
		public IQueryable<wbMatGrpAvailableMaterialResult> wbMatGrpAvailableMaterial([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatGrpId", DbType="Int")] System.Nullable<int> matGrpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatType", DbType="Int")] System.Nullable<int> matType)
		{
			// CreateMethodCallQuery builds an expression for the function call instead of
			// executing it. The SQL is sent only when the returned IQueryable is enumerated, and
			// any further LINQ operators become part of that same query.
			return this.CreateMethodCallQuery<wbMatGrpAvailableMaterialResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), matGrpId, matType);
		}
	}
}
#pragma warning restore 1591
