/*
 * Connects LINQ to SQL to the wbmaster database for the sender e-mail account setup. It exposes
 * the company and sender e-mail account tables that MiscellaneousDomainService queries and
 * attaches edits to. It has no stored procedure wrappers, and every constructor ends by calling
 * the OnCreated hook.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Miscellaneous.Misc
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The sender e-mail account setup's data context (its Misc MiscellaneousDomainService's, written from the client's Misc MiscellaneousDomainContext).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class MiscellaneousDataClassesDataContext : global::System.Data.Linq.DataContext
	{

		/// <summary>
		/// Static, so every instance of the context shares one attribute mapping.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		partial void OnCreated();

		/// <summary>
		/// Throws NullReferenceException if the configuration has no connection string named
		/// ConnectionString.
		/// </summary>
		public MiscellaneousDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public MiscellaneousDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public MiscellaneousDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// Within one context, GetTable hands back the same table object on every call, so edits
		/// attached through it are submitted together.
		/// </summary>
		public global::System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}

		public global::System.Data.Linq.Table<SenderEmailAccount> SenderEmailAccounts
		{
			get
			{
				return this.GetTable<SenderEmailAccount>();
			}
		}

	}
}
#pragma warning restore 1591
