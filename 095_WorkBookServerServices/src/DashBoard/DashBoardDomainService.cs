/*
 * Serves dashboard data to RIA Services clients, only for authenticated users in the Employee
 * role, by calling stored procedures and tables on the dashboard data context. Most query methods
 * run a procedure, pass any nonzero return code to ThrowExceptionFromErrorID, then either return
 * the rows as they are or copy them into client-facing result types. The time-registration method
 * also works out warning flags and percentage strings in a second pass over its list. No state is
 * shared between calls apart from the inherited DataContext and CurrentUser.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Globalization;


namespace WorkBook.Server.Services.DashBoard
{
    // Implements application logic using the DashboardDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication()]
    public class DashBoardDomainService : WorkBookDomainService<DashboardDataClassesDataContext>
    {
        /// <summary>
        /// Builds the time-registration dashboard in two passes. The first copies each procedure
        /// row, giving it a sequential Id from 0 and summing the Hrs of "Distribution" rows. The
        /// second sets warning flags on paired rows and percentages on Distribution rows, and it
        /// needs the full list and total from the first pass.
        /// </summary>
        public IQueryable<DashBoardTimeRegDistribution> GetDashBoardTimeRegDistributions(int userId, int? days, bool onlyWeek)
        {
            List<DashBoardTimeRegDistribution> lstTimeReg = new List<DashBoardTimeRegDistribution>();
            // days is passed by ref, so the procedure can write a value back into it.
            var lstTimeRegsult = DataContext.DashBoardTimeregDistribution(userId, ref days, onlyWeek);
            int ret = (int)lstTimeRegsult.ReturnValue;
            if (ret != 0)
            {
                ThrowExceptionFromErrorID(ret);
            }
            // i gives each row a unique Id in procedure order; totalHrs counts a null Hrs as 0.
            int i = 0;
            decimal totalHrs = 0;
            foreach (var result in lstTimeRegsult)
            {
                var timeReg = new DashBoardTimeRegDistribution
                                  {
                                      CType = result.CType,
                                      Descr = result.Descr,
                                      GraphType = result.GraphType,
                                      Hrs = result.Hrs,
                                      Id = i,
                                  };
                lstTimeReg.Add(timeReg);
                i++;

                if (result.GraphType.Equals("Distribution"))
                {
                    totalHrs = totalHrs + (result.Hrs ?? 0);
                }

            }
            // This loop only changes properties of the items, so iterating the list while updating
            // them is fine.
            foreach (var item in lstTimeReg)
            {
                switch (item.GraphType)
                {
                    case "Profit":
                        // The CType 1 Profit row is flagged when the CType 2 Profit row has more
                        // hours. A comparison with a null Hrs on either side gives false, so no
                        // warning.
                        if (item.CType == 1)
                        {
                            var item1 =
                                lstTimeReg.Where(p => (p.GraphType == item.GraphType) && (p.CType == 2)).FirstOrDefault();
                            if (item1 != null)
                            {
                                item.IsWarned = (item1.Hrs > item.Hrs);
                            }
                        }
                        break;
                    case "Time entry":
                        // This mirrors the Profit case with the roles swapped: the CType 2 Time
                        // entry row is flagged when the CType 1 row has more hours.
                        if (item.CType == 2)
                        {
                            var item2 =
                                lstTimeReg.Where(p => (p.GraphType == item.GraphType) && (p.CType == 1)).FirstOrDefault();
                            if (item2 != null)
                            {
                                item.IsWarned = (item2.Hrs > item.Hrs);
                            }
                        }

                        break;
                    case "Distribution":
                        // A zero total gives 0 instead of dividing by zero. For example, Hrs 3 out
                        // of a total of 12 gives 0.25, then 25.
                        decimal percentValue = totalHrs != 0 ? ((item.Hrs ?? 0)/totalHrs) : 0;
                        var percentNum = percentValue*100;
                        // The "F" format uses the current culture's default decimals and
                        // separator, so 25 becomes "25.00%" under en-US.
                        item.Percent = percentNum.ToString("F", CultureInfo.CurrentCulture) + "%";
                        break;
                }
            }

            return lstTimeReg.AsQueryable();
        }

         /// <summary>
         /// Returns the financial periods of one company, earliest start date first.
         /// </summary>
         public IQueryable<FinPeriod> GetFinancePeriod(int? selId)
         {
             var query = DataContext.FinPeriods.Where(item => item.CompId == selId).OrderBy(item => item.StartDate);
             return query.AsQueryable();
         }

         public IQueryable<FinPeriodChecklistNewResult> GetFinPeriodChecklistNewResult(int finPeriodId)
         {
             // The checklist is initialised for this period before the read below, so the query
             // sees whatever that procedure writes. A nonzero code is passed on as an error.
             int ret = DataContext.FinPeriodCheckListInitialize(CurrentUser.UserID, null, finPeriodId, true);
             if (ret != 0)
             {
                 ThrowExceptionFromErrorID(ret);
             }
             List<FinPeriodChecklistNewResult> lstFinPeriod = new List<FinPeriodChecklistNewResult>();          
        
             
             // This is a left outer join through DefaultIfEmpty, so checklist items with no
             // matching resource are kept, in ChkNum order.
             var vFinPeriodChecklist = (from tl in DataContext.FinPeriodCheckLists
                               join tn in DataContext.Resses on tl.IsDoneResId equals tn.RessID into sumTNum
                               where tl.FinPeriodId == finPeriodId
                               orderby tl.ChkNum
                               from tn in sumTNum.DefaultIfEmpty()
                               select new
                                          {
                                              tl.ChkNum,
                                              tl.ChkDescr,
                                              tl.Comment,
                                              tl.IsDone,
                                              tl.IsDoneDate,
                                              tn.ResInitials
                                                        
                             });
             FinPeriodChecklistNewResult finPeriodChecklistNewResult = null;
             foreach (var result in vFinPeriodChecklist)
             {
                 finPeriodChecklistNewResult = new FinPeriodChecklistNewResult();
                 finPeriodChecklistNewResult.ChkNum = result.ChkNum;
                 finPeriodChecklistNewResult.ChkDescr = result.ChkDescr;
                 finPeriodChecklistNewResult.Comment = result.Comment;
                 finPeriodChecklistNewResult.IsDone = result.IsDone;
                 finPeriodChecklistNewResult.IsDoneDate = result.IsDoneDate;
                 finPeriodChecklistNewResult.ResInitials = result.ResInitials;
                 lstFinPeriod.Add(finPeriodChecklistNewResult);
             }

             return lstFinPeriod.AsQueryable();
         }

         public IQueryable<TodoSummaryJobWithExpiredClosedateResult> GetTodoSummaryJobWithExpiredClosedate(int empId, int responsibleFlag)
         {

             var results = DataContext.TodoSummaryJobWithExpiredClosedate(CurrentUser.UserID, empId, responsibleFlag);
             int ret = (int)results.ReturnValue;
             if (ret != 0)
             {
                 ThrowExceptionFromErrorID(ret);
             }


             return results.AsQueryable();
         }

         public IQueryable<TodoSummaryPriceEstimateApprovalListResult> GetTodoSummaryPriceEstimateApprovalList(int empId)
         {
             var results = DataContext.TodoSummaryPriceEstimateApprovalList(CurrentUser.UserID, empId);

             int ret = (int)results.ReturnValue;
             if (ret != 0)
             {
                 ThrowExceptionFromErrorID(ret);
             }

             return results.AsQueryable();
         }

         public IQueryable<TodoSummarySalesInvoiceApprovalListResult> GetTodoSummarySalesInvoiceApprovalList(int empId)
         {
             var results = DataContext.TodoSummarySalesInvoiceApprovalList(CurrentUser.UserID, empId);

             int ret = (int)results.ReturnValue;
             if (ret != 0)
             {
                 ThrowExceptionFromErrorID(ret);
             }

             return results.AsQueryable();                
         }

         /// <summary>
         /// Copies only TaskAct, TaskCode, Desrc and TaskCount from each procedure row into the
         /// returned list.
         /// </summary>
         public IQueryable<ToDayDataNewResult> GetTodayData()
         {
             IList<ToDayDataNewResult> newResultList = new List<ToDayDataNewResult>();
             // The current user's ID is passed for both of the first two arguments.
             var results = DataContext.ToDayData(CurrentUser.UserID, CurrentUser.UserID, 3, null, null);
             int ret = (int)results.ReturnValue;
             if (ret != 0)
             {
                 ThrowExceptionFromErrorID(ret);
             }
             ToDayDataNewResult todayData = null;
             foreach (var result in results)
             {                 
                 todayData = new ToDayDataNewResult();
                 todayData.TaskAct = result.TaskAct;
                 todayData.TaskCode = result.TaskCode;
                 todayData.Desrc = result.Desrc;
                 todayData.TaskCount = result.TaskCount;
                 newResultList.Add(todayData);
             }
             return newResultList.AsQueryable();
             
         }

        /// <summary>
        /// Only active dimension setups of the given company are returned.
        /// </summary>
        public IQueryable<FinDimSetup> GetCategoryListByCompanyID(int compId)
         {
             var query = DataContext.FinDimSetups.Where(c => c.CompId == compId && c.IsActive == true);

             return query.AsQueryable();
         }

         /// <summary>
         /// All filters are forwarded to the report procedure as given, with false as its final
         /// argument, and its return code is not examined here.
         /// </summary>
         public IQueryable<FinDimProfitAnalysisResult> GetGrossProfitAnalysisData(int? rpdId, int? comID, int? dimNum, DateTime? pB, DateTime? pE, int? costMethod, int? sorting)
{
             return DataContext.Report_FinDimProfitAnalasys(rpdId, comID, dimNum, pB, pE, costMethod, sorting, false).AsQueryable();
         }

         /// <summary>
         /// Invoke makes this an invoke operation, which returns a single value to the client
         /// instead of a queryable entity set.
         /// </summary>
         [Invoke]
         public DateTime GetStartDate(int compId)
         {
             var query = DataContext.FinYears.Where(f => f.CompId == compId && DateTime.Now >= f.StartDate && DateTime.Now <= f.EndDate)
                 .Select(f => f.StartDate);
             // If no financial year of the company contains the server's current time, this
             // returns default(DateTime), which is DateTime.MinValue.
             return query.FirstOrDefault();
         }

         public IQueryable<Employee> GetTimeRegEmployee(int empID)
         {
             return DataContext.Employees.Where(item => item.EmpId == empID).AsQueryable();
         }

        /// <summary>
        /// The procedure result is returned directly for the current user, without being copied.
        /// </summary>
        public IQueryable<CapacityVsTaskAllocationChartResult> GetCapacityVsTaskAllocationChartResult(string scopeRes,int? scopePeriod)
        {
            return DataContext.CapacityVsTaskAllocationChart(CurrentUser.UserID, scopeRes, scopePeriod);
        }

        public IQueryable<StandardFilter1> GetStandardFilter1()
        {
            return DataContext.StandardFilter1s;
        }
    }
}
