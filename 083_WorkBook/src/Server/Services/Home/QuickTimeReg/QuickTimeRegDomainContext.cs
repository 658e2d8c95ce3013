/*
 * Client-side proxy that calls a remote domain service for quick time registration, such as
 * fetching one task's registration for a day, adding hours to a task, and reading messages,
 * settings and text conversions. Each operation has two overloads, one with a callback and user
 * state and one without. Both copy their arguments into a name-to-value dictionary, check them
 * with ValidateMethod, and hand them to the base InvokeOperation, which sends the request and
 * returns an operation object at once. The nested service contract gives the Begin/End message
 * shapes the web client uses for each call. The entity container is empty, so this context holds
 * no entities and only carries invoke operations.
 */
using System;
using System.Collections.Generic;

namespace WorkBook.Server.Services.Home.QuickTimeReg
{
    /// <summary>
    /// Every operation here is sent through the DomainClient given to the base constructor. The
    /// constructors only choose which client that is.
    /// </summary>
    public sealed class QuickTimeRegDomainContext : System.ServiceModel.DomainServices.Client.DomainContext
    {
        /// <summary>
        /// Default wiring builds a web client over the nested contract with a relative service
        /// address. Where the endpoint ends up therefore depends on where the client application is
        /// served from.
        /// </summary>
        public QuickTimeRegDomainContext() :
            this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IQuickTimeRegDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Home-QuickTimeReg-QuickTimeRegDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Use this overload when the service lives at a different address. The caller's URI is
        /// passed through unchanged to a new web client.
        /// </summary>
        public QuickTimeRegDomainContext(System.Uri serviceUri) :
            this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IQuickTimeRegDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// All constructors end here. Passing a custom DomainClient, such as one that does not
        /// touch the network, replaces the transport for every operation without changing any
        /// method below.
        /// </summary>
        public QuickTimeRegDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) :
            base(domainClient)
        {
        }

        /// <summary>
        /// load the specific time reg for that day
        /// </summary>
        /// <param name="taskId"></param>
        /// <param name="regDate"></param>
        /// <param name="callback"></param>
        /// <param name="userState"></param>
        /// <returns></returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<string>> GetASpecificTimeReg(System.Nullable<int> taskId, System.DateTime regDate, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<string>>> callback, object userState)
        {
            // The dictionary keys must spell the service operation's parameter names exactly,
            // because parameters are matched by name and not by position. Renaming a key breaks
            // the call even if the value is right.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("taskId", taskId);
            paramList.Add("regDate", regDate);
            // Validation runs on the client before anything is sent. If an argument breaks a
            // validation rule on the operation, this throws and no request goes out.
            this.ValidateMethod("GetASpecificTimeReg", paramList);
            // Returns as soon as the request is queued. The result is in the operation's Value
            // only after completion, and the callback then receives that same operation object,
            // with userState attached, so it can read Value or the error. The true flag marks the
            // call as having side effects.
            return this.InvokeOperation<System.Collections.Generic.IEnumerable<string>>("GetASpecificTimeReg", typeof(System.Collections.Generic.IEnumerable<string>), paramList, true, callback, userState);
        }

        /// <summary>
        /// load the specific time reg for that day
        /// </summary>
        /// <param name="taskId"></param>
        /// <param name="regDate"></param>
        /// <returns></returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<string>> GetASpecificTimeReg(System.Nullable<int> taskId, System.DateTime regDate)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("taskId", taskId);
            paramList.Add("regDate", regDate);
            this.ValidateMethod("GetASpecificTimeReg", paramList);
            // Without a callback the caller must watch the returned operation's Completed event or
            // poll IsComplete. The base call returns the non-generic type, so the typeof argument
            // and the cast must name the same result type.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Collections.Generic.IEnumerable<string>>)(this.InvokeOperation("GetASpecificTimeReg", typeof(System.Collections.Generic.IEnumerable<string>), paramList, true, null, null)));
        }

        /// <summary>
        /// Every argument except regDescr is nullable. A null is put into the dictionary and sent
        /// as-is, with no default filled in here. The server's int reply arrives in Value.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegAddTaskWeek(System.Nullable<int> userId, System.Nullable<int> taskId, System.Nullable<System.DateTime> date, System.Nullable<decimal> regHrs, string regDescr, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("userId", userId);
            paramList.Add("taskId", taskId);
            paramList.Add("date", date);
            paramList.Add("regHrs", regHrs);
            paramList.Add("regDescr", regDescr);
            this.ValidateMethod("TimeRegAddTaskWeek", paramList);
            return this.InvokeOperation<int>("TimeRegAddTaskWeek", typeof(int), paramList, true, callback, userState);
        }

        /// <summary>
        /// Same request as the overload above, but without a callback. Completion must be observed
        /// on the returned operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> TimeRegAddTaskWeek(System.Nullable<int> userId, System.Nullable<int> taskId, System.Nullable<System.DateTime> date, System.Nullable<decimal> regHrs, string regDescr)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("userId", userId);
            paramList.Add("taskId", taskId);
            paramList.Add("date", date);
            paramList.Add("regHrs", regHrs);
            paramList.Add("regDescr", regDescr);
            this.ValidateMethod("TimeRegAddTaskWeek", paramList);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("TimeRegAddTaskWeek", typeof(int), paramList, true, null, null)));
        }

        /// <summary>
        /// The messageID goes over the wire unchanged and the text reply comes back in Value. This
        /// method does no lookup or caching on the client.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramList, true, callback, userState);
        }

        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramList, true, null, null)));
        }
        /// <summary>
        /// Same as GetMessageByID, with the lcid added as a second named parameter. The server
        /// decides which text that id selects.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramList, true, callback, userState);
        }
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramList, true, null, null)));
        }

        /// <summary>
        /// The throwException flag is only forwarded to the server; nothing in this method acts on
        /// it. A failure reported by the service surfaces through the operation's error, not as an
        /// exception from this call.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramList, true, callback, userState);
        }

        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramList, true, null, null)));
        }
        /// <summary>
        /// The compId is sent with the same two arguments GetBasicSetting takes. Only the operation
        /// name and the extra key differ.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramList);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramList, true, callback, userState);
        }
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramList);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramList, true, null, null)));
        }
        /// <summary>
        /// Both ids go to the server unchanged, and the setting's text comes back in Value.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramList);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramList, true, callback, userState);
        }
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramList);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramList, true, null, null)));
        }

        /// <summary>
        /// The byte array is sent whole as one parameter, so large arrays mean large requests. The
        /// reply is a new byte array read from Value once the call completes.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, callback, userState);
        }

        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, null, null)));
        }

        /// <summary>
        /// Sends the same bytes as ConvertTextBytesToUTF8, but asks for the result as a string
        /// instead of bytes.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramList, true, callback, userState);
        }

        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramList, true, null, null)));
        }

        /// <summary>
        /// The base class calls this to get the container for the context's entity sets. The
        /// returned container registers none, so Load and SubmitChanges have nothing to work on in
        /// this context.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            return new QuickTimeRegDomainContextEntityContainer();
        }

        /// <summary>
        /// Deliberately empty. Adding entity sets to the constructor is what would let this context
        /// track entities.
        /// </summary>
        internal sealed class QuickTimeRegDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer
        {
            public QuickTimeRegDomainContextEntityContainer()
            {
            }
        }

        /// <summary>
        /// Describes the wire contract the web client uses. Each operation is a Begin/End pair
        /// under the asynchronous pattern, and its Action and ReplyAction strings must match the
        /// service's exactly, or messages will not be routed.
        /// </summary>
        [System.ServiceModel.ServiceContract()]
        public interface IQuickTimeRegDomainServiceContract
        {
            /// <summary>
            /// The fault contract lets a server-side error come back as a DomainServiceFault. The
            /// client then shows it as the operation's error instead of as a failed connection.
            /// </summary>
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/QuickTimeRegDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContract(AsyncPattern = true, Action = "http://tempuri.org/QuickTimeRegDomainService/ConvertTextBytesToUTF8", ReplyAction = "http://tempuri.org/QuickTimeRegDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Called with the IAsyncResult from the matching Begin call to get the decoded result.
            /// Begin and End must be paired for the same request.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/QuickTimeRegDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContract(AsyncPattern = true, Action = "http://tempuri.org/QuickTimeRegDomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/QuickTimeRegDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// Here taskId may be null but regDate may not, matching the client methods. The End
            /// call yields a sequence of strings.
            /// </summary>
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/QuickTimeRegDomainService/GetASpecificTimeRegDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContract(AsyncPattern = true, Action = "http://tempuri.org/QuickTimeRegDomainService/GetASpecificTimeReg", ReplyAction = "http://tempuri.org/QuickTimeRegDomainService/GetASpecificTimeRegResponse")]
            System.IAsyncResult BeginGetASpecificTimeReg(System.Nullable<int> taskId, System.DateTime regDate, System.AsyncCallback callback, object asyncState);

            System.Collections.Generic.IEnumerable<string> EndGetASpecificTimeReg(System.IAsyncResult result);

            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/QuickTimeRegDomainService/GetBasicSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContract(AsyncPattern = true, Action = "http://tempuri.org/QuickTimeRegDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/QuickTimeRegDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(System.IAsyncResult result);

            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/QuickTimeRegDomainService/GetCompanySettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContract(AsyncPattern = true, Action = "http://tempuri.org/QuickTimeRegDomainService/GetCompanySetting", ReplyAction = "http://tempuri.org/QuickTimeRegDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetCompanySetting(System.IAsyncResult result);

            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/QuickTimeRegDomainService/GetMessageByIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContract(AsyncPattern = true, Action = "http://tempuri.org/QuickTimeRegDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/QuickTimeRegDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByID(System.IAsyncResult result);

            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/QuickTimeRegDomainService/GetMessageByIDWithLcidDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContract(AsyncPattern = true, Action = "http://tempuri.org/QuickTimeRegDomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/QuickTimeRegDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/QuickTimeRegDomainService/GetResourceSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContract(AsyncPattern = true, Action = "http://tempuri.org/QuickTimeRegDomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/QuickTimeRegDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// This is the only contract operation with five data parameters. Four of them are
            /// nullable, so the server has to be ready for nulls.
            /// </summary>
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/QuickTimeRegDomainService/TimeRegAddTaskWeekDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContract(AsyncPattern = true, Action = "http://tempuri.org/QuickTimeRegDomainService/TimeRegAddTaskWeek", ReplyAction = "http://tempuri.org/QuickTimeRegDomainService/TimeRegAddTaskWeekResponse")]
            System.IAsyncResult BeginTimeRegAddTaskWeek(System.Nullable<int> userId, System.Nullable<int> taskId, System.Nullable<System.DateTime> date, System.Nullable<decimal> regHrs, string regDescr, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The int returned here becomes the Value of the client's InvokeOperation&lt;int&gt;.
            /// </summary>
            int EndTimeRegAddTaskWeek(System.IAsyncResult result);
        }
    }
}
