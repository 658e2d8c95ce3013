/*
 * Serves a client dialog that creates customers, employees and other resources, through a domain
 * service that only authenticated users in the Employee role can call. Most read methods return
 * LINQ to SQL queries from the data context as they are, so any filtering, sorting or paging the
 * client adds can run in the database. Others run their query at once, build display objects with
 * composed labels, and return the resulting list as an in-memory queryable. Creation, conversion,
 * activation and reopening go through data context procedures. A non-zero return code from these
 * is passed to ThrowExceptionFromErrorID, and new IDs come back through ref parameters. The
 * current user's ID, interface language and company come from the base class.
 */
namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Globalization;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using WorkBook.Server.BusinessLogic;


    // Implements application logic using the RessourceCreationDataContext context.
    [EnableClientAccess()]
    [RequiresAuthentication()]
    [RequiresRole("Employee")]
    public class RessourceCreationDomainService : WorkBookDomainService<RessourceCreationDataContext>
    {
        /// <summary>
        /// Get all Primary Activities for user. 
        /// </summary>
        /// <returns></returns>
        public IQueryable<PrimaryActivity> GetPrimaryActivities()
        {
            // The inner join keeps only activities that have a text row in the current user's
            // interface language. Activities whose IsActive is false are left out, and the rows
            // are ordered by AID.
            var primaryActivities = from Act in this.DataContext.Acts
                                    join ActLang in this.DataContext.ActLangs on Act.AID equals ActLang.Aid
                                    where ActLang.LCID == this.CurrentUser.InterfaceLCID && Act.IsActive != false
                                    orderby Act.AID
                                    select new
                                    {
                                        AID = Act.AID,
                                        ActTxt = Act.ActTxt,
                                        LangActTxt = ActLang.ActTxt,
                                        AllowExpReg = Act.AllowExpReg
                                    };


            // The foreach runs the query. Labels are composed in memory rather than in SQL.
            List<PrimaryActivity> list = new List<PrimaryActivity>();
            foreach (var x in primaryActivities)
            {
                var pa = new PrimaryActivity();
                pa.AID = x.AID;
                // The language text is preferred and the base text is the fallback. For example,
                // AID 12 with an empty language text and base text "Design" gives "12 - Design".
                pa.PAName = string.Concat(x.AID, " - ", (string.IsNullOrEmpty(x.LangActTxt) ? x.ActTxt : x.LangActTxt));
                pa.AllowExpReg = x.AllowExpReg;
                list.Add(pa);

            }

            // The list is wrapped with AsQueryable, so query operators from the client run over
            // these objects in memory, not in the database.
            return list.AsQueryable();
        }

        /// <summary>
        /// Get all Account Manager
        /// </summary>
        /// <returns></returns>
        public IQueryable<AccountManager> GetAccountManager()
        {
            // Only active resources with an account type below 3 are kept, ordered by name. Only
            // the ID and name are copied into the result.
            var accountManagers = from r in this.DataContext.Resses
                                  where r.RessAktiv != false && r.UserAcountType < 3
                                  orderby r.RessNavn
                                  select r;

            List<AccountManager> list = new List<AccountManager>();
            foreach (var x in accountManagers)
            {
                var am = new AccountManager();
                am.RessID = x.RessID;
                am.RessNavn = x.RessNavn;
                list.Add(am);
            }

            return list.AsQueryable();

        }

        /// <summary>
        /// Access Roles
        /// </summary>
        /// <returns></returns>
        public IQueryable<AccessRole> GetAccessRoles()
        {

            return this.DataContext.AccessRoles.AsQueryable();
        }

        /// <summary>
        /// SysTeams
        /// </summary>
        /// <returns></returns>
        public IQueryable<SysTeam> GetSysTeams()
        {

            // The query is returned without running it, sorted by team name.
            return this.DataContext.SysTeams.OrderBy(e => e.TeamNavn);
        }

        public IQueryable<PriceList> GetPriceLists()
        {
            // The inner join drops price lists whose currency has no matching row. Blocked price
            // lists are filtered out.
            var pricelist = from p in this.DataContext.PriceLists
                            join c in this.DataContext.Currencies on p.CurrencyId equals c.CurrencyID
                            where p.IsBlocked == false
                            select new
                           {
                               PriceListId = p.PriceListId,
                               PriceListName = p.PriceListName,
                               IsoCode = c.IsoCode
                           };
            List<PriceList> list = new List<PriceList>();
            foreach (var x in pricelist)
            {
                // The currency code is appended to the name. For example, "Standard" with ISO code
                // "EUR" gives "Standard (EUR)". No other columns are carried over.
                list.Add(new PriceList() { PriceListId = x.PriceListId, PriceListName = string.Format("{0} ({1})",x.PriceListName,x.IsoCode) });
            }
            return list.AsQueryable();
        }
        /// <summary>
        /// Activated languages
        /// </summary>
        /// <returns></returns>
        public IQueryable<Lang> GetLanguages()
        {
            // Joining on the activated-language table keeps only languages with an activation row.
            // A language with two such rows would appear twice.
            var languages = from lang in this.DataContext.Langs
                       join langActivated in this.DataContext.LanguageActivateds on lang.LCID equals langActivated.LCID
                       orderby lang.LangName
                       select lang;

           return languages;
        }

        /// <summary>
        /// Get Administrasion Fees
        /// </summary>
        /// <returns></returns>
        public IQueryable<JobAdministrationFee> GetJobAdministrationFees()
        {
            // This message text becomes the label of the extra first entry.
            var nullLabel = WorkBook.Server.BusinessLogic.Utilities.GetMessageByID(61588);
            // Only active materials of type 2 are fee candidates, and they are listed in IndexNo
            // order.
            var administrationFees = this.DataContext.wbMats.Where(wm => wm.Active != false && wm.MatType == 2).OrderBy(wm => wm.IndexNo);
            List<JobAdministrationFee> list = new List<JobAdministrationFee>();
            // The first entry has MatID 0 and IndexNo 0 and is placed ahead of every real fee,
            // giving the picker a choice that names no fee.
            JobAdministrationFee jaf = new JobAdministrationFee();
            jaf.MatID = 0;
            jaf.MatDesc = nullLabel;
            jaf.IndexNo = 0;
            list.Add(jaf);

            foreach (var x in administrationFees)
            {
                jaf = new JobAdministrationFee();
                jaf.MatID = x.MatID;
                // The label takes one of three forms, depending on whether a sale price and a
                // known currency code exist.
                if (x.Sale != null)
                {
                    string iso = string.Empty;
                    if (x.CurrencyId != null)
                    {
                        // GetIsoCode runs a separate currency lookup for each fee that has a
                        // currency.
                        iso = GetIsoCode((int)x.CurrencyId);
                    }
                    if (iso != string.Empty)
                    {
                        // For example, description "Setup", code "DKK" and Sale 150.5 give "Setup
                        // (DKK 150.50) " with a trailing space. The decimal separator follows the
                        // server's current culture.
                        jaf.MatDesc = string.Format("{0} ({1} {2}) ", x.MatDescription, iso, x.Sale.Value.ToString("0.00", CultureInfo.CurrentCulture));
                    }
                    else
                    {
                        jaf.MatDesc = string.Format("{0} ({1}) ", x.MatDescription, x.Sale.Value.ToString("0.00", CultureInfo.CurrentCulture));
                    }

                }
                else
                {
                    // With no sale price, the null argument formats as empty text, so "Setup"
                    // becomes "Setup () ".
                    jaf.MatDesc = string.Format("{0} ({1}) ", x.MatDescription, x.Sale);
                }
                jaf.IndexNo = (int)x.IndexNo;
                list.Add(jaf);
            }
            return list.AsQueryable();
        }
        /// <summary>
        /// Get SUPERVISORS
        /// </summary>
        /// <returns></returns>
        public IQueryable<Ress> GetDataFromResource()
        {

            // Keeps active resources with type IDs 4, 5 and 6 (both ends included), ordered by
            // name.
            var ress = this.DataContext.Resses.Where(r => r.RessTypeID >= 4 && r.RessTypeID <= 6 && r.RessAktiv).OrderBy(r => r.RessNavn);
            return ress;
        }
        /// <summary>
        /// Get Countries
        /// </summary>
        /// <returns></returns>
        public IQueryable<Country> GetCountries()
        {
            return this.DataContext.Countries.OrderBy(s => s.CountryName);
           
        }

        /// <summary>
        /// Get Postcodes
        /// </summary>
        /// <param name="landeKode"></param>
        /// <returns></returns>
         public IQueryable<PostCode> GetPostCodes(string landeKode)
        {
            // Postcodes are matched exactly on the country code passed in.
            return this.DataContext.PostCodes.Where(s => s.LandeKode == landeKode);
        }

         /// <summary>
        /// Get Customer Company
        /// </summary>
        /// <returns></returns>
         public IQueryable<RessSel> GetCompanies()
         {
             // Only companies whose active flag is not false are returned, sorted by name.
             return this.DataContext.RessSels.Where(s => s.AktivFlg != false).OrderBy(s => s.SelNavn);
         }

         public IQueryable<RessSelAfd> GetDepartments(int company)
         {
             // Returns the departments that belong to the given company ID, sorted by department
             // name.
             return this.DataContext.RessSelAfds.Where(rs => rs.SelID == company).OrderBy(rs => rs.AfdNavn);
         }

         /// <summary>
         /// Titles
         /// </summary>
         /// <returns></returns>
         public IQueryable<EmpPost> GetTitles()
         {
             return this.DataContext.EmpPosts.OrderBy(e => e.Title);
         }

         public IQueryable<PrimaryActivity> GetEmployeePrimaryActivities()
         {
             // This works like GetPrimaryActivities, but activities must also allow time
             // registration, and AllowExpReg is not copied.
             var primaryActivities = from Act in this.DataContext.Acts
                                     join ActLang in this.DataContext.ActLangs on Act.AID equals ActLang.Aid
                                     where ActLang.LCID == this.CurrentUser.InterfaceLCID && Act.IsActive != false && Act.AllowTimeReg != false
                                     orderby Act.AID
                                     select new
                                     {
                                         AID = Act.AID,
                                         ActTxt = Act.ActTxt,
                                         LangActTxt = ActLang.ActTxt
                                     };

             List<PrimaryActivity> list = new List<PrimaryActivity>();
             foreach (var x in primaryActivities)
             {
                 var pa = new PrimaryActivity();
                 pa.AID = x.AID;
                 pa.PAName = string.Concat(x.AID, " - ", (string.IsNullOrEmpty(x.LangActTxt) ? x.ActTxt : x.LangActTxt));
                 list.Add(pa);

             }

             return list.AsQueryable();
         }
         /// <summary>
         /// Nearest supervisor - Get Supervisor and Project Managers
         /// </summary>
         /// <returns></returns>
         public IQueryable<Ress> GetNearestSupervisors()
         {

             // The account-type limit here is below 4, one wider than in GetAccountManager. Only
             // active resources are kept.
             var ress = this.DataContext.Resses.Where(r => r.UserAcountType < 4 && r.RessAktiv != false).OrderBy(r => r.RessNavn);
             return ress;
         }

         /// <summary>
         /// Creat a new customer
         /// </summary>
         /// <param name="custNo"></param>
         /// <param name="resId"></param>
         /// <param name="resName"></param>
         /// <param name="custTypeId"></param>
         /// <param name="serverFolderId"></param>
         /// <param name="resFoldername"></param>
         /// <param name="empRespId"></param>
         /// <param name="projectName"></param>
         /// <param name="teamID"></param>
         /// <param name="payTermId"></param>
         /// <param name="pricelistId"></param>
         /// <param name="langId"></param>
         /// <param name="currencyID"></param>
         /// <param name="jobAdmFeeMatID"></param>
         /// <param name="matGrpID"></param>
         /// <param name="custCode1"></param>
         /// <param name="custCode2"></param>
         /// <param name="custCode3"></param>
         /// <param name="custCode4"></param>
         /// <param name="custCode5"></param>
         /// <param name="adrL1"></param>
         /// <param name="adrL2"></param>
         /// <param name="postCode"></param>
         /// <param name="countryCode"></param>
         /// <param name="cityName"></param>
         /// <param name="tel1"></param>
         /// <param name="tel2"></param>
         /// <param name="fax"></param>
         /// <param name="telMobile"></param>
         /// <param name="webAdr"></param>
         /// <param name="createFileFolders"></param>
         /// <param name="primaryCompId"></param>
         /// <returns></returns>
         [Invoke]
         public int ResCreateNewCustomer(int? resId, string resName, int? custTypeId, int? serverFolderId, string resFoldername, int? empRespId, string projectName, int? teamID, int? payTermId, int? pricelistId, 
                                         int? langId, int? currencyID, int? jobAdmFeeMatID, int? matGrpID, string custCode1, string custCode2, string custCode3, string custCode4, string custCode5, 
                                         string custNo, string adrL1, string adrL2, string postCode, string countryCode, string cityName, string tel1, string tel2, string fax, string telMobile, string webAdr, 
                                         bool? createFileFolders, int? primaryCompId, int? stateId, int? countyId, string publicRegNum,int? debtorCompId, int? creditMaxCheck, decimal? creditMaxAmount,
                                         string custAccountNum, bool? custAccountNumRequiredOnInv, bool? custOrderNoRequiredOnInv, string custOrderNoTitle, string colorRGB, string email)
         {
             // The procedure takes the customer number as a number: the client's text when it is one.
             int number;
             // The current user's ID goes first. resId is passed by ref, and the procedure writes
             // the new resource ID into it. A null createFileFolders becomes false and a null
             // primaryCompId becomes 0. For the customer number, "0042" becomes 42 and "A-17"
             // becomes null.
             var errorCode = this.DataContext.ResCreateNewCustomer(CurrentUser.UserID, ref resId, resName, custTypeId, serverFolderId, resFoldername, empRespId, projectName, teamID, payTermId, pricelistId,
                                         langId, currencyID, jobAdmFeeMatID, matGrpID, custCode1, custCode2, custCode3, custCode4, custCode5, int.TryParse(custNo, out number) ? number : (int?)null, adrL1, adrL2, postCode, countryCode, cityName,
                                         tel1, tel2, fax, telMobile, webAdr, createFileFolders ?? false, primaryCompId ?? 0, stateId, countyId, publicRegNum, debtorCompId);
             // Any non-zero code from the procedure is turned into an exception, so a failed
             // creation never reaches the return.
             if (errorCode != 0)
             {
                 this.ThrowExceptionFromErrorID(errorCode);
             }
             
             // This returns the ID written back by the procedure. If resId were still null here,
             // the cast would throw.
             return(int) resId;
         }

         [Invoke]
         public int CreateNewResource(string resName, int? resType, int? uID, int? resParentId, int? linkKey, int? newResId, int? aId, bool? forceCreateNew, bool? createFileFolders,
                                      string resFoldername, bool? ignoreDup)
         {
             // A local copy is passed by ref, and the procedure's output ID is read back from it.
             var newResourceId = newResId;

             // Creates a generic resource. A non-zero return code means failure and is raised
             // below before the ID is read.
             var errorCode = this.DataContext.ResCreateNew(resName, ref resType, uID, resParentId, linkKey, ref newResourceId, aId, forceCreateNew, createFileFolders,resFoldername,ignoreDup);
             if (errorCode != 0)
             {
                 
                 this.ThrowExceptionFromErrorID(errorCode);
             }
             // This returns the ID the procedure wrote into newResourceId.
             return (int)newResourceId;
         }

         [Invoke]
         public ResourceCreationResult ResCreateNewEmployee(string resName, int? compId, int? compDepId, int? aId, int? positionId, int? managerId, DateTime? employDate, string resIni,
                                                  string email, string userLogin, string userPW, int? userAcountType, int? accessRoleId, int? newResId, bool? ignoreDup, bool? forceResId, decimal? estimatedSalePrice
                                                  , decimal? costPrice, decimal? profitTarget, bool generatePassword, int? repProfileId, int? interfaceLCID, int? timeRegApproveManagerResId,
                                                  int? substituteEmpId, int? empPriceGroupId, DateTime? birthday, string webadr, string linkedInURI, string skypeAddress, string faceBookAddress,
                                                  string twitterAddress, int? countryId, int? countryStateId, int? countryCountyId, string adrL1, string postCodeNumber, string cityName,
                                                  int? branchekodeID, int? copyAccess)
         {
             // This stays null unless a password is generated. It is passed to ChangePassword
             // after the employee is created.
             DateTime? lastLockoutDate = null; 
             // Validate Password and User Login



             if (userAcountType <= 3)
             {
                 // The login checks run only when the account type is 3 or below; a null account
                 // type makes that comparison false and skips them. The uniqueness check is
                 // skipped when no login is given and, like UserLoginIsUnique, counts only active
                 // resources.
                 if (userLogin != null && UserLoginIsUnique(userLogin) == false)
                 {
                     throw new WorkBookMessageException("Login name is already in use");
                 }
                 // A supplied password is checked by the membership provider before anything is
                 // written to the database.
                 if (generatePassword == false)
                 {
                   
                     ((WorkBook.Utility.Authentication.WorkBookMembershipProvider)System.Web.Security.Membership.Provider).ValidatePassword(userLogin, userPW, true);
                                           
                 }
                 else
                 {
                     // The generated password replaces whatever the client sent. It is used for
                     // creation, for ChangePassword and for the e-mail.
                     userPW = ((WorkBook.Utility.Authentication.WorkBookMembershipProvider) System.Web.Security.Membership.Provider).GeneratePassword();
                     DateTime tmp = DateTime.Now;
                     // The lockout date is set 99 days before the current server time.
                     lastLockoutDate = tmp.Subtract(new TimeSpan(99, 0, 0, 0));
                 }

             }

             // The current user is passed as the creator, and newResId receives the new ID by ref.
             // ToLocalTime converts a UTC date to server local time and treats an unspecified kind
             // as UTC.
             var errorCode = this.DataContext.ResCreateNewEmployee(resName, CurrentUser.UserID, compId, compDepId, aId, positionId, managerId, employDate.HasValue ? employDate.Value.ToLocalTime() : (DateTime?)null, resIni, email, userLogin, userPW, userAcountType
                                                  , ref newResId, ignoreDup, forceResId, estimatedSalePrice, costPrice, profitTarget, accessRoleId);
             
             if (errorCode != 0)
             {

                 // If the procedure fails, the exception is thrown here, before the membership
                 // password is set or any mail is sent.
                 this.ThrowExceptionFromErrorID(errorCode);
             }
             ((WorkBook.Utility.Authentication.WorkBookMembershipProvider)System.Web.Security.Membership.Provider).ChangePassword(userLogin,null,userPW,false,lastLockoutDate, false);

             // This flag stays false unless SendMail returns without throwing.
             bool emailsent = false;
             if (generatePassword)
             {
                 var subject = GetMessageByID(63928);
                 var text = GetMessageByID(63929);
                 var to = email;
                 var from = CurrentUser.Email;
                 
                 // The message text gets the name, login and password as placeholders 0, 1 and 2.
                 text = string.Format(text, resName, userLogin, userPW);
               
                 // Any exception from sending is caught and ignored. Creation still succeeds, and
                 // the result reports that no mail went out.
                 try
                 {
                     WorkBook.Server.BusinessLogic.Utilities.SendMail(to, subject,text, from);
                     emailsent = true;
                 }
                 catch { } 

             }
             // The password is returned only when it was generated and the mail was not sent, so
             // it is not lost. For example, a generated password with a failed send comes back
             // here, while a sent one gives null.
             return new ResourceCreationResult { NewResourceId = (int)newResId, MailSend = emailsent, Password = emailsent == false && generatePassword == true ? userPW : null };
         }

         [Invoke]
         public bool UserLoginIsUnique(string loginName)
         {
             // Only active resources count, so the login of a deactivated resource can be reused.
             // The result is true when no active resource has this login.
             return (from r in this.DataContext.Resses
                     where r.UserLogin == loginName && r.RessAktiv == true
                     select r.RessID).Count() == 0;
         }

         [Invoke]
         public bool NameIsUnique(string name)
         {
             // A name is unique when no active resource has it. Resources of type 10 are ignored
             // in the check.
             return (from r in this.DataContext.Resses where r.RessNavn == name && r.RessAktiv == true && r.RessTypeID != 10 select r.RessID).Count() == 0;
         }

         /// <summary>
         /// Check if user is allowed to create a new company/debtor. Return number of free user types
         /// </summary>
         /// <returns></returns>
         [Invoke]
         public int AllowCreateNewCompany()
         {
             // This passes the procedure's integer result to the client unchanged.
             return this.DataContext.AllowCreateNewCompany(CurrentUser.UserID);
         }

         public IQueryable<Currency> GetCurrencyList()
         {
             // Lists unblocked currencies ordered by ISO code.
             return this.DataContext.Currencies.Where(x => x.IsBlocked == false).OrderBy(x => x.IsoCode);
         }
         public IQueryable<CountryCounty> GetCountryCounty()
         {
             return this.DataContext.CountryCounties.AsQueryable();
         }
         public IQueryable<CountryState> GetCountryState()
         {
             return this.DataContext.CountryStates.AsQueryable();
         }

         public IQueryable<GetCreateNewCustomerDefaultValuesResult> GetCreateNewCustomerDefault()
         {
             // The defaults are computed for the current user and current company. The third
             // argument is passed as null.
             var queryResults = this.DataContext.GetCreateNewCustomerDefaultValues(CurrentUser.UserID, CurrentCompany.CompID, null);
             return queryResults.AsQueryable();
         }

         public IQueryable<CompList> GetCompList()
         {
             // Only active companies of company type 1 are returned.
             var query = this.DataContext.CompLists.Where(x => x.IsActive == true && x.CompanyType == 1);
             return query.AsQueryable();
         }

         [Invoke]
         public void ResourceDeActivate(int uid, int resourceid)
         {
             // The procedure receives the current user's ID along with the resource ID.
             this.DataContext.ResourceDeActivate(CurrentUser.UserID, resourceid);
         }

         [Invoke]
         public void ResourceReActivate(int uid, int resourceid)
         {
             // The procedure receives the current user's ID along with the resource ID.
             this.DataContext.ResourceReActivate(CurrentUser.UserID, resourceid);
         }

         /// <summary>
         /// Check if new user license can be activated. Return false if user threshold is counter is overdue
         /// </summary>
         /// <param name="usertype"></param>
         /// <returns></returns>
         [Invoke]
         public bool? NewUserLincenseAvailable(int usertype)
         {
             // A null answer from the procedure becomes false, so this method never returns null
             // even though its return type allows it.
             bool result = this.DataContext.NewUserLicenseAvailable(usertype) ?? false;
             return result;
         }


         [Invoke]
         public void ResourceCreateConvert(int resourceId, int resourceType)
         {
             // Converts the resource to the given type on behalf of the current user. The
             // procedure's result is not checked.
             this.DataContext.ResCreateConvert(CurrentUser.UserID, resourceId, resourceType);
         }


         /// <summary>
         /// Returns an empty string for currency ID 0 or an ID with no row.
         /// GetJobAdministrationFees reads an empty string as "no code".
         /// </summary>
         private string GetIsoCode(int currencyID)
         {
             if (currencyID != 0)
             {
                 var q = this.DataContext.Currencies.FirstOrDefault(x => x.CurrencyID == currencyID);
                 if (q != null)
                 {
                     return q.IsoCode;
                 }
             }
             return string.Empty;

         }

         public IQueryable<RessFull> GetRessSingle(int ressId)
         {
             // This returns a query matching rows by resource ID, so the client receives zero or
             // one match as a collection.
             return this.DataContext.RessFulls.Where(r => r.RessID == ressId);
         }

         public IQueryable<Cust> GetCust(int custId)
         {
             return this.DataContext.Custs.Where(c => c.CustId == custId);
         }

         [Invoke]
         public Cust GetCustomerBasedOnId(int customerId)
         {
             // This returns null when no customer has the ID. SingleOrDefault throws if more than
             // one does.
             return this.DataContext.Custs.SingleOrDefault(c => c.CustId == customerId);
         }

         /// <summary>
         /// The debtor account of the customer (dbo.CustDebtor); null when the customer has none.
         /// </summary>
         [Invoke]
         public int? GetDebtorArpAccountBasedOnCustomerId(int ressId)
         {
             // Projecting to int? makes FirstOrDefault return null instead of 0 when the customer
             // has no debtor row.
             return this.DataContext.CustDebtors.Where(d => d.CustId == ressId).Select(d => (int?)d.ArpAccId).FirstOrDefault();
         }

         public IQueryable<EmpPriceGroup> GetEmpPriceGroup()
         {
             // Lists active price groups ordered by name.
             return this.DataContext.EmpPriceGroups.Where(g => g.IsActive).OrderBy(g => g.PriceGroupName);
         }

         /// <summary>
         /// Whether another resource than ressId already has the e-mail address.
         /// </summary>
         [Invoke]
         public bool DoesEmailExist(string email, int ressId)
         {
             // Excluding ressId lets a resource keep its own address when it is edited. A match on
             // any other resource returns true.
             return this.DataContext.RessFulls.Any(r => r.Email == email && r.RessID != ressId);
         }

         [Invoke]
         public string GetInitialsFunction(string name)
         {
             // The name and the fixed second argument 1 are passed to the data context function,
             // and its text is returned.
             return this.DataContext.GetInitials(name, 1);
         }

         public IQueryable<GetCreateNewEmployeeDefaultValuesResult> GetCreateNewEmployeeDefaultValue(int compId, int? empid)
         {
             // Passes the current user, the company and the optional employee ID to the defaults
             // procedure and returns its rows.
             return this.DataContext.GetCreateNewEmployeeDefaultValues(CurrentUser.UserID, compId, empid);
         }

         /// <summary>
         /// The companies whose access a new employee may copy, after the entry -1 (no copy) that the dialog selects.
         /// </summary>
         public IQueryable<CopyAccessPickList> GetCopyAccessPickList()
         {
             // ToList runs the query here so that the extra entry can be inserted into the list.
             var companies = this.DataContext.CompLists.Where(c => c.IsActive).OrderBy(c => c.CompName)
                 .Select(c => new CopyAccessPickList { Id = c.CompID, Description = c.CompName }).ToList();
             // The entry with ID -1 and empty text is placed first, ahead of the companies sorted
             // by name.
             companies.Insert(0, new CopyAccessPickList { Id = -1, Description = string.Empty });
             return companies.AsQueryable();
         }

         [Invoke]
         public void ResCustReopen(int resourceid, bool EmpCust, bool AllPrice, int? JobMethod)
         {
             // The current user's ID is passed with the flags. A non-zero result is raised as an
             // exception.
             int result = this.DataContext.ResCustReopen(CurrentUser.UserID, resourceid, EmpCust, AllPrice, JobMethod);
             if (result != 0)
             {
                 this.ThrowExceptionFromErrorID(result);
             }
         }
    }
}
