/*
 * Connects LINQ to SQL to the wbmaster database for the holiday calendar service. It exposes four
 * mapped tables and four stored procedure wrappers. Each constructor picks a connection source and
 * then calls the OnCreated hook. The table properties return Table<T> objects; queries,
 * InsertOnSubmit and DeleteOnSubmit all go through them. The procedure wrappers run at once and
 * return the procedure's integer return value, which the domain service treats as an error id when
 * it is not zero. HolidayCalendarCreateNew also hands back the new calendar's id through a ref
 * parameter.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The holiday calendars' data context (its HolidayCalendarDomainService's, written from the client's HolidayCalendarDomainContext).
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class HolidayCalendarDataClassesDataContext : global::System.Data.Linq.DataContext
	{

		/// <summary>
		/// The mapping source is static, so every instance of this context shares it and the
		/// attribute mapping of the entity classes is built once and reused.
		/// </summary>
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Partial method with no body here; if no other part of the class implements it, the C#
		/// compiler drops the calls to it in the constructors.
		/// </summary>
		partial void OnCreated();

		/// <summary>
		/// Reads the connection string named ConnectionString from the application configuration.
		/// If that entry is absent, the lookup yields null and reading ConnectionString on it
		/// throws NullReferenceException before the context exists.
		/// </summary>
		public HolidayCalendarDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// For callers that already hold a connection string and don't want the configured one.
		/// </summary>
		public HolidayCalendarDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// Wraps an existing connection; the context uses it as given rather than creating its own.
		/// </summary>
		public HolidayCalendarDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// GetTable returns the same Table&lt;T&gt; object for an entity type within one context,
		/// so everything queued through these properties is submitted together by one
		/// SubmitChanges.
		/// </summary>
		public global::System.Data.Linq.Table<HolidayCalendar> HolidayCalendars
		{
			get
			{
				return this.GetTable<HolidayCalendar>();
			}
		}

		public global::System.Data.Linq.Table<HolidayCalendarHeader> HolidayCalendarHeaders
		{
			get
			{
				return this.GetTable<HolidayCalendarHeader>();
			}
		}

		public global::System.Data.Linq.Table<HolidayCalendarJob> HolidayCalendarJobs
		{
			get
			{
				return this.GetTable<HolidayCalendarJob>();
			}
		}

		public global::System.Data.Linq.Table<HolidayCalendarCompany> HolidayCalendarCompanies
		{
			get
			{
				return this.GetTable<HolidayCalendarCompany>();
			}
		}

		/// <summary>
		/// ExecuteMethodCall passes the arguments to the procedure in method-argument order.
		/// HolidayCalendarId is the fourth argument, which is why its output value is read back at
		/// index 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.HolidayCalendarCreateNew")]
		public int HolidayCalendarCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CalendarName", DbType="NVarChar(255)")] string calendarName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyCalendarId", DbType="Int")] System.Nullable<int> copyCalendarId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HolidayCalendarId", DbType="Int")] ref System.Nullable<int> holidayCalendarId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, calendarName, copyCalendarId, holidayCalendarId);
			// Copies the procedure's output parameter into the caller's ref variable; if the
			// procedure leaves it null, the caller gets null.
			holidayCalendarId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			// The procedure's return value, passed through unchanged; HolidayCalendarDomainService
			// treats 0 as success and anything else as an error id.
			return ((int)(result.ReturnValue));
		}
		/// <summary>
		/// Runs at once, outside any pending change set; the return value follows the same
		/// 0-or-error-id rule as the other wrappers.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.HolidayCalendarRename")]
		public int HolidayCalendarRename([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HolidayCalendarId", DbType="Int")] System.Nullable<int> holidayCalendarId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CalendarName", DbType="NVarChar(255)")] string calendarName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, holidayCalendarId, calendarName);
			return ((int)(result.ReturnValue));
		}
		/// <summary>
		/// Deletes through the procedure, not through the HolidayCalendars table, so nothing is
		/// queued for SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.HolidayCalendarDelete")]
		public int HolidayCalendarDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HolidayCalendarId", DbType="Int")] System.Nullable<int> holidayCalendarId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, holidayCalendarId);
			return ((int)(result.ReturnValue));
		}
		// The capacity recalculation of a company's employees over a period, with the parameters the CompanyBankHoliday context gives it.
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmpMakeCapLookupMulti")]
		public int EmpMakeCapLookupMulti([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartCal", DbType="DateTime")] System.Nullable<System.DateTime> startCal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndCal", DbType="DateTime")] System.Nullable<System.DateTime> endCal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllEmployees", DbType="Bit")] System.Nullable<bool> allEmployees)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, startCal, endCal, allEmployees);
			// The recalculation's return value; RecalculateCapacity throws on anything but 0.
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
