namespace WorkBook.Server.Services.Setup.Finance
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    using WorkBook.Server.Services.Setup.Finance;
    
    
    /// <summary>
    /// Represents the DomainContext corresponding to 'WorkBook.Server.Services.Setup.Finance.EntryConfigurationDomainService'.
    /// </summary>
    public sealed partial class EntryConfigurationDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntryConfigurationDomainContext"/> class.
        /// </summary>
        public EntryConfigurationDomainContext() : 
                this(new WebDomainClient<IEntryConfigurationDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Finance-EntryConfigurationDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EntryConfigurationDomainContext"/> class with the
        /// specified <paramref name="serviceUri"/>.
        /// </summary>
        /// <param name="serviceUri">The URI of the domain service.</param>
        public EntryConfigurationDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IEntryConfigurationDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EntryConfigurationDomainContext"/> class with the
        /// specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to be used by the <see cref="EntryConfigurationDomainContext"/>.</param>
        public EntryConfigurationDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetActLangListResult"/> entities previously loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<GetActLangListResult> GetActLangListResults
        {
            get
            {
                // This returns the same set every time. It holds only what has been loaded, so it
                // is empty until a GetActLangList load completes.
                return base.EntityContainer.GetEntitySet<GetActLangListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompanyCustomerType"/> entities previously loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<CompanyCustomerType> CompanyCustomerTypes
        {
            get
            {
                // This set accumulates across loads. Changes to its entities stay pending until
                // SubmitChanges.
                return base.EntityContainer.GetEntitySet<CompanyCustomerType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EntryComp"/> entities previously loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<EntryComp> EntryComps
        {
            get
            {
                return base.EntityContainer.GetEntitySet<EntryComp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EntryFinanceAccount"/> entities previously loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<EntryFinanceAccount> EntryFinanceAccounts
        {
            get
            {
                return base.EntityContainer.GetEntitySet<EntryFinanceAccount>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ExpenseEntryMcc"/> entities previously loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ExpenseEntryMcc> ExpenseEntryMccs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ExpenseEntryMcc>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ExpenseEntryTypeComp"/> entities previously loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ExpenseEntryTypeComp> ExpenseEntryTypeComps
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ExpenseEntryTypeComp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ExpenseEntryType"/> entities previously loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ExpenseEntryType> ExpenseEntryTypes
        {
            get
            {
                // Entities removed on the server through RemoveExpenseEntryType stay in this set
                // until it is reloaded.
                return base.EntityContainer.GetEntitySet<ExpenseEntryType>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ExpenseTypeArpVat"/> entities previously loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ExpenseTypeArpVat> ExpenseTypeArpVats
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ExpenseTypeArpVat>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinancePostSpecificationAccount"/> entities previously loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<FinancePostSpecificationAccount> FinancePostSpecificationAccounts
        {
            get
            {
                return base.EntityContainer.GetEntitySet<FinancePostSpecificationAccount>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinancePostSpecification"/> entities previously loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<FinancePostSpecification> FinancePostSpecifications
        {
            get
            {
                // Removing an entity from this set queues a delete for the next SubmitChanges. It
                // is the only set here that allows that.
                return base.EntityContainer.GetEntitySet<FinancePostSpecification>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinanceSystemAccount"/> entities previously loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<FinanceSystemAccount> FinanceSystemAccounts
        {
            get
            {
                return base.EntityContainer.GetEntitySet<FinanceSystemAccount>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="MerchantCategoryCode"/> entities previously loaded in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<MerchantCategoryCode> MerchantCategoryCodes
        {
            get
            {
                return base.EntityContainer.GetEntitySet<MerchantCategoryCode>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="GetActLangListResult"/> entities.
        /// </summary>
        public EntityQuery<GetActLangListResult> GetActLangListQuery()
        {
            // Even with no parameters, this checks that the method may be called before the query
            // object is built.
            this.ValidateMethod("GetActLangListQuery", null);
            // false marks the query as free of side effects, which lets it be sent as an HTTP GET,
            // as the WebGet attribute on the contract allows. true makes it composable, so callers
            // may add Where, OrderBy, Skip or Take and the server applies them.
            return base.CreateQuery<GetActLangListResult>("GetActLangList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="CompanyCustomerType"/> entities.
        /// </summary>
        public EntityQuery<CompanyCustomerType> GetCompanyCustomerTypeByCompanyQuery(int companyId)
        {
            // A fresh dictionary is built on each call, so queries built earlier keep their own
            // companyId.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetCompanyCustomerTypeByCompanyQuery", parameters);
            // The loaded entities merge into CompanyCustomerTypes. Loading a second company adds
            // to the set unless the load uses a LoadBehavior or the set is cleared first.
            return base.CreateQuery<CompanyCustomerType>("GetCompanyCustomerTypeByCompany", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="EntryComp"/> entities.
        /// </summary>
        public EntityQuery<EntryComp> GetEntryCompQuery()
        {
            this.ValidateMethod("GetEntryCompQuery", null);
            return base.CreateQuery<EntryComp>("GetEntryComp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="EntryFinanceAccount"/> entities.
        /// </summary>
        public EntityQuery<EntryFinanceAccount> GetEntryFinanceAccountsQuery()
        {
            this.ValidateMethod("GetEntryFinanceAccountsQuery", null);
            return base.CreateQuery<EntryFinanceAccount>("GetEntryFinanceAccounts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="EntryFinanceAccount"/> entities.
        /// </summary>
        public EntityQuery<EntryFinanceAccount> GetEntryFinanceAccountsByCompanyQuery()
        {
            this.ValidateMethod("GetEntryFinanceAccountsByCompanyQuery", null);
            // No company id is sent, so any company filtering happens on the server.
            return base.CreateQuery<EntryFinanceAccount>("GetEntryFinanceAccountsByCompany", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="ExpenseEntryMcc"/> entities.
        /// </summary>
        public EntityQuery<ExpenseEntryMcc> GetExpenseEntryMCCQuery()
        {
            this.ValidateMethod("GetExpenseEntryMCCQuery", null);
            return base.CreateQuery<ExpenseEntryMcc>("GetExpenseEntryMCC", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="ExpenseEntryTypeComp"/> entities.
        /// </summary>
        public EntityQuery<ExpenseEntryTypeComp> GetExpenseEntryTypeCompsQuery(int typeId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("typeId", typeId);
            this.ValidateMethod("GetExpenseEntryTypeCompsQuery", parameters);
            // Results for several typeId values gather in the same ExpenseEntryTypeComps set.
            // Filter locally by type when showing one type's entries.
            return base.CreateQuery<ExpenseEntryTypeComp>("GetExpenseEntryTypeComps", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="ExpenseEntryType"/> entities.
        /// </summary>
        public EntityQuery<ExpenseEntryType> GetExpenseEntryTypesQuery()
        {
            this.ValidateMethod("GetExpenseEntryTypesQuery", null);
            return base.CreateQuery<ExpenseEntryType>("GetExpenseEntryTypes", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="ExpenseTypeArpVat"/> entities.
        /// </summary>
        public EntityQuery<ExpenseTypeArpVat> GetExpenseTypeArpVatQuery()
        {
            this.ValidateMethod("GetExpenseTypeArpVatQuery", null);
            return base.CreateQuery<ExpenseTypeArpVat>("GetExpenseTypeArpVat", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="FinancePostSpecificationAccount"/> entities.
        /// </summary>
        public EntityQuery<FinancePostSpecificationAccount> GetFinancePostSpecificationAccountsQuery(int postSpecId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("postSpecId", postSpecId);
            this.ValidateMethod("GetFinancePostSpecificationAccountsQuery", parameters);
            // postSpecId is sent as a query-string value. Composed filters apply after the
            // server's own filter.
            return base.CreateQuery<FinancePostSpecificationAccount>("GetFinancePostSpecificationAccounts", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="FinancePostSpecification"/> entities.
        /// </summary>
        public EntityQuery<FinancePostSpecification> GetFinancePostSpecificationByCompanyQuery(int companyId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetFinancePostSpecificationByCompanyQuery", parameters);
            // The results fill FinancePostSpecifications, whose entities may be edited or removed
            // and then saved through SubmitChanges.
            return base.CreateQuery<FinancePostSpecification>("GetFinancePostSpecificationByCompany", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="FinanceSystemAccount"/> entities.
        /// </summary>
        public EntityQuery<FinanceSystemAccount> GetFinanceSystemAccountsByCompanyQuery(int companyId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetFinanceSystemAccountsByCompanyQuery", parameters);
            // The results fill FinanceSystemAccounts, which allows edits only.
            return base.CreateQuery<FinanceSystemAccount>("GetFinanceSystemAccountsByCompany", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query for <see cref="MerchantCategoryCode"/> entities.
        /// </summary>
        public EntityQuery<MerchantCategoryCode> GetMerchantCategoryCodeQuery()
        {
            this.ValidateMethod("GetMerchantCategoryCodeQuery", null);
            // The results are read-only because MerchantCategoryCodes is registered with None.
            return base.CreateQuery<MerchantCategoryCode>("GetMerchantCategoryCode", null, false, true);
        }
        
        /// <summary>
        /// Invokes the AddNewPostSpecificationEntry operation.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the operation.</param>
        /// <param name="entryName">The value for the 'entryName' parameter of the operation.</param>
        /// <param name="callback">An optional callback method to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback method when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<System.Nullable<int>> AddNewPostSpecificationEntry(int companyId, string entryName, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            // The keys must equal the server parameter names exactly, because the values are
            // matched by name when the request is built.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("entryName", entryName);
            // ValidateMethod runs the validation attributes declared for the operation's
            // parameters and throws on the calling thread. In that case no request is sent.
            this.ValidateMethod("AddNewPostSpecificationEntry", parameters);
            // The true argument marks the operation as having side effects, so RIA Services sends
            // it as a POST rather than a cacheable GET. The result is nullable, so a completed
            // call can still carry no id. Check HasError before reading Value.
            return this.InvokeOperation<System.Nullable<int>>("AddNewPostSpecificationEntry", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddNewPostSpecificationEntry operation.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the operation.</param>
        /// <param name="entryName">The value for the 'entryName' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<System.Nullable<int>> AddNewPostSpecificationEntry(int companyId, string entryName)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("entryName", entryName);
            this.ValidateMethod("AddNewPostSpecificationEntry", parameters);
            // This overload has no callback. The caller must handle the returned operation's
            // Completed event or poll IsComplete. Reading Value before completion gives the
            // default, here null.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("AddNewPostSpecificationEntry", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">An optional callback method to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback method when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The bytes are serialized into the request body. The whole array is sent in one
            // message, so its size is bounded by the service's message limits.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This is the same operation without a callback. The converted bytes are available
            // only on the returned operation after it completes.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">An optional callback method to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback method when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This does the same conversion as ConvertTextBytesToUTF8 but returns text instead of
            // bytes. It is sent with side effects set to true, so it is never served from an HTTP
            // cache.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">An optional callback method to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback method when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed through to the server. Its effect on a missing setting is
            // decided there, and a thrown server error reaches the client as the operation's
            // Error.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The setting comes back as a string whatever its stored type, so callers parse it
            // themselves.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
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
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">An optional callback method to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback method when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // These have the same order and names as the server signature, with compId first.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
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
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">An optional callback method to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback method when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message text is resolved on the server. The lcid is not sent, so the language is
            // the server's choice.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">An optional callback method to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback method when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid picks the language of the message. It is sent as a plain int and not checked on
            // the client.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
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
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="callback">An optional callback method to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback method when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are passed unchanged. The setting is returned as a string.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the InsertExpenseEntryType operation.
        /// </summary>
        /// <param name="callback">An optional callback method to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback method when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<int> InsertExpenseEntryType(Action<InvokeOperation<int>> callback, object userState)
        {
            // The call takes no parameters, so the server chooses all values of the new entry
            // type. The returned int is the server's result and arrives only on completion. Reload
            // ExpenseEntryTypes to see the new row in the local set.
            this.ValidateMethod("InsertExpenseEntryType", null);
            return this.InvokeOperation<int>("InsertExpenseEntryType", typeof(int), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the InsertExpenseEntryType operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation<int> InsertExpenseEntryType()
        {
            this.ValidateMethod("InsertExpenseEntryType", null);
            // Without a callback, the new id is read from the returned operation once IsComplete
            // is true.
            return ((InvokeOperation<int>)(this.InvokeOperation("InsertExpenseEntryType", typeof(int), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the RemoveExpenseEntryType operation.
        /// </summary>
        /// <param name="type">The value for the 'type' parameter of the operation.</param>
        /// <param name="callback">An optional callback method to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object to pass to the callback method when the operation completes.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation RemoveExpenseEntryType(ExpenseEntryType type, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The entity is serialized as a parameter. This invoke does not detach or remove it
            // from the local ExpenseEntryTypes set, so the local cache keeps it until reloaded or
            // removed locally.
            parameters.Add("type", type);
            this.ValidateMethod("RemoveExpenseEntryType", parameters);
            // typeof(void) gives an untyped InvokeOperation with no Value. Success can only be
            // seen through HasError on completion.
            return this.InvokeOperation("RemoveExpenseEntryType", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RemoveExpenseEntryType operation.
        /// </summary>
        /// <param name="type">The value for the 'type' parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance, representing the asynchronous operation on the client.</returns>
        public InvokeOperation RemoveExpenseEntryType(ExpenseEntryType type)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("type", type);
            this.ValidateMethod("RemoveExpenseEntryType", parameters);
            // This overload returns the untyped operation directly, so there is no cast as in the
            // typed overloads.
            return this.InvokeOperation("RemoveExpenseEntryType", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Called once by the DomainContext base to build its container. All entity set getters
        /// read from the instance returned here, so every set must be registered in that class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // A fresh container means each context instance keeps its own cache. Entities loaded
            // by one context are not visible in another.
            return new EntryConfigurationDomainContextEntityContainer();
        }

        /// <summary>
        /// Defines the operations implemented by the 'EntryConfigurationDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IEntryConfigurationDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the 'AddNewPostSpecificationEntry' operation.
            /// </summary>
            /// <param name="companyId">The value for the 'companyId' parameter of the operation.</param>
            /// <param name="entryName">The value for the 'entryName' parameter of the operation.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/AddNewPostSpecificationEntryDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/AddNewPostSpecificationEntry", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/AddNewPostSpecificationEntryRespo" +
                "nse")]
            System.IAsyncResult BeginAddNewPostSpecificationEntry(int companyId, string entryName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'AddNewPostSpecificationEntry' operation.
            /// </summary>
            System.Nullable<int> EndAddNewPostSpecificationEntry(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/ConvertTextBytesToUTF8DomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter of the operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/ConvertTextBytesToUTF8StringRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/ConvertTextBytesToUTF8StringDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetActLangList' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetActLangListDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetActLangList", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetActLangListResponse")]
            System.IAsyncResult BeginGetActLangList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetActLangList' operation.
            /// </summary>
            QueryResult<GetActLangListResult> EndGetActLangList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanyCustomerTypeByCompany' operation.
            /// </summary>
            /// <param name="companyId">The value for the 'companyId' parameter of the operation.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetCompanyCustomerTypeByCompanyDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetCompanyCustomerTypeByCompany", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetCompanyCustomerTypeByCompa" +
                "nyResponse")]
            System.IAsyncResult BeginGetCompanyCustomerTypeByCompany(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCompanyCustomerTypeByCompany' operation.
            /// </summary>
            QueryResult<CompanyCustomerType> EndGetCompanyCustomerTypeByCompany(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
            /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetCompanySettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetEntryComp' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetEntryCompDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetEntryComp", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetEntryCompResponse")]
            System.IAsyncResult BeginGetEntryComp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetEntryComp' operation.
            /// </summary>
            QueryResult<EntryComp> EndGetEntryComp(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetEntryFinanceAccounts' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetEntryFinanceAccountsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetEntryFinanceAccounts", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetEntryFinanceAccountsResponse" +
                "")]
            System.IAsyncResult BeginGetEntryFinanceAccounts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetEntryFinanceAccounts' operation.
            /// </summary>
            QueryResult<EntryFinanceAccount> EndGetEntryFinanceAccounts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetEntryFinanceAccountsByCompany' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetEntryFinanceAccountsByComp" +
                "anyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetEntryFinanceAccountsByCompany", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetEntryFinanceAccountsByCompany" +
                "Response")]
            System.IAsyncResult BeginGetEntryFinanceAccountsByCompany(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetEntryFinanceAccountsByCompany' operation.
            /// </summary>
            QueryResult<EntryFinanceAccount> EndGetEntryFinanceAccountsByCompany(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetExpenseEntryMCC' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetExpenseEntryMCC", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetExpenseEntryMCCResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetExpenseEntryMCCDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExpenseEntryMCC(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetExpenseEntryMCC' operation.
            /// </summary>
            QueryResult<ExpenseEntryMcc> EndGetExpenseEntryMCC(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetExpenseEntryTypeComps' operation.
            /// </summary>
            /// <param name="typeId">The value for the 'typeId' parameter of the operation.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetExpenseEntryTypeCompsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetExpenseEntryTypeComps", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetExpenseEntryTypeCompsRes" +
                "ponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetExpenseEntryTypeComps(int typeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetExpenseEntryTypeComps' operation.
            /// </summary>
            QueryResult<ExpenseEntryTypeComp> EndGetExpenseEntryTypeComps(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetExpenseEntryTypes' operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetExpenseEntryTypes", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetExpenseEntryTypesResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetExpenseEntryTypesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExpenseEntryTypes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetExpenseEntryTypes' operation.
            /// </summary>
            QueryResult<ExpenseEntryType> EndGetExpenseEntryTypes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetExpenseTypeArpVat' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetExpenseTypeArpVat", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetExpenseTypeArpVatRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetExpenseTypeArpVatDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetExpenseTypeArpVat(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetExpenseTypeArpVat' operation.
            /// </summary>
            QueryResult<ExpenseTypeArpVat> EndGetExpenseTypeArpVat(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFinancePostSpecificationAccounts' operation.
            /// </summary>
            /// <param name="postSpecId">The value for the 'postSpecId' parameter of the operation.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetFinancePostSpecificationAcco" +
                "untsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetFinancePostSpecificationAccounts", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetFinancePostSpecifi" +
                "cationAccountsResponse")]
            System.IAsyncResult BeginGetFinancePostSpecificationAccounts(int postSpecId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFinancePostSpecificationAccounts' operation.
            /// </summary>
            QueryResult<FinancePostSpecificationAccount> EndGetFinancePostSpecificationAccounts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFinancePostSpecificationByCompany' operation.
            /// </summary>
            /// <param name="companyId">The value for the 'companyId' parameter of the operation.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetFinancePostSpecificationByCompa" +
                "ny", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetFinancePostSpecificationByCompanyRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetFinancePostSpecificati" +
                "onByCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinancePostSpecificationByCompany(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFinancePostSpecificationByCompany' operation.
            /// </summary>
            QueryResult<FinancePostSpecification> EndGetFinancePostSpecificationByCompany(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFinanceSystemAccountsByCompany' operation.
            /// </summary>
            /// <param name="companyId">The value for the 'companyId' parameter of the operation.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetFinanceSystemAccountsByCompany" +
                "", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetFinanceSystemAccountsByCompanyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetFinanceSystemAccountsByCo" +
                "mpanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinanceSystemAccountsByCompany(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFinanceSystemAccountsByCompany' operation.
            /// </summary>
            QueryResult<FinanceSystemAccount> EndGetFinanceSystemAccountsByCompany(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMerchantCategoryCode' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetMerchantCategoryCode", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetMerchantCategoryCodeRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetMerchantCategoryCodeDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetMerchantCategoryCode(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMerchantCategoryCode' operation.
            /// </summary>
            QueryResult<MerchantCategoryCode> EndGetMerchantCategoryCode(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetMessageByIDDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetMessageByID", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
            /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetMessageByIDWithLcidRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
            /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/GetResourceSettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'InsertExpenseEntryType' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/InsertExpenseEntryType", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/InsertExpenseEntryTypeRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/InsertExpenseEntryTypeDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginInsertExpenseEntryType(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'InsertExpenseEntryType' operation.
            /// </summary>
            int EndInsertExpenseEntryType(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'RemoveExpenseEntryType' operation.
            /// </summary>
            /// <param name="type">The value for the 'type' parameter of the operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/RemoveExpenseEntryType", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/RemoveExpenseEntryTypeRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/RemoveExpenseEntryTypeDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveExpenseEntryType(ExpenseEntryType type, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'RemoveExpenseEntryType' operation.
            /// </summary>
            void EndRemoveExpenseEntryType(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The value for the 'changeSet' parameter of the operation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EntryConfigurationDomainService/SubmitChanges", ReplyAction="http://tempuri.org/EntryConfigurationDomainService/SubmitChangesResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EntryConfigurationDomainService/SubmitChangesDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Holds the entity sets of the <see cref="EntryConfigurationDomainContext"/>.
        /// </summary>
        internal sealed class EntryConfigurationDomainContextEntityContainer : EntityContainer
        {
            public EntryConfigurationDomainContextEntityContainer()
            {
                // Each entity type must be registered here before its set can be read.
                // GetEntitySet on an unregistered type throws at runtime, so adding a query for a
                // new type needs a matching line. The flags decide what the client may queue for
                // SubmitChanges. Edit lets loaded entities be changed but not added or removed.
                this.CreateEntitySet<CompanyCustomerType>(EntitySetOperations.Edit);
                // None makes this set read-only on the client. Adding, removing or changing an
                // entity in it fails on the client before anything reaches the server.
                this.CreateEntitySet<EntryComp>(EntitySetOperations.None);
                // Read-only set. Both GetEntryFinanceAccounts queries load into this one set, so
                // their results end up mixed in the same collection.
                this.CreateEntitySet<EntryFinanceAccount>(EntitySetOperations.None);
                this.CreateEntitySet<ExpenseEntryMcc>(EntitySetOperations.Edit);
                // Edit only, so entity types cannot be added to or removed from this set directly.
                // Creation and removal go through InsertExpenseEntryType and
                // RemoveExpenseEntryType, which are separate server calls outside the change set.
                this.CreateEntitySet<ExpenseEntryType>(EntitySetOperations.Edit);
                this.CreateEntitySet<ExpenseEntryTypeComp>(EntitySetOperations.Edit);
                // Read-only set.
                this.CreateEntitySet<ExpenseTypeArpVat>(EntitySetOperations.None);
                // This is the only set whose flags include Remove. Deleting a
                // FinancePostSpecification locally is queued for SubmitChanges. Adding one is
                // still not allowed here, and AddNewPostSpecificationEntry exists for that.
                this.CreateEntitySet<FinancePostSpecification>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<FinancePostSpecificationAccount>(EntitySetOperations.Edit);
                this.CreateEntitySet<FinanceSystemAccount>(EntitySetOperations.Edit);
                // Read-only set filled only by GetActLangListQuery.
                this.CreateEntitySet<GetActLangListResult>(EntitySetOperations.None);
                // Read-only set. Merchant category codes can be loaded and shown but not changed
                // through this context.
                this.CreateEntitySet<MerchantCategoryCode>(EntitySetOperations.None);
            }
        }
    }
}
