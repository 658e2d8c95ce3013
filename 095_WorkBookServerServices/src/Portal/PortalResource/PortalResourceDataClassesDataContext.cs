/*
 * Connects LINQ to SQL to the wbMaster database and exposes the address-list function as a
 * composable query. Each constructor hands either the shared static attribute mapping source or a
 * supplied one to the base DataContext, so by default the attribute metadata is read once per
 * process rather than once per instance. Because the function is composable, operators applied to
 * its result, such as the ordering in the domain service, become part of the generated SQL.
 */
namespace WorkBook.Server.Services.Portal.PortalResource
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Reflection;
    using System.Linq;
    using System.Linq.Expressions;
    using System;

    /// <summary>
    /// PortalResourceDataClassesDataContext class
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class PortalResourceDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    	/// <summary>
    	/// Reads the connection string named ConnectionString from configuration; if that entry is
    	/// missing, the lookup returns null and reading ConnectionString throws.
    	/// </summary>
    	public PortalResourceDataClassesDataContext() : 
    			base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
    	{
    	}

		public PortalResourceDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public PortalResourceDataClassesDataContext(global::System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public PortalResourceDataClassesDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public PortalResourceDataClassesDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
	
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPortalAddressList", IsComposable=true)]
        public global::System.Linq.IQueryable<global::WorkBook.Server.Services.Portal.PortalResource.GetPortalAddressListResult> GetPortalAddressList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] global::System.Nullable<int> uID)
        {
            // GetCurrentMethod supplies this method's FunctionAttribute and parameter mapping, so
            // the uID value is sent to the function as its UID parameter.
            return this.CreateMethodCallQuery<WorkBook.Server.Services.Portal.PortalResource.GetPortalAddressListResult>(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID);
        }
	}
}
