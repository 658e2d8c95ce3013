/*
 * Gives LINQ to SQL access to dbo.Lang, dbo.LanguageActivated and dbo.NotificationMailText, and to
 * one stored procedure. The mapping comes from the attributes on these classes. Warning 1591, for
 * a public member without an XML comment, is silenced until the restore at the end.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.NotificationMailSetup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The notification mail setup's data context (its NotificationMailSetupDomainService's, written from the client's NotificationMailSetupDomainContext).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class NotificationMailSetupDataClassesDataContext : global::System.Data.Linq.DataContext
	{

		/// <summary>
		/// Static, so the attribute mapping is built once and shared by every instance.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		partial void OnCreated();

		/// <summary>
		/// Reads the connection string named ConnectionString from configuration. Without that
		/// entry the lookup yields null and construction throws.
		/// </summary>
		public NotificationMailSetupDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public NotificationMailSetupDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public NotificationMailSetupDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public global::System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
			}
		}

		public global::System.Data.Linq.Table<WorkBook.Server.Services.LanguageActivated> LanguageActivateds
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.LanguageActivated>();
			}
		}

		public global::System.Data.Linq.Table<NotificationMailText> NotificationMailTexts
		{
			get
			{
				return this.GetTable<NotificationMailText>();
			}
		}

		// As 047's mail notification service runs it (UserId).
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.NotificationMailTextInitialize")]
		public int NotificationMailTextInitialize([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId)
		{
			// GetCurrentMethod hands LINQ to SQL this method, whose attributes name the procedure
			// and its parameter. A null userId goes as a database NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
			// The procedure's return value; the domain service treats zero as success.
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
