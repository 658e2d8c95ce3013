/*
 * Gives LINQ to SQL access to dbo.Ress rows through the RessSimple entity, mapped by attributes
 * against the database named wbmaster. Each constructor passes a connection and the shared mapping
 * source to DataContext, then calls OnCreated, a partial hook that does nothing unless another
 * part of the class implements it.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.MailSyncSetup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The mail sync setup's data context (its domain service's, written from the client's MailSyncSetupDomainContext): the resources with their mail import settings.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class MailSyncSetupDataClassesDataContext : global::System.Data.Linq.DataContext
	{

		/// <summary>
		/// Static, so all contexts share one attribute mapping source instead of building the
		/// mapping per instance.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		partial void OnCreated();

		public MailSyncSetupDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public MailSyncSetupDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public MailSyncSetupDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public global::System.Data.Linq.Table<RessSimple> RessSimples
		{
			get
			{
				return this.GetTable<RessSimple>();
			}
		}

	}
}
#pragma warning restore 1591
