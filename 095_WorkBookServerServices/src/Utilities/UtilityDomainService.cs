/*
 * Serves small utility calls to the client and to other server code. It returns error messages in
 * the user's language and reads system values by name, and it has date-string and reflection-copy
 * helpers. Each context it creates tags its connection with the current user's ID. The static
 * helpers build a fresh service through GetInitializedInstance, which initializes it with a
 * DomainServiceContext whose service provider returns null for every request. After that they call
 * the same instance methods the client invokes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Web;
// using System.Web.DomainServices; (namespace held by no part)
// using System.Web.Ria; (namespace held by no part)
// using System.Web.DomainServices.Providers; (namespace held by no part)
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Microsoft.ServiceModel.DomainServices.LinqToSql;
using SimpleMembershipProvider = WorkBook.Utility.Authentication.WorkBookMembershipProvider;
using System.Globalization;
using System.Reflection;



namespace WorkBook.Server.Services.Utilities
{
    using UtilityDataClassesDataContext = global::FennoRel.Server.Services.Utilities.UtilityDataClassesDataContext;

    /// <summary>
    /// EnableClientAccess makes the Invoke methods below callable from the client.
    /// </summary>
    [EnableClientAccess()]
    public class UtilityDomainService : LinqToSqlDomainService<UtilityDataClassesDataContext>
    {

        #region Static Helpers
        public static string GetConnectionStringWithUserId(string originalString)
        {
            // APP sets the SQL Server application name, so each connection names the user who
            // opened it. The current user must be resolvable here, because CreateDataContext calls
            // this for every context.
            var retVal = originalString + "; APP='WorkBook Silverlight UID " + SimpleMembershipProvider.GetCurrentUser().UserID.ToString() + "'";
            return retVal;
        }

        public static string GetMessageFromErrorIDStatic(int errorID)
        {
            // Each call builds and initializes a new service and a new context just to read one
            // message.
            return GetInitializedInstance(DomainOperationType.Query).GetMessageFromErrorID(errorID);
        }

        /// <summary>
        /// throw a new <see cref="Exception"/> whose message holds the error ID
        /// and the text from static method <see cref="GetMessageFromErrorIDStatic"/>
        /// </summary>
        /// <param name="errorID"></param>
        public static void ThrowExceptionFromErrorID(int errorID)
        {
            var msg = GetMessageFromErrorIDStatic(errorID);
            // The result is the ID on the first line and the text on the second. For ID 42 the
            // message is "42", a line break, then the text stored for 42.
            throw new Exception(string.Format("{0}\r\n{1}", errorID, msg));
        }

        public static string ConvertDateTostring(DateTime? date)
        {
            // The invariant culture keeps the format the same on every server locale, and
            // ConvertStringToDate reads it back with the same culture.
            if (date != null)
                return date.Value.ToString(CultureInfo.InvariantCulture);
            else
                return null;
        }

        public static DateTime? ConvertStringToDate(string date)
        {
            // Both null and "" give null. Parse throws FormatException on other text that is not a
            // date. Calling .Date drops the time, so a round trip through both helpers keeps only
            // the day.
            if (string.IsNullOrEmpty(date))
                return null;
            else
                return DateTime.Parse(date, CultureInfo.InvariantCulture).Date;
        }

        public static string GetBasicSettingStatic(string nameOrNumber)
        {
            var thisService = GetInitializedInstance(DomainOperationType.Query);
            string retVal = thisService.GetBasicSetting(nameOrNumber);

            return retVal;
        }


        /// <summary>
        /// copy all the properties from the <paramref name="obj"/> object
        /// to the <paramref name="copyNewObject"/>
        /// </summary>
        /// <param name="copyNewObject"></param>
        /// <param name="obj"></param>
        internal static void SetProperties(object copyNewObject, object obj)
        {
            // The copy happens only when both runtime types match exactly. Otherwise the method
            // does nothing and reports nothing.
            var t = copyNewObject.GetType();
            var otype = obj.GetType();
            if (t == otype)
            {
                var infos = otype.GetProperties();
                foreach (var pinfo in infos)
                {
                    // Only public instance properties are read, and each value is copied as is. A
                    // property that holds a reference leaves both objects sharing the same
                    // referenced object.
                    object value = pinfo.GetValue(obj, null);
                    pinfo.SetValue(copyNewObject, value, null);
                } 
            }
        }

        #endregion Static Helpers

        protected override UtilityDataClassesDataContext CreateDataContext()
        {
            var context = base.CreateDataContext();
            // The connection string is changed before the context is returned. The connection has
            // not been opened yet at that point, so its string can still be changed.
            context.Connection.ConnectionString = GetConnectionStringWithUserId(context.Connection.ConnectionString);
            return context;
        }

        private class FakeServiceProvider : IServiceProvider
        {


            public object GetService(Type serviceType)
            {
                // This returns null for every service type. Anything that asks this context for a
                // service receives nothing.
                return null;
            }
        }

        /// <summary>
        /// create a default <see cref="DomainServiceContext"/> for static
        /// methods which need a service initialized
        /// </summary>
        /// <returns></returns>
        [RequiresAuthentication]
        public static DomainServiceContext GetDummyDomainServiceContext(DomainOperationType operationType)
        {

            // The context wraps the null-returning provider and carries only the operation type
            // given.
            return new DomainServiceContext(new FakeServiceProvider(), operationType);
        }

        /// <summary>
        /// return an Initialized <see cref="UtilityDomainService"/>
        /// </summary>
        /// <returns></returns>
        public static UtilityDomainService GetInitializedInstance(DomainOperationType operationType)
        {
            var util = new UtilityDomainService();
            // Initialize has to run before DataContext is used. The methods here reach the data
            // context only through an instance made this way or by the framework.
            util.Initialize(GetDummyDomainServiceContext(operationType));
            return util;
        }

        #region instance methods to invoke from the client
        [Invoke()]
        [RequiresAuthentication]
        public string GetMessageFromErrorID(int messageID)
        {
            // The message text is chosen by the current user's InterfaceLCID. The same ID can
            // therefore return different text for different users.
            return DataContext.GetMsgTxt(messageID, SimpleMembershipProvider.GetCurrentUser().InterfaceLCID);
        }

        [RequiresAuthentication]
        [Invoke()]
        public string GetBasicSetting(string nameOrNumber)
        {
            return DataContext.GetSysVal(nameOrNumber);
        }
        /// <summary>
        /// get 5 basic fields from sysvals
        /// </summary>
        /// <returns></returns>
        /// <remarks>Implemented so that we can get sysval fields
        /// on the client/webpage</remarks>
        [Invoke()]
        [RequiresAuthentication]
        public string[] GetBasicSettings()
        {
            // The client reads these five values by position, so the index order here is part of
            // the contract. Each entry is fetched with its own GetSysVal call.
            var valueStrings = new string[5];
            valueStrings [0] = GetBasicSetting("JobCreateNewDefaultCompany");
            valueStrings [1] = GetBasicSetting("JobCreatePriceListDefault");
            valueStrings [2] = GetBasicSetting("JobCreateNewDefaultStatusID");
            valueStrings [3] = GetBasicSetting("JobCreateNewDebtorListType");
            valueStrings [4] = GetBasicSetting("CreateNewBizzJobsAsChargeable");


            return valueStrings;
        }

        #endregion instance methods to invoke from the client

    }
}
