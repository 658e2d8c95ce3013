/*
 * Serves a Silverlight-style RIA domain client with the signed-in user's profile data, per-user
 * application settings, translated enum texts, messages and UI strings, company and system
 * settings, and login-session setup, all read through a LINQ to SQL data context. Most queries
 * return IQueryable results filtered by CurrentUser's id or interface LCID, and the incremental
 * ones take an optional date so a client can fetch only rows changed since its last load. Per-user
 * application settings are not rows of their own but one delimited string in Emp.Settings, decoded
 * and re-encoded by the two private converters at the end of the class. Attach-style update
 * methods only register the client's entity against its ChangeSet original, while the settings
 * methods and SetupSession call SubmitChanges themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlTypes;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.SessionNotification;
using WorkBook.Utility.Authentication;
using System.Reflection;
using System.Text;
using Microsoft.ServiceModel.DomainServices.LinqToSql;
using System.Web.UI;
using System.Configuration;
using System.Web.Security;
using System.Web;
using WorkBook.License;

namespace WorkBook.Server.Services {
    [EnableClientAccess()]
    public partial class ProfileSettingDomainService : WorkBookDomainService<AuthenticationDataClassesDataContext>
    {
       
        /// <summary>
        /// Returns the whole Emps table unfiltered; any paging, sorting or filtering comes from the
        /// client's query on the IQueryable.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<Emp> GetEmps()
        {
            return this.DataContext.Emps;
        }

        /// <summary>
        /// SingleOrDefault yields null for an unknown id and throws if more than one employee
        /// shares the id.
        /// </summary>
        [RequiresAuthentication]
        public Emp GetEmpById(int empId)
        {
            return this.DataContext.Emps.SingleOrDefault(e => e.EmpId == empId);
        }
        /// <summary>
        /// Attaches the client's edited employee with its ChangeSet original, so LINQ to SQL can
        /// compare the two versions to find the changed columns; nothing is submitted here.
        /// </summary>
        [RequiresAuthentication]
        public void UpdateContactRessource(Emp emp)
        {
            this.DataContext.Emps.Attach(emp, this.ChangeSet.GetOriginal(emp));
        }

        /// <summary>
        /// ResId holds either a user id or a company id, so the result mixes the current user's own
        /// resource settings with the settings of every company in Comps.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<ResSetting> GetRessSetting()
        {
            return from x in this.DataContext.ResSettings
                                       where x.ResId == this.CurrentUser.UserID || (from y in this.DataContext.Comps select y.CompID).Contains(x.ResId)
                                       select x;
        }


        /// <summary>
        /// Returns null, not an empty query, when the current employee is missing or has no stored
        /// settings, because an empty string makes ConvertSettingStringToList return null.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<AppSetting> GetAppSettingsWithUserID()
        {
            Emp currentEmp = DataContext.Emps.SingleOrDefault(e => e.EmpId == WorkBookMembershipProvider.GetCurrentUser().UserID);
            String settingString = currentEmp != null ? currentEmp.Settings : string.Empty;

            List<AppSetting> lstSetting = new List<AppSetting>();
            lstSetting = ConvertSettingStringToList(settingString);
            if (lstSetting == null)
            {
                return null;
            }

            return lstSetting.AsQueryable();
        }

        /// <summary>
        /// Duplicate names are not checked, so inserting an existing name appends a second pair; a
        /// later update by name changes only the first one.
        /// </summary>
        [RequiresAuthentication]
        public void InsertAppSetting(AppSetting appSetting)
        {
            Emp currentEmp = DataContext.Emps.SingleOrDefault(e => e.EmpId == WorkBookMembershipProvider.GetCurrentUser().UserID);
            if (currentEmp != null)
            {
                String settingString = currentEmp.Settings;
                List<AppSetting> lstSetting = new List<AppSetting>();
                // Skipping the converter for an empty string keeps lstSetting an empty list
                // instead of the null the converter returns.
                if (!String.IsNullOrEmpty(settingString))
                {
                    lstSetting = ConvertSettingStringToList(settingString);
                }
                
                lstSetting.Add(appSetting);

                settingString = ConvertSettingListToString(lstSetting);

                currentEmp.Settings = settingString;

                DataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Reads the stored string, changes the pair whose name matches, and writes the whole
        /// re-encoded string back to Emp.Settings.
        /// </summary>
        [RequiresAuthentication]
        public void UpdateAppSetting(AppSetting currentAppSetting)
        {
            Emp currentEmp = DataContext.Emps.SingleOrDefault(e => e.EmpId == WorkBookMembershipProvider.GetCurrentUser().UserID);
            if (currentEmp != null)
            {
                String settingString = currentEmp.Settings;
                List<AppSetting> lstSetting = new List<AppSetting>();
                lstSetting = ConvertSettingStringToList(settingString);

                // Names compare with case-sensitive string equality, and with duplicates only the
                // first match is changed.
                AppSetting selectedSetting = lstSetting.FirstOrDefault(s => s.Name == currentAppSetting.Name);
                if (selectedSetting == null)
                {
                    DataContext.AppSettings.InsertOnSubmit(currentAppSetting);
                }
                else
                {
                    selectedSetting.Value = currentAppSetting.Value;
                    settingString = ConvertSettingListToString(lstSetting);
                    currentEmp.Settings = settingString;
                }

                DataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// First throws InvalidOperationException when no stored setting has that name; Remove then
        /// drops exactly the matched instance, so a duplicate later in the list survives.
        /// </summary>
        [RequiresAuthentication]
        public void DeleteAppSetting(AppSetting appSetting)
        {
            Emp currentEmp = DataContext.Emps.SingleOrDefault(e => e.EmpId == WorkBookMembershipProvider.GetCurrentUser().UserID);
            if (currentEmp != null)
            {
                String settingString = currentEmp.Settings;
                List<AppSetting> lstSetting = new List<AppSetting>();
                lstSetting = ConvertSettingStringToList(settingString);
                lstSetting.Remove(lstSetting.First( s => s.Name == appSetting.Name));
                settingString = ConvertSettingListToString(lstSetting);
                currentEmp.Settings = settingString;

                DataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Builds a left outer join of wbEnums with the user-language lookup rows of ObjectType 4,
        /// so every enum value comes back, translated where a translation exists.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<EnumDescr> GetEnumDescrs(DateTime? updatedSince)
        {
            var allEnumEntries = DataContext.wbEnums;
            var enumLangTexts = (from ll in DataContext.LanguageLayerLookups
                                 where ll.ObjectType == 4 && ll.LCID == CurrentUser.InterfaceLCID
                                 select ll);
            // The group join keeps each enum entry with its possibly empty set of translations;
            // SelectMany with DefaultIfEmpty below turns that into one row per entry with a null
            // translation when none matched.
            var testQuery = from e in allEnumEntries
                            join ll in enumLangTexts on e.EnumId equals ll.ObjectId into g
                            select new
                            {
                                e,
                                ll = g
                            };

            // The description prefers the translation's LangText over EnumDesc, and LastUpdated
            // takes the later of the two update dates, so editing either the enum row or its
            // translation makes the entry count as changed.
            var testQuery2 = testQuery.SelectMany(h => h.ll.DefaultIfEmpty(), (h, l) => new { EnumHdrId = h.e.EnumHdrId, EnumVal = h.e.EnumVal, desc = l != null? l.LangText : h.e.EnumDesc, SortIndex = h.e.SortIndex, ValCd = h.e.ValCd, ValNum = h.e.ValNum , LastUpdated = h.e.LastUpdateDate > l.LastUpdateDate ? h.e.LastUpdateDate : l.LastUpdateDate});
            // With a null date the full list is returned, as on a client's first load.
            if (updatedSince != null)
            {
                testQuery2 = testQuery2.Where(x => x.LastUpdated > updatedSince);
            }

            // A null LastUpdated is replaced by SqlDateTime.MinValue, the smallest date SQL
            // Server's datetime accepts.
            return from x in testQuery2 select new EnumDescr{
                                EnumHdrId = x.EnumHdrId,
                                EnumVal = x.EnumVal,
                                EnumDescr1 = x.desc,
                                SortIndex = x.SortIndex,
                                ValCd = x.ValCd,
                                ValNum = x.ValNum
                                , LastUpdated = x.LastUpdated.GetValueOrDefault(SqlDateTime.MinValue.Value)};

        }

        /// <summary>
        /// Stores the company choice only as the "SelectedCompany" response cookie; nothing is
        /// written to the database.
        /// </summary>
        public void SetCurrentCompany(int companyId)
        {
            HttpContext.Current.Response.Cookies.Add(new HttpCookie("SelectedCompany", companyId.ToString()));
        }

        /// <summary>
        /// FirstOrDefault returns the first row with no ordering, or null if SysComps is empty.
        /// </summary>
        public SysComp GetSysComp()
        {
            return DataContext.SysComps.FirstOrDefault();
        }

        [RequiresAuthentication]
        public void UpdateSysComp(SysComp syscomp)
        {
            this.DataContext.SysComps.Attach(syscomp, this.ChangeSet.GetOriginal(syscomp));
        }

        /// <summary>
        /// The query runs at the foreach, and each joined row is copied into a CompanyCurrency
        /// object; companies whose CurrencyID matches no currency drop out of the inner join.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<CompanyCurrency> GetCompanyCurrencies()
        {
            var q = (from c in DataContext.Currencies
                     join comp in DataContext.Comps on c.CurrencyID equals comp.CurrencyID
                     select new { comp.CompID, comp.CompName, c.CurrencyID, c.IsoCode, c.CurrencyName });
            var l = new List<CompanyCurrency>();
            foreach (var cc in q)
            {
                l.Add(new CompanyCurrency() { CompID = cc.CompID, CompName = cc.CompName, CurrencyID = cc.CurrencyID, IsoCode = cc.IsoCode, CurrencyName = cc.CurrencyName});
            }
            return l.AsQueryable();
        }

        /// <summary>
        /// Lists only companies linked to the current user through EmpComps with AllowLogin set and
        /// not marked inactive, sorted by name.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<Comp> GetCompanyList()
        {
            return (from comp in DataContext.Comps
             join empComp in DataContext.EmpComps on comp.CompID equals empComp.CompId
             where empComp.AllowLogin == true
                 && empComp.EmpId == CurrentUser.UserID
                 && comp.IsActive !=false
             orderby comp.CompName
             select comp);
        }

        /// <summary>
        /// Closed is true for any CloseSystem value other than "0". A null database type is treated
        /// as Demo, so an unknown type reports a demo database.
        /// </summary>
        public SystemStatus GetSystemStatus()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            AssemblyName assemblyName = new AssemblyName(asm.FullName);
            return new SystemStatus { Closed = GetBasicSetting("CloseSystem", true) != "0", Version = assemblyName.Version.ToString(), IsDemoDatabase = DataContext.GetDatabaseType().GetValueOrDefault((int)DatabaseType.Demo) == (int)DatabaseType.Demo };
        }
        [InvokeAttribute()]
        public void CancelSession()
        {
        }

        /// <summary>
        /// Uses the same Demo default as GetSystemStatus, so a null database type counts as
        /// non-production.
        /// </summary>
        [InvokeAttribute()]
        public bool IsProductionDatabase()
        {
            return (DataContext.GetDatabaseType().GetValueOrDefault((int)DatabaseType.Demo) != (int)DatabaseType.Demo);
        }
        [InvokeAttribute()]
        public string GetDatabaseVersion()
        {
            return DataContext.GetDatabaseVersionString();
        }

        /// <summary>
        /// Records a new LoginSession for the current user and returns its id, which is also set as
        /// the "SessionId" cookie.
        /// </summary>
        [InvokeAttribute()]
        public int SetupSession(string OSName, string OSVersion, string MachineName, string FrontendApplication
            , string BrowserName, string BrowserVersion)
        {
            //HACK to remove sessions of crashed clients
            SessionNotificationManager.DoCleanUpForUser(CurrentUser.UserID);

            // The executing assembly's version supplies BuildNo and BuildPatch below.
            Assembly asm = Assembly.GetExecutingAssembly();
            AssemblyName assemblyName = new AssemblyName(asm.FullName);

            // Setup new session
            var loginSession = new LoginSession()
            {
                ResourceId = CurrentUser.UserID,
                UserAccountType = CurrentUser.UserAcountType,
                LoginDate = DateTime.UtcNow,
                LastSeen = DateTime.UtcNow,
                LogoutDate = DateTime.UtcNow,
                OSName = OSName,
                OSVersion = OSVersion,
                OSMachineName = MachineName,
                FrontendApplication = FrontendApplication,
                BrowserName = BrowserName,
                BrowserVersion = BrowserVersion,
                IPAddress = HttpContext.Current.Request.UserHostAddress,
                Hostname = HttpContext.Current.Request.UserHostName,
                BuildNo = Int32.Parse(String.Format("{0}{1:00}{2:000}", assemblyName.Version.Major, assemblyName.Version.Minor, assemblyName.Version.Build)),
                BuildPatch = assemblyName.Version.Revision,
            };

            // The session id is read only after SubmitChanges, once the inserted row's key has
            // been filled in.
            DataContext.LoginSessions.InsertOnSubmit(loginSession);
            DataContext.SubmitChanges();

            HttpContext.Current.Response.Cookies.Add(new HttpCookie("SessionId", loginSession.LoginSessionId.ToString()));
            return loginSession.LoginSessionId;
        }

        /// <summary>
        /// When disableCurrentPassword is true, null is passed instead of the current password. A
        /// false result from the provider becomes message 63907 for the client.
        /// </summary>
        [InvokeAttribute()]
        public void ChangePassword(string username, string currentPassword, string newPassword, DateTime? expirationData, bool disableCurrentPassword)
        {
            if (!((WorkBookMembershipProvider)Membership.Provider).ChangePassword(username, disableCurrentPassword ? null : currentPassword, newPassword, true, expirationData, true))
            {
                //Unable to change password.
                throw new WorkBookMessageException(GetMessageByID(63907));
            }
        }

        /// <summary>
        /// Checks only member accounts; other account types pass. An invalid key throws message
        /// 64367.
        /// </summary>
        [InvokeAttribute()]
        public void LicenseKeyWarrning()
        {
            if (CurrentUser.UserAcountType == (int)RessAcctype.Memeber)
            {
                if (Global.License.IsKeyValid())
                {
                    // Gives three days of grace after expiry: with KeyExpires on day D, a call on
                    // D+2 compares D-1 > D and passes, while a call on D+4 compares D+1 > D and
                    // throws.
                    if (DateTime.UtcNow.AddDays(-3) > Global.License.LicenseKey.KeyExpires)
                    {
                        //Your license key has expired. Please contact your system administrator.
                        throw new WorkBookMessageException(GetMessageByID(64368));
                    }
                }
                else
                {
                    throw new WorkBookMessageException(GetMessageByID(64367));
                }
            }
        }
        /// <summary>
        /// Returns the user-language message texts (ObjectType 1), optionally only those updated
        /// after the given date. The casts assume ObjectId and LastUpdateDate are set on these
        /// rows.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<ErrorMessage> GerErrorMessages(DateTime? updatedSince)
        {
            var q = from x in DataContext.LanguageLayerLookups
                    where ((x.ObjectType == 1) && (x.LCID == CurrentUser.InterfaceLCID))
                    select x;

            if (updatedSince != null)
            {
                q = from x in q
                    where (x.LastUpdateDate > updatedSince)
                    select x;

            }
            var query = from msg in q
                    select new ErrorMessage
                    {
                        MessageID = (int)msg.ObjectId,
                        MsgText = msg.LangText,
                        LastUpdated = (DateTime)msg.LastUpdateDate
                    };
            return query;
        }

        /// <summary>
        /// Returns every WorkBookMsgs row, using the user-language text when present and the base
        /// MsgTxt otherwise.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<ErrorMessage> GetAllErrorMessages()
        {
            var translations = from msg in DataContext.WorkBookMsgs
                        join llu in DataContext.LanguageLayerLookups on msg.MsgId equals llu.ObjectId.GetValueOrDefault()
                        into g
                        select new { msg = msg, g};


                        // The ObjectType and LCID filter sits inside the group before
                        // DefaultIfEmpty, so messages with no matching translation still yield one
                        // row with a null lookup instead of being dropped.
                        var q = translations.SelectMany(o =>  o.g.Where(l => l.ObjectType == 1 && l.LCID == CurrentUser.InterfaceLCID).DefaultIfEmpty(), (msg, llu) =>  new
                        {
                            MsgId = msg.msg.MsgId,
                            LangText = llu.LangText,
                            MsgTxt = msg.msg.MsgTxt
                        });
                    var query = from msg in q
                    select new ErrorMessage
                    {
                        MessageID = msg.MsgId,
                        MsgText = string.IsNullOrEmpty(msg.LangText) ? msg.MsgTxt : msg.LangText,
                    };
                    return query;
        }

        /// <summary>
        /// Same merge as GetAllErrorMessages, limited to five fixed message ids and without the
        /// RequiresAuthentication attribute.
        /// </summary>
        public IQueryable<ErrorMessage> GetPasswordMessages()
        {

            var translations = from msg in DataContext.WorkBookMsgs
                               join llu in DataContext.LanguageLayerLookups on msg.MsgId equals llu.ObjectId.GetValueOrDefault()
                               into g
                               select new { msg = msg, g };


            var q1 = translations.SelectMany(o => o.g.Where(l => l.ObjectType == 1 && l.LCID == CurrentUser.InterfaceLCID).DefaultIfEmpty(), (msg, llu) => new
            {
                MsgId = msg.msg.MsgId,
                LangText = llu.LangText,
                MsgTxt = msg.msg.MsgTxt
            });
            var q = q1.Where(
                msg => msg.MsgId == 63561
            || msg.MsgId == 63562
            || msg.MsgId == 63563
            || msg.MsgId == 63564
            || msg.MsgId == 63565
                        )
                        ;

            var query = from msg in q
                        select new ErrorMessage
                        {
                            MessageID = msg.MsgId,
                            MsgText = string.IsNullOrEmpty(msg.LangText) ? msg.MsgTxt : msg.LangText,
                        };
            return query;
        }


        /// <summary>
        /// Keys each UI string by the LanguageLayers reference description. The LCID equality
        /// filter excludes rows with a null LCID, which keeps LCID.Value from failing.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<WorkBookTranslation> GetTranslations(DateTime? lastUpdated)
        {
            var q = from lll in this.DataContext.LanguageLayerLookups
                    join ll in this.DataContext.LanguageLayers on lll.LangLayerId equals ll.LangLayerId
                    where (lll.LCID == CurrentUser.InterfaceLCID && lll.ObjectType == (int)LanguageLayerType.Layer)
                    select new { ll.RefereceDescr, lll.LangText, lll.LastUpdateDate, lll.LCID};

            // A null date returns the full set; otherwise only strings changed after that date.
            if (lastUpdated != null)
            {
                q = from x in q
                    where x.LastUpdateDate > lastUpdated
                    select x;

            }

            return from x in q select new WorkBookTranslation {
                        Key = x.RefereceDescr,
                        Value = x.LangText,
                        LastUpdated = x.LastUpdateDate.GetValueOrDefault(),
                        Lcid = x.LCID.Value
                    };
        }

        /// <summary>
        /// Same projection as GetTranslations, but fixed to English and with no date filter;
        /// restricted to the Employee role.
        /// </summary>
        [RequiresRole("Employee")]
        [RequiresAuthentication]
        public IQueryable<WorkBookTranslation> GetSourceTranslations()
        {
            var q = from lll in this.DataContext.LanguageLayerLookups
                    join ll in this.DataContext.LanguageLayers on lll.LangLayerId equals ll.LangLayerId
                    where (lll.LCID == (int)CultureLcid.English && lll.ObjectType == (int)LanguageLayerType.Layer)
                    select new { ll.RefereceDescr, lll.LangText, lll.LastUpdateDate, lll.LCID};

            return from x in q select new WorkBookTranslation {
                        Key = x.RefereceDescr,
                        Value = x.LangText,
                        LastUpdated = x.LastUpdateDate.GetValueOrDefault(),
                        Lcid = x.LCID.Value
                    };
        }

        /// <summary>
        /// Changes tracked entities only and calls no SubmitChanges itself, like the other update
        /// methods here.
        /// </summary>
        [RequiresRole("Employee")]
        [RequiresAuthentication]
        public void UpdateWorkBookTranslation(WorkBookTranslation translation)
        {
            // The database-name prefix check is case-insensitive; on such a database the base text
            // row is changed instead of a customer override.
            if (DataContext.Connection.Database.StartsWith("wbMaster", StringComparison.InvariantCultureIgnoreCase))
            {
                //Don't update customer translations if in master mode
                var q = from x in this.DataContext.LanguageLayerBasics
                            where (x.LanguageLayer.RefereceDescr == translation.Key &&
                            x.LCID == translation.Lcid)
                            select x;
                // Single throws unless exactly one base row matches the key and LCID; the previous
                // text is kept in LangTextOld before being overwritten.
                LanguageLayerBasic basic = q.Single();
                basic.LangTextOld = basic.LangText;
                basic.LangText = translation.Value;
                basic.UpdateDate = DateTime.Now;
                basic.UpdateResId = CurrentUser.UserID;
                basic.ChangeStatus = (int)WorkBook.Enums.LangChangeType.Modified; //Defined in stored procudure "wbuspLanguageLayerLookupFill"
                return;
            }

            var custom = from x in this.DataContext.LanguageLayerCustoms
                        where (x.LanguageLayer.RefereceDescr == translation.Key &&
                        x.LCID == translation.Lcid)
                         select x;

            // SingleOrDefault gives null when no override exists yet, and throws if several match.
            LanguageLayerCustom customSingle = custom.SingleOrDefault();
            if(customSingle == null)
            {
                // A new override needs the layer id for the key; Single throws when the key is
                // unknown in LanguageLayers.
                LanguageLayerCustom customNew = new LanguageLayerCustom();
                customNew.LangLayerId =
                    (from x in this.DataContext.LanguageLayers where x.RefereceDescr == translation.Key select x).Single().LangLayerId;
                customNew.LCID =  translation.Lcid;
                
                customSingle = customNew;
                this.DataContext.LanguageLayerCustoms.InsertOnSubmit(customSingle);
            }
            

            customSingle.LangText = translation.Value;
            customSingle.UpdateDate = DateTime.Now;
            customSingle.UpdateResId = CurrentUser.UserID;
            customSingle.ChangeStatus = (int)WorkBook.Enums.LangChangeType.Modified; //Defined in stored procudure "wbuspLanguageLayerLookupFill"
            
                        
        }

        /// <summary>
        /// Edits go to LanguageLayerBasics or LanguageLayerCustoms, while GetTranslations reads
        /// LanguageLayerLookups; this runs the context's LanguageLayerLookupFill for the current
        /// user.
        /// </summary>
        [RequiresRole("Employee")]
        [RequiresAuthentication]
        public void RunLanguageLayerMatinance()
        {
            this.DataContext.LanguageLayerLookupFill(CurrentUser.UserID);
        }

        /// <summary>
        /// Boolean.Parse throws if the appSettings entry is missing or is not "true" or "false"
        /// (case-insensitive).
        /// </summary>
        [InvokeAttribute()]
        public bool ConfiguredForHTTPS()
        {
            return Boolean.Parse(ConfigurationManager.AppSettings["ConfiguredForHTTPS"]);
        }

        [RequiresAuthentication]
        public IQueryable<BasicSetting> GetBasicSettings()
        {
            return DataContext.BasicSettings.AsQueryable();
        }

        /// <summary>
        /// Loads a fixed list of login and password-policy settings by name; Contains on the array
        /// becomes a SQL IN list. No authentication attribute is applied.
        /// </summary>
        public IQueryable<BasicSetting> GetPasswordBasicSettings()
        {
            String[] settingsToLoad = new String[] { "LoginRememberMeAllowed", "LoginRememberMeDayExpire", "LoginRememberMeIPRange", "PasswordMinimumNumOfChars", "PasswordPolicyLetters", "PasswordPolicyNumbers", "PasswordPolicySpecialChars", "ShowLoginScreenSocialIcons" };
            var q = from x in DataContext.BasicSettings where settingsToLoad.Contains(x.SettingName) select x;
            return q;
        }
        /// <summary>
        /// Filters on SettingID, despite the parameter name.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<BasicSetting> GetBasicSettingsByNoNumber(int noNumber)
        {
            return DataContext.BasicSettings.Where(c => c.SettingID == noNumber);
        }

        /// <summary>
        /// Lowercases both sides, so each of the four names matches its setting regardless of case.
        /// </summary>
        [RequiresAuthentication]
        public IQueryable<BasicSetting> GetBasicSettingsWithParameter(string numberChar,string allowNumber,string allowSpecial,string allowUpper)
        {
            return DataContext.BasicSettings.Where(bs => bs.SettingName.ToLower() == numberChar.ToLower() || bs.SettingName.ToLower() == allowNumber.ToLower()
                || bs.SettingName.ToLower() == allowSpecial.ToLower() || bs.SettingName.ToLower() == allowUpper.ToLower()).AsQueryable();
        }

        [RequiresAuthentication]
        public void UpdateBasicSetting(BasicSetting basicSetting)
        {
            this.DataContext.BasicSettings.Attach(basicSetting, this.ChangeSet.GetOriginal(basicSetting));
        }

        /// <summary>
        /// Encodes pairs as "name,value" joined by '|': Theme=Dark and Zoom=120 become
        /// "Theme,Dark|Zoom,120". Names and values are written as-is, and an empty list gives an
        /// empty string.
        /// </summary>
        private static String ConvertSettingListToString(List<AppSetting> settingList)
        {
            StringBuilder sb = new StringBuilder();
            foreach (AppSetting s in settingList)
            {
                // The separator goes only between pairs, never before the first.
                if (sb.Length > 0)
                {
                    sb.Append("|");
                }
                sb.Append(s.Name).Append(",").Append(s.Value);
            }
            return sb.ToString();
        }


        /// <summary>
        /// Decodes the format written by ConvertSettingListToString, returning null for a null or
        /// empty string.
        /// </summary>
        private static List<AppSetting> ConvertSettingStringToList(String settingString)
        {
            if (String.IsNullOrEmpty(settingString))
            {
                return null;
            }

            List<AppSetting> lstResult = new List<AppSetting>();
            String[] pairs = settingString.Split('|');
            foreach (String p in pairs)
            {
                // Splitting at the first comma lets a value hold commas: "Zoom,1,5" gives name
                // "Zoom", value "1,5". A pair without a comma makes IndexOf return -1, and
                // Substring then throws.
                int separatorPos = p.IndexOf(',');
                AppSetting setting = new AppSetting();
                setting.Name = p.Substring(0, separatorPos);
                setting.Value = p.Substring(separatorPos + 1);
                lstResult.Add(setting);
            }
            return lstResult;
        }


    }
}
