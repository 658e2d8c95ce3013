/*
 * Gives LINQ to SQL access to the ticket setup tables and to the ticket type merge procedure. Each
 * constructor hands a connection and one shared attribute mapping to the DataContext base and then
 * calls OnCreated. The table properties return typed tables whose queries run only when
 * enumerated. TicketTypeMerge calls dbo.TicketTypeMerge through the mapping attributes on its own
 * signature.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Ticket
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The ticket setup's data context (its TicketSetupDomainService's, written from the client's TicketSetupDomainContext).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class TicketSetupDataClassesDataContext : global::System.Data.Linq.DataContext
	{

		/// <summary>
		/// Static, so the mapping read from the entity attributes is built once and reused by every
		/// context instance.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Partial method: if no other part of the class implements it, the calls to it in the
		/// constructors do nothing.
		/// </summary>
		partial void OnCreated();

		/// <summary>
		/// Needs a connection string entry named ConnectionString in the application configuration;
		/// without one, reading its ConnectionString fails before the base constructor runs.
		/// </summary>
		public TicketSetupDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public TicketSetupDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public TicketSetupDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public global::System.Data.Linq.Table<CollectedDataView> CollectedDataViews
		{
			get
			{
				return this.GetTable<CollectedDataView>();
			}
		}

		public global::System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}

		public global::System.Data.Linq.Table<MailImportRecognition> MailImportRecognitions
		{
			get
			{
				return this.GetTable<MailImportRecognition>();
			}
		}

		public global::System.Data.Linq.Table<ServiceLine> ServiceLines
		{
			get
			{
				return this.GetTable<ServiceLine>();
			}
		}

		public global::System.Data.Linq.Table<TicketCategory> TicketCategories
		{
			get
			{
				return this.GetTable<TicketCategory>();
			}
		}

		public global::System.Data.Linq.Table<TicketIcon> TicketIcons
		{
			get
			{
				return this.GetTable<TicketIcon>();
			}
		}

		public global::System.Data.Linq.Table<TicketStatus> TicketStatuses
		{
			get
			{
				return this.GetTable<TicketStatus>();
			}
		}

		public global::System.Data.Linq.Table<TicketType> TicketTypes
		{
			get
			{
				return this.GetTable<TicketType>();
			}
		}

		// As 055's ticket type merge runs it (TicketTypeId the type that goes, MergeTicketTypeId the one its tickets move to).
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TicketTypeMerge")]
		public int TicketTypeMerge([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketTypeId", DbType="Int")] System.Nullable<int> ticketTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MergeTicketTypeId", DbType="Int")] System.Nullable<int> mergeTicketTypeId)
		{
			// GetCurrentMethod lets ExecuteMethodCall find the Function and Parameter attributes
			// above; null arguments reach the procedure as NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, ticketTypeId, mergeTicketTypeId);
			// ReturnValue holds the procedure's integer return code, which the service treats as
			// success only when it is 0.
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
