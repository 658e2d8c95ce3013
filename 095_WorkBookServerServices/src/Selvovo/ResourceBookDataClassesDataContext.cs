/*
 * ResourceBookDataClassesDataContext is the LINQ to SQL context behind ResourceBookDomainService.
 * It offers four table properties over RessFull, Comp, Business and ResourcePicture, two
 * composable list functions returning RessSimple rows, a duplicate-name procedure and a city
 * lookup. Every mapping comes from attributes read through one static AttributeMappingSource. The
 * function methods pass MethodInfo.GetCurrentMethod to LINQ to SQL, which reads the Function and
 * Parameter attributes from that method, so the attributes and parameter order must match the
 * database object.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Selvovo
{
	/// <summary>
	/// The resource book's data context (ResourceBookDomainService): full resource rows, companies, businesses, the
	/// resources' pictures and the simple resource lists, the duplicate name check and a post code's city.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class ResourceBookDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// This is built once and shared by all instances, so the attribute metadata is read only
		/// once.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// This constructor takes the connection string named "ConnectionString" from the
		/// application configuration.
		/// </summary>
		public ResourceBookDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public ResourceBookDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public ResourceBookDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<RessFull> RessFulls
		{
			get
			{
				return this.GetTable<RessFull>();
			}
		}

		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}

		public System.Data.Linq.Table<Business> Businesses
		{
			get
			{
				return this.GetTable<Business>();
			}
		}

		public System.Data.Linq.Table<WorkBook.Server.Services.ResourceImage.ResourcePicture> ResourcePictures
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.ResourceImage.ResourcePicture>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetRessSimple", IsComposable=true)]
		public IQueryable<RessSimple> GetRessSimple([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			// IsComposable makes this a table-valued function call. A Where added by a caller,
			// such as GetRessSimpleSelected's RessID filter, therefore runs in the same SQL query.
			return this.CreateMethodCallQuery<RessSimple>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetRessSimpleContactOnSelectedTicket", IsComposable=true)]
		public IQueryable<RessSimple> GetRessSimpleContactOnSelectedTicket([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketId", DbType="Int")] System.Nullable<int> ticketId)
		{
			return this.CreateMethodCallQuery<RessSimple>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, ticketId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ResCheckDuplicateName")]
		public int ResCheckDuplicateName([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceName", DbType="NVarChar(255)")] string resourceName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceParentId", DbType="Int")] System.Nullable<int> resourceParentId)
		{
			// This runs the stored procedure at once and returns its RETURN value.
			// UpdateRessSimple calls it when a resource's RessNavn changes, passing that
			// resource's ParentResId.
			return ((int)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceName, resourceParentId).ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCity", IsComposable=true)]
		public string GetCity([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryId", DbType="Int")] System.Nullable<int> countryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCd", DbType="NVarChar(100)")] string countryCd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostCode", DbType="NVarChar(100)")] string postCode)
		{
			// Called outside a query, this scalar function executes immediately and returns the
			// city. UpdateRessSimple passes null for countryId, together with the resource's
			// LandekodeID and its new PostKodeID.
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), countryId, countryCd, postCode).ReturnValue));
		}
	}
}
