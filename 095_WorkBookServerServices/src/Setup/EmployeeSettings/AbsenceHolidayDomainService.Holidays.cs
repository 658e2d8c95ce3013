// The company holidays of an employee's holiday period (dbo.HolidayCalendarView, the view 008's
// EmployeeHolidayCalendarVisualization names) and the employee's work day average method (Emp.WorkDayAverageMethod,
// else the company's Comp.WorkDayAverageMethod, enumeration 602), as the client's AbsenceHolidayDomainContext asks for them.
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    public partial class AbsenceHolidayDomainService
    {
        /// <summary>
        /// Both the period and the employee must match, so a wrong pairing gives an empty list
        /// rather than an error; the query stays deferred and comes back sorted by day.
        /// </summary>
        public IQueryable<HolidayCalendarView> GetHolidaysFromCompany(int compHoliPeriodId, int empId)
        {
            return DataContext.GetTable<HolidayCalendarView>()
                .Where(h => h.CompHoliPeriodId == compHoliPeriodId && h.EmpId == empId)
                .OrderBy(h => h.DayOff);
        }

        /// <summary>
        /// The work day average method that applies to the employee: the employee's own, else the company's.
        /// </summary>
        [Invoke]
        public int GetEmpWorkDayAverageSetting(int empId)
        {
            // This is an inner join on the employee's company, so an employee whose CompId has no
            // Comp row gives no result. SingleOrDefault cannot see two rows, because EmpId and
            // CompID are each a primary key.
            var setting = (from e in DataContext.GetTable<EmpWorkDayAverage>()
                           join c in DataContext.GetTable<CompWorkDayAverage>() on e.CompId equals c.CompID
                           where e.EmpId == empId
                           select new { e.WorkDayAverageMethod, CompMethod = c.WorkDayAverageMethod }).SingleOrDefault();
            // An unknown employee, or one without a company row, gets 0.
            if (setting == null)
                return 0;
            // A null employee method falls back to the company's: for example, null with a company
            // method of 2 gives 2, and 1 with a company method of 2 gives 1.
            return setting.WorkDayAverageMethod ?? setting.CompMethod;
        }
    }

    /// <summary>
    /// The three key columns make a row unique per employee, period and day off.
    /// </summary>
    [Table(Name = "dbo.HolidayCalendarView")]
    public class HolidayCalendarView
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompHoliPeriodId { get; set; }

        [Key]
        [Column(DbType = "DateTime NOT NULL", IsPrimaryKey = true)]
        public DateTime DayOff { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DayOffName { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int DayTypeId { get; set; }
    }

    /// <summary>
    /// Only the columns the lookup reads are mapped from dbo.Emp; its company's method is left for
    /// CompWorkDayAverage.
    /// </summary>
    [Table(Name = "dbo.Emp")]
    public class EmpWorkDayAverage
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "Int")]
        public int? WorkDayAverageMethod { get; set; }
    }

    /// <summary>
    /// The company method is NOT NULL, so it always gives a value when the employee's own is null.
    /// </summary>
    [Table(Name = "dbo.Comp")]
    public class CompWorkDayAverage
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int WorkDayAverageMethod { get; set; }
    }
}
