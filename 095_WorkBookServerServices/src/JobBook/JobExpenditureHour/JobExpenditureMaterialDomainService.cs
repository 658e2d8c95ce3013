// The client's JobExpenditureMaterialDomainContext addresses this service in the JobExpenditure namespace, whose data
// context has the tables it reads; no client context calls it under JobExpenditureHour.
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data.Linq;
	using System.Linq;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	
    /// <summary>
	/// Summary description for JobExpenditureMaterialDomainService
	/// </summary>
	[EnableClientAccessAttribute()]
    public class JobExpenditureMaterialDomainService : WorkBookDomainService<JobExpenditureHourDataClassesDataContext>
	{
        /// <summary>
        /// Totals the job's material per material date. Rows are grouped on JobID and MatDate, and
        /// since the filter fixes JobID, each distinct date gives one row. Cost and sale are summed
        /// as quantity times unit price, so two rows on one date, Qty 2 at Cost 10 and Qty 1 at
        /// Cost 5, give CostSum 25.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<JobMaterialExpenseSum> GetMaterialSumByDate(int? currentJobId)
        {
            // The query is deferred and reaches the database only when the foreach below
            // enumerates it. No ordering is applied, so row order, and with it the assigned IDs,
            // follow whatever order the database returns.
            var jobMatGroup = from jobMat in DataContext.JobMaterialExpenses
                                         where jobMat.JobID == currentJobId
                                         group jobMat by new { jobMat.JobID, jobMat.MatDate } into grp
                                         select new
                                         {
                                             MatDate = grp.Key.MatDate,
                                             CostSum = grp.Sum(o => (o.Qty * o.Cost)),
                                             SaleSum = grp.Sum(o => (o.Qty * o.Sale))
                                         };
            // The grouped rows are copied into JobMaterialExpenseSum objects because the anonymous
            // projection cannot be returned from the method.
            List<JobMaterialExpenseSum> list = new List<JobMaterialExpenseSum>();

            JobMaterialExpenseSum jobActExp = null;

            int i = 0;

            foreach (var item in jobMatGroup)
            {
                jobActExp = new JobMaterialExpenseSum();
                // IDs are numbered 0, 1, 2 in enumeration order, so each row in the returned list
                // has a distinct ID within this one result.
                jobActExp.ID = i;
                jobActExp.MatDate = item.MatDate;
                jobActExp.CostSum = item.CostSum;
                jobActExp.SaleSum = item.SaleSum;
                list.Add(jobActExp);
                i = i + 1;
            }

            // The returned queryable wraps the in-memory list, so any further query operators
            // applied to it run over these objects rather than in SQL.
            return list.AsQueryable<JobMaterialExpenseSum>();
        }

        [RequiresAuthentication]
        public IQueryable<JobMaterialExpenseSum> GetMaterialSumByActivity(int? currentJobId)
        {
            // The user's locale id selects which language of activity text is joined below.
            var lcidParm = DataContext.UserLCID(DataContext.GetUID());

			// Reading Value requires UserLCID to return a value for the current user; a null
			// result makes this line throw before any query runs.
			int lcid = lcidParm.Value;
			
            // This is an inner join on the user's language, so material rows whose activity has no
            // text in that language are left out of every total.
            var jobMatGroup = from jobMat in DataContext.JobMaterialExpenses
                                         join act in DataContext.ActLangs on jobMat.AID equals act.Aid
                                         where jobMat.JobID == currentJobId && act.LCID == lcid
                                         group jobMat by new { JobId = jobMat.JobID, AID = jobMat.AID, ActTxt = act.ActTxt } into grp
                                         select new
                                         {
                                             AID = grp.Key.AID,
                                             AcTxt = grp.Key.ActTxt,
                                             CostSum = grp.Sum(o => (o.Qty * o.Cost)),
                                             SaleSum = grp.Sum(o => (o.Qty * o.Sale))
                                         };
            List<JobMaterialExpenseSum> list = new List<JobMaterialExpenseSum>();

            JobMaterialExpenseSum jobActExp = null;

			int count = 0;

            foreach (var item in jobMatGroup)
            {
                jobActExp = new JobMaterialExpenseSum();
                jobActExp.ID = count;
                jobActExp.CostSum = item.CostSum;
                // The label joins the activity id and its text, so AID 12 with text "Painting"
                // becomes "12 - Painting"; MatDate stays unset for these rows.
                jobActExp.ActTxt = item.AID.ToString() + " - " + item.AcTxt;
                jobActExp.SaleSum = item.SaleSum;
                list.Add(jobActExp);
                count = count + 1;
            }

            return list.AsQueryable<JobMaterialExpenseSum>(); 
        }
		
		/// <summary>
		/// Totals the job's material per material id. Grouping uses both MatID and the description
		/// from wbMats, and the inner join drops rows whose MatID has no wbMats entry.
		/// </summary>
		[RequiresAuthentication]
        public IQueryable<JobMaterialExpenseSum> GetMaterialSumByType(int? currentJobId)
        {

            var jobMatGroup = from jobMat in DataContext.JobMaterialExpenses
                                         join wMat in DataContext.wbMats on jobMat.MatID equals wMat.MatID
                                         where jobMat.JobID == currentJobId
                                         group jobMat by new { JobId = jobMat.JobID, MatID = jobMat.MatID, MatDescription = wMat.MatDescription } into grp
											select new
											{
												Description = grp.Key.MatDescription,
												QtySum = grp.Sum(o => o.Qty),
												CostSum = grp.Sum(o => (o.Qty * o.Cost)),
												SaleSum = grp.Sum(o => (o.Qty * o.Sale))
											};

			List<JobMaterialExpenseSum> list = new List<JobMaterialExpenseSum>();

			JobMaterialExpenseSum jobActExp = null;

			int i = 0;

			foreach (var item in jobMatGroup)
			{
				jobActExp = new JobMaterialExpenseSum();
				jobActExp.ID = i;
				jobActExp.MatDescription = item.Description;
				// Qty carries the summed quantity of the group here, not a single row's quantity.
				jobActExp.Qty = item.QtySum;
				jobActExp.CostSum = item.CostSum;
				jobActExp.SaleSum = item.SaleSum;
				list.Add(jobActExp);
				i = i + 1;
			}

			return list.AsQueryable<JobMaterialExpenseSum>();
        }
		
		/// <summary>
		/// Grouping on JobID under a filter to one JobID yields at most one row, holding the job's
		/// total cost and sale. A job with no material rows returns an empty list, not a row of
		/// zeros.
		/// </summary>
		[RequiresAuthentication]
		public IQueryable<JobMaterialExpenseSum> GetMaterialSumary(int? currentJobId)
		{
			var jobMatGroup = from jobMat in DataContext.JobMaterialExpenses
							where jobMat.JobID == currentJobId
							group jobMat by new { jobMat.JobID } into grp
							select new
							{
							CostSum = grp.Sum(o => (o.Qty * o.Cost)),
							SaleSum = grp.Sum(o => (o.Qty * o.Sale))
							};
			List<JobMaterialExpenseSum> list = new List<JobMaterialExpenseSum>();

			JobMaterialExpenseSum jobMatExp = null;

			int i = 0;

			foreach (var item in jobMatGroup)
			{
				jobMatExp = new JobMaterialExpenseSum();
				jobMatExp.ID = i;
				jobMatExp.CostSum = item.CostSum;
				jobMatExp.SaleSum = item.SaleSum;
				list.Add(jobMatExp);
				i = i + 1;
			}

			return list.AsQueryable<JobMaterialExpenseSum>();
		}

		[RequiresAuthentication]
		public IQueryable<JobMaterialExpenseSum> GetAllMaterialRecords(int? currentJobId)
		{
			// The locale id is used inside the query without reading Value, so the comparison
			// below is translated together with the rest of the query.
			var lcid = DataContext.UserLCID(DataContext.GetUID());

			// Both joins are left joins, so material rows without activity text in the user's
			// language or without a matching employee still appear, with ActTxt or EmpName null.
			// Rows are ordered by MatDate, so the IDs follow date order.
			var jobMats = from jobMat in DataContext.JobMaterialExpenses
						  join act in DataContext.ActLangs.Where(a => a.LCID == lcid) on jobMat.AID equals act.Aid into acts
						  from act in acts.DefaultIfEmpty()
						  join emp in DataContext.Emps on jobMat.RessID equals emp.EmpId into emps
						  from emp in emps.DefaultIfEmpty()
						  where jobMat.JobID == currentJobId
						  orderby jobMat.MatDate
						  select new
						  {
							  jobMat.MatID,
							  jobMat.MatDescription,
							  jobMat.MatDate,
							  jobMat.Qty,
							  jobMat.Cost,
							  jobMat.Sale,
							  jobMat.RegDate,
							  jobMat.JournNo,
							  jobMat.PostDate,
							  jobMat.UpdateDate,
							  jobMat.UpdateType,
							  ActTxt = act.ActTxt,
							  EmpName = emp.EmpName
						  };
			List<JobMaterialExpenseSum> list = new List<JobMaterialExpenseSum>();

			int i = 0;

			foreach (var item in jobMats)
			{
				list.Add(new JobMaterialExpenseSum
				{
					ID = i,
					MatID = item.MatID,
					MatDescription = item.MatDescription,
					MatDate = item.MatDate,
					Qty = item.Qty,
					Cost = item.Cost,
					Sale = item.Sale,
					CostSum = item.Qty * item.Cost,
					SaleSum = item.Qty * item.Sale,
					RegDate = item.RegDate,
					JournNo = item.JournNo,
					PostDate = item.PostDate,
					UpdateDate = item.UpdateDate,
					UpdateType = item.UpdateType,
					ActTxt = item.ActTxt,
					EmpName = item.EmpName
				});
				i = i + 1;
			}

			return list.AsQueryable<JobMaterialExpenseSum>();
		}

		/// <summary>
		/// Totals the job's material per resource. The inner join on Emps drops rows whose RessID
		/// matches no employee, and grouping on both RessID and EmpName gives one row per resource.
		/// </summary>
		[RequiresAuthentication]
		public IQueryable<JobMaterialExpenseSum> GetMaterialSumByResource(int? currentJobId)
		{
			var jobMatGroup = from jobMat in DataContext.JobMaterialExpenses
							  join emp in DataContext.Emps on jobMat.RessID equals emp.EmpId
							  where jobMat.JobID == currentJobId
							  group jobMat by new { JobId = jobMat.JobID, RessID = jobMat.RessID, EmpName = emp.EmpName } into grp
							  select new
							  {
								  EmpName = grp.Key.EmpName,
								  QtySum = grp.Sum(o => o.Qty),
								  CostSum = grp.Sum(o => (o.Qty * o.Cost)),
								  SaleSum = grp.Sum(o => (o.Qty * o.Sale))
							  };

			List<JobMaterialExpenseSum> list = new List<JobMaterialExpenseSum>();

			int i = 0;

			foreach (var item in jobMatGroup)
			{
				list.Add(new JobMaterialExpenseSum
				{
					ID = i,
					EmpName = item.EmpName,
					Qty = item.QtySum,
					CostSum = item.CostSum,
					SaleSum = item.SaleSum
				});
				i = i + 1;
			}

			return list.AsQueryable<JobMaterialExpenseSum>();
		}

		[RequiresAuthentication]
		public IQueryable<JobMaterialExpenseSum> GetJobMatExps()
		{
			// Returns the context's JobMaterialExpenseSums set as it is. It applies no job filter,
			// assigns no IDs and does not copy anything into a list.
			return DataContext.JobMaterialExpenseSums;
		}

	}
}
