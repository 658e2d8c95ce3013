/*
 * Exposes employee settings to clients through a WCF RIA Services domain service over a LINQ to
 * SQL data context: hourly price rows, team membership, reporting dimensions, company login
 * permission and currencies. Query methods return IQueryable results that the framework can
 * compose further before they run. The Insert, Update and Delete methods only queue changes on the
 * data context, and those changes are written when the change set is submitted. The [Invoke] and
 * dimension methods instead call stored procedures directly with the current user's ID and turn a
 * returned error code into an exception. GetTeamAccessDataByEmpId merges the full team list with
 * one employee's team rows to produce per-team selection flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.DataClasses; (namespace held by no part)

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    using EmpComp = WorkBook.Server.Services.Authentication.EmpComp;
    using SysTeam = WorkBook.Server.Services.JobBook.SysTeam;


    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public partial class EmployeeSettingsDomainService : WorkBookDomainService<EmployeeSettingsDataClassesDataContext>
    {


        public IQueryable<EmpHrsPrice> GetEmpHrsPrices()
        {
            return DataContext.EmpHrsPrices;
        }

        /// <summary>
        /// Rejects a second price row for the same employee with the same ValidFrom date, ignoring
        /// a row with the same RecId. Otherwise it queues the insert, which is written only when
        /// the change set is submitted. Message 64405 supplies both the error text and the code.
        /// </summary>
        public void InsertEmpHrsPrice(EmpHrsPrice empHrsPrice)
        {
            var currentEmpHrsPriceExist = from x in DataContext.EmpHrsPrices
                                          where x.EmpId == empHrsPrice.EmpId && x.ValidFrom == empHrsPrice.ValidFrom
                                          && x.RecId != empHrsPrice.RecId
                                          select x;

            if (currentEmpHrsPriceExist.Count() > 0)
            {
                throw new WorkBookMessageException(GetMessageByID(64405), 64405);
            }
            else
            {
                DataContext.EmpHrsPrices.InsertOnSubmit(empHrsPrice);
            }
        }

        /// <summary>
        /// Runs the same duplicate check as the insert; excluding the row's own RecId lets a row
        /// keep its current date. Attach with the original from the change set marks the entity as
        /// modified, so LINQ to SQL compares it against the client's original values.
        /// </summary>
        public void UpdateEmpHrsPrice(EmpHrsPrice currentEmpHrsPrice)
        {
            var currentEmpHrsPriceExist = from x in DataContext.EmpHrsPrices
                                          where x.EmpId == currentEmpHrsPrice.EmpId && x.ValidFrom == currentEmpHrsPrice.ValidFrom
                                          && x.RecId != currentEmpHrsPrice.RecId
                                          select x;

            if (currentEmpHrsPriceExist.Count() > 0)
            {
                throw new WorkBookMessageException(GetMessageByID(64405), 64405);
            }
            else
            {
                DataContext.EmpHrsPrices.Attach(currentEmpHrsPrice, ChangeSet.GetOriginal(currentEmpHrsPrice));
            }
        }

        /// <summary>
        /// The entity arrives from the client detached, so it must be attached to the context
        /// before DeleteOnSubmit can queue it.
        /// </summary>
        public void DeleteEmpHrsPrice(EmpHrsPrice empHrsPrice)
        {
            DataContext.EmpHrsPrices.Attach(empHrsPrice);
            DataContext.EmpHrsPrices.DeleteOnSubmit(empHrsPrice);

        }

        [Invoke]
        public void AddEmpHrsPrice(int userID, int empId)
        {
            int? RecID = 0;

            // RecID is passed by ref so the procedure can fill it, and the four nulls fill the
            // procedure's remaining inputs. Only an ErrorId above zero raises an exception, so
            // zero or a negative value counts as success.
            int ErrorId = DataContext.EmpHrsPriceAdd(CurrentUser.UserID, empId, null, null, null, null, ref RecID);
            if (ErrorId > 0)
            {
                ThrowExceptionFromErrorID(ErrorId);
            }
        }

        [Invoke]
        public void DeleteEmpHrsPrice(int uId, int recId)
        {
            // Deletes by recId through the procedure, using the same rule as the add: only a
            // result above zero is treated as an error.
            int ErrorId = DataContext.EmpHrsPriceDelete(CurrentUser.UserID, recId);
            if (ErrorId > 0)
            {
                ThrowExceptionFromErrorID(ErrorId);
            }
        }

        [Invoke]
        public void EmployeeReactivate(int empId, int? disableEmpId, DateTime? expiryDate, bool isRplConv)
        {
            // disableEmpId and expiryDate may be null and are passed to the procedure unchanged.
            int ErrorId = DataContext.EmployeeReactivate(CurrentUser.UserID, empId, disableEmpId, expiryDate, isRplConv);
            if (ErrorId > 0)
            {
                ThrowExceptionFromErrorID(ErrorId);
            }
        }


        public IQueryable<EmpHrsPrice> GetEmpHrsPriceByEmpId(int empId)
        {
            // Setting LoadOptions makes each returned row carry its Currency from the same query.
            // LINQ to SQL refuses a change to LoadOptions once the context has returned query
            // results, so this must run before any other query on this context.
            var options = new System.Data.Linq.DataLoadOptions();
            options.LoadWith<EmpHrsPrice>(x => x.Currency);
            DataContext.LoadOptions = options;
            // Rows come back oldest ValidFrom first.
            var query = from x in DataContext.EmpHrsPrices
                        where x.EmpId == empId
                        orderby x.EmpId, x.ValidFrom
                        select x;

            return query;
        }

        public IQueryable<SysTeam> GetSysTeam()
        {
            var query = from s in DataContext.SysTeams
                        orderby s.TeamNavn
                        select s;

            return query;
        }

        public IQueryable<SysTeamData> GetSysTeamDatasByEmpId(int? empId)
        {
            return from s in DataContext.SysTeamDatas
                   where s.RessID == empId
                   select s;

        }

        [Invoke]
        public int TeamSetupResourceChange(int empId, int teamId, int? isSelected)
        {
            // Returns the procedure's result code unchanged rather than throwing, so the caller
            // has to check it.
            return DataContext.TeamSetupResourceChange(CurrentUser.UserID, empId, teamId, isSelected);
        }

        [Invoke]
        public int TeamSetupUpdateActiveJob(int empId)
        {
            return DataContext.TeamSetupUpdateActiveJobs(CurrentUser.UserID, empId);
        }

        public IQueryable<GetDisableEmployeeTakeroverListResult> GetEmployeeTakeoverList(int empId)
        {
            return DataContext.GetDisableEmployeeTakeroverList(empId);
        }

        /// <summary>ReplaceConversations (the dialog's "take over conversations") stays unread: no file shows a parameter of
        /// dbo.EmpDeactivate that takes it.</summary>
        public void DeactivateEmployee(int DeactivatedEmpId, int EmpId, DateTime? ExpiryDate, bool? ReplaceConversations)
        {
            // Gives the deactivation call up to 300 seconds on this context, instead of the
            // ADO.NET default of 30.
            DataContext.CommandTimeout = 300;

            // The deactivated employee goes second, the expiry date third and EmpId fourth, and
            // the last nine parameters are sent as null. Any nonzero result, including a negative
            // one, raises an exception, unlike the Invoke methods, which only test for values
            // above zero.
            int result = DataContext.EmpDeactivate(CurrentUser.UserID, DeactivatedEmpId, ExpiryDate, EmpId, null, null, null, null, null, null, null, null, null);
            if (result != 0)
            {                
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>
        /// Builds the result in memory with one entry per team in name order. IsSelected is 1 when
        /// the team is a standard team or the employee has a SysTeamData row for it, and 0
        /// otherwise. For example, teams A (standard), B and C, with the employee holding a row
        /// only for C, give A=1, B=0, C=1. Each non-standard team runs its own FirstOrDefault
        /// lookup against queryUsers, and the list is wrapped with AsQueryable, so any client
        /// filtering happens in memory.
        /// </summary>
        public IQueryable<TeamAccessData> GetTeamAccessDataByEmpId(int? empId)
        {
            var queryUsers = GetSysTeamDatasByEmpId(empId);
            List<TeamAccessData> lstTeamAccessData = new List<TeamAccessData>();
            var queryTeamTeamId = GetSysTeam();

            foreach (var sysTeamResources in queryTeamTeamId)
            {
                TeamAccessData ta = new TeamAccessData();
                ta.TeamID = sysTeamResources.TeamID;
                ta.TeamNavn = sysTeamResources.TeamNavn;
                if (sysTeamResources.TeamStandardFlg == true)
                {
                    ta.IsSelected = 1;
                }
                else
                {
                    var query = queryUsers.Where(s => s.TeamID == ta.TeamID).FirstOrDefault();
                    ta.IsSelected = query == null ? 0 : 1;
                }

                lstTeamAccessData.Add(ta);
            }

            return lstTeamAccessData.AsQueryable();
        }

        /// <summary>
        /// The TeamAccessData insert, update and delete methods queue changes on the
        /// TeamAccessDatas table, following the same pattern as the price methods.
        /// </summary>
        public void InsertTeamAccessData(TeamAccessData sysTeam)
        {
            DataContext.TeamAccessDatas.InsertOnSubmit(sysTeam);
        }

        public void UpdateTeamAccessData(TeamAccessData currentSysTeam)
        {
            DataContext.TeamAccessDatas.Attach(currentSysTeam, ChangeSet.GetOriginal(currentSysTeam));
        }

        public void DeleteTeamAccessData(TeamAccessData sysTeam)
        {
            DataContext.TeamAccessDatas.Attach(sysTeam);
            DataContext.TeamAccessDatas.DeleteOnSubmit(sysTeam);
        }

        public IQueryable<GetEmpReportingDimensionListResult> GeDtimensionEmploye(int empId)
        {
            var query = DataContext.GetEmpReportingDimensionList(empId);
            return query;
        }

        public IQueryable<DimensionEmployeeReportingList> GetDimensionEmployee(int empId)
        {
            var query = from x in DataContext.DimensionEmployeeReportingLists
                        where x.EmpId == empId
                        select x;

            return query;
        }

        public IQueryable<Dimension> GetDimensions()
        {
            var query = from x in DataContext.Dimensions
                        where x.IsActive == true && x.EmployeeReportingEnable == true
                        orderby x.DimName
                        select x;

            return query;
        }

        public IQueryable<DimensionDetailNameList> GetDimensionDetailNameLists(int id)
        {
            var query = from x in DataContext.DimensionDetailNameLists
                        where x.IsActive == 1
                        && x.DimNum == id
                        orderby x.DimDtlName
                        select x;

            return query;
        }

        public int DimensionEmployeeAdd(int uId, int empId, int? dimNum, int? dimDtlId, DateTime? validFrom, string comment)
        {
            // recId starts as null and is filled through the procedure's output parameter. The
            // method returns that value, or 0 when the procedure leaves it null, after first
            // throwing on any nonzero result.
            int? recId = null;

            int result = DataContext.DimensionEmployeeAdd(CurrentUser.UserID, empId, dimNum, dimDtlId, validFrom, ref recId, comment);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            if (recId != null)
                return recId.Value;
            else
                return 0;

        }
        public IQueryable<EmployeeCompanyLoginSetting> GetEmpCompanyLogin()
        {
            var query = from x in DataContext.EmployeeCompanyLoginSettings
                        orderby x.CompName
                        orderby x.EmpName
                        select x;

            return query;
        }

        public void UpdateEmployeeCompanyLoginSetting(EmployeeCompanyLoginSetting currentEmpCompanyLogin)
        {
            EmpComp emp = new EmpComp();
            // SingleOrDefault throws if more than one EmpComp row matches the company and
            // employee. When no row matches, nothing changes and no error is raised.
            emp =  DataContext.EmpComps.Where(x => x.CompId == currentEmpCompanyLogin.CompID && x.EmpId == currentEmpCompanyLogin.EmpId).SingleOrDefault();
            if (emp != null)
            {
                emp.AllowLogin = currentEmpCompanyLogin.AllowLogin;
                // Submits at once instead of waiting for the change set, because the change is
                // made to a separately loaded EmpComp row and not to the entity passed in.
                DataContext.SubmitChanges();
            }

        }


        public IQueryable<EmpComp> GetEmpComp()
        {
            return DataContext.EmpComps.AsQueryable();
        }

        public void UpdateEmpComp(EmpComp currentEmpComp)
        {
            // Attaches the entity with its original values so that only the changed EmpComp
            // columns are updated when the change set is submitted.
            DataContext.EmpComps.Attach(currentEmpComp, ChangeSet.GetOriginal(currentEmpComp));
        }

        public IQueryable<Currency> GetCurrency()
        {
            return DataContext.Currencies;
        }

        
    }


}
