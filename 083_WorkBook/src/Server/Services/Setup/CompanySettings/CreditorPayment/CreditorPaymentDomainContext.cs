namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'CreditorPaymentDomainService' DomainService.
    /// </summary>
    public sealed class CreditorPaymentDomainContext : DomainContext
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorPaymentDomainContext"/> class.
        /// </summary>
        public CreditorPaymentDomainContext() : 
                this(new WebDomainClient<ICreditorPaymentDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-CompanySettings-CreditorPayment-CreditorPaymentDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorPaymentDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service this DomainContext should represent.</param>
        public CreditorPaymentDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ICreditorPaymentDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorPaymentDomainContext"/> class with the specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance used to create the proxy.</param>
        public CreditorPaymentDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        #endregion

        #region Entity Set Properties
        /// <summary>
        /// The same set is returned on every call, so entities from repeated loads build up in it.
        /// Entities with the same key are merged rather than duplicated.
        /// </summary>
        public EntitySet<ArpAccount> ArpAccounts
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ArpAccount>();
            }
        }
        
        public EntitySet<Bank> Banks
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Bank>();
            }
        }
        
        public EntitySet<FinAccount> FinAccounts
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinAccount>();
            }
        }
        
        public EntitySet<FinSeq> FinSeqs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinSeq>();
            }
        }
        
        public EntitySet<PayMethod> PayMethods
        {
            get
            {
                return this.EntityContainer.GetEntitySet<PayMethod>();
            }
        }
        
        public EntitySet<PayModeCrComp> PayModeCrComps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<PayModeCrComp>();
            }
        }
        
        public EntitySet<PayModeCrMethod> PayModeCrMethods
        {
            get
            {
                return this.EntityContainer.GetEntitySet<PayModeCrMethod>();
            }
        }
        
        public EntitySet<PayModeCrType> PayModeCrTypes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<PayModeCrType>();
            }
        }
        
        public EntitySet<RepLayout> RepLayouts
        {
            get
            {
                return this.EntityContainer.GetEntitySet<RepLayout>();
            }
        }
        #endregion
        #region Query Methods

        /// <summary>
        /// A null compId is sent as a null argument, so the server decides what a query without a
        /// company returns. The key "compId" must match the server method's parameter name exactly,
        /// or the call does not bind.
        /// </summary>
        public EntityQuery<ArpAccount> GetArpAccountsQuery(Nullable<int> compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // ValidateMethod checks the arguments against validation attributes declared for this
            // operation. If a check fails it throws here, synchronously, before any request is
            // sent.
            this.ValidateMethod("GetArpAccountsQuery", parameters);
            // The arguments are false for hasSideEffects and true for isComposable. The query
            // therefore goes out as a GET, matching the WebGet attribute on the contract, and
            // callers may add Where, OrderBy, Skip or Take, which are evaluated on the server.
            return base.CreateQuery<ArpAccount>("GetArpAccounts", parameters, false, true);
        }
        
        /// <summary>
        /// Loads every bank, with no company filter. GetBanksForCompQuery below limits the result
        /// to one company.
        /// </summary>
        public EntityQuery<Bank> GetBanksQuery()
        {
            this.ValidateMethod("GetBanksQuery", null);
            return base.CreateQuery<Bank>("GetBanks", null, false, true);
        }
        
        /// <summary>
        /// compId is a plain int here, so this query cannot be sent without a company, unlike
        /// GetArpAccountsQuery and GetFinAccountsQuery.
        /// </summary>
        public EntityQuery<Bank> GetBanksForCompQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetBanksForCompQuery", parameters);
            return base.CreateQuery<Bank>("GetBanksForComp", parameters, false, true);
        }
        
        public EntityQuery<FinAccount> GetFinAccountsQuery(Nullable<int> compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinAccountsQuery", parameters);
            return base.CreateQuery<FinAccount>("GetFinAccounts", parameters, false, true);
        }
        
        /// <summary>
        /// The operation name is singular, "GetFinSeq", but it still returns a set of FinSeq
        /// entities for the company. The client name and server name must stay paired as written.
        /// </summary>
        public EntityQuery<FinSeq> GetFinSeqQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinSeqQuery", parameters);
            return base.CreateQuery<FinSeq>("GetFinSeq", parameters, false, true);
        }
        
        public EntityQuery<PayMethod> GetPayMethodsQuery()
        {
            this.ValidateMethod("GetPayMethodsQuery", null);
            return base.CreateQuery<PayMethod>("GetPayMethods", null, false, true);
        }
        
        public EntityQuery<PayModeCrComp> GetPayModeCrCompsQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetPayModeCrCompsQuery", parameters);
            return base.CreateQuery<PayModeCrComp>("GetPayModeCrComps", parameters, false, true);
        }
        
        public EntityQuery<PayModeCrMethod> GetPayModeCrMethodsQuery()
        {
            this.ValidateMethod("GetPayModeCrMethodsQuery", null);
            return base.CreateQuery<PayModeCrMethod>("GetPayModeCrMethods", null, false, true);
        }
        
        /// <summary>
        /// The query is named after "PayModeCrs" but returns PayModeCrType entities. Renaming
        /// either the query or the operation string breaks the binding to the server operation
        /// "GetPayModeCrs".
        /// </summary>
        public EntityQuery<PayModeCrType> GetPayModeCrsQuery()
        {
            this.ValidateMethod("GetPayModeCrsQuery", null);
            return base.CreateQuery<PayModeCrType>("GetPayModeCrs", null, false, true);
        }
        
        public EntityQuery<RepLayout> GetRepLayoutsQuery()
        {
            this.ValidateMethod("GetRepLayoutsQuery", null);
            return base.CreateQuery<RepLayout>("GetRepLayouts", null, false, true);
        }
        #endregion
        #region Invoke Methods
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <param name="callback">
        /// An optional user supplied callback to be called when the invoke operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user supplied state object that will be passed along to the specified
        /// <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The callback runs on completion whether or not the call failed. userState is handed
            // back unchanged on the returned operation.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <param name="callback">
        /// An optional user supplied callback to be called when the invoke operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user supplied state object that will be passed along to the specified
        /// <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <param name="callback">
        /// An optional user supplied callback to be called when the invoke operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user supplied state object that will be passed along to the specified
        /// <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // The throwException flag is passed through to the server as given. What it changes
            // when a setting is missing is decided there, not on this client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <param name="callback">
        /// An optional user supplied callback to be called when the invoke operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user supplied state object that will be passed along to the specified
        /// <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <param name="callback">
        /// An optional user supplied callback to be called when the invoke operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user supplied state object that will be passed along to the specified
        /// <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <param name="lcid">The value of the 'lcid' parameter.</param>
        /// <param name="callback">
        /// An optional user supplied callback to be called when the invoke operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user supplied state object that will be passed along to the specified
        /// <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <param name="lcid">The value of the 'lcid' parameter.</param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the 'resourceId' parameter.</param>
        /// <param name="settingId">The value of the 'settingId' parameter.</param>
        /// <param name="callback">
        /// An optional user supplied callback to be called when the invoke operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user supplied state object that will be passed along to the specified
        /// <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the 'resourceId' parameter.</param>
        /// <param name="settingId">The value of the 'settingId' parameter.</param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the PayModeChangeBank operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter.</param>
        /// <param name="fromBank">The value of the 'fromBank' parameter.</param>
        /// <param name="toBank">The value of the 'toBank' parameter.</param>
        /// <param name="moveRed">The value of the 'moveRed' parameter.</param>
        /// <param name="moveVendInv">The value of the 'moveVendInv' parameter.</param>
        /// <param name="callback">
        /// An optional user supplied callback to be called when the invoke operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user supplied state object that will be passed along to the specified
        /// <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<int> PayModeChangeBank(int compId, Nullable<int> fromBank, Nullable<int> toBank, Nullable<bool> moveRed, Nullable<bool> moveVendInv, Action<InvokeOperation<int>> callback, object userState)
        {
            // Each dictionary key must match the server parameter name exactly. A misspelt key
            // makes the call fail to bind rather than being ignored.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("fromBank", fromBank);
            parameters.Add("toBank", toBank);
            parameters.Add("moveRed", moveRed);
            parameters.Add("moveVendInv", moveVendInv);
            this.ValidateMethod("PayModeChangeBank", parameters);
            return base.InvokeOperation<int>("PayModeChangeBank", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the PayModeChangeBank operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter.</param>
        /// <param name="fromBank">The value of the 'fromBank' parameter.</param>
        /// <param name="toBank">The value of the 'toBank' parameter.</param>
        /// <param name="moveRed">The value of the 'moveRed' parameter.</param>
        /// <param name="moveVendInv">The value of the 'moveVendInv' parameter.</param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<int> PayModeChangeBank(int compId, Nullable<int> fromBank, Nullable<int> toBank, Nullable<bool> moveRed, Nullable<bool> moveVendInv)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("fromBank", fromBank);
            parameters.Add("toBank", toBank);
            parameters.Add("moveRed", moveRed);
            parameters.Add("moveVendInv", moveVendInv);
            this.ValidateMethod("PayModeChangeBank", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("PayModeChangeBank", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the PayModeCrCompAdd operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter.</param>
        /// <param name="payModeId">The value of the 'payModeId' parameter.</param>
        /// <param name="callback">
        /// An optional user supplied callback to be called when the invoke operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user supplied state object that will be passed along to the specified
        /// <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<int> PayModeCrCompAdd(int compId, int payModeId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("payModeId", payModeId);
            this.ValidateMethod("PayModeCrCompAdd", parameters);
            return base.InvokeOperation<int>("PayModeCrCompAdd", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the PayModeCrCompAdd operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter.</param>
        /// <param name="payModeId">The value of the 'payModeId' parameter.</param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<int> PayModeCrCompAdd(int compId, int payModeId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("payModeId", payModeId);
            this.ValidateMethod("PayModeCrCompAdd", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("PayModeCrCompAdd", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the PayModeCrCompDel operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter.</param>
        /// <param name="payModeId">The value of the 'payModeId' parameter.</param>
        /// <param name="callback">
        /// An optional user supplied callback to be called when the invoke operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user supplied state object that will be passed along to the specified
        /// <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<int> PayModeCrCompDel(int compId, int payModeId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("payModeId", payModeId);
            this.ValidateMethod("PayModeCrCompDel", parameters);
            return base.InvokeOperation<int>("PayModeCrCompDel", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the PayModeCrCompDel operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter.</param>
        /// <param name="payModeId">The value of the 'payModeId' parameter.</param>
        /// <returns>
        /// An <see cref="InvokeOperation"/> representing the asynchronous operation.
        /// </returns>
        public InvokeOperation<int> PayModeCrCompDel(int compId, int payModeId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("payModeId", payModeId);
            this.ValidateMethod("PayModeCrCompDel", parameters);
            return ((InvokeOperation<int>)(base.InvokeOperation("PayModeCrCompDel", typeof(int), parameters, true, null, null)));
        }
        #endregion
        /// <summary>
        /// Called once by the DomainContext base class. It supplies the container whose entity sets
        /// the EntitySet properties above return, so every load into this context goes into that
        /// one container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new CreditorPaymentDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The EntityContainer holding the entity sets of this DomainContext.
        /// </summary>
        internal sealed class CreditorPaymentDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Each entity type the service can return needs an entity set here, or loading that
            /// type fails. The EntitySetOperations flag controls which local changes the set
            /// accepts before SubmitChanges.
            /// </summary>
            public CreditorPaymentDomainContextEntityContainer()
            {
                // With None, ArpAccount entities can be loaded and read, but adding, editing or
                // removing them on the client throws. Changes to them never reach SubmitChanges.
                this.CreateEntitySet<ArpAccount>(EntitySetOperations.None);
                // With All, banks can be added, edited and removed locally, and those changes go
                // to the server together on SubmitChanges. The same holds for every set below
                // except FinAccount.
                this.CreateEntitySet<Bank>(EntitySetOperations.All);
                // FinAccount is read-only like ArpAccount. Widening this flag lets the client
                // queue changes that only succeed if the server has matching update methods.
                this.CreateEntitySet<FinAccount>(EntitySetOperations.None);
                this.CreateEntitySet<FinSeq>(EntitySetOperations.All);
                this.CreateEntitySet<PayMethod>(EntitySetOperations.All);
                this.CreateEntitySet<PayModeCrComp>(EntitySetOperations.All);
                this.CreateEntitySet<PayModeCrMethod>(EntitySetOperations.All);
                this.CreateEntitySet<PayModeCrType>(EntitySetOperations.All);
                this.CreateEntitySet<RepLayout>(EntitySetOperations.All);
            }
        }
        
        /// <summary>
        /// Contract for the service operations exposed by the 'CreditorPaymentDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ICreditorPaymentDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous request to invoke the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The value of the 'data' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/ConvertTextBytesToUTF8DomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The value of the 'data' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/ConvertTextBytesToUTF8StringDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/ConvertTextBytesToUTF8StringRespo" +
                "nse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetArpAccounts' operation.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetArpAccounts", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetArpAccountsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetArpAccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetArpAccounts(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetArpAccounts' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            QueryResult<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.ArpAccount> EndGetArpAccounts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetBanks' operation.
            /// </summary>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetBanksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetBanks", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetBanksResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetBanks(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetBanks' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            QueryResult<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.Bank> EndGetBanks(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetBanksForComp' operation.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetBanksForCompDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetBanksForComp", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetBanksForCompResponse")]
            System.IAsyncResult BeginGetBanksForComp(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetBanksForComp' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            QueryResult<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.Bank> EndGetBanksForComp(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The value of the 'throwException' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetBasicSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The value of the 'throwException' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetCompanySettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetFinAccounts' operation.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetFinAccountsDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetFinAccounts", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetFinAccountsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinAccounts(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetFinAccounts' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            QueryResult<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.FinAccount> EndGetFinAccounts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetFinSeq' operation.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetFinSeqDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetFinSeq", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetFinSeqResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinSeq(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetFinSeq' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            QueryResult<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.FinSeq> EndGetFinSeq(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value of the 'messageID' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetMessageByIDDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value of the 'messageID' parameter.</param>
            /// <param name="lcid">The value of the 'lcid' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetMessageByIDWithLcidDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetMessageByIDWithLcidRespo" +
                "nse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetPayMethods' operation.
            /// </summary>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetPayMethods", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetPayMethodsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetPayMethodsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayMethods(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetPayMethods' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            QueryResult<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayMethod> EndGetPayMethods(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetPayModeCrComps' operation.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetPayModeCrCompsDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetPayModeCrComps", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetPayModeCrCompsResponse")]
            System.IAsyncResult BeginGetPayModeCrComps(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetPayModeCrComps' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            QueryResult<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrComp> EndGetPayModeCrComps(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetPayModeCrMethods' operation.
            /// </summary>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetPayModeCrMethods", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetPayModeCrMethodsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetPayModeCrMethodsDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPayModeCrMethods(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetPayModeCrMethods' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            QueryResult<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrMethod> EndGetPayModeCrMethods(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetPayModeCrs' operation.
            /// </summary>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetPayModeCrs", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetPayModeCrsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetPayModeCrsDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPayModeCrs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetPayModeCrs' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            QueryResult<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrType> EndGetPayModeCrs(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetRepLayouts' operation.
            /// </summary>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetRepLayoutsDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetRepLayouts", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetRepLayoutsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRepLayouts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetRepLayouts' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            QueryResult<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.RepLayout> EndGetRepLayouts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The value of the 'resourceId' parameter.</param>
            /// <param name="settingId">The value of the 'settingId' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/GetResourceSettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'PayModeChangeBank' operation.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="fromBank">The value of the 'fromBank' parameter.</param>
            /// <param name="toBank">The value of the 'toBank' parameter.</param>
            /// <param name="moveRed">The value of the 'moveRed' parameter.</param>
            /// <param name="moveVendInv">The value of the 'moveVendInv' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/PayModeChangeBank", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/PayModeChangeBankResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/PayModeChangeBankDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPayModeChangeBank(int compId, System.Nullable<int> fromBank, System.Nullable<int> toBank, System.Nullable<bool> moveRed, System.Nullable<bool> moveVendInv, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'PayModeChangeBank' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            int EndPayModeChangeBank(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'PayModeCrCompAdd' operation.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="payModeId">The value of the 'payModeId' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/PayModeCrCompAddDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/PayModeCrCompAdd", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/PayModeCrCompAddResponse")]
            System.IAsyncResult BeginPayModeCrCompAdd(int compId, int payModeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'PayModeCrCompAdd' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            int EndPayModeCrCompAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'PayModeCrCompDel' operation.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="payModeId">The value of the 'payModeId' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/PayModeCrCompDel", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/PayModeCrCompDelResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/PayModeCrCompDelDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPayModeCrCompDel(int compId, int payModeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'PayModeCrCompDel' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            int EndPayModeCrCompDel(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous request to invoke the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The value of the 'changeSet' parameter.</param>
            /// <param name="callback">The callback method to invoke asynchronously for this service request.</param>
            /// <param name="asyncState">An optional user state object that will be included in the returned IAsyncResult.</param>
            /// <returns>An IAsyncResult the represents the pending operation.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorPaymentDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorPaymentDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CreditorPaymentDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous request to invoke the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous call.</param>
            /// <returns>The value of the out/ref parameters for this operation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
