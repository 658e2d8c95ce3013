#pragma warning disable 1591

namespace WorkBook.Server.Services.ResourceImage
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class ResourceImageDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
	    public ResourceImageDataClassesDataContext() : 
				base("Data Source=db-host.example;Initial Catalog=wbMaster;Persist Security Info=True;User ID=<db-user>;Password=<db-password>", mappingSource)
		{
            OnCreated();
		}
		
		public ResourceImageDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
            OnCreated();
		}
		
		public ResourceImageDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
            OnCreated();
		}
		
		public ResourceImageDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
            OnCreated();
		}
		
		public ResourceImageDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
            OnCreated();
		}
		
		public System.Data.Linq.Table<ResourcePicture> ResourcePictures
		{
			get
			{
				return this.GetTable<ResourcePicture>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
	}
}
#pragma warning restore 1591
