/*
 * Exposes to authenticated clients in the Employee role the company holiday, holiday period and
 * absence code data of one company, plus lookup lists of companies, jobs and day types. Query
 * methods filter the LINQ to SQL tables by company id. Insert and update methods only queue
 * changes on the shared DataContext, which are written when the change set is submitted. The
 * Recalculate, Absence and Holiday period operations instead call stored procedures straight away
 * and turn any nonzero return code into an exception through ThrowExceptionFromErrorID.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.BusinessLogic;
using AbsenceCode = WorkBook.Server.Services.TimeAndExpense.AbsenceCode;
using CompHoli = WorkBook.Server.Services.SchedulingBook.CompHoli;
using EnumDescr = WorkBook.Server.Services.Setup.CompanySettings.EnumDescr;
using CompanyList = WorkBook.Server.Services.Setup.CompanySettings.PriceEstimate.CompanyList;
using CompHoliPeriod = WorkBook.Server.Services.TimeAndExpense.CompHoliPeriod;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    // Implements application logic using the CompanyBankHolidayDataClassesDataContext context.
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class CompanyBankHolidayDomainService : WorkBookDomainService<CompanyBankHolidayDataClassesDataContext>
    {      
       public IQueryable<CompHoli> GetCompanyHoliday(int compId)
       {          
         // Newest day off comes first, because the ordering is descending on DayOff.
         return DataContext.CompHolis.Where(item => item.CompId == compId).OrderByDescending(item=>item.DayOff).AsQueryable<CompHoli>();
       }

        public void UpdateCompanyHoliday(CompHoli compHoli)
        {         
            // Passing the original copy from the change set lets LINQ to SQL compare old and new
            // values and build the UPDATE when the change set is submitted.
            DataContext.CompHolis.Attach(compHoli, ChangeSet.GetOriginal(compHoli)); 
        }

        public void InsertCompanyHoliday(CompHoli compHoli)
        {
            // Nothing is written here; the row is inserted only when the DataContext submits its
            // changes.
            DataContext.CompHolis.InsertOnSubmit(compHoli);
        }

        public void RecalculateCapacity(int? compId,  DateTime? startCal, DateTime? endCal)
        {
            // The procedure returns 0 on success; any other value is an error id that is raised as
            // an exception below.
            int nRetCode =  DataContext.EmpMakeCapLookupMulti(CurrentUser.UserID,compId, startCal,endCal , true);
            if (nRetCode != 0)
            {
                ThrowExceptionFromErrorID(nRetCode);
            }
        }


        public void AbsenceDayDelete(int? compId,DateTime? absenceDate)
        {
            int nRetCode = DataContext.AbsenceDeleteDay(CurrentUser.UserID, compId, absenceDate);
            if (nRetCode != 0)
            {
                ThrowExceptionFromErrorID(nRetCode);
            }
        }

        public void AbsenceDayAdd(int? compId,int? dayTypeId,string descr,DateTime? absenceDate)
        {
            int nRetCode = DataContext.AbsenceAddDay(CurrentUser.UserID, compId, dayTypeId, descr, absenceDate);
            if (nRetCode != 0)
            {
                ThrowExceptionFromErrorID(nRetCode);
            }
        }


        public IQueryable<CompanyList> GetCompanies()
        {
            return DataContext.GetTable<CompanyList>().OrderBy(c => c.CompName);
        }

        public IQueryable<CompHoliPeriod> GetHolidayYear(int compId)
       {
           return DataContext.GetTable<CompHoliPeriod>().Where(item => item.CompId == compId).OrderBy(item=>item.HoliStartDate).AsQueryable<CompHoliPeriod>();

       }

       public void InsertHoliPeriod(CompHoliPeriod holiPeriod)
       {
           DataContext.GetTable<CompHoliPeriod>().InsertOnSubmit(holiPeriod);
       }

       public void UpdateHoliPeriod(CompHoliPeriod holiPeriod)
       {
           DataContext.GetTable<CompHoliPeriod>().Attach(holiPeriod, ChangeSet.GetOriginal(holiPeriod));
       }

       public int HolidayPeriodNew(int compId)
       {
           int? holiPeriodIdNew = 0;
           // The procedure writes the id of the new period into the ref variable, which starts at
           // 0.
           int nRetCode = DataContext.HoliPeriodNew(CurrentUser.UserID, compId, ref holiPeriodIdNew);
           if (nRetCode != 0)
           { ThrowExceptionFromErrorID(nRetCode); }

           // Returned only after a zero return code, so the caller gets the id the procedure
           // produced.
           return holiPeriodIdNew.Value;
       }

       public void HolidayPeriodDelete(int? holiPeriodId)
       {
           int nRetCode = DataContext.HoliPeriodDelete(CurrentUser.UserID, holiPeriodId);
           if (nRetCode != 0)
           { ThrowExceptionFromErrorID(nRetCode); }
       }


       public IQueryable<AbsenceCode> GetAbsenceCode(int compId)
       {
           return DataContext.AbsenceCodes.Where(item => item.CompId == compId).AsQueryable<AbsenceCode>();

       }

       public IQueryable<PickList> GetJoblist(int compId)
       {
          return  DataContext.GetAbsenceActvieJoblist(compId).Select(j => new PickList() { Value = j.JobId, Description = j.JobText }).AsQueryable<PickList>();
       }


       public IQueryable<EnumDescr> GetDayTypeList()
       {
         // Only these values of the enum are kept by the filter below.
         int[] listId = { 3, 5, 6, 7, 8, 9, 10 };
             
         // ToList runs the query at once, so the sorted result is held in memory and AsQueryable
         // wraps that list rather than a database query.
         var enumDescr = DataContext.EnumDescrs.Where(x => x.EnumHdrId == 339 && listId.Contains(x.EnumVal)).OrderBy(item=>item.EnumDescr1).ToList();             
         return enumDescr.AsQueryable<EnumDescr>();                       
       }


       [Invoke]
       public int AbsenceCodeAdd(AbsenceCode absenceCode)      
       {
         int? absenceCodeId = 0;
         int nRetCode =0;
         try
         {
            // The company comes from the current session, not from the entity, so
            // absenceCode.CompId is not used here.
            nRetCode = DataContext.AbsenceCodeAdd(CurrentUser.UserID,CurrentCompany.CompID, absenceCode.JobId, absenceCode.DayTypeId, absenceCode.Descr, ref absenceCodeId);
         }
         catch (Exception ex)
         {           
             // A message with "$$$" after index 2 is read as carrying a return code: for
             // "Err123$$$", IndexOf gives 6, so Substring(3, 3) yields "123". Other messages are
             // rethrown as WorkBookError with code 0.
             if (ex.Message.IndexOf("$$$") > 2)
             {
                 // If the text is not an integer, TryParse sets nRetCode to 0.
                 int.TryParse(ex.Message.Substring(3, ex.Message.IndexOf("$$$") - 3), out nRetCode);
             }
             else
             {
                 throw new Shared.WorkBookError(ex.Message, 0);
             }
          }

         if (nRetCode != 0)
         { ThrowExceptionFromErrorID(nRetCode); }
         else
         { nRetCode = absenceCodeId.HasValue ? absenceCodeId.Value : 0; }
         return nRetCode;
       }



        public void InsertAbsenceCode(AbsenceCode absenceCode)
       {
           DataContext.AbsenceCodes.InsertOnSubmit(absenceCode);
       }

       // Update handler for AbsenceCode entities.
       public void UpdateAbsenceCode(AbsenceCode absenceCode)
       {
           DataContext.AbsenceCodes.Attach(absenceCode, ChangeSet.GetOriginal(absenceCode));
        }

       // Delete handler for AbsenceCode entities.
       public void DeleteAbsenceCode(AbsenceCode absenceCode)
       {
           // DeleteOnSubmit needs an entity the DataContext tracks, so the detached client entity
           // is attached first.
           DataContext.AbsenceCodes.Attach(absenceCode);
           DataContext.AbsenceCodes.DeleteOnSubmit(absenceCode);
       }
    }

}
