using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace WorkBook.Agent.Logic.DefaultAgents
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class ResourcePictureDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public ResourcePictureDataClassesDataContext() : 
				base(global::WorkBook.Agent.Logic.Properties.Settings.Default.wbMasterConnectionString, mappingSource)
		{
		}
		
		public ResourcePictureDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ResourcePictureDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ResourcePictureDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public ResourcePictureDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<ResourcePicture.ResourcePicture> ResourcePictures
		{
			get
			{
				return this.GetTable<ResourcePicture.ResourcePicture>();
			}
		}
		
		public System.Data.Linq.Table<ResourcePicture.Ress> Resses
		{
			get
			{
				return this.GetTable<ResourcePicture.Ress>();
			}
		}
	}
}
