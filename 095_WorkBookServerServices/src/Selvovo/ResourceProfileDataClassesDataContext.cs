/*
 * Adds two tables and one stored procedure to the profile search's LINQ to SQL data context. Each
 * table property calls GetTable on every read, and the procedure runs through the context's
 * method-call mapping.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Selvovo
{
	// The tables and the search procedure of the resource profile search that the client's ResourceProfileDomainContext
	// calls and the data context lacked.
	public partial class ResourceProfileDataClassesDataContext
	{
		public System.Data.Linq.Table<ResourceList> ResourceLists
		{
			get
			{
				return this.GetTable<ResourceList>();
			}
		}

		public System.Data.Linq.Table<ResourceProfileSearch> ResourceProfileSearches
		{
			get
			{
				return this.GetTable<ResourceProfileSearch>();
			}
		}

		/// <summary>
		/// ExecuteMethodCall reads this method's Function and Parameter attributes to build the
		/// call to dbo.ResourceProfileSearchGetResult. It passes the three arguments in their
		/// declared order, and a null argument goes to the database as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResourceProfileSearchGetResult")]
		public ISingleResult<ResourceProfileSearchGetResultResult> ResourceProfileSearchGetResult([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeNonActive", DbType="Bit")] System.Nullable<bool> includeNonActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseIntersect", DbType="Bit")] System.Nullable<bool> useIntersect)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, includeNonActive, useIntersect);
			return ((ISingleResult<ResourceProfileSearchGetResultResult>)(result.ReturnValue));
		}
	}
}
