/*
 * Wraps a remote absence-recording domain service for the client side, on top of the RIA Services
 * DomainContext base class. Every public method follows the same path: it packs its arguments into
 * a dictionary keyed by the server parameter names, calls ValidateMethod under the client method
 * name, and hands the server operation name to the base class. The base class then dispatches
 * through a WebDomainClient built over the nested contract interface. The four query builders only
 * describe a request, and nothing is sent until a query is passed to Load; its results then land
 * in the three entity sets held by the container from CreateEntityContainer. The nine invoke
 * operations start a call as soon as they are made and finish asynchronously, returning a string
 * or a byte array.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'RecordAbsenceDomainContext' DomainContext.
    /// </summary>
    public sealed class RecordAbsenceDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordAbsenceDomainContext"/> class using the URI of the domain
        /// service.
        /// </summary>
        public RecordAbsenceDomainContext() : 
                this(new WebDomainClient<RecordAbsenceDomainContext.IRecordAbsenceDomainServiceContract>(new System.Uri("WorkBook-Server-Services-TimeAndExpense-RecordAbsenceDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordAbsenceDomainContext"/> class using the URI of the domain
        /// service.
        /// </summary>
        /// <param name="serviceUri"> </param>
        public RecordAbsenceDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<RecordAbsenceDomainContext.IRecordAbsenceDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordAbsenceDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient"> </param>
        public RecordAbsenceDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Reads the AbsenceCode set from the shared container rather than storing its own copy, so
        /// every access sees the same instance. Both GetAbsenceQuery and GetAbsenceCodesQuery fill
        /// this set once they are loaded. Entities stay here across loads until the caller clears
        /// or detaches them.
        /// </summary>
        public EntitySet<AbsenceCode> AbsenceCodes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<AbsenceCode>();
            }
        }

        /// <summary>
        /// Reads from the same container, and holds whatever a loaded GetCompaniesQuery returned.
        /// The set is registered with EntitySetOperations.None, so entities here are meant for
        /// reading and not for submitting back to the server.
        /// </summary>
        public EntitySet<CompForAbsence> CompForAbsences
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CompForAbsence>();
            }
        }
        
        /// <summary>
        /// Reads the Emp set from the shared container; it is filled only by loading
        /// GetEmployeeQuery. Like the other two sets, it is registered read-only in the container
        /// constructor at the end of the class.
        /// </summary>
        public EntitySet<Emp> Emps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Emp>();
            }
        }
        
        /// <summary>
        /// Builds, but does not send, a parameterised query against the server operation
        /// "GetAbsence". For example, GetAbsenceQuery(5, true) produces a dictionary {refId: 5,
        /// isCompId: true} and a query whose results go into AbsenceCodes once passed to Load. The
        /// meaning of refId changes with the isCompId flag, and that choice is made on the server.
        /// </summary>
        public EntityQuery<AbsenceCode> GetAbsenceQuery(int refId, bool isCompId)
        {
            // The keys must match the server method's parameter names exactly, because the
            // parameters are sent by name and not by position. Dictionary.Add throws on a repeated
            // key, so each name may appear only once.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refId", refId);
            parameters.Add("isCompId", isCompId);
            // Validation uses the client-side name ending in "Query", while CreateQuery below uses
            // the server name without that suffix. Renaming one without the other breaks the
            // lookup. Any failure surfaces here, before a request object exists.
            this.ValidateMethod("GetAbsenceQuery", parameters);
            // Passes false for hasSideEffects, so the request can go as an HTTP GET, matching the
            // WebGet attribute on BeginGetAbsence in the contract. Passes true for isComposable,
            // so callers may add Where, OrderBy, Skip or Take before loading, and those run on the
            // server.
            return base.CreateQuery<AbsenceCode>("GetAbsence", parameters, false, true);
        }
        
        /// <summary>
        /// Takes no arguments, so null is passed both to validation and as the parameter set. The
        /// results go into the same AbsenceCodes set as GetAbsenceQuery, so loading both mixes
        /// their entities in one collection unless the caller clears it in between.
        /// </summary>
        public EntityQuery<AbsenceCode> GetAbsenceCodesQuery()
        {
            this.ValidateMethod("GetAbsenceCodesQuery", null);
            return base.CreateQuery<AbsenceCode>("GetAbsenceCodes", null, false, true);
        }
        
        /// <summary>
        /// Builds a composable, side-effect-free query for the server operation "GetCompanies". Its
        /// results are CompForAbsence entities, which land in CompForAbsences on Load.
        /// </summary>
        public EntityQuery<CompForAbsence> GetCompaniesQuery()
        {
            this.ValidateMethod("GetCompaniesQuery", null);
            return base.CreateQuery<CompForAbsence>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Builds a query for the server operation "GetEmployee" with no filter arguments. Any
        /// narrowing has to be composed onto the returned query by the caller, or done on the
        /// server.
        /// </summary>
        public EntityQuery<Emp> GetEmployeeQuery()
        {
            this.ValidateMethod("GetEmployeeQuery", null);
            return base.CreateQuery<Emp>("GetEmployee", null, false, true);
        }
        
        /// <summary>
        /// Starts the server call at once and returns an operation whose Value becomes available
        /// when it completes; at that point the base class invokes the callback, with userState
        /// carried through unchanged. The dates travel as strings exactly as given, with no parsing
        /// or checking here, so their format is whatever the server accepts. Null is allowed for
        /// the employee, absence, hour and description values and is sent as null.
        /// </summary>
        public InvokeOperation<string> AbsenceRequestCreate(Nullable<int> empID, Nullable<int> absenceID, string fromDate, string toDate, Nullable<decimal> hour, string dscr, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("empID", empID);
            parameters.Add("absenceID", absenceID);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("hour", hour);
            parameters.Add("dscr", dscr);
            // Validates against the server operation name directly, because invoke operations have
            // no "Query" suffix to strip, unlike the query builders above.
            this.ValidateMethod("AbsenceRequestCreate", parameters);
            // hasSideEffects is true, so the call is not sent as a plain GET. This agrees with the
            // contract, where BeginAbsenceRequestCreate has no WebGet attribute.
            return base.InvokeOperation<string>("AbsenceRequestCreate", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload with no callback: the caller watches the returned operation's Completed event
        /// or its IsComplete flag instead. The argument handling is identical to the callback
        /// overload above, so a change to one must be mirrored in the other.
        /// </summary>
        public InvokeOperation<string> AbsenceRequestCreate(Nullable<int> empID, Nullable<int> absenceID, string fromDate, string toDate, Nullable<decimal> hour, string dscr)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("empID", empID);
            parameters.Add("absenceID", absenceID);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("hour", hour);
            parameters.Add("dscr", dscr);
            this.ValidateMethod("AbsenceRequestCreate", parameters);
            // Calls the non-generic InvokeOperation with null callback and state, then casts the
            // result. The cast holds because the base class creates a typed operation from the
            // typeof(string) return type given here.
            return ((InvokeOperation<string>)(base.InvokeOperation("AbsenceRequestCreate", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Same as AbsenceRequestCreate, except the employee argument is a single string meant to
        /// carry several employee ids at once. The string is passed through untouched, and
        /// splitting it is left to the server.
        /// </summary>
        public InvokeOperation<string> AbsenceRequestCreateMulti(string empIds, Nullable<int> absenceID, string fromDate, string toDate, Nullable<decimal> hour, string dscr, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("empIds", empIds);
            parameters.Add("absenceID", absenceID);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("hour", hour);
            parameters.Add("dscr", dscr);
            this.ValidateMethod("AbsenceRequestCreateMulti", parameters);
            return base.InvokeOperation<string>("AbsenceRequestCreateMulti", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free twin of the multi-employee request. It adds the same six keys in the same
        /// order and casts the untyped operation back to InvokeOperation&lt;string&gt;.
        /// </summary>
        public InvokeOperation<string> AbsenceRequestCreateMulti(string empIds, Nullable<int> absenceID, string fromDate, string toDate, Nullable<decimal> hour, string dscr)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("empIds", empIds);
            parameters.Add("absenceID", absenceID);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("hour", hour);
            parameters.Add("dscr", dscr);
            this.ValidateMethod("AbsenceRequestCreateMulti", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("AbsenceRequestCreateMulti", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Sends a byte array to the server and gets a byte array back. Both the input and the
        /// result travel as byte[], so the returned InvokeOperation&lt;byte[]&gt; holds the
        /// server's bytes once Value is set.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload with no callback. The cast to InvokeOperation&lt;byte[]&gt; relies on
        /// typeof(byte[]) being passed as the return type.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Takes the same byte-array input as ConvertTextBytesToUTF8, but the server returns its
        /// result as a string. That saves the client a separate decoding step.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload with no callback for the string-returning conversion. The only difference from
        /// the callback overload is the null callback and state and the cast on the result.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asks the server for a setting looked up by a name or number passed as one string.
        /// throwException is forwarded as-is, so whether a missing setting faults the operation or
        /// yields some default is decided by the server. If it faults, the error appears on the
        /// operation's Error property.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload with no callback; otherwise identical to the one above.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Like GetBasicSetting, but scoped by an integer company id that is sent first. compId is
        /// a plain int, so it can never be null, unlike the nullable ids in the absence requests.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload with no callback for the company-scoped setting lookup.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Fetches a message text by its integer id. The language used is whatever the server picks
        /// by default; GetMessageByIDWithLcid below lets the caller choose one.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload with no callback for the message lookup.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Adds an lcid argument next to the message id, so the caller picks the culture of the
        /// returned text instead of leaving it to the server.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload with no callback for the culture-specific message lookup.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Looks up a setting by a pair of integer ids, a resource and a setting, and returns it as
        /// a string. Converting the string to another type is left to the caller.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload with no callback for the resource setting lookup.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the Entity Container for the <see cref="RecordAbsenceDomainContext"/>. The data from
        /// the service will be loaded into this container.
        /// </summary>
        /// <returns> The created entity container. </returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this once and keeps the result. The three EntitySet properties
            // above all read from it, which is why they share state across every query loaded
            // through this context.
            return new RecordAbsenceDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Implementation of the service contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IRecordAbsenceDomainServiceContract
        {
            /// <summary>
            /// The WebDomainClient builds its channel from this interface. Each server operation is
            /// a Begin/End pair in the asynchronous pattern, and the name after "Begin" must equal
            /// the string the context passes to CreateQuery or InvokeOperation. The fault contract
            /// lets server errors come back as a DomainServiceFault, which the client turns into an
            /// error on the operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RecordAbsenceDomainService/AbsenceRequestCreateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RecordAbsenceDomainService/AbsenceRequestCreate", ReplyAction="http://tempuri.org/RecordAbsenceDomainService/AbsenceRequestCreateResponse")]
            System.IAsyncResult BeginAbsenceRequestCreate(Nullable<int> empID, Nullable<int> absenceID, string fromDate, string toDate, Nullable<decimal> hour, string dscr, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the request started by BeginAbsenceRequestCreate and yields the string
            /// that ends up in InvokeOperation&lt;string&gt;.Value.
            /// </summary>
            string EndAbsenceRequestCreate(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RecordAbsenceDomainService/AbsenceRequestCreateMultiDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RecordAbsenceDomainService/AbsenceRequestCreateMulti", ReplyAction="http://tempuri.org/RecordAbsenceDomainService/AbsenceRequestCreateMultiResponse")]
            System.IAsyncResult BeginAbsenceRequestCreateMulti(string empIds, Nullable<int> absenceID, string fromDate, string toDate, Nullable<decimal> hour, string dscr, System.AsyncCallback callback, object asyncState);
            
            string EndAbsenceRequestCreateMulti(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RecordAbsenceDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/RecordAbsenceDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RecordAbsenceDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The byte array returned here is what ConvertTextBytesToUTF8 exposes as its result.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RecordAbsenceDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RecordAbsenceDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/RecordAbsenceDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet allows this query to go as an HTTP GET, consistent with the context passing
            /// hasSideEffects false for it. The four query operations carry this attribute, and the
            /// invoke operations do not.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RecordAbsenceDomainService/GetAbsenceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RecordAbsenceDomainService/GetAbsence", ReplyAction="http://tempuri.org/RecordAbsenceDomainService/GetAbsenceResponse")]
            System.IAsyncResult BeginGetAbsence(int refId, bool isCompId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query operations end with a QueryResult wrapper rather than bare entities. The base
            /// class unpacks it and attaches the AbsenceCode entities to the container.
            /// </summary>
            QueryResult<AbsenceCode> EndGetAbsence(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RecordAbsenceDomainService/GetAbsenceCodesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RecordAbsenceDomainService/GetAbsenceCodes", ReplyAction="http://tempuri.org/RecordAbsenceDomainService/GetAbsenceCodesResponse")]
            System.IAsyncResult BeginGetAbsenceCodes(System.AsyncCallback callback, object asyncState);
            
            QueryResult<AbsenceCode> EndGetAbsenceCodes(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RecordAbsenceDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/RecordAbsenceDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RecordAbsenceDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RecordAbsenceDomainService/GetCompaniesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RecordAbsenceDomainService/GetCompanies", ReplyAction="http://tempuri.org/RecordAbsenceDomainService/GetCompaniesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// CompForAbsence results arrive in the same QueryResult wrapper and are merged into
            /// the CompForAbsences set.
            /// </summary>
            QueryResult<CompForAbsence> EndGetCompanies(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RecordAbsenceDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/RecordAbsenceDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RecordAbsenceDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RecordAbsenceDomainService/GetEmployeeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RecordAbsenceDomainService/GetEmployee", ReplyAction="http://tempuri.org/RecordAbsenceDomainService/GetEmployeeResponse")]
            System.IAsyncResult BeginGetEmployee(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Emp results from this call are the only source of the Emps set.
            /// </summary>
            QueryResult<Emp> EndGetEmployee(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RecordAbsenceDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RecordAbsenceDomainService/GetMessageByID", ReplyAction="http://tempuri.org/RecordAbsenceDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RecordAbsenceDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RecordAbsenceDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/RecordAbsenceDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RecordAbsenceDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/RecordAbsenceDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/RecordAbsenceDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the last of the string-returning invoke pairs; like the others, it carries no
            /// WebGet attribute.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Entity container for the 'RecordAbsenceDomainContext' DomainContext.
        /// </summary>
        internal sealed class RecordAbsenceDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Registers one set for each entity type the queries can return. GetEntitySet only
            /// finds types registered here, so a new query returning another entity type would need
            /// its own set added.
            /// </summary>
            public RecordAbsenceDomainContextEntityContainer()
            {
                // EntitySetOperations.None forbids add, edit and remove on the set, so these
                // entities are loaded for display and selection only. Changing this would also
                // need matching insert, update or delete operations on the server.
                this.CreateEntitySet<AbsenceCode>(EntitySetOperations.None);
                this.CreateEntitySet<CompForAbsence>(EntitySetOperations.None);
                this.CreateEntitySet<Emp>(EntitySetOperations.None);
            }
        }
    }
}
