/*
 * Serves read-only views of a job's registered hours to clients. Most public query methods filter
 * one LINQ to SQL table or view by job, and some also by a date range, then copy the rows into
 * JobExpendiureHour objects. Every built list numbers its rows from zero in RecId and stamps a
 * ShowType from 1 to 8 that marks which view produced it. One entity type therefore carries detail
 * lines, per-employee, per-activity, per-month and per-task sums, and employee shares.
 * GetJobExpenditureHourSum folds a period into a single totals row, and the plain Get methods hand
 * out whole tables unchanged.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using WorkBook.Server.Services.JobBook.Scheduling;

    #endregion


    /// <summary>
    /// Exposes the public query methods below to RIA Services clients; each one also carries
    /// RequiresAuthentication, so an anonymous call is refused before the method body runs.
    /// </summary>
    [EnableClientAccess()]
    public class JobExpenditureHourDomainService : WorkBookDomainService<JobExpenditureHourDataClassesDataContext>
    {
        /// <summary>
        /// Get  JobExpenditureHour from TimeRegApproveStatus.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<JobExpendiureHour> GetJobExpenditureHourByApprStatus(int currentJob, DateTime? fromDate, DateTime? toDate)
        {
            int? uid = this.DataContext.UserLCID(this.DataContext.GetUID());
            int u = uid.GetValueOrDefault();

            List<JobExpendiureHour> lst = new List<JobExpendiureHour>();

            // Sorting by RegDate is part of the query sent to the database, so the rows arrive in
            // date order. The loop below keeps that order when it assigns RecId.
            var tras = from t in this.DataContext.TimeRegApproveStatus
                       orderby t.RegDate
                       select new
                       {
                           AID = t.AID,
                           JobId = t.JobId,
                           ActTxt = t.ActTxt,
                           RegHrs = t.RegHrs,
                           CostTot = t.CostTotal,
                           SaleTot = t.SaleTotal,
                           RegDate = t.RegDate,
                           EmpName = t.EmpName,
                           ApprEmpIni = t.ApprEmpIni,
                           ApprEmpDate = t.ApprEmpDate,
                           ApprManIni = t.ApprManIni,
                           ApprManDate = t.ApprManDate,
                           ApprStat = t.ApprStat
                       };
            // The job filter is added after the projection, but it is still part of the same
            // query. Nothing is fetched until the foreach runs, so the database receives one SQL
            // statement with all the filters.
            tras = tras.Where(x => x.JobId == currentJob);

            if (fromDate.HasValue)
            {
                // The time of day in fromDate is dropped, so the lower bound is inclusive from
                // midnight of that day.
                tras = tras.Where(x => x.RegDate >= fromDate.Value.Date);
            }

            if (toDate.HasValue)
            {
                // toDate is also cut to midnight, so a RegDate carrying a later time on that same
                // day is above the bound and is left out. A RegDate stored as a bare date on that
                // day is kept.
                tras = tras.Where(x => x.RegDate <= toDate.Value.Date);
            }

            // RecId counts from 0 in the order the rows arrive, for example 0, 1, 2 for three
            // registrations. It is unique only within the one list this call returns.
            int i = 0;
            foreach (var t in tras)
            {
                JobExpendiureHour ti = new JobExpendiureHour();
                ti.RecId = i;
                ti.AID = t.AID;
                ti.Acttxt = t.ActTxt;
                ti.RegHrs = t.RegHrs;
                ti.CostTot = t.CostTot;
                ti.SaleTot = t.SaleTot;
                ti.RegDate = t.RegDate;
                ti.EmpName = t.EmpName;
                ti.ApprEmpIni = t.ApprEmpIni;
                ti.ApprEmpDate = t.ApprEmpDate;
                ti.ApprManIni = t.ApprManIni;
                ti.ApprManDate = t.ApprManDate;
                ti.ApprStat = t.ApprStat;
                // ShowType 4 marks rows taken from the approval-status view, including the
                // employee and manager approval initials and dates.
                ti.ShowType = 4;
                lst.Add(ti);
                i++;
            }


            // The list is wrapped with AsQueryable, so any query a client composes on this result
            // runs in memory over these objects and not in the database.
            return lst.AsQueryable<JobExpendiureHour>();
        }

        /// <summary>
        /// Get  JobExpenditureHour from EmpShare.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<JobExpendiureHour> GetJobExpenditureHourByEmpShare(int currentJob)
        {

            List<JobExpendiureHour> lst = new List<JobExpendiureHour>();

            // JobId is fixed by the where clause, so the ordering in effect sorts employees by
            // their share of the sale sum, largest first.
            var tses = from tes in this.DataContext.TimeregStatisticsEmpShares
                       where tes.JobId == currentJob
                       orderby tes.JobId, tes.SaleSumShare descending
                       select new
                       {
                           JobId = tes.JobId,
                           EmpName = tes.EmpName,
                           RegHrsTotal = tes.RegHrsTotal,
                           RegHrsEmp = tes.RegHrsEmp,
                           RegHrsShare = tes.RegHrsShare,
                           SaleSumTotal = tes.SaleSumTotal,
                           SaleSumEmp = tes.SaleSumEmp,
                           SaleSumShare = tes.SaleSumShare
                       };

            int i = 0;
            foreach (var t in tses)
            {
                JobExpendiureHour ti = new JobExpendiureHour();
                ti.RecId = i;
                ti.EmpName = t.EmpName;
                ti.RegHrsTotal = t.RegHrsTotal;
                ti.RegHrsEmp = t.RegHrsEmp;
                ti.RegHrsShare = t.RegHrsShare;
                ti.SaleSumTotal = t.SaleSumTotal;
                ti.SaleSumEmp = t.SaleSumEmp;
                ti.SaleSumShare = t.SaleSumShare;
                // ShowType 5 marks rows that carry each employee's hours and sale totals with
                // their shares. JobId is read in the projection but is not copied to the result.
                ti.ShowType = 5;
                lst.Add(ti);
                i++;
            }


            return lst.AsQueryable<JobExpendiureHour>();
        }

        /// <summary>
        /// Get  JobExpenditureHour from JobExpendiureGroupByJobMonth.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<JobExpendiureHour> GetJobExpenditureHourByMonth(int currentJob)
        {
            List<JobExpendiureHour> lst = new List<JobExpendiureHour>();

            var tses = from t in this.DataContext.TimeregGroupByJobMonths
                       where t.JobId == currentJob
                       orderby t.JobId, t.RegMonth
                       select new
                       {
                           // GetYear and GetMonth are local methods. They run on each fetched row
                           // in the final projection, while the where and orderby clauses are
                           // still done in the database.
                           YearTxt = GetYear(t.RegMonth),
                           MonthTxt = GetMonth(t.RegMonth),
                           RegHrsSum = t.RegHrsSum,
                           SaleSum = t.SaleSum,
                           CostSum = t.CostSum
                       };

            int i = 0;
            foreach (var t in tses)
            {
                JobExpendiureHour ti = new JobExpendiureHour();
                ti.RecId = i;
                // Joins the year and the uppercased month text with a space. A null RegMonth gives
                // two empty strings, so MonthTxt becomes a single space.
                ti.MonthTxt = t.YearTxt + " " + t.MonthTxt.ToUpper();
                ti.RegHrsSum = t.RegHrsSum;
                ti.SaleSum = t.SaleSum;
                ti.CostSum = t.CostSum;
                // ShowType 6 marks one line per registration month for the whole job. Because rows
                // are sorted by RegMonth, the months appear in time order.
                ti.ShowType = 6;
                lst.Add(ti);
                i++;
            }


            return lst.AsQueryable<JobExpendiureHour>();
        }

        /// <summary>
        /// Get  JobExpenditureHour from JobExpendiureGroupByJobMonth.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<JobExpendiureHour> GetJobExpenditureHourByEmpMonth(int currentJob)
        {
            List<JobExpendiureHour> lst = new List<JobExpendiureHour>();

            // Same month view as GetJobExpenditureHourByMonth, but read from the per-employee
            // month view. Each month can therefore yield several lines, one per employee in that
            // view.
            var tses = from t in this.DataContext.TimeregGroupByJobEmpMonths
                       where t.JobId == currentJob
                       orderby t.JobId, t.RegMonth
                       select new
                       { 
                           YearTxt = GetYear(t.RegMonth),
                           MonthTxt = GetMonth(t.RegMonth),
                           EmpName = t.EmpName,
                           RegHrsSum = t.RegHrsSum,
                           SaleSum = t.SaleSum,
                           CostSum = t.CostSum
                       };

            int i = 0;
            foreach (var t in tses)
            {
                JobExpendiureHour ti = new JobExpendiureHour();
                ti.RecId = i;
                ti.EmpName = t.EmpName;
                ti.MonthTxt = t.YearTxt + " " + t.MonthTxt.ToUpper();
                ti.RegHrsSum = t.RegHrsSum;
                ti.SaleSum = t.SaleSum;
                ti.CostSum = t.CostSum;
                // ShowType 7 marks the month lines that are split by employee.
                ti.ShowType = 7;
                lst.Add(ti);
                i++;
            }


            return lst.AsQueryable<JobExpendiureHour>();
        }


        /// <summary>
        /// Get  JobExpenditureHour from JobExpendiureGroupByTask.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<JobExpendiureHour> GetJobExpenditureHourByTask(int currentJob)
        {
            List<JobExpendiureHour> lst = new List<JobExpendiureHour>();

            // Sorting by plan, then phase number, then task number, then employee keeps the lines
            // of one task together under their phase.
            var tses = from t in this.DataContext.TimeregGroupByTasks
                       where t.JobId == currentJob
                       orderby t.PlanTitle, t.JobId, t.PhsNo, t.TNo, t.EmpName
                       select new
                       {
                           PlanTitle = t.PlanTitle,
                           PhsDescr = t.PhsNo.ToString() + " - " + t.PhsName,
                           TaskDescr = t.TaskDescr,
                           EmpName = t.EmpName,
                           TaskHrs = t.TaskHrs,
                           RegHrs = t.RegHrs,
                           HrsDiff = t.HrsDiff
                       };

            int i = 0;
            foreach (var t in tses)
            {
                JobExpendiureHour ti = new JobExpendiureHour();
                ti.RecId = i;
                ti.EmpName = t.EmpName;
                ti.PlanTitle = t.PlanTitle;
                ti.TaskDescription = t.TaskDescr;
                ti.TaskHrs = t.TaskHrs;
                ti.PhsDescr = t.PhsDescr;
                ti.RegHrs = t.RegHrs;
                ti.HrsDiff = t.HrsDiff;
                // ShowType 8 marks task lines. Each carries planned hours, registered hours and
                // their difference as read from the view.
                ti.ShowType = 8;
                lst.Add(ti);
                i++;
            }


            return lst.AsQueryable<JobExpendiureHour>();
        }

        /// <summary>
        /// Get summary for current job.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<JobExpenditureHourSum> GetJobExpenditureHourSum(int currentJob, DateTime? fromDate, DateTime? toDate)
        {
            List<JobExpenditureHourSum> lst = new List<JobExpenditureHourSum>();

            // Registrations are grouped by their hours, rates, date and job together. Two
            // registrations of 2 hours on the same day, both at cost 100 and sale 150, form one
            // group with Hours 4, CostTot 400 and SaleTot 600. Summing all groups therefore gives
            // the same totals as summing every registration.
            var timeRegs = from t in this.DataContext.TimeRegs
                           group t by new { t.RegHrs, t.Sale, t.Cost, t.RegDate, t.JobId } into g
                           select new
                           {
                               JobId = g.Key.JobId,
                               RegDate = g.Key.RegDate,
                               RegHrs = g.Key.RegHrs,
                               Hours = g.Sum(x => x.RegHrs),
                               CostTot = g.Sum(x => x.Cost * x.RegHrs),
                               SaleTot = g.Sum(x => x.Sale * x.RegHrs)
                           };

            // The job filter applies to the group keys. A group whose RegHrs key is null is
            // dropped along with all its registrations.
            timeRegs = timeRegs.Where(x => x.JobId == currentJob && x.RegHrs != null);

            if (fromDate.HasValue)
            {
                timeRegs = timeRegs.Where(x => x.RegDate >= fromDate.Value.Date);
            }

            if (toDate.HasValue)
            {
                timeRegs = timeRegs.Where(x => x.RegDate <= toDate.Value.Date);
            }

            // The totals start at zero, so a job with no matching registrations still gets one row
            // with zeros. The nullable arithmetic means a single null Hours, CostTot or SaleTot
            // turns that total null for the rest of the loop.
            decimal? hrs = 0;
            decimal? cost = 0;
            decimal? sale = 0;

            foreach (var t in timeRegs)
            {
                hrs = hrs + t.Hours;
                cost = cost + t.CostTot;
                sale = sale + t.SaleTot;
            }


            JobExpenditureHourSum job = new JobExpenditureHourSum();
            // Only one summary row is ever returned, so its ID is the same constant on every call.
            job.ID = "1";
            job.HrsTot = hrs;
            job.CostTot = cost;
            job.SaleTot = sale;
            lst.Add(job);

            return lst.AsQueryable<JobExpenditureHourSum>();
        }

        /// <summary>
        /// Implements reading linqtosql configuration.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<Act> GetActs()
        {
            // This and the following table methods return the table as an unexecuted query.
            // Filters a caller composes on it are translated into SQL and run in the database.
            return this.DataContext.Acts;
        }

        /// <summary>
        /// Implements reading linqtosql configuration.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<ActLang> GetActLangs()
        {
            return this.DataContext.ActLangs;
        }

        /// <summary>
        /// Implements reading linqtosql configuration.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<Emp> GetEmps()
        {
            return this.DataContext.Emps;
        }

        /// <summary>
        /// Implements reading linqtosql configuration.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<RessMedarb> GetRessMedarbs()
        {
            return this.DataContext.RessMedarbs;
        }

        /// <summary>
        /// Implements reading linqtosql configuration.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<RessSel> GetRessSels()
        {
            return this.DataContext.RessSels;
        }

        /// <summary>
        /// Implements reading linqtosql configuration.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<TimeReg> GetTimeRegs()
        {
            return this.DataContext.TimeRegs;
        }

        /// <summary>
        /// Implements reading linqtosql configuration.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<TimeRegApproveStatus> GetTimeRegApproveStatus()
        {
            return this.DataContext.TimeRegApproveStatus;
        }

        /// <summary>
        /// Implements reading linqtosql configuration.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<TimeregGroupByJobEmpMonth> GetTimeregGroupByJobEmpMonths()
        {
            return this.DataContext.TimeregGroupByJobEmpMonths;
        }

        /// <summary>
        /// Implements reading linqtosql configuration.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<TimeregGroupByJobMonth> GetTimeregGroupByJobMonths()
        {
            return this.DataContext.TimeregGroupByJobMonths;
        }

        /// <summary>
        /// Implements reading linqtosql configuration.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<TimeregGroupByTask> GetTimeregGroupByTasks()
        {
            return this.DataContext.TimeregGroupByTasks;
        }

        /// <summary>
        /// Implements reading linqtosql configuration.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<TimeRegRate> GetTimeRegRates()
        {
            return this.DataContext.TimeRegRates;
        }

        /// <summary>
        /// Implements reading linqtosql configuration.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<TimeregStatisticsEmpShare> GetTimeregStatisticsEmpShares()
        {
            return this.DataContext.TimeregStatisticsEmpShares;
        }

        /// <summary>
        /// Implements reading linqtosql configuration.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<EnumTableResult> GetEnumTableResult()
        {
            // Calls the data context's EnumTable with a fixed argument and turns the result into a
            // queryable. The caller receives at most its first 8 rows.
            return this.DataContext.EnumTable(433).AsQueryable().Take(8);
        }

        /// <summary>
        /// Get text for month.
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        private string GetMonthText(int month)
        {
            // Looks up a description for the given month number through GetEnumDescr, with the
            // same fixed first argument and null third argument that GetMonth uses.
            return this.DataContext.GetEnumDescr(49, month, null);
        }

        /// <summary>
        /// Get text for year.
        /// </summary>
        private string GetYear(DateTime? date)
        {
            // An empty string is returned for a null date, so callers can join the result into
            // text without a null check.
            string y = string.Empty;

            if (date.HasValue)
            {
                y = date.Value.Year.ToString();
            }

            return y;
        }

        /// <summary>
        /// Get text for month.
        /// </summary>
        private string GetMonth(DateTime? date)
        {
            string m = string.Empty;

            if (date.HasValue)
            {
                // Takes only the month number (1 to 12) from the date for the GetEnumDescr lookup.
                // A null date skips the lookup and returns an empty string.
                m = this.DataContext.GetEnumDescr(49, date.Value.Month, null).ToString();
            }

            return m;
        }

        // The job's time registrations of the period (TimeRegApproveStatus rows), one line each (ShowType 1), summed
        // per employee (2) and per activity (3), numbered as the other lists are.
        private IQueryable<TimeRegApproveStatus> TimeRegsOfPeriod(int currentJob, DateTime? fromDate, DateTime? toDate)
        {
            // Job and period filtering is composed here as an unexecuted query. Each caller can
            // then add its own ordering or grouping, and the whole query still runs as one
            // database query.
            var tras = this.DataContext.TimeRegApproveStatus.Where(x => x.JobId == currentJob);

            if (fromDate.HasValue)
            {
                tras = tras.Where(x => x.RegDate >= fromDate.Value.Date);
            }

            if (toDate.HasValue)
            {
                tras = tras.Where(x => x.RegDate <= toDate.Value.Date);
            }

            return tras;
        }

        [RequiresAuthentication]
        public IQueryable<JobExpendiureHour> GetAllJobExpendiureHour(int currentJob, DateTime? fromDate, DateTime? toDate)
        {
            List<JobExpendiureHour> lst = new List<JobExpendiureHour>();

            int i = 0;
            // Unlike GetJobExpenditureHourByApprStatus, these detail lines also carry the
            // registration text and the unit Cost and Sale next to the totals. Rows are still
            // ordered by RegDate.
            foreach (var t in TimeRegsOfPeriod(currentJob, fromDate, toDate).OrderBy(x => x.RegDate))
            {
                JobExpendiureHour ti = new JobExpendiureHour();
                ti.RecId = i;
                ti.AID = t.AID;
                ti.Acttxt = t.ActTxt;
                ti.EmpName = t.EmpName;
                ti.RegDate = t.RegDate;
                ti.RegDescr = t.RegDescr;
                ti.RegHrs = t.RegHrs;
                ti.Cost = t.Cost;
                ti.Sale = t.Sale;
                ti.CostTot = t.CostTotal;
                ti.SaleTot = t.SaleTotal;
                ti.ApprStat = t.ApprStat;
                ti.ShowType = 1;
                lst.Add(ti);
                i++;
            }

            return lst.AsQueryable<JobExpendiureHour>();
        }

        [RequiresAuthentication]
        public IQueryable<JobExpendiureHour> GetJobExpenditureHourByEmployee(int currentJob, DateTime? fromDate, DateTime? toDate)
        {
            // Rows are grouped by the EmpName text, so registrations that share a name are summed
            // into one line. Lines are sorted alphabetically by that name.
            var sums = from t in TimeRegsOfPeriod(currentJob, fromDate, toDate)
                       group t by t.EmpName into grp
                       orderby grp.Key
                       select new
                       {
                           EmpName = grp.Key,
                           RegHrsSum = grp.Sum(x => x.RegHrs),
                           CostSum = grp.Sum(x => x.CostTotal),
                           SaleSum = grp.Sum(x => x.SaleTotal)
                       };

            List<JobExpendiureHour> lst = new List<JobExpendiureHour>();

            int i = 0;
            foreach (var t in sums)
            {
                JobExpendiureHour ti = new JobExpendiureHour();
                ti.RecId = i;
                ti.EmpName = t.EmpName;
                ti.RegHrsSum = t.RegHrsSum;
                ti.CostSum = t.CostSum;
                ti.SaleSum = t.SaleSum;
                ti.ShowType = 2;
                lst.Add(ti);
                i++;
            }

            return lst.AsQueryable<JobExpendiureHour>();
        }

        [RequiresAuthentication]
        public IQueryable<JobExpendiureHour> GetJobExpenditureHourByWorktype(int currentJob, DateTime? fromDate, DateTime? toDate)
        {
            var sums = from t in TimeRegsOfPeriod(currentJob, fromDate, toDate)
                       group t by new { t.AID, t.ActTxt } into grp
                       orderby grp.Key.AID
                       select new
                       {
                           grp.Key.AID,
                           grp.Key.ActTxt,
                           RegHrsSum = grp.Sum(x => x.RegHrs),
                           CostSum = grp.Sum(x => x.CostTotal),
                           SaleSum = grp.Sum(x => x.SaleTotal)
                       };

            List<JobExpendiureHour> lst = new List<JobExpendiureHour>();

            int i = 0;
            foreach (var t in sums)
            {
                JobExpendiureHour ti = new JobExpendiureHour();
                ti.RecId = i;
                ti.AID = t.AID;
                ti.Acttxt = t.ActTxt;
                ti.RegHrsSum = t.RegHrsSum;
                ti.CostSum = t.CostSum;
                ti.SaleSum = t.SaleSum;
                // ShowType 3 marks per-activity sums. Together with types 1 and 2, they are the
                // three views that share the TimeRegsOfPeriod filter.
                ti.ShowType = 3;
                lst.Add(ti);
                i++;
            }

            return lst.AsQueryable<JobExpendiureHour>();
        }
    }
}
