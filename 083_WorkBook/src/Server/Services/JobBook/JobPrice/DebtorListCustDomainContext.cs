namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'DebtorListCustDomainContext' DomainContext wrapping the 'DebtorListCustDomainService' DomainService.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
    public sealed partial class DebtorListCustDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DebtorListCustDomainContext"/> class.
        /// </summary>
        public DebtorListCustDomainContext() : 
                this(new WebDomainClient<IDebtorListCustDomainServiceContract>(new global::System.Uri("WorkBook-Server-Services-JobBook-JobPrice-DebtorListCustDomainService.svc", global::System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DebtorListCustDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">
        /// A <see cref="Uri"/> containing the service's root URI.
        /// </param>
        public DebtorListCustDomainContext(global::System.Uri serviceUri) : 
                this(new WebDomainClient<IDebtorListCustDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DebtorListCustDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">
        /// The <see cref="DomainClient"/> instance used to communicate with the <see cref="DebtorListCustDomainService"/> domain service.
        /// </param>
        public DebtorListCustDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="PriceEstimateShowDebitorsOnActualJob"/> entities.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public EntitySet<PriceEstimateShowDebitorsOnActualJob> PriceEstimateShowDebitorsOnActualJobs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PriceEstimateShowDebitorsOnActualJob>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="PriceEstimateShowAllDebitor"/> entities.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public EntitySet<PriceEstimateShowAllDebitor> PriceEstimateShowAllDebitors
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PriceEstimateShowAllDebitor>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="DebtorListCust"/> entities.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public EntitySet<DebtorListCust> DebtorListCusts
        {
            get
            {
                return base.EntityContainer.GetEntitySet<DebtorListCust>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{PriceEstimateShowDebitorsOnActualJob}"/> that can be used to load <see cref="PriceEstimateShowDebitorsOnActualJob"/> entities using the 'GetActiveDebitorOnCompanyForPriceEstimate' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{PriceEstimateShowDebitorsOnActualJob}"/> that can be executed to load <see cref="PriceEstimateShowDebitorsOnActualJob"/> entities.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public EntityQuery<PriceEstimateShowDebitorsOnActualJob> GetActiveDebitorOnCompanyForPriceEstimateQuery(int jobId)
        {
            // Rejects the call before any request is built if the query method does not exist on
            // this context or the argument fails validation, so a bad jobId never reaches the
            // server.
            this.ValidateMethod("GetActiveDebitorOnCompanyForPriceEstimateQuery", new Dictionary<string, object> {
                {
                    "jobId", jobId}});
            // The query name must match the server operation exactly, or the load fails. The two
            // trailing flags mark the query as not changing server state and as returning
            // composable results, so callers may add Where, OrderBy, Skip or Take before loading.
            return base.CreateQuery<PriceEstimateShowDebitorsOnActualJob>("GetActiveDebitorOnCompanyForPriceEstimate", new Dictionary<string, object> {
                {
                    "jobId", jobId}}, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{PriceEstimateShowAllDebitor}"/> that can be used to load <see cref="PriceEstimateShowAllDebitor"/> entities using the 'GetAllActiveDebitorForPriceEstimate' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{PriceEstimateShowAllDebitor}"/> that can be executed to load <see cref="PriceEstimateShowAllDebitor"/> entities.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public EntityQuery<PriceEstimateShowAllDebitor> GetAllActiveDebitorForPriceEstimateQuery(int jobId)
        {
            // Validates in the same way as the other queries; this query and the previous one both
            // take only a jobId and load different entity types, so the entity set they fill
            // depends on which one is called.
            this.ValidateMethod("GetAllActiveDebitorForPriceEstimateQuery", new Dictionary<string, object> {
                {
                    "jobId", jobId}});
            // Results land in PriceEstimateShowAllDebitors. That set is created with no allowed
            // operations, so loaded rows can be displayed but not added, edited or removed.
            return base.CreateQuery<PriceEstimateShowAllDebitor>("GetAllActiveDebitorForPriceEstimate", new Dictionary<string, object> {
                {
                    "jobId", jobId}}, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{DebtorListCust}"/> that can be used to load <see cref="DebtorListCust"/> entities using the 'GetDebtorListCusts' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{DebtorListCust}"/> that can be executed to load <see cref="DebtorListCust"/> entities.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public EntityQuery<DebtorListCust> GetDebtorListCustsQuery(int jobId)
        {
            // Runs the same argument checks as the two price estimate queries before the request
            // is built.
            this.ValidateMethod("GetDebtorListCustsQuery", new Dictionary<string, object> {
                {
                    "jobId", jobId}});
            // Results land in DebtorListCusts. That is the only set here that allows add, edit and
            // remove, so only these entities can go back through SubmitChanges.
            return base.CreateQuery<DebtorListCust>("GetDebtorListCusts", new Dictionary<string, object> {
                {
                    "jobId", jobId}}, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// The value for the 'ConvertTextBytesToUTF8' 'data' parameter.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke once the asynchronous operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state value to be returned in the <see cref="InvokeCompletedEventArgs"/> passed to the <paramref name="callback"/> routine.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The byte array is passed as the argument value. A null or empty array is not checked
            // here and is sent as given.
            this.ValidateMethod("ConvertTextBytesToUTF8", new Dictionary<string, object> {
                {
                    "data", data}});
            // The true flag marks the operation as having side effects, so it goes out as a POST
            // rather than a GET. The result is only available once the operation completes,
            // through the callback or the returned object.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), new Dictionary<string, object> {
                {
                    "data", data}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// The value for the 'ConvertTextBytesToUTF8' 'data' parameter.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // This overload is the same call with no callback or user state; the caller must watch
            // the returned operation for completion and errors.
            this.ValidateMethod("ConvertTextBytesToUTF8", new Dictionary<string, object> {
                {
                    "data", data}});
            // The base call returns an untyped operation, so it is cast to the typed result. This
            // is safe only because the result type is given as byte[].
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), new Dictionary<string, object> {
                {
                    "data", data}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// The value for the 'ConvertTextBytesToUTF8String' 'data' parameter.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke once the asynchronous operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state value to be returned in the <see cref="InvokeCompletedEventArgs"/> passed to the <paramref name="callback"/> routine.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // This operation differs from ConvertTextBytesToUTF8 only in returning a string
            // instead of bytes; the validation and transport are the same.
            this.ValidateMethod("ConvertTextBytesToUTF8String", new Dictionary<string, object> {
                {
                    "data", data}});
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), new Dictionary<string, object> {
                {
                    "data", data}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// The value for the 'ConvertTextBytesToUTF8String' 'data' parameter.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            this.ValidateMethod("ConvertTextBytesToUTF8String", new Dictionary<string, object> {
                {
                    "data", data}});
            // The cast matches the declared string result type, and both must change together.
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), new Dictionary<string, object> {
                {
                    "data", data}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The value for the 'GetBasicSetting' 'nameOrNumber' parameter.
        /// </param>
        /// <param name="throwException">
        /// The value for the 'GetBasicSetting' 'throwException' parameter.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke once the asynchronous operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state value to be returned in the <see cref="InvokeCompletedEventArgs"/> passed to the <paramref name="callback"/> routine.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both arguments are validated together. throwException is passed through to the
            // server unchanged, and what the server does when it is false cannot be seen on the
            // client.
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object> {
                {
                    "nameOrNumber", nameOrNumber},
                {
                    "throwException", throwException}});
            // The argument names in this dictionary must match the server parameter names exactly,
            // since the call is matched by name and not by position.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), new Dictionary<string, object> {
                {
                    "nameOrNumber", nameOrNumber},
                {
                    "throwException", throwException}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The value for the 'GetBasicSetting' 'nameOrNumber' parameter.
        /// </param>
        /// <param name="throwException">
        /// The value for the 'GetBasicSetting' 'throwException' parameter.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object> {
                {
                    "nameOrNumber", nameOrNumber},
                {
                    "throwException", throwException}});
            // Without a callback, any server fault shows up only in the returned operation's error
            // state. Check HasError before reading Value.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), new Dictionary<string, object> {
                {
                    "nameOrNumber", nameOrNumber},
                {
                    "throwException", throwException}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">
        /// The value for the 'GetCompanySetting' 'compId' parameter.
        /// </param>
        /// <param name="nameOrNumber">
        /// The value for the 'GetCompanySetting' 'nameOrNumber' parameter.
        /// </param>
        /// <param name="throwException">
        /// The value for the 'GetCompanySetting' 'throwException' parameter.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke once the asynchronous operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state value to be returned in the <see cref="InvokeCompletedEventArgs"/> passed to the <paramref name="callback"/> routine.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // compId, nameOrNumber and throwException go in the same order as the server
            // signature, but the binding itself is by key name.
            this.ValidateMethod("GetCompanySetting", new Dictionary<string, object> {
                {
                    "compId", compId},
                {
                    "nameOrNumber", nameOrNumber},
                {
                    "throwException", throwException}});
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), new Dictionary<string, object> {
                {
                    "compId", compId},
                {
                    "nameOrNumber", nameOrNumber},
                {
                    "throwException", throwException}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">
        /// The value for the 'GetCompanySetting' 'compId' parameter.
        /// </param>
        /// <param name="nameOrNumber">
        /// The value for the 'GetCompanySetting' 'nameOrNumber' parameter.
        /// </param>
        /// <param name="throwException">
        /// The value for the 'GetCompanySetting' 'throwException' parameter.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            this.ValidateMethod("GetCompanySetting", new Dictionary<string, object> {
                {
                    "compId", compId},
                {
                    "nameOrNumber", nameOrNumber},
                {
                    "throwException", throwException}});
            // The result is cast to the typed string operation to match typeof(string) above.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), new Dictionary<string, object> {
                {
                    "compId", compId},
                {
                    "nameOrNumber", nameOrNumber},
                {
                    "throwException", throwException}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetDebtorLabel' operation.
        /// </summary>
        /// <param name="priceId">
        /// The value for the 'GetDebtorLabel' 'priceId' parameter.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke once the asynchronous operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state value to be returned in the <see cref="InvokeCompletedEventArgs"/> passed to the <paramref name="callback"/> routine.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<string> GetDebtorLabel(Nullable<int> priceId, Action<InvokeOperation<string>> callback, object userState)
        {
            // priceId is nullable, so a null value is a valid argument and is sent to the server
            // as a null parameter.
            this.ValidateMethod("GetDebtorLabel", new Dictionary<string, object> {
                {
                    "priceId", priceId}});
            return this.InvokeOperation<string>("GetDebtorLabel", typeof(string), new Dictionary<string, object> {
                {
                    "priceId", priceId}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetDebtorLabel' operation.
        /// </summary>
        /// <param name="priceId">
        /// The value for the 'GetDebtorLabel' 'priceId' parameter.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<string> GetDebtorLabel(Nullable<int> priceId)
        {
            this.ValidateMethod("GetDebtorLabel", new Dictionary<string, object> {
                {
                    "priceId", priceId}});
            // When priceId is null the call is still made; what label comes back then is decided
            // by the server.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetDebtorLabel", typeof(string), new Dictionary<string, object> {
                {
                    "priceId", priceId}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the 'GetMessageByID' 'messageID' parameter.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke once the asynchronous operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state value to be returned in the <see cref="InvokeCompletedEventArgs"/> passed to the <paramref name="callback"/> routine.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // messageID is validated the same way as the other operations before any request is
            // built.
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object> {
                {
                    "messageID", messageID}});
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), new Dictionary<string, object> {
                {
                    "messageID", messageID}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the 'GetMessageByID' 'messageID' parameter.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object> {
                {
                    "messageID", messageID}});
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), new Dictionary<string, object> {
                {
                    "messageID", messageID}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the 'GetMessageByIDWithLcid' 'messageID' parameter.
        /// </param>
        /// <param name="lcid">
        /// The value for the 'GetMessageByIDWithLcid' 'lcid' parameter.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke once the asynchronous operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state value to be returned in the <see cref="InvokeCompletedEventArgs"/> passed to the <paramref name="callback"/> routine.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // lcid is passed as a plain int and is not checked against known locale identifiers on
            // the client.
            this.ValidateMethod("GetMessageByIDWithLcid", new Dictionary<string, object> {
                {
                    "messageID", messageID},
                {
                    "lcid", lcid}});
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), new Dictionary<string, object> {
                {
                    "messageID", messageID},
                {
                    "lcid", lcid}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the 'GetMessageByIDWithLcid' 'messageID' parameter.
        /// </param>
        /// <param name="lcid">
        /// The value for the 'GetMessageByIDWithLcid' 'lcid' parameter.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            this.ValidateMethod("GetMessageByIDWithLcid", new Dictionary<string, object> {
                {
                    "messageID", messageID},
                {
                    "lcid", lcid}});
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), new Dictionary<string, object> {
                {
                    "messageID", messageID},
                {
                    "lcid", lcid}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// The value for the 'GetResourceSetting' 'resourceId' parameter.
        /// </param>
        /// <param name="settingId">
        /// The value for the 'GetResourceSetting' 'settingId' parameter.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke once the asynchronous operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state value to be returned in the <see cref="InvokeCompletedEventArgs"/> passed to the <paramref name="callback"/> routine.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // resourceId and settingId are both ints, and swapping them would still compile, so
            // the key names here are the only safeguard.
            this.ValidateMethod("GetResourceSetting", new Dictionary<string, object> {
                {
                    "resourceId", resourceId},
                {
                    "settingId", settingId}});
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), new Dictionary<string, object> {
                {
                    "resourceId", resourceId},
                {
                    "settingId", settingId}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// The value for the 'GetResourceSetting' 'resourceId' parameter.
        /// </param>
        /// <param name="settingId">
        /// The value for the 'GetResourceSetting' 'settingId' parameter.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            this.ValidateMethod("GetResourceSetting", new Dictionary<string, object> {
                {
                    "resourceId", resourceId},
                {
                    "settingId", settingId}});
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), new Dictionary<string, object> {
                {
                    "resourceId", resourceId},
                {
                    "settingId", settingId}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'SetDebtorIdOnJobPrice' operation.
        /// </summary>
        /// <param name="jobPriceId">
        /// The value for the 'SetDebtorIdOnJobPrice' 'jobPriceId' parameter.
        /// </param>
        /// <param name="debtorId">
        /// The value for the 'SetDebtorIdOnJobPrice' 'debtorId' parameter.
        /// </param>
        /// <param name="callback">
        /// The callback to invoke once the asynchronous operation completes.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined state value to be returned in the <see cref="InvokeCompletedEventArgs"/> passed to the <paramref name="callback"/> routine.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation SetDebtorIdOnJobPrice(int jobPriceId, int debtorId, Action<InvokeOperation> callback, object userState)
        {
            // This call changes data on the server directly as an invoke. It does not go through
            // the entity sets, so it takes no part in SubmitChanges and is not rolled back by
            // RejectChanges.
            this.ValidateMethod("SetDebtorIdOnJobPrice", new Dictionary<string, object> {
                {
                    "jobPriceId", jobPriceId},
                {
                    "debtorId", debtorId}});
            // typeof(void) means there is no result value. The caller learns of success or failure
            // only through the callback or the operation's error state.
            return this.InvokeOperation("SetDebtorIdOnJobPrice", typeof(void), new Dictionary<string, object> {
                {
                    "jobPriceId", jobPriceId},
                {
                    "debtorId", debtorId}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'SetDebtorIdOnJobPrice' operation.
        /// </summary>
        /// <param name="jobPriceId">
        /// The value for the 'SetDebtorIdOnJobPrice' 'jobPriceId' parameter.
        /// </param>
        /// <param name="debtorId">
        /// The value for the 'SetDebtorIdOnJobPrice' 'debtorId' parameter.
        /// </param>
        /// <returns>
        /// A <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        public InvokeOperation SetDebtorIdOnJobPrice(int jobPriceId, int debtorId)
        {
            this.ValidateMethod("SetDebtorIdOnJobPrice", new Dictionary<string, object> {
                {
                    "jobPriceId", jobPriceId},
                {
                    "debtorId", debtorId}});
            // The non-generic base overload already returns InvokeOperation, so no cast is needed,
            // unlike the typed overloads.
            return base.InvokeOperation("SetDebtorIdOnJobPrice", typeof(void), new Dictionary<string, object> {
                {
                    "jobPriceId", jobPriceId},
                {
                    "debtorId", debtorId}}, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/>, which contains <see cref="EntitySet"/>s for each <see cref="Entity"/> type exposed by the <see cref="DebtorListCustDomainService"/> domain service.
        /// </summary>
        /// <returns>
        /// A new instance of <see cref="EntityContainer"/> for the <see cref="DebtorListCustDomainContext"/>.
        /// </returns>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this once to build the container. The sets created
            // there decide which entity types this context can hold.
            return new DebtorListCustDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service contract and asynchronous operation methods that will be wrapped by the <see cref="DebtorListCustDomainContext"/> type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface IDebtorListCustDomainServiceContract
        {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorListCustDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DebtorListCustDomainService/ConvertTextBytesToUTF8Response")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DebtorListCustDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            byte[] EndConvertTextBytesToUTF8(global::System.IAsyncResult result);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorListCustDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DebtorListCustDomainService/ConvertTextBytesToUTF8StringResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DebtorListCustDomainService/ConvertTextBytesToUTF8StringDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            string EndConvertTextBytesToUTF8String(global::System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets the read-only query go out as an HTTP GET, which matches the query flag
            /// that marks it as having no side effects.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorListCustDomainService/GetActiveDebitorOnCompanyForPriceE" +
                "stimate", ReplyAction="http://tempuri.org/DebtorListCustDomainService/GetActiveDebitorOnCompanyForPriceE" +
                    "stimateResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DebtorListCustDomainService/GetActiveDebitorOnCompanyForPriceE" +
                "stimateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetActiveDebitorOnCompanyForPriceEstimate(int jobId, global::System.AsyncCallback callback, object asyncState);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            QueryResult<PriceEstimateShowDebitorsOnActualJob> EndGetActiveDebitorOnCompanyForPriceEstimate(global::System.IAsyncResult result);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorListCustDomainService/GetAllActiveDebitorForPriceEstim" +
                "ate", ReplyAction="http://tempuri.org/DebtorListCustDomainService/GetAllActiveDebitorForPriceEstim" +
                    "ateResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DebtorListCustDomainService/GetAllActiveDebitorForPriceEstim" +
                "ateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetAllActiveDebitorForPriceEstimate(int jobId, global::System.AsyncCallback callback, object asyncState);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            QueryResult<PriceEstimateShowAllDebitor> EndGetAllActiveDebitorForPriceEstimate(global::System.IAsyncResult result);
            
            /// <summary>
            /// There is no WebGet here, unlike the queries, so all invoke operations go out as
            /// POST.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorListCustDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DebtorListCustDomainService/GetBasicSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DebtorListCustDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            string EndGetBasicSetting(global::System.IAsyncResult result);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorListCustDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DebtorListCustDomainService/GetCompanySettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DebtorListCustDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            string EndGetCompanySetting(global::System.IAsyncResult result);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorListCustDomainService/GetDebtorLabel", ReplyAction="http://tempuri.org/DebtorListCustDomainService/GetDebtorLabelResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DebtorListCustDomainService/GetDebtorLabelDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetDebtorLabel(Nullable<int> priceId, global::System.AsyncCallback callback, object asyncState);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            string EndGetDebtorLabel(global::System.IAsyncResult result);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorListCustDomainService/GetDebtorListCusts", ReplyAction="http://tempuri.org/DebtorListCustDomainService/GetDebtorListCustsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DebtorListCustDomainService/GetDebtorListCustsDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetDebtorListCusts(int jobId, global::System.AsyncCallback callback, object asyncState);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            QueryResult<DebtorListCust> EndGetDebtorListCusts(global::System.IAsyncResult result);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorListCustDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DebtorListCustDomainService/GetMessageByIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DebtorListCustDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByID(int messageID, global::System.AsyncCallback callback, object asyncState);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            string EndGetMessageByID(global::System.IAsyncResult result);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorListCustDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DebtorListCustDomainService/GetMessageByIDWithLcidResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DebtorListCustDomainService/GetMessageByIDWithLcidDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, global::System.AsyncCallback callback, object asyncState);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            string EndGetMessageByIDWithLcid(global::System.IAsyncResult result);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorListCustDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DebtorListCustDomainService/GetResourceSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DebtorListCustDomainService/GetResourceSettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, global::System.AsyncCallback callback, object asyncState);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            string EndGetResourceSetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// The server must expose an operation with this exact Action name, or the call fails
            /// with a contract mismatch.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorListCustDomainService/SetDebtorIdOnJobPrice", ReplyAction="http://tempuri.org/DebtorListCustDomainService/SetDebtorIdOnJobPriceResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DebtorListCustDomainService/SetDebtorIdOnJobPriceDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginSetDebtorIdOnJobPrice(int jobPriceId, int debtorId, global::System.AsyncCallback callback, object asyncState);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            void EndSetDebtorIdOnJobPrice(global::System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries only the tracked entity changes. Here that means
            /// DebtorListCust, because the other two sets allow no operations.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DebtorListCustDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DebtorListCustDomainService/SubmitChangesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DebtorListCustDomainService/SubmitChangesDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginSubmitChanges(global::System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, global::System.AsyncCallback callback, object asyncState);
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            global::System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(global::System.IAsyncResult result);
        }
        
        /// <summary>
        /// Provides typed access to the entity sets exposed by the 'DebtorListCustDomainService' domain service.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
        internal sealed partial class DebtorListCustDomainContextEntityContainer : EntityContainer
        {
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Data.Entity.Design.VisualStudio.RIAContextGenerator", "4.0.0.0")]
            public DebtorListCustDomainContextEntityContainer()
            {
                // Only this set may be changed on the client. Removing any of these flags makes
                // the matching change throw when it is attempted.
                this.CreateEntitySet<DebtorListCust>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // EntitySetOperations.None makes the set read-only, so adding, removing or editing
                // these entities throws on the client.
                this.CreateEntitySet<PriceEstimateShowAllDebitor>(EntitySetOperations.None);
                this.CreateEntitySet<PriceEstimateShowDebitorsOnActualJob>(EntitySetOperations.None);
            }
        }
    }
}
