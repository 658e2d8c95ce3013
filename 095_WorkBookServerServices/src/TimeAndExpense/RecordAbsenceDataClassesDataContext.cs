/*
 * LINQ to SQL data context for the wbMaster database. It exposes the AbsenceCode, Emp and
 * JobAbsence tables as queryable properties and maps the dbo.AbsenceRequestCreate stored procedure
 * to a method. Each constructor passes its connection and a mapping source to DataContext, then
 * calls the OnCreated partial hook.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class RecordAbsenceDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// The first three constructors share this one attribute-based mapping, read from the
		/// mapping attributes on the entity classes and on this context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		#region Extensibility Method Definitions
		partial void OnCreated();
    	#endregion

		/// <summary>
		/// This constructor reads the "ConnectionString" entry from the application config. If that
		/// entry is missing, the indexer returns null and reading .ConnectionString throws before
		/// the base constructor runs.
		/// </summary>
		public RecordAbsenceDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public RecordAbsenceDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public RecordAbsenceDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// These overloads let a caller supply its own mapping source instead of the shared static
		/// one.
		/// </summary>
		public RecordAbsenceDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public RecordAbsenceDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<AbsenceCode> AbsenceCodes
		{
			get
			{
				return this.GetTable<AbsenceCode>();
			}
		}

		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}

		public System.Data.Linq.Table<JobAbsence> JobAbsences
		{
			get
			{
				return this.GetTable<JobAbsence>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AbsenceRequestCreate")]
		public int AbsenceRequestCreate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AbsenceId", DbType="Int")] System.Nullable<int> absenceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hrs", DbType="Money")] System.Nullable<decimal> hrs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Descr", DbType="NVarChar(255)")] string descr)
		{
			// ExecuteMethodCall finds this method through GetCurrentMethod and reads its Function
			// and Parameter attributes to bind each argument by name. Null nullable arguments are
			// sent as database NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, absenceId, fromDate, toDate, hrs, descr);
			// The procedure's return code comes back here. The domain service treats zero as
			// success and any other value as an error id.
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
