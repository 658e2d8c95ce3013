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
        /// <summary>
        /// Whether the EU VIES check knows the VAT number as valid: its JSON check (the body and reply that 087's
        /// VatServiceClient sends and reads) posted to the address of the ViesCheckVatNumberAddress setting. A failed call
        /// reaches the client as an error, which it shows as "not checked".
        /// </summary>
        [Invoke]
        public bool CheckVies(string inCountryCode, string inVatNumber)
        {
            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            var request = new System.Collections.Generic.Dictionary<string, string> { { "countryCode", inCountryCode }, { "vatNumber", inVatNumber } };
            using (var client = new System.Net.WebClient())
            {
                client.Encoding = System.Text.Encoding.UTF8;
                client.Headers[System.Net.HttpRequestHeader.ContentType] = "application/json";
                var reply = serializer.Deserialize<System.Collections.Generic.Dictionary<string, object>>(client.UploadString(System.Configuration.ConfigurationManager.AppSettings["ViesCheckVatNumberAddress"], serializer.Serialize(request)));
                object valid;
                return reply.TryGetValue("valid", out valid) && valid is bool && (bool)valid;
            }
        }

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
