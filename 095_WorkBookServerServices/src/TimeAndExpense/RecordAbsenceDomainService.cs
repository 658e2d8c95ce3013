namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using WorkBook.License;
    using System.Linq.Expressions;

    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class RecordAbsenceDomainService : WorkBookDomainService<RecordAbsenceDataClassesDataContext>
    {
        public IQueryable<AbsenceCode> GetAbsenceCodes()
        {
            return DataContext.AbsenceCodes;
        }

        /// <summary>
        /// Returns absence codes for the employee's company (or for the company itself where isCompId is set), with a
        /// "&lt;Select&gt;" entry at index 0 marked by Id -1.
        /// </summary>
        public IQueryable<AbsenceCode> GetAbsence(int refId, bool isCompId)
        {
            IQueryable<AbsenceCode> absences;

            AbsenceCode tempAbsenceCode = new AbsenceCode();
            tempAbsenceCode.Id = -1;
            tempAbsenceCode.Descr = "<Select>";

            List<int> dayTypeList = new List<int> { CommonDayWorkType.CASUAL, CommonDayWorkType.CASUALOT_WORKING, CommonDayWorkType.CASUALOT_OFF,
                CommonDayWorkType.WEEKLY, CommonDayWorkType.WEEKLY_1_POINT_5, CommonDayWorkType.WEEKLY_2, CommonDayWorkType.WEEKLY_3};
            // If the employee is unknown, SingleOrDefault yields no company, so no real codes
            // match and only "<Select>" comes back.
            absences =
                from abs in DataContext.AbsenceCodes
                join job in DataContext.JobAbsences on abs.JobId equals job.JobID
                where dayTypeList.Contains(abs.DayTypeId) && abs.Blocked == false
                    && abs.CompId == (isCompId ? refId : DataContext.Emps.Where(emp => emp.EmpId == refId).Select(emp => emp.CompId).SingleOrDefault())
                    && job.JobStatusID < 4
                orderby abs.Descr
                select abs;

            // Convert to list so we can add <Select>
            List<AbsenceCode> tempList = new List<AbsenceCode>();

            // Runs the query here; the placeholder cannot be added to a database query.
            tempList = absences.AsQueryable().ToList();
            // Inserted after sorting so it always stays first.
            tempList.Insert(0, tempAbsenceCode);
            
            return tempList.AsQueryable();
        }

        // Add create absence request.
        [Invoke]
        public string AbsenceRequestCreate(int? empID, int? absenceID, string fromDate, string toDate, decimal? hour, string dscr)
        {
            int errID;
            // Dates are parsed with invariant culture and time is dropped, so the client must send
            // culture-neutral strings; an empty fromDate throws.
            DateTime openDate = DateTime.Parse(fromDate, System.Globalization.CultureInfo.InvariantCulture).Date;
            // An empty toDate is passed as null.
            DateTime? openEndDate = string.IsNullOrEmpty(toDate) ? (DateTime?)null : DateTime.Parse(toDate, System.Globalization.CultureInfo.InvariantCulture).Date;

            errID = DataContext.AbsenceRequestCreate(CurrentUser.UserID, empID, absenceID, openDate, openEndDate, hour, dscr);
            // Any non-zero code from the procedure becomes an exception for the client; a created request has no
            // message to show.
            if (errID != 0)
            {
                ThrowExceptionFromErrorID(errID);
            }
            return null;
        }

        /// <summary>
        /// The absence request of each of the employees (ids separated by ';'); the messages of the requests that
        /// fail, one a line, are the answer the screen shows.
        /// </summary>
        [Invoke]
        public string AbsenceRequestCreateMulti(string empIds, int? absenceID, string fromDate, string toDate, decimal? hour, string dscr)
        {
            DateTime openDate = DateTime.Parse(fromDate, System.Globalization.CultureInfo.InvariantCulture).Date;
            DateTime? openEndDate = string.IsNullOrEmpty(toDate) ? (DateTime?)null : DateTime.Parse(toDate, System.Globalization.CultureInfo.InvariantCulture).Date;

            var messages = new List<string>();
            foreach (var empId in empIds.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse))
            {
                int errID = DataContext.AbsenceRequestCreate(CurrentUser.UserID, empId, absenceID, openDate, openEndDate, hour, dscr);
                if (errID != 0)
                {
                    messages.Add(GetMessageByID(errID));
                }
            }
            return string.Join(Environment.NewLine, messages);
        }

        public IQueryable<CompForAbsence> GetCompanies()
        {
            return DataContext.GetTable<CompForAbsence>().Where(x => x.IsActive).OrderBy(x => x.CompName);
        }

        public IQueryable<Emp> GetEmployee()
        {
            return DataContext.Emps.Where(x => x.IsActive).OrderBy(x => x.EmpName);
        }

    }
}
