/*
 * Extends the copy data context with the tables and stored procedures that copy a price into a
 * plan, and with the Ress and JobPlanCopyFromPriceTmp row types they use. The prepare procedure
 * takes the user, login session, price and plan and fills the temporary rows. Callers read and
 * edit those rows, and then the execute procedure, given the same user, session and plan, works
 * from them. Both procedures return an int, which the domain service treats as an error code when
 * it is nonzero. Warning 1591, a missing XML comment on a public member, is silenced for this
 * file.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System;

	// The copy of a price's lines into a plan (the login session's rows of dbo.JobPlanCopyFromPriceTmp, which the
	// prepare procedure fills and the execute procedure copies) and the job team's resources.
	public partial class JobSchedulingTaskDataCopyDataClassesDataContext
	{
		/// <summary>
		/// Each table property calls GetTable anew; LINQ to SQL returns the same table for a given
		/// context, so these properties hold no state of their own.
		/// </summary>
		public System.Data.Linq.Table<JobPlanCopyFromPriceTmp> JobPlanCopyFromPriceTmps
		{
			get
			{
				return this.GetTable<JobPlanCopyFromPriceTmp>();
			}
		}

		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}

		public System.Data.Linq.Table<WorkBook.Server.Services.JobBook.Scheduling.JobTeam> JobTeams
		{
			get
			{
				return this.GetTable<WorkBook.Server.Services.JobBook.Scheduling.JobTeam>();
			}
		}

		/// <summary>
		/// ExecuteMethodCall reads the Function and Parameter attributes of the method returned by
		/// GetCurrentMethod, so the arguments passed to it must stay in the same order as this
		/// method's parameters; a null argument is sent as a database NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPlanCopyFromPricePrepare")]
		public int JobPlanCopyFromPricePrepare([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginSessionId", DbType="Int")] System.Nullable<int> loginSessionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InsertOnlyNewLines", DbType="Bit")] System.Nullable<bool> insertOnlyNewLines, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SuggestEmployees", DbType="Bit")] System.Nullable<bool> suggestEmployees, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AutoStartEnd", DbType="Bit")] System.Nullable<bool> autoStartEnd)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, loginSessionId, priceId, planId, insertOnlyNewLines, suggestEmployees, autoStartEnd);
			// The procedure's return value is cast to int, and the service reads 0 as success.
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPlanCopyFromPriceExecute")]
		public int JobPlanCopyFromPriceExecute([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginSessionId", DbType="Int")] System.Nullable<int> loginSessionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlanId", DbType="Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeactivatePlan", DbType="Bit")] System.Nullable<bool> deactivatePlan)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, loginSessionId, planId, deactivatePlan);
			return ((int)(result.ReturnValue));
		}
	}

	[Table(Name = "dbo.Ress")]
	public class Ress
	{
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int RessID { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string RessNavn { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool RessAktiv { get; set; }

		[Column(DbType = "NVarChar(50)")]
		public string ResInitials { get; set; }
	}

	/// <summary>
	/// A phase or task of the price offered for copying into the plan (one row per login session, user and line);
	/// ResourceName is the booked resource's name, read with the rows.
	/// </summary>
	[Table(Name = "dbo.JobPlanCopyFromPriceTmp")]
	public class JobPlanCopyFromPriceTmp
	{
		/// <summary>
		/// RecordId is assigned by the database on insert, so a new row's value is 0 until then.
		/// </summary>
		[Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY")]
		public int RecordId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int LoginSessionId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int UserId { get; set; }

		[Column(DbType = "Bit NOT NULL")]
		public bool SelectRecord { get; set; }

		[Column(DbType = "Int")]
		public int? PhaseNo { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string PhaseName { get; set; }

		[Column(DbType = "NVarChar(MAX)")]
		public string PhaseDescription { get; set; }

		[Column(DbType = "Int")]
		public int? AId { get; set; }

		[Column(DbType = "Int")]
		public int? TaskNo { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string TaskName { get; set; }

		[Column(DbType = "Int")]
		public int? ResourceId { get; set; }

		[Column(DbType = "Decimal(18,2)")]
		public decimal? BookingHours { get; set; }

		[Column(DbType = "DateTime")]
		public DateTime? StartDate { get; set; }

		[Column(DbType = "Int")]
		public int? WorkDays { get; set; }

		[Column(DbType = "DateTime")]
		public DateTime? EndDate { get; set; }

		[Column(DbType = "Int")]
		public int? SuggestedResourceId { get; set; }

		[Column(DbType = "Int")]
		public int? PlanId { get; set; }

		/// <summary>
		/// ResourceName has no Column attribute, so LINQ to SQL neither reads nor writes it.
		/// GetJobPlanCopyFromPriceTmp fills it from a join after the rows are loaded, and it is
		/// null where a row has no resource or its resource matches no Ress row.
		/// </summary>
		public string ResourceName { get; set; }
	}
}
#pragma warning restore 1591
