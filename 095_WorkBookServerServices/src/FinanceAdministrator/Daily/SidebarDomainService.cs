using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
[Database (Name="wbMaster")]
	public class SidebarDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// One mapping source is shared by every instance, so attribute mappings are read once per
		/// process.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
  /// <summary>
  /// Throws if the "ConnectionString" entry is absent from configuration.
  /// </summary>
  public SidebarDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
				}
		
		public SidebarDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
				}
		
		public SidebarDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
				}
		
		public SidebarDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
				}
		
		public SidebarDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
				}

		public System.Data.Linq.Table<FinAccountApprover> FinAccountApprovers
  {
			get
   {
				return this.GetTable<FinAccountApprover>();
			}
		}
		
		public System.Data.Linq.Table<Ressource> Ressources
  {
			get
   {
				return this.GetTable<Ressource>();
			}
		}
	}
}
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    /// <summary>
    /// This custom DomainService allows for querying to and submitting changes from a custom
    /// LINQ to SQL generated data context.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class SidebarDomainService : WorkBookDomainService<SidebarDataClassesDataContext>
    {
        public IQueryable<FinAccountApprover> GetFinAccountApproverList()
        {
            DataLoadOptions da = new DataLoadOptions();
            // Fetches each approver's RessFin in the same query, so the client gets the staff
            // resource without a second query per approver.
            da.LoadWith<FinAccountApprover>(p => p.RessFin);

            // LoadOptions must be set before the context runs any query; LINQ to SQL throws once
            // results have been returned, so this assignment has to stay ahead of any query on
            // this context.
            this.DataContext.LoadOptions = da;

            // Returns an unexecuted query; filtering, paging and sorting from the client are added
            // before it runs.
            return this.DataContext.FinAccountApprovers;
        }
    }
}
