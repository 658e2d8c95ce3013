using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Text;
using System.Web;
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Shared;
using WorkBook.Utility.Authentication;
using System.Diagnostics;
using System.Data.Linq;
using WorkBook.Server.Services.LinqLogging;

namespace WorkBook.Server.Services
{
    public partial class WorkBookDomainService<T> : Microsoft.ServiceModel.DomainServices.LinqToSql.LinqToSqlDomainService<T> where T : DataContext, new()
    {

        private UtilityDataClassesDataContext utilityContext;

        public WorkBookDomainService()
        {
            var connection = BusinessLogic.Utilities.GetConnectionString(true, false);
            utilityContext = new UtilityDataClassesDataContext(connection);
        }

        /// <summary>
        /// The authenticated user.
        /// </summary>
        protected WorkBookUser CurrentUser
        {
            get { return WorkBookMembershipProvider.GetCurrentUser(); }
        }

        /// <summary>
        /// The authenticated user.
        /// </summary>
        protected WorkBookUser GetCurrentUser(bool refresh)
        {
            return WorkBookMembershipProvider.GetCurrentUser(refresh);
        }
        /// <summary>
        /// The currently logged in company, from anywhere in the application
        /// </summary>
        protected int? CurrentCompanyId
        {
            get
            {
                if (HttpContext.Current != null && HttpContext.Current.Request.Cookies != null && HttpContext.Current.Request.Cookies["SelectedCompany"] != null)
                {
                    return int.Parse(HttpContext.Current.Request.Cookies["SelectedCompany"].Value);
                }
                return null;
            }
        }

        /// <summary>
        /// The currently logged in company, from anywhere in the application
        /// </summary>
        protected CurrentCompany CurrentCompany
        {
            get
            {
                if (CurrentCompanyId != null)
                    return utilityContext.CurrentCompanies.Single(x => x.CompID == CurrentCompanyId.Value);
                else
                    return null;
            }
        }

        /// <summary>
        /// Create an instance of the domain service's generic data context type.
        /// </summary>
        protected override T CreateDataContext()
        {
            T context;
            try
            {
                context = base.CreateDataContext();
            }
            catch (Exception ex)
            {
                throw new WorkBookError(string.Format("Could not create the Domain Service: {0} Due to: {1}", typeof(T).Name, ex.Message));
            }
            SetDataContext(context);
            return context;
        }

        /// <summary>
        /// Create an instance of any generic data context type.
        /// </summary>
        public static Y CreateDataContext<Y>(bool withUsername = true) where Y : DataContext
        {
            Y context;
            try
            {
                context = Activator.CreateInstance<Y>();
            }
            catch (Exception ex)
            {
                throw new WorkBookError(string.Format("Could not create the Domain Service: {0} Due to: {1}", typeof(T).Name, ex.Message));
            }
            SetDataContext(context, withUsername);
            return context;
        }

        protected override bool ResolveConflicts(ChangeConflictCollection conflicts)
        {
            var isResolved = false;
            foreach (var conflict in conflicts)
            {
                conflict.Resolve();
                isResolved = conflict.IsResolved;
            }
            return isResolved;
        }


        public static void SetDataContext(DataContext context, bool withUsername = true, bool linqLogger = true)
        {
            if (linqLogger)
            {
                context.Log = LinqLogger.Instance.DTW;
            }
            context.Connection.ConnectionString = BusinessLogic.Utilities.GetConnectionString(withUsername, false);
            context.CommandTimeout = 120;

        }

        /// <summary>
        /// Get value from BasicSetting table
        /// </summary>
        [Invoke]
        public string GetBasicSetting(string nameOrNumber, bool throwException = true)
        {

            var value = utilityContext.GetBasicSetting(nameOrNumber);
            if (value == null)
                if (throwException)
                    throw new WorkBookError(string.Format("Basic setting \"{0}\" could not be loaded.", nameOrNumber));
            return value;
        }

        /// <summary>
        /// Get value from BasicSetting table, null when the setting has no value (the clients' domain contexts call it
        /// beside GetBasicSetting)
        /// </summary>
        [Invoke]
        public string GetBasicSettingAcceptNullValue(string nameOrNumber)
        {
            return GetBasicSetting(nameOrNumber, false);
        }

        /// <summary>
        /// Get a company's value of a company setting (dbo.GetCompanySetting, as the REST engine reads a company variable)
        /// </summary>
        [Invoke]
        public string GetCompanySetting(int compId, string nameOrNumber, bool throwException = true)
        {
            var value = utilityContext.GetCompanySetting(compId, nameOrNumber);
            if (value == null)
                if (throwException)
                    throw new WorkBookError(string.Format("Company setting \"{0}\" could not be loaded.", nameOrNumber));
            return value;
        }

        /// <summary>
        /// Get a resource's value of a setting from the ResSetting table, null when the resource has none
        /// </summary>
        [Invoke]
        public string GetResourceSetting(int resourceId, int settingId)
        {
            return utilityContext.GetTable<Authentication.ResSetting>().Where(s => s.ResId == resourceId && s.SettingId == settingId).Select(s => s.SettingValue).FirstOrDefault();
        }

        public string GetMessageByIDWithLcid(int messageID, int lcid)
        {
            return utilityContext.GetMsgTxt(messageID, lcid);
        }

        public string GetMessageByID(int messageID)
        {
            return utilityContext.GetMsgTxt(messageID, CurrentUser.InterfaceLCID);
        }

        [Invoke] //For upload step, handle BOM encoding
        public byte[] ConvertTextBytesToUTF8(byte[] data)
        {
            var encoding = GetFileEncoding(data);
            var text = encoding.GetString(data);
            return UTF8Encoding.UTF8.GetBytes(text);
        }

        [Invoke] //For upload step, handle BOM encoding
        public string ConvertTextBytesToUTF8String(byte[] data)
        {
            var encoding = GetFileEncoding(data);
            var text = encoding.GetString(data);
            return text;
        }

        public static Encoding GetFileEncoding(byte[] buffer)
        {
            Encoding encoding = Encoding.Default;

            // Test for UTF-8 with BOM
            if (buffer.Length >= 3 && buffer[0] == 239 && buffer[1] == 187 && buffer[2] == 191)
            {
                encoding = Encoding.UTF8;
            }

            // Test for Unicode
            else if (buffer.Length >= 2 && buffer[0] == 254 && buffer[1] == 255)
            {
                encoding = Encoding.Unicode;
            }

            // Test for UTF-32
            else if (buffer.Length >= 4 && buffer[0] == 0 && buffer[1] == 0 && buffer[2] == 254 && buffer[3] == 255)
            {
                encoding = Encoding.UTF32;
            }

            // Test for UTF-7
            else if (buffer.Length >= 3 && buffer[0] == 43 && buffer[1] == 47 && buffer[2] == 118)
            {
                encoding = Encoding.UTF7;
            }

            return encoding;
        }

        /// <summary>
        /// Gets EnumItems of the specified EnumHdr item.
        /// </summary>
        /// <required="EnumHdr"></required >
        /// <detail1="EnumItem"></detail1>
        protected IQueryable<EnumTableResult> GetEnum(int enumHdrId)
        {
            return utilityContext.EnumTable(enumHdrId);
        }

        /// <summary>
        /// Gets License value from wb.MachineKey.license. Valid keys should be found in:
        /// 
        /// Vault\Code\Server\WorkBook.Server.Services\_PartialClasses\MachineKey.cs
        /// </summary>
        /// <typeparam name="P">Type to return based off of requested License Key</typeparam>
        /// <param name="key">Valid License Key</param>
        protected P GetLicenseValue<P>(string key)
        {
            return Global.License.GetValue<P>(key);
        }


        protected string GetMessageByID(int messageID, params object[] args)
        {
            return string.Format(this.GetMessageByID(messageID), args);
        }


        /// <summary>
        /// Gets the server message given an error id, put the error id in the <param name="errorID"> parameter.</param>
        /// Throws exception with exception message that client will understand.
        /// Errors are thrown with the updatecomplete method which can distinguish between successful/unsuccessful calls.
        /// </summary>
        protected void ThrowExceptionFromErrorID(int errorID)
        {
            var wbError = this.GetMessageByID(errorID);
            throw new WorkBookError(wbError, errorID);
        }

        protected override void OnError(DomainServiceErrorInfo errorInfo)
        {
            if (errorInfo.Error is ChangeConflictException)
            {
                errorInfo.Error = new WorkBookMessageException(GetMessageByID(enumMsg.message._64200_event_save_conflict), enumMsg.message._64200_event_save_conflict);
            }
            else if (errorInfo.Error is System.Data.SqlClient.SqlException)
            {
                if (errorInfo.Error.ParseServerMessage().Key == (int)WorkBookDomainService<T>.enumMsg.message.unknown)
                {
                    errorInfo.Error = new ExtentedSqlException(errorInfo.Error as System.Data.SqlClient.SqlException);
                }
            }
            
            base.OnError(errorInfo);
        }
        
        protected void LogError(Exception e, string overrideMessage = null, int messageID = 0)
        {
            var IP = string.Empty;
            var sessionId = string.Empty;

            //HttpContext.Current can be null
            if (HttpContext.Current != null)
            {
                sessionId = HttpContext.Current.Session.SessionID;
                IP = HttpContext.Current.Request.UserHostAddress;
            }

            var error = new ErrorLog()
            {
                ErrorMessage = overrideMessage ?? e.Message,
                StackTrace = e.StackTrace,
                TimeOfOccurrence = DateTime.Now,
                UserID = WorkBookMembershipProvider.GetCurrentUser().UserID,
                ClientAppName = "Silverlight",
                ClientAppVersion = BusinessLogic.Utilities.GetAppVersion().ToString(),
                ClientIP = IP,
                SessionID = sessionId,
                wbMsgID = messageID
            };

            utilityContext.ErrorLogs.InsertOnSubmit(error);
            utilityContext.SubmitChanges();
        }
}
}
