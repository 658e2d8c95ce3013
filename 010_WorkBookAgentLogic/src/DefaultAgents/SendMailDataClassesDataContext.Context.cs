/*
 * LINQ to SQL data context over the wbmaster database, exposing the MailsToSend and OneTimeToken
 * tables and wrapping the stored procedures dbo.BeforeMailSend and dbo.AfterMailSend. Every
 * constructor forwards to DataContext, passing either the shared attribute mapping or a caller's
 * own mapping source.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using System.Linq.Expressions;
using System;
using System.Runtime.InteropServices;

namespace WorkBook.Agent.Logic.DefaultAgents
{
	[Database(Name="wbmaster")]
	public class SendMailDataClassesDataContext : DataContext
	{
		/// <summary>
		/// Static, so every context built without its own mapping source reuses one attribute-based
		/// mapping.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();
				
		/// <summary>
		/// Takes its connection string from the application settings value
		/// wbMasterConnectionString.
		/// </summary>
		public SendMailDataClassesDataContext() : 
				base(global::WorkBook.Agent.Logic.Properties.Settings.Default.wbMasterConnectionString, mappingSource)
		{
		}
		
		public SendMailDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public SendMailDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public SendMailDataClassesDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public SendMailDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<MailsToSend> MailsToSends
		{
			get
			{
				return this.GetTable<MailsToSend>();
			}
		}
		
		public System.Data.Linq.Table<OneTimeToken> OneTimeTokens
		{
			get
			{
				return this.GetTable<OneTimeToken>();
			}
		}
		
		[Function(Name="dbo.BeforeMailSend")]
		public int BeforeMailSend()
		{
			// GetCurrentMethod hands over this method's Function attribute, so the procedure runs
			// without parameters and its return value is cast to int.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[Function(Name="dbo.AfterMailSend")]
		public int AfterMailSend()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
	}
}
