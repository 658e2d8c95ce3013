using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.Setup.DataLogging;


namespace WorkBook.Server.Services.Setup.DataLogging
{
    /// <summary>
    /// Client proxy for the data logging domain service. Queries load entities into the four
    /// read-only sets below, and invoke operations return a single value without touching those
    /// sets. Every call validates its arguments locally before anything is sent, so a validation
    /// failure throws here rather than arriving later as a server fault.
    /// </summary>
    public sealed class DataLoggingDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the [DataLoggingDomainContext] class.
        /// </summary>
        public DataLoggingDomainContext() :
                this(new WebDomainClient<DataLoggingDomainContext.IDataLoggingDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-DataLogging-DataLoggingDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the [DataLoggingDomainContext] class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">The DataLoggingDomainService service URI.</param>
        public DataLoggingDomainContext(Uri serviceUri) :
                this(new WebDomainClient<DataLoggingDomainContext.IDataLoggingDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the [DataLoggingDomainContext] class with the specified [DomainClient].
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this DomainContext.</param>
        public DataLoggingDomainContext(DomainClient domainClient) :
                base(domainClient)
        {
        }

        public System.ServiceModel.DomainServices.Client.EntitySet<ChangeLogData> ChangeLogDatas
        {
            get
            {
                // Each property returns the set created in the container's constructor. The same
                // set instance backs every query of that entity type, so results from repeated
                // loads merge into it according to the load's LoadBehavior.
                return base.EntityContainer.GetEntitySet<ChangeLogData>();
            }
        }

        public System.ServiceModel.DomainServices.Client.EntitySet<DataDicTableLoggingTree> DataDicTableLoggingTrees
        {
            get
            {
                return base.EntityContainer.GetEntitySet<DataDicTableLoggingTree>();
            }
        }

        public System.ServiceModel.DomainServices.Client.EntitySet<DataDicTree> DataDicTrees
        {
            get
            {
                return base.EntityContainer.GetEntitySet<DataDicTree>();
            }
        }

        public System.ServiceModel.DomainServices.Client.EntitySet<Emp> Emps
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Emp>();
            }
        }

        /// <summary>
        /// Creates a new [EntityQuery`1] query for the GetChangeLogData method.
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <returns/>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ChangeLogData> GetChangeLogDataQuery(int uId, string tableName, string columnName, System.Nullable<int> updateResourceId, System.Nullable<System.DateTime> updateFromDate, System.Nullable<System.DateTime> updateToDate)
        {
            // The keys become the service operation's parameter names. Renaming a parameter on one
            // side only breaks the call at run time, not at compile time.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uId", uId);
            parameters.Add("tableName", tableName);
            parameters.Add("columnName", columnName);
            parameters.Add("updateResourceId", updateResourceId);
            parameters.Add("updateFromDate", updateFromDate);
            parameters.Add("updateToDate", updateToDate);
            // ValidateMethod finds the method on this class by the name given, so the string must
            // stay equal to this method's own name. The dictionary keys must equal the parameter
            // names, or validation attributes declared on the parameters will not be checked
            // against the right values.
            this.ValidateMethod("GetChangeLogDataQuery", parameters);
            // A query is marked free of side effects and composable, so callers may add Where,
            // OrderBy, Skip or Take to the returned query and those clauses run on the server. A
            // null tableName, columnName, updateResourceId, updateFromDate or updateToDate is sent
            // as null, and what null means as a filter is decided by the service.
            return base.CreateQuery<ChangeLogData>("GetChangeLogData", parameters, false, true);
        }

        /// <summary>
        /// Creates a new [EntityQuery`1] query for the GetDataDicTableLoggingTree method.
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <returns/>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DataDicTableLoggingTree> GetDataDicTableLoggingTreeQuery(int uId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uId", uId);
            this.ValidateMethod("GetDataDicTableLoggingTreeQuery", parameters);
            // uId is a non-nullable int in the queries, so a value is always sent.
            return base.CreateQuery<DataDicTableLoggingTree>("GetDataDicTableLoggingTree", parameters, false, true);
        }

        /// <summary>
        /// Creates a new [EntityQuery`1] query for the GetDataDicTree method.
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <returns/>
        public System.ServiceModel.DomainServices.Client.EntityQuery<DataDicTree> GetDataDicTreeQuery(int uId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uId", uId);
            this.ValidateMethod("GetDataDicTreeQuery", parameters);
            return base.CreateQuery<DataDicTree>("GetDataDicTree", parameters, false, true);
        }

        /// <summary>
        /// Creates a new [EntityQuery`1] query for the GetEmp method.
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <returns/>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Emp> GetEmpQuery()
        {
            this.ValidateMethod("GetEmpQuery", null);
            // GetEmp takes no parameters, so null is passed both to validation and as the
            // parameter dictionary.
            return base.CreateQuery<Emp>("GetEmp", null, false, true);
        }

        /// <summary>
        /// Invokes the ChangeLogEnableLogging operation.
        /// </summary>
        /// <param name="uId"> The  parameter.</param>
        /// <param name="enableLogging"> The  parameter.</param>
        /// <param name="callback">
        /// Optional callback to invoke when the operation is complete.  The
        /// [InvokeOperation`1] instance containing the results of the invocation
        /// will be provided to the callback.
        /// </param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> ChangeLogEnableLogging(System.Nullable<int> uId, bool enableLogging, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uId", uId);
            parameters.Add("enableLogging", enableLogging);
            this.ValidateMethod("ChangeLogEnableLogging", parameters);
            // The fourth argument marks the operation as having side effects, so it is sent as a
            // POST and never answered from a cache. uId is nullable here, unlike in the queries,
            // and a null is passed through as null.
            return this.InvokeOperation<int>("ChangeLogEnableLogging", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ChangeLogEnableLogging operation.
        /// </summary>
        /// <param name="uId"> The  parameter.</param>
        /// <param name="enableLogging"> The  parameter.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> ChangeLogEnableLogging(System.Nullable<int> uId, bool enableLogging)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uId", uId);
            parameters.Add("enableLogging", enableLogging);
            this.ValidateMethod("ChangeLogEnableLogging", parameters);
            // The base method returns the non-generic InvokeOperation. The object it creates for a
            // typed return is an InvokeOperation<int>, which is why the cast succeeds. With no
            // callback, completion must be observed through the Completed event or by polling the
            // returned operation.
            return ((InvokeOperation<int>)(this.InvokeOperation("ChangeLogEnableLogging", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data"> The  parameter.</param>
        /// <param name="callback">
        /// Optional callback to invoke when the operation is complete.  The
        /// [InvokeOperation`1] instance containing the results of the invocation
        /// will be provided to the callback.
        /// </param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte array is sent whole in the request body. A null array is passed to the
            // service as null and is not rejected here.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data"> The  parameter.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data"> The  parameter.</param>
        /// <param name="callback">
        /// Optional callback to invoke when the operation is complete.  The
        /// [InvokeOperation`1] instance containing the results of the invocation
        /// will be provided to the callback.
        /// </param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same input as ConvertTextBytesToUTF8, but the service returns the converted text as
            // a string instead of bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data"> The  parameter.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the DataDicSetLog operation.
        /// </summary>
        /// <param name="uId"> The  parameter.</param>
        /// <param name="tabName"> The  parameter.</param>
        /// <param name="colName"> The  parameter.</param>
        /// <param name="enableLogging"> The  parameter.</param>
        /// <param name="callback">
        /// Optional callback to invoke when the operation is complete.  The
        /// [InvokeOperation`1] instance containing the results of the invocation
        /// will be provided to the callback.
        /// </param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> DataDicSetLog(System.Nullable<int> uId, string tabName, string colName, bool enableLogging, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uId", uId);
            parameters.Add("tabName", tabName);
            parameters.Add("colName", colName);
            parameters.Add("enableLogging", enableLogging);
            this.ValidateMethod("DataDicSetLog", parameters);
            // The tabName and colName arguments name the table and column whose logging is
            // switched. The int result is whatever the service returns, and this class does not
            // interpret it.
            return this.InvokeOperation<int>("DataDicSetLog", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the DataDicSetLog operation.
        /// </summary>
        /// <param name="uId"> The  parameter.</param>
        /// <param name="tabName"> The  parameter.</param>
        /// <param name="colName"> The  parameter.</param>
        /// <param name="enableLogging"> The  parameter.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> DataDicSetLog(System.Nullable<int> uId, string tabName, string colName, bool enableLogging)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uId", uId);
            parameters.Add("tabName", tabName);
            parameters.Add("colName", colName);
            parameters.Add("enableLogging", enableLogging);
            this.ValidateMethod("DataDicSetLog", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("DataDicSetLog", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber"> The  parameter.</param>
        /// <param name="throwException"> The  parameter.</param>
        /// <param name="callback">
        /// Optional callback to invoke when the operation is complete.  The
        /// [InvokeOperation`1] instance containing the results of the invocation
        /// will be provided to the callback.
        /// </param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Even though this only reads a setting, it is invoked with side effects set to true,
            // so it goes out as a POST and is not cached. throwException is forwarded to the
            // service, which alone decides what happens when the name or number is not found.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber"> The  parameter.</param>
        /// <param name="throwException"> The  parameter.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId"> The  parameter.</param>
        /// <param name="nameOrNumber"> The  parameter.</param>
        /// <param name="throwException"> The  parameter.</param>
        /// <param name="callback">
        /// Optional callback to invoke when the operation is complete.  The
        /// [InvokeOperation`1] instance containing the results of the invocation
        /// will be provided to the callback.
        /// </param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId picks the company whose setting is read. Otherwise this behaves like
            // GetBasicSetting.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId"> The  parameter.</param>
        /// <param name="nameOrNumber"> The  parameter.</param>
        /// <param name="throwException"> The  parameter.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID"> The  parameter.</param>
        /// <param name="callback">
        /// Optional callback to invoke when the operation is complete.  The
        /// [InvokeOperation`1] instance containing the results of the invocation
        /// will be provided to the callback.
        /// </param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message text comes back as the operation's Value once it completes. Until then
            // Value holds the default for string.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID"> The  parameter.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID"> The  parameter.</param>
        /// <param name="lcid"> The  parameter.</param>
        /// <param name="callback">
        /// Optional callback to invoke when the operation is complete.  The
        /// [InvokeOperation`1] instance containing the results of the invocation
        /// will be provided to the callback.
        /// </param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is forwarded unchanged for the service to choose the message's language. No
            // check on its range is made on the client.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID"> The  parameter.</param>
        /// <param name="lcid"> The  parameter.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId"> The  parameter.</param>
        /// <param name="settingId"> The  parameter.</param>
        /// <param name="callback">
        /// Optional callback to invoke when the operation is complete.  The
        /// [InvokeOperation`1] instance containing the results of the invocation
        /// will be provided to the callback.
        /// </param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are forwarded unchanged, and the service decides what a missing resource or
            // setting returns.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId"> The  parameter.</param>
        /// <param name="settingId"> The  parameter.</param>
        /// <returns>
        /// An [InvokeOperation`1] that may be used to query the operation
        /// result, check for errors, or wait for the operation to complete.
        /// </returns>
        /// <remarks></remarks>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Factory method for the internal [EntityContainer`1] subclass.
        /// </summary>
        /// <returns>
        /// A new instance of [EntityContainer`1] that is used to
        /// track entities loaded into this [DomainContext].
        /// </returns>
        /// <remarks></remarks>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            // The container built here decides which entity types this context can hold. A type
            // without a CreateEntitySet call in that container makes GetEntitySet fail for it, so
            // the properties above and this factory must change together.
            return new DataLoggingDomainContextEntityContainer();
        }

        /// <summary>
        /// Contract for client invocations to the [DataLoggingDomainService].
        /// </summary>
        /// <remarks></remarks>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IDataLoggingDomainServiceContract
        {

            /// <summary>
            /// Asynchronously invokes the [ChangeLogEnableLogging] operation.
            /// </summary>
            /// <param name="uId">The value to pass for [int].</param>
            /// <param name="enableLogging">The value to pass for [bool].</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to pass along to the callback.</param>
            /// <returns>The newly started async operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataLoggingDomainService/ChangeLogEnableLogging", ReplyAction="http://tempuri.org/DataLoggingDomainService/ChangeLogEnableLoggingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataLoggingDomainService/ChangeLogEnableLoggingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginChangeLogEnableLogging(System.Nullable<int> uId, bool enableLogging, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation by dispatching an async operation result.
            /// </summary>
            /// <param name="result">An operation result previously returned by a call to Begin().</param>
            /// <returns>The [int] value.</returns>
            int EndChangeLogEnableLogging(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the [ConvertTextBytesToUTF8] operation.
            /// </summary>
            /// <param name="data">The value to pass for [byte[]].</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to pass along to the callback.</param>
            /// <returns>The newly started async operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataLoggingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DataLoggingDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataLoggingDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation by dispatching an async operation result.
            /// </summary>
            /// <param name="result">An operation result previously returned by a call to Begin().</param>
            /// <returns>The [byte[]] value.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the [ConvertTextBytesToUTF8String] operation.
            /// </summary>
            /// <param name="data">The value to pass for [byte[]].</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to pass along to the callback.</param>
            /// <returns>The newly started async operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataLoggingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DataLoggingDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataLoggingDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation by dispatching an async operation result.
            /// </summary>
            /// <param name="result">An operation result previously returned by a call to Begin().</param>
            /// <returns>The [string] value.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the [DataDicSetLog] operation.
            /// </summary>
            /// <param name="uId">The value to pass for [int].</param>
            /// <param name="tabName">The value to pass for [string].</param>
            /// <param name="colName">The value to pass for [string].</param>
            /// <param name="enableLogging">The value to pass for [bool].</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to pass along to the callback.</param>
            /// <returns>The newly started async operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataLoggingDomainService/DataDicSetLog", ReplyAction="http://tempuri.org/DataLoggingDomainService/DataDicSetLogResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataLoggingDomainService/DataDicSetLogDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDataDicSetLog(System.Nullable<int> uId, string tabName, string colName, bool enableLogging, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation by dispatching an async operation result.
            /// </summary>
            /// <param name="result">An operation result previously returned by a call to Begin().</param>
            /// <returns>The [int] value.</returns>
            int EndDataDicSetLog(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the [GetBasicSetting] operation.
            /// </summary>
            /// <param name="nameOrNumber">The value to pass for [string].</param>
            /// <param name="throwException">The value to pass for [bool].</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to pass along to the callback.</param>
            /// <returns>The newly started async operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataLoggingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DataLoggingDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataLoggingDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation by dispatching an async operation result.
            /// </summary>
            /// <param name="result">An operation result previously returned by a call to Begin().</param>
            /// <returns>The [string] value.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the [GetChangeLogData] operation.
            /// </summary>
            /// <param name="uId">The value to pass for [int].</param>
            /// <param name="tableName">The value to pass for [string].</param>
            /// <param name="columnName">The value to pass for [string].</param>
            /// <param name="updateResourceId">The value to pass for [int?].</param>
            /// <param name="updateFromDate">The value to pass for [DateTime?].</param>
            /// <param name="updateToDate">The value to pass for [DateTime?].</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to pass along to the callback.</param>
            /// <returns>The newly started async operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataLoggingDomainService/GetChangeLogData", ReplyAction="http://tempuri.org/DataLoggingDomainService/GetChangeLogDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataLoggingDomainService/GetChangeLogDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetChangeLogData(int uId, string tableName, string columnName, System.Nullable<int> updateResourceId, System.Nullable<System.DateTime> updateFromDate, System.Nullable<System.DateTime> updateToDate, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation by dispatching an async operation result.
            /// </summary>
            /// <param name="result">An operation result previously returned by a call to Begin().</param>
            /// <returns>The [IEnumerable`1] value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ChangeLogData> EndGetChangeLogData(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the [GetCompanySetting] operation.
            /// </summary>
            /// <param name="compId">The value to pass for [int].</param>
            /// <param name="nameOrNumber">The value to pass for [string].</param>
            /// <param name="throwException">The value to pass for [bool].</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to pass along to the callback.</param>
            /// <returns>The newly started async operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataLoggingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DataLoggingDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataLoggingDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation by dispatching an async operation result.
            /// </summary>
            /// <param name="result">An operation result previously returned by a call to Begin().</param>
            /// <returns>The [string] value.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the [GetDataDicTableLoggingTree] operation.
            /// </summary>
            /// <param name="uId">The value to pass for [int].</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to pass along to the callback.</param>
            /// <returns>The newly started async operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataLoggingDomainService/GetDataDicTableLoggingTree", ReplyAction="http://tempuri.org/DataLoggingDomainService/GetDataDicTableLoggingTreeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataLoggingDomainService/GetDataDicTableLoggingTreeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDataDicTableLoggingTree(int uId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation by dispatching an async operation result.
            /// </summary>
            /// <param name="result">An operation result previously returned by a call to Begin().</param>
            /// <returns>The [IEnumerable`1] value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<DataDicTableLoggingTree> EndGetDataDicTableLoggingTree(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the [GetDataDicTree] operation.
            /// </summary>
            /// <param name="uId">The value to pass for [int].</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to pass along to the callback.</param>
            /// <returns>The newly started async operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataLoggingDomainService/GetDataDicTree", ReplyAction="http://tempuri.org/DataLoggingDomainService/GetDataDicTreeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataLoggingDomainService/GetDataDicTreeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDataDicTree(int uId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation by dispatching an async operation result.
            /// </summary>
            /// <param name="result">An operation result previously returned by a call to Begin().</param>
            /// <returns>The [IEnumerable`1] value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<DataDicTree> EndGetDataDicTree(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the [GetEmp] operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to pass along to the callback.</param>
            /// <returns>The newly started async operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataLoggingDomainService/GetEmp", ReplyAction="http://tempuri.org/DataLoggingDomainService/GetEmpResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataLoggingDomainService/GetEmpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmp(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation by dispatching an async operation result.
            /// </summary>
            /// <param name="result">An operation result previously returned by a call to Begin().</param>
            /// <returns>The [IEnumerable`1] value.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetEmp(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the [GetMessageByID] operation.
            /// </summary>
            /// <param name="messageID">The value to pass for [int].</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to pass along to the callback.</param>
            /// <returns>The newly started async operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataLoggingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DataLoggingDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataLoggingDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation by dispatching an async operation result.
            /// </summary>
            /// <param name="result">An operation result previously returned by a call to Begin().</param>
            /// <returns>The [string] value.</returns>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the [GetMessageByIDWithLcid] operation.
            /// </summary>
            /// <param name="messageID">The value to pass for [int].</param>
            /// <param name="lcid">The value to pass for [int].</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to pass along to the callback.</param>
            /// <returns>The newly started async operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataLoggingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DataLoggingDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataLoggingDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation by dispatching an async operation result.
            /// </summary>
            /// <param name="result">An operation result previously returned by a call to Begin().</param>
            /// <returns>The [string] value.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes the [GetResourceSetting] operation.
            /// </summary>
            /// <param name="resourceId">The value to pass for [int].</param>
            /// <param name="settingId">The value to pass for [int].</param>
            /// <param name="callback">The callback to invoke when the operation completes.</param>
            /// <param name="asyncState">User-supplied state to pass along to the callback.</param>
            /// <returns>The newly started async operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataLoggingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DataLoggingDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataLoggingDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous operation by dispatching an async operation result.
            /// </summary>
            /// <param name="result">An operation result previously returned by a call to Begin().</param>
            /// <returns>The [string] value.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
        }

        /// <summary>
        /// Strongly-typed [EntityContainer`1] subclass that is used to track entities loaded
        /// into this [DomainContext].
        /// </summary>
        internal sealed class DataLoggingDomainContextEntityContainer : EntityContainer
        {

            /// <summary>
            /// Every set is created with EntitySetOperations.None, so adding, editing or removing a
            /// ChangeLogData, DataDicTableLoggingTree, DataDicTree or Emp on the client is not
            /// permitted and SubmitChanges has nothing to send. Logging is switched only through
            /// the ChangeLogEnableLogging and DataDicSetLog invoke operations. Allowing edits here
            /// would also need matching insert, update or delete methods on the service.
            /// </summary>
            public DataLoggingDomainContextEntityContainer()
            {
                // Each entity type gets exactly one set. Registering the same type twice would
                // fail when the container is built.
                this.CreateEntitySet<ChangeLogData>(EntitySetOperations.None);
                this.CreateEntitySet<DataDicTableLoggingTree>(EntitySetOperations.None);
                this.CreateEntitySet<DataDicTree>(EntitySetOperations.None);
                this.CreateEntitySet<Emp>(EntitySetOperations.None);
            }
        }
    }
}
