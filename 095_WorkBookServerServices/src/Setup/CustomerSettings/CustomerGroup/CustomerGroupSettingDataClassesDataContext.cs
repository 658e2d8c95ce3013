/*
 * Gives the customer group setup its LINQ to SQL context over three tables (groups, their detail
 * rows and customer information) plus one stored procedure. That procedure takes a user id and two
 * dimension values and returns an integer code. Each of the three constructors calls OnCreated
 * last, so anything hooked there sees a fully built context.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The customer group setup's data context (its CustomerGroupSettingDomainService's, written from the client's CustomerGroupSettingDomainContext).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class CustomerGroupSettingDataClassesDataContext : global::System.Data.Linq.DataContext
	{

		/// <summary>
		/// Static, so all context instances reuse one mapping model read from the entity
		/// attributes.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		partial void OnCreated();

		/// <summary>
		/// Looks up the configuration entry named ConnectionString; if it is absent the lookup
		/// returns null and construction fails with a null reference.
		/// </summary>
		public CustomerGroupSettingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public CustomerGroupSettingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public CustomerGroupSettingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public global::System.Data.Linq.Table<CustomerGroup> CustomerGroups
		{
			get
			{
				return this.GetTable<CustomerGroup>();
			}
		}

		public global::System.Data.Linq.Table<CustomerGroupDetail> CustomerGroupDetails
		{
			get
			{
				return this.GetTable<CustomerGroupDetail>();
			}
		}

		public global::System.Data.Linq.Table<CustomerInformation> CustomerInformations
		{
			get
			{
				return this.GetTable<CustomerInformation>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CustGrpJobDimensionUpdate")]
		public int CustGrpJobDimensionUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InsertDimension15", DbType="Int")] System.Nullable<int> insertDimension15, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InsertDimension28", DbType="Int")] System.Nullable<int> insertDimension28)
		{
			// Runs the procedure at once, outside any pending change set, naming it and its
			// parameters from this method's attributes; the procedure's return value is cast to
			// int.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, insertDimension15, insertDimension28);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
