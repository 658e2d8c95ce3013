/*
 * Connects to the database through LINQ to SQL and exposes the dimension setup's tables as
 * Table<T> properties and four stored procedures as methods. Every constructor passes one shared
 * attribute mapping to the base DataContext and then calls OnCreated. Each procedure method hands
 * its own MethodInfo to ExecuteMethodCall, which reads the Function and Parameter attributes to
 * build the call. Each returns the procedure's integer return value, which the domain service
 * treats as an error code when it is nonzero.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.DimensionSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The dimension setup's data context (its DimensionSetupDomainService's, written from the client's DimensionSetupDomainContext).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class DimensionSetupDataClassesDataContext : global::System.Data.Linq.DataContext
	{

		/// <summary>
		/// Static so the mapping read from the attributes is built once and cached by
		/// AttributeMappingSource rather than rebuilt for every context instance.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Hook that each constructor calls last. C# drops the call when no partial part implements
		/// it.
		/// </summary>
		partial void OnCreated();

		/// <summary>
		/// Reads the connection string named ConnectionString from configuration. If that entry is
		/// missing, the indexer returns null and reading .ConnectionString throws a
		/// NullReferenceException before the base constructor runs.
		/// </summary>
		public DimensionSetupDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public DimensionSetupDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public DimensionSetupDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// Each table property asks GetTable for this context's table of that type. Nothing is
		/// queried until the result is enumerated, so callers can compose ordering or filters on
		/// top.
		/// </summary>
		public global::System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}

		public global::System.Data.Linq.Table<ConsultingCenter> ConsultingCenters
		{
			get
			{
				return this.GetTable<ConsultingCenter>();
			}
		}

		public global::System.Data.Linq.Table<DimensionDetail> DimensionDetails
		{
			get
			{
				return this.GetTable<DimensionDetail>();
			}
		}

		public global::System.Data.Linq.Table<DimensionDetailComp> DimensionDetailComps
		{
			get
			{
				return this.GetTable<DimensionDetailComp>();
			}
		}

		public global::System.Data.Linq.Table<DimensionStructure> DimensionStructures
		{
			get
			{
				return this.GetTable<DimensionStructure>();
			}
		}

		public global::System.Data.Linq.Table<PracticeArea> PracticeAreas
		{
			get
			{
				return this.GetTable<PracticeArea>();
			}
		}

		public global::System.Data.Linq.Table<ProfitCenter> ProfitCenters
		{
			get
			{
				return this.GetTable<ProfitCenter>();
			}
		}

		public global::System.Data.Linq.Table<Technology> Technologies
		{
			get
			{
				return this.GetTable<Technology>();
			}
		}

		public global::System.Data.Linq.Table<DimensionSetupView> DimensionSetupViews
		{
			get
			{
				return this.GetTable<DimensionSetupView>();
			}
		}

		// As 015's dimension setup runs it (CompRef1 = the user, Id1 = the dimension number, CharValue = its name, Id2 = its source type).
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DimensionAdd")]
		public int DimensionAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompRef1", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id1", DbType="Int")] System.Nullable<int> dimNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CharValue", DbType="NVarChar(255)")] string dimName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id2", DbType="Int")] System.Nullable<int> sourceType)
		{
			// GetCurrentMethod gives LINQ to SQL this very method, whose attributes name the
			// procedure and its parameters, so the arguments must follow the signature's order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, dimNum, dimName, sourceType);
			return ((int)(result.ReturnValue));
		}
		// As 015 runs it.
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DimensionDelete")]
		public int DimensionDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompRef1", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id1", DbType="Int")] System.Nullable<int> dimNum)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, dimNum);
			return ((int)(result.ReturnValue));
		}
		// As 015 runs it.
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DimensionJobDefaultUpdate")]
		public int DimensionJobDefaultUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompRef1", DbType="Int")] System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
			return ((int)(result.ReturnValue));
		}
		// As 031's dimension detail put runs it (the new value's id an output).
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DimensionDetailAdd")]
		public int DimensionDetailAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionNumber", DbType="Int")] System.Nullable<int> dimensionNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(255)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimDtlId", DbType="Int")] ref System.Nullable<int> dimDtlId)
		{
			// dimDtlId is sent as the input value of an in/out parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, dimensionNumber, name, dimDtlId);
			// GetParameterValue is zero-based: userId is 0, dimensionNumber 1, name 2 and dimDtlId
			// 3. Index 3 therefore reads the procedure's output for dimDtlId, and assigning it to
			// the ref parameter hands the value back to the caller.
			dimDtlId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
