#pragma warning disable 1591
#pragma warning restore 1591

namespace WorkBook.Server.Services.Topbar
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using Job = WorkBook.Server.Services.Documents.Job;
    using Pipeline = WorkBook.Server.Services.Documents.Pipeline;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class MailSidebarDataClassesDataContext : global::System.Data.Linq.DataContext
	{
		
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		public MailSidebarDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public MailSidebarDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MailSidebarDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MailSidebarDataClassesDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public MailSidebarDataClassesDataContext(System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public global::System.Data.Linq.Table<MailAttachment> MailAttachments
		{
			get
			{
				return this.GetTable<MailAttachment>();
			}
		}
		
		public global::System.Data.Linq.Table<MailDraft> MailDrafts
		{
			get
			{
				return this.GetTable<MailDraft>();
			}
		}
		
		public global::System.Data.Linq.Table<MailAttachmentWithBlob> MailAttachmentWithBlobs
		{
			get
			{
				return this.GetTable<MailAttachmentWithBlob>();
			}
		}
		
		public global::System.Data.Linq.Table<MailTemplate> MailTemplates
		{
			get
			{
				return this.GetTable<MailTemplate>();
			}
		}
		
		public global::System.Data.Linq.Table<RichTextStorage> RichTextStorages
		{
			get
			{
				return this.GetTable<RichTextStorage>();
			}
		}
		
		public global::System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public global::System.Data.Linq.Table<Pipeline> Pipelines
		{
			get
			{
				return this.GetTable<Pipeline>();
			}
		}
		
		public global::System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public global::System.Data.Linq.Table<MailImport> MailImports
		{
			get
			{
				return this.GetTable<MailImport>();
			}
		}
		
		public global::System.Data.Linq.Table<MailImportAttachment> MailImportAttachments
		{
			get
			{
				return this.GetTable<MailImportAttachment>();
			}
		}
	}
}
#pragma warning restore 1591
