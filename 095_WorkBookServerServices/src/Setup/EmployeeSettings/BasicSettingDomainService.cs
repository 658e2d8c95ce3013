/*
 * Serves employee setup data to authenticated clients in the "Employee" role through a LINQ to SQL
 * context of the database named wbMaster. Most query methods return IQueryable, so their filters
 * and ordering run in the database when the query is enumerated. The update methods attach the
 * client entity against its original from the ChangeSet, and on a change conflict they keep the
 * client's values and submit again. Password checks and name changes are passed to stored
 * procedures, with the name change run under the current user's ID.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using WorkBook.Server.Helpers;
// using WorkBook.Server.Services.Utility; (namespace held by no part)

#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class BasicSettingDomainService : WorkBookDomainService<BasicSettingDataClassesDataContext>
    {
        public IQueryable<Ress> GetRessList()
        {
            // A row is listed if any one condition holds; for example, an inactive row with
            // UserAcountType 5 and RessTypeID 2 is still included.
            var query = from item in DataContext.Resses
                        where item.UserAcountType < 4 || item.RessAktiv == true || item.RessTypeID == 2
                        orderby item.RessNavn
                        select item;
            return query;
        }
        public void UpdateRess(Ress ress)
        {
            Ress originalItem = ChangeSet.GetOriginal(ress);
            // The duplicate check runs only when the login differs from the original, so saving a
            // row with an unchanged login never matches itself.
            if (originalItem.UserLogin != ress.UserLogin)
            {
                // The message with ID 64306 is given the RessNavn of the row that already holds
                // this login.
                if (!string.IsNullOrWhiteSpace(ress.UserLogin) && ress.UserLogin.Equals(ress.UserLogin, StringComparison.InvariantCultureIgnoreCase) && DataContext.Resses.Any(x => x.UserLogin == ress.UserLogin)) throw new WorkBookMessageException(GetMessageByID(64306, DataContext.Resses.Single(x=>x.UserLogin==ress.UserLogin).RessNavn), 64306);
            }
            try
            {
                // The original from the ChangeSet lets LINQ to SQL compare values and detect which
                // columns changed.
                DataContext.Resses.Attach(ress, ChangeSet.GetOriginal(ress));
            }
            catch (ChangeConflictException)
            {
                // KeepChanges keeps the client's values over the database values before submitting
                // again.
                DataContext.ChangeConflicts.ResolveAll(System.Data.Linq.RefreshMode.KeepChanges);
                DataContext.SubmitChanges();
            }
        }

        public IQueryable<Emp> GetEmpList()
        {
            IQueryable<Emp> empList = DataContext.Emps;
            // load emps with the ress and wbmaster comp data
            IQueryable<Ress> ressList = GetRessList();
            // Enumerating here runs the Emps query once, then two further queries for each
            // employee to fill its related data.
            foreach (var emp in empList)
            {
                // An employee is matched to the resource whose RessID equals its EmpId, and only
                // among rows that GetRessList allows, so the result can be null.
                emp.Resses = ressList.FirstOrDefault(item => item.RessID == emp.EmpId);
                // SingleOrDefault gives null when no company matches and throws if more than one
                // has this CompID.
                emp.Company = DataContext.Comps.SingleOrDefault(item => item.CompID == emp.CompId);
            }
            return empList;
        }
        public void UpdateEmp(Emp empRess)
        {
            // Birthday and Expirydate are nullable, so they go through ToSQLRange only when set,
            // while Hiredate always goes through it.
            if (empRess.Birthday!=null)
                empRess.Birthday = empRess.Birthday.Value.ToSQLRange();
            empRess.Hiredate = empRess.Hiredate.ToSQLRange();

            if (empRess.Expirydate!=null)
                empRess.Expirydate = empRess.Expirydate.Value.ToSQLRange();

            try
            {
                DataContext.Emps.Attach(empRess, ChangeSet.GetOriginal(empRess));
                // Unlike UpdateRess, this method submits right after attaching.
                DataContext.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                DataContext.ChangeConflicts.ResolveAll(System.Data.Linq.RefreshMode.KeepChanges);
                DataContext.SubmitChanges();
            }
        }
        public IQueryable<FlexProfile> GetFlexProfile()
        {
            return DataContext.FlexProfiles.OrderBy(item => item.FlexProfileName);
        }

        public IQueryable<RepProfile> GetRepProfile()
        {
            return DataContext.RepProfiles.OrderBy(item => item.RepProfileName);
        }
        public IQueryable<Lang> GetLangList()
        {
            // Only translated languages are offered, and LCID 1103 is left out by its number.
            var query = from lang in DataContext.Langs
                        where lang.IsTranslated == true && lang.LCID!=1103
                        orderby lang.LangName
                        select lang;
            return query;
        }
        public IQueryable<Act> GetAct()
        {
           var query = from item in DataContext.Acts
                        where item.IsActive==true && item.AllowTimeReg==true
                        orderby item.AID
                        select item;
           return query;
        }
        public IQueryable<EmpPost> GetEmpPost()
        {
            return DataContext.EmpPosts.OrderBy(item=>item.Title);
        }
        public IQueryable<NearestSupervisor> GetNearestSupervisor()
        {
            // Supervisors must have UserAcountType of 3 or less and be active; GetSubstitute's "<
            // 4" is the same bound for whole numbers.
            return DataContext.NearestSupervisors.Where(item=>item.UserAcountType<=3 && item.RessAktiv==true).OrderBy(o => o.RessNavn);
        }
        public IQueryable<Substitute> GetSubstitute()
        {
            return DataContext.Substitutes.Where(item => item.UserAcountType < 4 && item.RessAktiv == true).OrderBy(o => o.RessNavn);
        }
        
        public IQueryable<RessSelAfd> GetRessSel(int compId)
        {
            // The compId argument is compared with SelID, not with a company column.
            var query = from item in DataContext.RessSelAfds
                        where item.SelID==compId
                        orderby item.AfdNavn
                        select item;
            return query;
        }
        public IQueryable<Comp> GetAllCompanies()
        {
            return DataContext.Comps.OrderBy(c => c.CompName);
        }

        //  load all departments
        public IQueryable<RessSelAfd> GetRessSelAfdAll()
        {
            var query = from item in DataContext.RessSelAfds
                        orderby item.AfdNavn
                        select item;
            return query;
        }
        /// <summary>
        /// Returns every access profile in no set order.
        /// </summary>
        public IQueryable<EmpAccessProfile> GetEmpAccessProfile()
        {
            var query = from item in DataContext.EmpAccessProfiles
                        select item;
            return query;
        }
        public int PasswordPolicyCheck(string userPW)
        {
            return DataContext.PasswordPolicyCheck(userPW);
        }
        /// <summary>
        /// Invoke exposes this as a direct call rather than part of a change set.
        /// </summary>
        [Invoke]
        public int ChangeEmpName(int empId, string newName)
        {
            // change emp name
            int result = DataContext.EmployeeNameChange(CurrentUser.UserID, empId, newName);
            // A positive result from the procedure is taken as an error ID and raised as an
            // exception, so only zero or negative values are returned.
            if (result > 0) ThrowExceptionFromErrorID(result);
            return result;
        
        }
    }
}

#pragma warning restore 1591
