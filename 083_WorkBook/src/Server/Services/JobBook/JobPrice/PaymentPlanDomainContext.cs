namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook;
    using WorkBook.Server.Services.JobBook.JobPrice;
    
    
    /// <summary>
    /// The PaymentPlanDomainContext presents the operations and entities provided by the PaymentPlanDomainService domain service as a convenient object model.
    /// </summary>
    public sealed class PaymentPlanDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentPlanDomainContext"/> class using a default endpoint address that is derived from
        /// the endpoint configuration of the domain service this request will be made to.  By default, this assumes that the web domain service
        /// is hosted at the relative URI "PaymentPlanDomainService.svc" relative to the web application root.
        /// </summary>
        public PaymentPlanDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IPaymentPlanDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobPrice-PaymentPlanDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentPlanDomainContext"/> class with a specified service address.
        /// </summary>
        /// <param name="serviceUri">
        /// A <see cref="System.Uri"/> that contains the address of the service to send requests to. This service address overrides any address
        /// specified in configuration.
        /// </param>
        public PaymentPlanDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IPaymentPlanDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentPlanDomainContext"/> class with a specified <see cref="System.ServiceModel.DomainServices.Client.DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">
        /// DomainClient instance that can be used to access a DomainService.
        /// </param>
        public PaymentPlanDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntityContainer"/> that contains all of the <see cref="EntitySet"/>s loaded in this <see cref="DomainContext"/> accessible for operation against the <see cref="PaymentPlanDomainService"/> service.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<JobPricePaymentSchedule> JobPricePaymentSchedules {
            get {
                // The base class builds the entity container once, through CreateEntityContainer,
                // so every call returns the same set. Entities from every load of
                // GetJobPricePaymentSchedulesQuery collect here until they are detached or the
                // context is discarded. Loading a second priceId does not clear the first.
                return this.EntityContainer.GetEntitySet<JobPricePaymentSchedule>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="JobPricePaymentSchedule"/> entities.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<JobPricePaymentSchedule> GetJobPricePaymentSchedulesQuery(int priceId) {
            // The dictionary keys must match the server method's parameter names exactly,
            // including case. A renamed server parameter breaks the call at run time, not at
            // compile time.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            // ValidateMethod checks the parameter values against any validation attributes
            // declared for this method and throws before a request is sent, so a bad priceId fails
            // on the calling thread and not in the load callback.
            this.ValidateMethod("GetJobPricePaymentSchedulesQuery", parameters);
            // The operation name passed here is "GetJobPricePaymentSchedules", which must match
            // the server query and the Begin/End pair in the contract. The name given to
            // ValidateMethod above is this client method's name, so the two strings differ on
            // purpose. hasSideEffects is false, which lets the request go out as a GET, matching
            // the WebGet attribute on the contract. isComposable is true, so Where, OrderBy, Skip
            // and Take added to the returned query are sent to the server rather than applied only
            // on the client. Loaded schedules are merged into JobPricePaymentSchedules.
            return base.CreateQuery<JobPricePaymentSchedule>("GetJobPricePaymentSchedules", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="callback">
        /// The <see cref="System.Action{T}"/> to invoke when the operation completes.  If null, the operation will not invoke any callback upon
        /// completion.  The <see cref="InvokeOperation{T}"/> that is returned may still be used to determine when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.  The same instance is also passed to the
        /// <paramref name="callback"/> delegate, if specified.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The whole byte array goes into the request body, so the message size limits of the
            // service binding cap how much text can be converted in one call.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is true for every invoke operation in this class, so each call is
            // sent as a POST and is never answered from an HTTP cache. A null data array is passed
            // through to the server unchanged.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data"></param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation overload is typed to return the base class. Because
            // typeof(byte[]) is passed as the return type, the object it creates is an
            // InvokeOperation<byte[]>, which makes this cast valid. Changing the return type here
            // without changing the cast and the type argument together would throw
            // InvalidCastException.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="callback">
        /// The <see cref="System.Action{T}"/> to invoke when the operation completes.  If null, the operation will not invoke any callback upon
        /// completion.  The <see cref="InvokeOperation{T}"/> that is returned may still be used to determine when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.  The same instance is also passed to the
        /// <paramref name="callback"/> delegate, if specified.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The result is the server's decoding of the bytes as a string. Value is null until
            // the operation completes and stays unset if it fails, so read it only after checking
            // HasError.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data"></param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast is valid because typeof(string) makes the framework create an
            // InvokeOperation<string>.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber"></param>
        /// <param name="throwException"></param>
        /// <param name="callback">
        /// The <see cref="System.Action{T}"/> to invoke when the operation completes.  If null, the operation will not invoke any callback upon
        /// completion.  The <see cref="InvokeOperation{T}"/> that is returned may still be used to determine when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.  The same instance is also passed to the
        /// <paramref name="callback"/> delegate, if specified.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // Both values go into the parameter dictionary under the server's parameter names, and
            // the order they are added in does not matter.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is only forwarded; how a missing setting is reported, whether as a
            // fault or as a returned value, is decided on the server. When it is reported as a
            // fault, it surfaces as Error on the returned operation, not as an exception from this
            // method.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber"></param>
        /// <param name="throwException"></param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The cast is valid because typeof(string) makes the framework create an
            // InvokeOperation<string>.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId"></param>
        /// <param name="nameOrNumber"></param>
        /// <param name="throwException"></param>
        /// <param name="callback">
        /// The <see cref="System.Action{T}"/> to invoke when the operation completes.  If null, the operation will not invoke any callback upon
        /// completion.  The <see cref="InvokeOperation{T}"/> that is returned may still be used to determine when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.  The same instance is also passed to the
        /// <paramref name="callback"/> delegate, if specified.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId selects which company's setting is read. The same nameOrNumber can give
            // different values for different companies, so results cached on the client need
            // compId as part of the key.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId"></param>
        /// <param name="nameOrNumber"></param>
        /// <param name="throwException"></param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The cast is valid because typeof(string) makes the framework create an
            // InvokeOperation<string>.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetJobPricePaymentScheduleCompanyAmount operation.
        /// </summary>
        /// <param name="priceId"></param>
        /// <param name="amountCurrency"></param>
        /// <param name="callback">
        /// The <see cref="System.Action{T}"/> to invoke when the operation completes.  If null, the operation will not invoke any callback upon
        /// completion.  The <see cref="InvokeOperation{T}"/> that is returned may still be used to determine when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.  The same instance is also passed to the
        /// <paramref name="callback"/> delegate, if specified.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<decimal> GetJobPricePaymentScheduleCompanyAmount(int priceId, decimal amountCurrency, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<decimal>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            // priceId and amountCurrency must both be sent. The amount alone does not identify
            // which price, and so which currency, the value belongs to.
            parameters.Add("amountCurrency", amountCurrency);
            this.ValidateMethod("GetJobPricePaymentScheduleCompanyAmount", parameters);
            // The conversion into company currency is done on the server for the given priceId.
            // The client sends amountCurrency as a decimal and receives a decimal, so no
            // floating-point rounding is added on either side of the call. Value stays at the
            // default decimal zero until the operation completes, so a zero read before completion
            // is not a real result.
            return this.InvokeOperation<decimal>("GetJobPricePaymentScheduleCompanyAmount", typeof(decimal), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetJobPricePaymentScheduleCompanyAmount operation.
        /// </summary>
        /// <param name="priceId"></param>
        /// <param name="amountCurrency"></param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<decimal> GetJobPricePaymentScheduleCompanyAmount(int priceId, decimal amountCurrency) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("amountCurrency", amountCurrency);
            this.ValidateMethod("GetJobPricePaymentScheduleCompanyAmount", parameters);
            // The cast is valid because typeof(decimal) makes the framework create an
            // InvokeOperation<decimal>.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<decimal>)(this.InvokeOperation("GetJobPricePaymentScheduleCompanyAmount", typeof(decimal), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID"></param>
        /// <param name="callback">
        /// The <see cref="System.Action{T}"/> to invoke when the operation completes.  If null, the operation will not invoke any callback upon
        /// completion.  The <see cref="InvokeOperation{T}"/> that is returned may still be used to determine when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.  The same instance is also passed to the
        /// <paramref name="callback"/> delegate, if specified.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Each call is a separate round trip. Code that shows many messages should reuse
            // results rather than call this once per message.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID"></param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The cast is valid because typeof(string) makes the framework create an
            // InvokeOperation<string>.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID"></param>
        /// <param name="lcid"></param>
        /// <param name="callback">
        /// The <see cref="System.Action{T}"/> to invoke when the operation completes.  If null, the operation will not invoke any callback upon
        /// completion.  The <see cref="InvokeOperation{T}"/> that is returned may still be used to determine when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.  The same instance is also passed to the
        /// <paramref name="callback"/> delegate, if specified.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is sent as a plain int and is not checked on the client; any range check
            // happens on the server.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID"></param>
        /// <param name="lcid"></param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The cast is valid because typeof(string) makes the framework create an
            // InvokeOperation<string>.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId"></param>
        /// <param name="settingId"></param>
        /// <param name="callback">
        /// The <see cref="System.Action{T}"/> to invoke when the operation completes.  If null, the operation will not invoke any callback upon
        /// completion.  The <see cref="InvokeOperation{T}"/> that is returned may still be used to determine when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.  The same instance is also passed to the
        /// <paramref name="callback"/> delegate, if specified.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // resourceId and settingId are both plain ints and neither is checked here. A setting
            // that does not exist is reported however the server chooses, through Value or Error.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId"></param>
        /// <param name="settingId"></param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The cast is valid because typeof(string) makes the framework create an
            // InvokeOperation<string>.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the RecalculatePaymentSchedule operation.
        /// </summary>
        /// <param name="priceId"></param>
        /// <param name="callback">
        /// The <see cref="System.Action{T}"/> to invoke when the operation completes.  If null, the operation will not invoke any callback upon
        /// completion.  The <see cref="InvokeOperation{T}"/> that is returned may still be used to determine when the operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to the <paramref name="callback"/> delegate when the invoke completes.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.  The same instance is also passed to the
        /// <paramref name="callback"/> delegate, if specified.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation RecalculatePaymentSchedule(Nullable<int> priceId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // priceId is nullable, and a null value is sent to the server as null rather than
            // being rejected here. What a null price means is decided on the server.
            parameters.Add("priceId", priceId);
            this.ValidateMethod("RecalculatePaymentSchedule", parameters);
            // typeof(void) tells the framework that the server returns nothing, so the non-generic
            // InvokeOperation carries no Value. Completion, or the Error on failure, is the only
            // result. Once it completes, schedules already in JobPricePaymentSchedules still hold
            // their earlier values and must be loaded again to see the recalculated ones.
            return this.InvokeOperation("RecalculatePaymentSchedule", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RecalculatePaymentSchedule operation.
        /// </summary>
        /// <param name="priceId"></param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> that can be used to track the asynchronous operation.
        /// </returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation RecalculatePaymentSchedule(Nullable<int> priceId) {
            // This overload and the callback overload must keep the same parameter names and the
            // same validation name, or one of them will fail against the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("RecalculatePaymentSchedule", parameters);
            // Without a callback, failure shows only through the returned operation. An error that
            // is not marked as handled through MarkErrorAsHandled is rethrown by the framework, so
            // callers should watch Completed or HasError.
            return this.InvokeOperation("RecalculatePaymentSchedule", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="PaymentPlanDomainContextEntityContainer"/>.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityContainer"/> that defines the entity sets and association sets for the 
        /// current domain context.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build its container. Only the entity types
            // registered in PaymentPlanDomainContextEntityContainer can be loaded or tracked by
            // this context.
            return new PaymentPlanDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operation contract for the <see cref="PaymentPlanDomainContext"/> this channel will connect to.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPaymentPlanDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8 service operation.
            /// </summary>
            /// <param name="data"></param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> instance to be invoked upon completion.</param>
            /// <param name="asyncState">A user-provided object to be returned in the <see cref="System.IAsyncResult"/> during the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentPlanDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentPlanDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PaymentPlanDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8 service operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The return value of the service operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8String service operation.
            /// </summary>
            /// <param name="data"></param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> instance to be invoked upon completion.</param>
            /// <param name="asyncState">A user-provided object to be returned in the <see cref="System.IAsyncResult"/> during the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentPlanDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentPlanDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PaymentPlanDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8String service operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The return value of the service operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetBasicSetting service operation.
            /// </summary>
            /// <param name="nameOrNumber"></param>
            /// <param name="throwException"></param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> instance to be invoked upon completion.</param>
            /// <param name="asyncState">A user-provided object to be returned in the <see cref="System.IAsyncResult"/> during the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentPlanDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentPlanDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PaymentPlanDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetBasicSetting service operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The return value of the service operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetCompanySetting service operation.
            /// </summary>
            /// <param name="compId"></param>
            /// <param name="nameOrNumber"></param>
            /// <param name="throwException"></param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> instance to be invoked upon completion.</param>
            /// <param name="asyncState">A user-provided object to be returned in the <see cref="System.IAsyncResult"/> during the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentPlanDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentPlanDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PaymentPlanDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCompanySetting service operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The return value of the service operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetJobPricePaymentScheduleCompanyAmount service operation.
            /// </summary>
            /// <param name="priceId"></param>
            /// <param name="amountCurrency"></param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> instance to be invoked upon completion.</param>
            /// <param name="asyncState">A user-provided object to be returned in the <see cref="System.IAsyncResult"/> during the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentPlanDomainService/GetJobPricePaymentScheduleCompanyAmountDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentPlanDomainService/GetJobPricePaymentScheduleCompanyAmount", ReplyAction="http://tempuri.org/PaymentPlanDomainService/GetJobPricePaymentScheduleCompanyAmountR" +
                "esponse")]
            System.IAsyncResult BeginGetJobPricePaymentScheduleCompanyAmount(int priceId, decimal amountCurrency, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobPricePaymentScheduleCompanyAmount service operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The return value of the service operation.</returns>
            decimal EndGetJobPricePaymentScheduleCompanyAmount(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetJobPricePaymentSchedules service operation.
            /// </summary>
            /// <param name="priceId"></param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> instance to be invoked upon completion.</param>
            /// <param name="asyncState">A user-provided object to be returned in the <see cref="System.IAsyncResult"/> during the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentPlanDomainService/GetJobPricePaymentSchedulesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentPlanDomainService/GetJobPricePaymentSchedules", ReplyAction="http://tempuri.org/PaymentPlanDomainService/GetJobPricePaymentSchedulesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobPricePaymentSchedules(int priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobPricePaymentSchedules service operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The return value of the service operation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobPricePaymentSchedule> EndGetJobPricePaymentSchedules(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByID service operation.
            /// </summary>
            /// <param name="messageID"></param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> instance to be invoked upon completion.</param>
            /// <param name="asyncState">A user-provided object to be returned in the <see cref="System.IAsyncResult"/> during the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentPlanDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentPlanDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PaymentPlanDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByID service operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The return value of the service operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByIDWithLcid service operation.
            /// </summary>
            /// <param name="messageID"></param>
            /// <param name="lcid"></param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> instance to be invoked upon completion.</param>
            /// <param name="asyncState">A user-provided object to be returned in the <see cref="System.IAsyncResult"/> during the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentPlanDomainService/GetMessageByIDWithLcidDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentPlanDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PaymentPlanDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByIDWithLcid service operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The return value of the service operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetResourceSetting service operation.
            /// </summary>
            /// <param name="resourceId"></param>
            /// <param name="settingId"></param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> instance to be invoked upon completion.</param>
            /// <param name="asyncState">A user-provided object to be returned in the <see cref="System.IAsyncResult"/> during the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentPlanDomainService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentPlanDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PaymentPlanDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetResourceSetting service operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The return value of the service operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the RecalculatePaymentSchedule service operation.
            /// </summary>
            /// <param name="priceId"></param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> instance to be invoked upon completion.</param>
            /// <param name="asyncState">A user-provided object to be returned in the <see cref="System.IAsyncResult"/> during the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentPlanDomainService/RecalculatePaymentScheduleDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentPlanDomainService/RecalculatePaymentSchedule", ReplyAction="http://tempuri.org/PaymentPlanDomainService/RecalculatePaymentScheduleRespo" +
                "nse")]
            System.IAsyncResult BeginRecalculatePaymentSchedule(Nullable<int> priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the RecalculatePaymentSchedule service operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the corresponding Begin method.</param>
            void EndRecalculatePaymentSchedule(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SubmitChanges service operation.
            /// </summary>
            /// <param name="changeSet">The set of entity changes to submit.</param>
            /// <param name="callback">An optional <see cref="System.AsyncCallback"/> instance to be invoked upon completion.</param>
            /// <param name="asyncState">A user-provided object to be returned in the <see cref="System.IAsyncResult"/> during the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> that represents the status of the operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentPlanDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentPlanDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PaymentPlanDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SubmitChanges service operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> returned from the corresponding Begin method.</param>
            /// <returns>The set of operations that resulted from submitting changes.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the EntityContainer for the PaymentPlanDomainContext.
        /// </summary>
        internal sealed class PaymentPlanDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Only the sets created here can hold entities in this context. Currency and JobPrice
            /// are registered with EntitySetOperations.None, so entities of those types can be
            /// loaded and read, for example when they come back alongside payment schedules, but
            /// adding, editing or removing one makes the entity set throw. JobPricePaymentSchedule
            /// allows all operations, so SubmitChanges only ever carries schedule inserts, updates
            /// and deletes. Adding another editable type means creating its set here with the
            /// matching operations, and the server must expose those operations too.
            /// </summary>
            public PaymentPlanDomainContextEntityContainer() {
                this.CreateEntitySet<Currency>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobPrice>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<JobPricePaymentSchedule>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
            }
        }
    }
}
