/*
 * Serves a client-accessible domain service that supplies lookup lists for creating customers,
 * employees and other resources, and forwards the creation requests to data-context methods. Query
 * methods either return filtered, ordered queries straight from the context or read rows into
 * display objects whose names combine several columns, then return an in-memory queryable. Invoke
 * methods pass their arguments, with the current user's ID where needed, to a data-context call
 * that returns a status code and writes the new resource ID through a ref parameter. A nonzero
 * status is handed to ThrowExceptionFromErrorID. The current user's interface LCID and user ID are
 * read once per service instance into fields that the queries and creation calls share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.BusinessLogic;
// using WorkBook.Server.BusinessLogic.WebUtilities; (namespace held by no part)
using WorkBook.Server.Services.Selvovo.RessourceCreateion;
using SimpleMembershipProvider = WorkBook.Utility.Authentication.WorkBookMembershipProvider;
using System.Web.Security;
using System.Web;

namespace WorkBook.Server.Services
{
    // Implements application logic using the RessourceCreationDataContext context.
    [EnableClientAccess()]
    public class RessourceCreationDomainService : WorkBookDomainService<RessourceCreationDataContext>
    {
        /// <summary>
        /// Read from the current user when the service instance is built, so every activity query
        /// in this instance uses that user's interface language.
        /// </summary>
        private int lcid = (int)SimpleMembershipProvider.GetCurrentUser().InterfaceLCID;

        /// <summary>
        /// Passed as the acting user to the customer and employee creation calls; like lcid, it is
        /// fixed for the lifetime of the instance.
        /// </summary>
        private int userID = SimpleMembershipProvider.GetCurrentUser().UserID;


        [RequiresAuthentication]
        public IQueryable<PrimaryActivity> GetPrimaryActivities()
        {
            // The inner join drops any activity that has no language row for lcid, so the language
            // only picks the text and does not fall back. A null IsActive counts as active.
            var query = from Act in this.DataContext.Acts
                        join ActLang in this.DataContext.ActLangs on Act.AID equals ActLang.Aid
                        where ActLang.LCID == lcid && (Act.IsActive == null || Act.IsActive != false)
                        orderby Act.AID
                        select new { Act.AID, Act.ActTxt, LangActTxt = ActLang.ActTxt };
            var list = new List<PrimaryActivity>();
            foreach (var res in query)
            {
                PrimaryActivity pa = new PrimaryActivity();
                pa.AID = res.AID;
                // The translated text wins unless it is null or empty. For example, AID 12 with an
                // empty LangActTxt and ActTxt "Design" gives "12 - Design".
                pa.PAName = res.AID + " - " + (String.IsNullOrEmpty(res.LangActTxt) ? res.ActTxt : res.LangActTxt);
                list.Add(pa);
            }
            // The list is already loaded, so any query operators the client adds run in memory
            // rather than in the database.
            return list.AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<AccountManager> GetAccountManager()
        {
            // Keeps resources that pass the active flag and have an account type below 3, ordered
            // by name. Only ID and name are copied into the result.
            var query = from r in DataContext.Resses
                        where (r.RessAktiv!=false) && (r.UserAcountType < 3) 
                        orderby r.RessNavn
                        select r;
            List<AccountManager> am = new List<AccountManager>();
            foreach (var res in query)
            {
                AccountManager amn = new AccountManager();
                amn.RessID = res.RessID;
                amn.RessNavn = res.RessNavn;
                am.Add(amn);
            }
            return am.AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<AccessRole> GetAccessRoles()
        {
            return this.DataContext.AccessRoles.AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<SysTeam> GetSysTeams()
        {
            // The query is returned without being run, so client filters and paging compose into
            // the database query.
            return this.DataContext.SysTeams.OrderBy(e => e.TeamNavn);
        }

        [RequiresAuthentication]
        public IQueryable<PriceList> GetPriceLists()
        {
            // The inner join drops price lists whose currency ID has no match in Currencies, and
            // blocked lists are excluded.
            var query = from p in DataContext.PriceLists
                            join c in DataContext.Currencies on p.CurrencyId equals c.CurrencyID
                            where p.IsBlocked == false
                            select new { p.PriceListId, p.PriceListName, c.IsoCode };
            var list = new List<PriceList>();
            foreach (var pl in query)
            {
                // For example, list "Standard" in currency "EUR" is shown as "Standard (EUR)".
                list.Add(new PriceList { PriceListId = pl.PriceListId, PriceListName = String.Format("{0} ({1})", pl.PriceListName, pl.IsoCode) });
            }
            return list.AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<Lang> GetLanguages()
        {
            // The join limits results to activated languages. A language with several activation
            // rows would appear once per row.
            var query = from lang in DataContext.Langs
                        join langActivated in DataContext.LanguageActivateds on lang.LCID equals langActivated.LCID
                        orderby lang.LangName
                        select lang;
            return query;
        }

        [RequiresAuthentication]
        public IQueryable<JobAdministrationFee> GetJobAdministrationFees()
        {
            // Fetches a message text by fixed ID to label the placeholder entry added below.
            string noTextSetting = WorkBook.Server.BusinessLogic.Utilities.GetMessageByID(61588);
            var query = from wm in DataContext.wbMats
                        where (wm.Active != false) && (wm.MatType == 2)
                        orderby wm.IndexNo
                        select wm;
            List<JobAdministrationFee> jaf = new List<JobAdministrationFee>();
            // The placeholder with MatID 0 and IndexNo 0 is added before the query results, so it
            // always heads the list ahead of the rows ordered by IndexNo.
            JobAdministrationFee jafItem = new JobAdministrationFee();
            jafItem.MatID = 0;
            jafItem.MatDesc = noTextSetting;
            jafItem.IndexNo = 0;
            jaf.Add(jafItem);
            foreach (var res in query)
            {
                jafItem = new JobAdministrationFee();
                jafItem.MatID = res.MatID;
                if (res.Sale != null)
                {
                    // Runs for every fee that has a sale price, so the setting and the currency
                    // lookup are repeated once per row.
                    var currencyIsoCode = GetIsoCode();
                    // With code "EUR" and sale 25, the text is "Setup (EUR 25.00) ", including the
                    // trailing space. The decimal separator follows the current culture, so some
                    // cultures give "25,00".
                    if (currencyIsoCode != string.Empty)
                        jafItem.MatDesc = string.Format("{0} ({1} {2}) ", res.MatDescription, currencyIsoCode, res.Sale.Value.ToString("0.00", System.Globalization.CultureInfo.CurrentCulture));
                    else
                        jafItem.MatDesc = string.Format("{0} ({1}) ", res.MatDescription, res.Sale.Value.ToString("0.00", System.Globalization.CultureInfo.CurrentCulture));
                }
                else
                {
                    // String.Format renders the null Sale as empty text, giving for example "Setup
                    // () ".
                    jafItem.MatDesc = string.Format("{0} ({1}) ", res.MatDescription, res.Sale);
                }
                // Assumes IndexNo is set; a row with a null IndexNo makes .Value throw
                // InvalidOperationException.
                jafItem.IndexNo = res.IndexNo.Value;
                jaf.Add(jafItem);
            }
            return jaf.AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<Ress> GetDataFromResource()
        {
            // Resource type IDs 4 through 6 inclusive, active only, ordered by name.
            var query = from r in this.DataContext.Resses
                        where r.RessTypeID >= 4 && r.RessTypeID <= 6 && r.RessAktiv == true
                        orderby r.RessNavn
                        select r;
            return query;
        }

        [RequiresAuthentication]
        public IQueryable<SysLand> GetCountries()
        {
            // Countries with a nonzero Aktiv value, ordered by country name.
            return this.DataContext.SysLands.Where( s => s.Aktiv != 0).OrderBy(s => s.LandeNavn);
        }

        [RequiresAuthentication]
        public IQueryable<PostCode> GetPostCodes(string landeKode)
        {
            // Exact match on the country code, with no ordering.
            return this.DataContext.PostCodes.Where(s => s.LandeKode == landeKode);
        }

        [RequiresAuthentication]
        public IQueryable<RessSel> GetCompanies()
        {
            return this.DataContext.RessSels.Where(s => s.AktivFlg != false).OrderBy(s => s.SelNavn);
        }

        [RequiresAuthentication]
        public IQueryable<RessSelAfd> GetDepartments(int company)
        {
            // The company argument is matched against SelID, and departments are ordered by name.
            return this.DataContext.RessSelAfds.Where(rs => rs.SelID == company).OrderBy(rs => rs.AfdNavn);
        }

        [RequiresAuthentication]
        public IQueryable<EmpPost> GetTitles()
        {
            return this.DataContext.EmpPosts.OrderBy(e => e.Title);
        }

        [RequiresAuthentication]
        public IQueryable<PrimaryActivity> GetEmployeePrimaryActivities()
        {
            // Same projection as GetPrimaryActivities, but it also drops activities whose
            // AllowTimeReg is false; a null value still counts as allowed.
            var query = from Act in this.DataContext.Acts
                        join ActLang in this.DataContext.ActLangs on Act.AID equals ActLang.Aid
                        where ActLang.LCID == this.lcid && (Act.IsActive == null || Act.IsActive != false) && (Act.AllowTimeReg == null || Act.AllowTimeReg != false)
                        orderby Act.AID
                        select new { Act.AID, Act.ActTxt, LangActTxt = ActLang.ActTxt };
            var list = new List<PrimaryActivity>();
            foreach (var res in query)
            {
                PrimaryActivity pa = new PrimaryActivity();
                pa.AID = res.AID;
                pa.PAName = res.AID + " - " + (String.IsNullOrEmpty(res.LangActTxt) ? res.ActTxt : res.LangActTxt);
                list.Add(pa);
            }
            return list.AsQueryable();
        }

        [RequiresAuthentication]
        public IQueryable<Ress> GetNearestSupervisors()
        {
            return this.DataContext.Resses.Where( r => r.UserAcountType < 3 && (r.RessAktiv!=false)).OrderBy(r => r.RessNavn);
        }

        [Invoke]
        [RequiresAuthentication]
        public int ResCreateNewCustomer(
            int? resId,
            string resName,
            int? custTypeId,
            int? serverFolderId,
            string resFoldername,
            int? empRespId,
            string projectName,
            int? teamID,
            int? payTermId,
            int? pricelistId,
            int? langId,
            int? currencyID,
            int? jobAdmFeeMatID,
            int? matGrpID,
            string custCode1,
            string custCode2,
            string custCode3,
            string custCode4,
            string custCode5,
            int? custNo,
            string adrL1,
            string adrL2,
            string postCode,
            string countryCode,
            string cityName,
            string tel1,
            string tel2,
            string fax,
            string telMobile,
            string webAdr,
            bool? createFileFolders,
            int? primaryCompId)
        {
            // A null createFileFolders becomes false and a null primaryCompId becomes 0. resId is
            // passed by ref so the call can write back the ID of the new customer.
            int result = this.DataContext.ResCreateNewCustomer(
            userID,
            ref resId,
            resName,
            custTypeId,
            serverFolderId,
            resFoldername,
            empRespId,
            projectName,
            teamID,
            payTermId,
            pricelistId,
            langId,
            currencyID,
            jobAdmFeeMatID,
            matGrpID,
            custCode1,
            custCode2,
            custCode3,
            custCode4,
            custCode5,
            custNo,
            adrL1,
            adrL2,
            postCode,
            countryCode,
            cityName,
            tel1,
            tel2,
            fax,
            telMobile,
            webAdr,
            createFileFolders ?? false,
            primaryCompId??0);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            // The cast throws if the call returned status 0 but left resId null.
            return (int)resId;
        }

        [Invoke]
        [RequiresAuthentication]
        public int CreateNewResource(string resName, int? resType, int? uID, int? resParentId, int? linkKey, int? newResId, int aId, bool? forceCreateNew, bool? createFileFolders, string resFoldername, bool? ignoreDup)
        {
            // newResId is copied to a local so it can be passed by ref. resType is also passed by
            // ref, but any value written back to it is not returned.
            int? resId = newResId;
            int result = this.DataContext.ResCreateNew(resName, ref resType, uID, resParentId, linkKey, ref resId, aId, forceCreateNew, createFileFolders, resFoldername, ignoreDup);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return (int)resId;
        }

        [Invoke]
        [RequiresAuthentication]
        public int ResCreateNewEmployee(
            string resName,
            int? compId,
            int? compDepId,
            int? aId,
            int? positionId,
            int? managerId,
            DateTime? employDate,
            string resIni,
            string email,
            string userLogin,
            string userPW,
            int? userAcountType,
            int? accessRoleId,
            int? newResId,
            bool? ignoreDup,
            bool? forceResId,
            decimal? estimatedSalePrice,
            decimal? costPrice,
            decimal? profitTarget)
        {
            // The login is checked only when one is given, and only against active resources, so a
            // login held by an inactive resource passes. The check and the insert are separate
            // steps.
            if (userLogin != null && !UserLoginIsUnique(userLogin))
                throw new System.Exception("Login name is already in use");

            // employDate goes through ToLocalTime, which treats an Unspecified Kind as UTC and
            // leaves a Local value unchanged. accessRoleId is passed last, unlike its place in the
            // parameter list.
            int result = DataContext.ResCreateNewEmployee(resName, userID, compId, compDepId, aId, positionId, managerId, employDate.HasValue ? employDate.Value.ToLocalTime() : (DateTime?)null, resIni, email, userLogin, userPW, userAcountType, ref newResId, ignoreDup, forceResId, estimatedSalePrice, costPrice, profitTarget, accessRoleId);
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return (int)newResId;
        }

        [RequiresAuthentication]
        [Invoke]
        public bool UserLoginIsUnique(string loginName)
        {
            // Returns true when no active resource has exactly this login.
            return DataContext.Resses.Where(r => r.UserLogin == loginName && r.RessAktiv == true).Count() == 0;
        }

        [RequiresAuthentication]
        [Invoke]
        public bool NameIsUnique(string name)
        {
            // Returns true when no active resource with a type other than 10 has exactly this
            // name.
            return this.DataContext.Resses.Where(r => r.RessNavn == name && r.RessAktiv == true && r.RessTypeID != 10).Count() == 0;
        }

        [RequiresAuthentication]
        public IQueryable<Currency> GetCurrencyList()
        {
            // Non-blocked currencies ordered by ISO code.
            return this.DataContext.Currencies.Where(x => x.IsBlocked == false).OrderBy(x => x.IsoCode).AsQueryable();
        }

        //Get Iso Code for the currenry for setting.
        private string GetIsoCode()
        {
            // Reads basic setting "676", where an empty string means it is not set. A missing
            // setting or a non-numeric value both lead to an empty result, and callers then show
            // the price without a currency code.
            string currencyID = GetBasicSettingAcceptNullValue("676");
            if (currencyID != string.Empty)
            {
                int curId;
                if (int.TryParse(currencyID, out curId) == true)
                {
                    return this.DataContext.Currencies.FirstOrDefault(x => x.CurrencyID == int.Parse(currencyID)).IsoCode;
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
