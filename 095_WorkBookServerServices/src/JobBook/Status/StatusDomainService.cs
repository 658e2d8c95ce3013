/*
 * Serves read-only job status data and two time-registration actions to authenticated clients
 * through a domain service. Most query methods filter one mapped table by the nullable job id and
 * return the query without running it. GetSumation reuses GetBonusDistribute, adds job expense
 * totals, and builds a single computed summary row in memory. The two Invoke methods call stored
 * procedures with the current user as both user arguments.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


#endregion

namespace WorkBook.Server.Services.JobBook.Status
{
	/// <summary>
	/// These attributes let clients call the service only when they are authenticated and hold the
	/// Employee role.
	/// </summary>
	[EnableClientAccess()]
	[RequiresRole("Employee")]
	[RequiresAuthentication()]
	// ReSharper disable once InconsistentNaming
	public class StatusDomainService : WorkBookDomainService<StatusDataClassesDataContext>
	{
		/// <summary>
		/// Rows come back ordered by their BonusInfo category. A null jobId compares against a null
		/// column value rather than matching everything.
		/// </summary>
		public IQueryable<JobBonus> GetBonusDistribute(int? jobId)
		{
			return from j in DataContext.JobBonus
							where j.JobId == jobId
							orderby j.BonusInfo
							select j;
		}

		public IQueryable<JobExpTotal> GetJobExpTotal(int? jobId)
		{
			return from j in DataContext.JobExpTotals
						 where j.JobID == jobId
						 select j;
		}

		/// <summary>
		/// Each bonus category sum turns null amounts into 0, and an empty category also gives 0.
		/// For example, with a total bonus of 1000, invoices of 5000 and vendor costs of 3000,
		/// JobBonusBA is 1000 − (5000 − 3000) = −1000. With resource 100 and basic 200, TotalBonus
		/// is 300, and the after-bonus value is −1300.
		/// </summary>
		public IQueryable<BonusSumation> GetSumation(int? jobId)
		{
			IQueryable<JobBonus> t = GetBonusDistribute(jobId);
			IQueryable<JobExpTotal> k = (from j in DataContext.JobExpTotals where j.JobID == jobId select j);
			decimal? calcBonus = (from j in t where j.BonusInfo == (int)TvLib.BonusInfo.CalcBonus select j).Sum(j => (decimal?)(j.Amount ?? 0)) ?? 0;
			decimal? ressBonus = (from j in t where j.BonusInfo == (int)TvLib.BonusInfo.RessBonus select j).Sum(j => (decimal?)(j.Amount ?? 0)) ?? 0;
			decimal? jobBonusBasic = (from j in t where j.BonusInfo == (int)TvLib.BonusInfo.JobBonusBasic select j).Sum(j => (decimal?)(j.Amount ?? 0)) ?? 0;
			decimal? jobBonusTotal = (from j in t where j.BonusInfo == (int)TvLib.BonusInfo.JobBonusTotal select j).Sum(j => (decimal?)(j.Amount ?? 0)) ?? 0;
			// If the expense sums come back null, jobBonusBa becomes null. The next lines then
			// treat it as 0.
			decimal? jobBonusBa = jobBonusTotal - ((from j in k select j.InvTotal).Sum() - (from j in k select j.VendCost).Sum());
			decimal? totalBonus = ((ressBonus.HasValue? ressBonus : new decimal(0)) + (jobBonusBasic.HasValue? jobBonusBasic : new decimal(0)));
			decimal? jobBonusBaAfterBonus = ((jobBonusBa.HasValue? jobBonusBa : new decimal(0)) - (totalBonus));

			return (new List<BonusSumation>
							{
								new BonusSumation
								{
									// A null jobId throws here, so this method requires a job id.
									JobId = jobId.Value,
									CalcBonus = calcBonus, 
									RessBonus = ressBonus, 
									JobBonusBasic = jobBonusBasic,
									JobBonusTotal = jobBonusTotal,
									JobBonusBA = jobBonusBa,
									TotalBonus = totalBonus,
									JobBonusBAafterBonus = jobBonusBaAfterBonus
								}
							}.AsQueryable());
		}

		public IQueryable<TasklistAllowTimeEntry> GetTaskList(int? jobId)
		{
			// The three orderby clauses chain three OrderBy calls rather than ThenBy, and TNo is
			// applied last.
			return
						(from j in DataContext.TasklistAllowTimeEntries where j.JobId == jobId orderby j.Planid orderby j.PhsNo orderby j.TNo select j);
		}


		[Invoke()]
		public void TimeRegAddTaskWeekSP(int? jobId, int? taskId, DateTime date, decimal? regHours, string regDescription,
																		 string intDescription, int? tariffId)
		{
			int? result = null;

			// Hours are booked on the given date for the calling user, who is passed as both
			// user arguments. The output result is discarded.
			DataContext.TimeRegAddTaskWeek(CurrentUser.UserID, CurrentUser.UserID, jobId, taskId, null, date,
																		 regHours, regDescription, ref result, false, false, intDescription, tariffId);
		}

		/// <summary>
		/// Runs the job check procedure for the current user. Its result flag and returned job id
		/// are thrown away.
		/// </summary>
		[Invoke()]
		public void TimeRegAddJobCheckSP(int? jobId)
		{
			bool? result = null;
			int? resultJobId = null;

			DataContext.TimeRegAddJobCheck(CurrentUser.UserID, CurrentUser.UserID, jobId, ref result, ref resultJobId, null);
		}

		public IQueryable<Cust> GetCustomer(int? custId)
		{
			return
				(from j in DataContext.Custs
				 where j.CustId == custId
				 select j);
		}

		/// <summary>
		/// Only tariffs flagged active are returned, sorted by name for display.
		/// </summary>
		public IQueryable<TimeTariff> GetActiveTimeTariff()
		{
			return
					(from x in DataContext.TimeTariffs
					 where x.IsActive == true
					 orderby x.TariffName
					 select x);
		}


		public IQueryable<DistributeOverview> GetDistributeOverviewBonus(int? jobId)
		{
			return from d in DataContext.DistributeOverviews
				   where d.JobID == jobId
				   orderby d.ResName
				   select d;
		}
	}
}
