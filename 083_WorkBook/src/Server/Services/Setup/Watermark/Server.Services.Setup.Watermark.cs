/*
 * Client-side proxy for a remote domain service that lists, downloads and uploads watermark images
 * and reads settings and messages. Every public operation method packs its arguments into a
 * dictionary keyed by the server's parameter names, runs ValidateMethod on them, and hands them to
 * the base DomainContext, which sends the call through the DomainClient given to the constructor.
 * GetWatermarkQuery only builds a query; loading it fills the RepWatermarkSimples set held by the
 * container that CreateEntityContainer supplies. The nested contract interface lists the Begin/End
 * message pairs that WebDomainClient uses to reach the service, including the SubmitChanges pair
 * the base class uses for edited entities.
 */
namespace WorkBook.Server.Services.Setup.Watermark
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Context to manage SetupWatermark domain operations.
    /// </summary>
    public sealed class WatermarkSetupDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WatermarkSetupDomainContext"/> class.
        /// </summary>
        public WatermarkSetupDomainContext() : 
                this(new WebDomainClient<WatermarkSetupDomainContext.IWatermarkSetupDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Watermark-WatermarkSetupDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WatermarkSetupDomainContext"/> class.
        /// </summary>
        public WatermarkSetupDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<WatermarkSetupDomainContext.IWatermarkSetupDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="WatermarkSetupDomainContext"/> class.
        /// </summary>
        public WatermarkSetupDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="RepWatermarkSimple"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<RepWatermarkSimple> RepWatermarkSimples
        {
            // Each read asks the container for the set instead of caching it, so loaded entities
            // and any attached by callers all live in that one container-owned set.
            get
            {
                // The set exists only because the nested container registers RepWatermarkSimple in
                // its constructor; without that registration this lookup fails.
                return base.EntityContainer.GetEntitySet<RepWatermarkSimple>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RepWatermarkSimple}"/> query.
        /// </summary>
        public EntityQuery<RepWatermarkSimple> GetWatermarkQuery()
        {
            // The query takes no arguments, so there are no parameter values to check and null is
            // passed; method-level validation still runs, and if it fails it throws before any
            // query object is built.
            this.ValidateMethod("GetWatermarkQuery", null);
            // The name must match the server query operation behind BeginGetWatermark. With
            // hasSideEffects false the query may be sent as an HTTP GET, which matches the WebGet
            // attribute on the contract, and isComposable true lets callers append Where, OrderBy,
            // Skip or Take before passing the query to Load. Nothing is sent until Load is called.
            return base.CreateQuery<RepWatermarkSimple>("GetWatermark", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The keys carry the server method's parameter names, and each value travels under its
            // key to the matching parameter of BeginConvertTextBytesToUTF8.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation happens on the client before anything is sent, so a failing validation
            // attribute on the operation or its parameters throws here instead of producing a
            // failed operation.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects true sends the call as a POST. The method returns at once; Value is
            // meaningful only after completion, and the callback receives this same operation
            // object with either Value or Error set and userState passed through unchanged.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // Same steps as the callback overload, for callers that prefer to watch the returned
            // operation themselves.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // With no callback, the caller must handle Completed or poll IsComplete. The cast back
            // to the typed operation depends on the returnType argument typeof(byte[]) agreeing
            // with the cast target.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // Takes the same byte array input as ConvertTextBytesToUTF8, but the server's result
            // comes back as a string instead of bytes; no conversion happens on the client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The string result is read from Value once the operation completes, either in the
            // callback or after Completed.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The returnType typeof(string) must agree with the cast and with the return type of
            // EndConvertTextBytesToUTF8String.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DownloadWatermark operation.
        /// </summary>
        /// <param name="recId">The recId.</param>
        public InvokeOperation<DownloadWatermarkResult> DownloadWatermark(int recId, Action<InvokeOperation<DownloadWatermarkResult>> callback, object userState)
        {
            // recId is a plain int, so a value is always sent; a caller with no record chosen must
            // decide beforehand which id to pass.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            this.ValidateMethod("DownloadWatermark", parameters);
            // The DownloadWatermarkResult arrives as the operation's Value; invoke results are not
            // attached to RepWatermarkSimples, so downloading leaves the local entity set
            // unchanged.
            return this.InvokeOperation<DownloadWatermarkResult>("DownloadWatermark", typeof(DownloadWatermarkResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DownloadWatermark operation.
        /// </summary>
        /// <param name="recId">The recId.</param>
        public InvokeOperation<DownloadWatermarkResult> DownloadWatermark(int recId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            this.ValidateMethod("DownloadWatermark", parameters);
            // Callback-free variant; the caller reads Value from the returned operation after it
            // completes.
            return ((InvokeOperation<DownloadWatermarkResult>)(this.InvokeOperation("DownloadWatermark", typeof(DownloadWatermarkResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded unchanged and the client does nothing with it; any
            // exception the server raises comes back as a DomainServiceFault and shows up as the
            // operation's Error.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The setting value comes back as a string, so any numeric or boolean setting must be
            // parsed by the caller.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // Same two parameters as the callback overload; both must be present for the server
            // method to match.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId.</param>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Differs from GetBasicSetting only by the leading compId, which is sent alongside the
            // same name-or-number and throwException arguments.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // As with the other invoke methods, hasSideEffects true makes this read go as a POST
            // as well.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId.</param>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The returned operation completes later; its string Value is not available
            // immediately after this call.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // messageID is sent as an int; the message text arrives later as the operation's
            // string Value.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="lcid">The lcid.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid travels as a second int next to messageID; the client attaches no meaning to it
            // and only forwards it.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Like the other wrappers, validation runs first and the request is sent only if it
            // passes.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="lcid">The lcid.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId.</param>
        /// <param name="settingId">The settingId.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both ids are plain ints and are always sent; the setting comes back as a string
            // Value.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId.</param>
        /// <param name="settingId">The settingId.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Callback-free variant; the caller watches the returned operation for completion or
            // error.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the UploadOverwriteDeleteImage operation.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="watermarkName">The watermarkName.</param>
        /// <param name="recId">The recId.</param>
        /// <param name="action">The action.</param>
        public InvokeOperation UploadOverwriteDeleteImage(byte[] image, string watermarkName, Nullable<int> recId, int action, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("image", image);
            parameters.Add("watermarkName", watermarkName);
            // recId is Nullable<int>, so null is a valid value and is sent as null instead of
            // being turned into zero; action is a plain int that this code only forwards.
            parameters.Add("recId", recId);
            parameters.Add("action", action);
            this.ValidateMethod("UploadOverwriteDeleteImage", parameters);
            // typeof(void) yields a non-generic InvokeOperation with no Value, so callers learn
            // the outcome only through HasError and Error on completion. Nothing here touches
            // RepWatermarkSimples, so the local set reflects the change only after the watermark
            // query is loaded again.
            return this.InvokeOperation("UploadOverwriteDeleteImage", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the UploadOverwriteDeleteImage operation.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="watermarkName">The watermarkName.</param>
        /// <param name="recId">The recId.</param>
        /// <param name="action">The action.</param>
        public InvokeOperation UploadOverwriteDeleteImage(byte[] image, string watermarkName, Nullable<int> recId, int action)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("image", image);
            parameters.Add("watermarkName", watermarkName);
            parameters.Add("recId", recId);
            parameters.Add("action", action);
            this.ValidateMethod("UploadOverwriteDeleteImage", parameters);
            // Same call without a callback; the returned operation must be watched to find out
            // whether the server accepted the image.
            return this.InvokeOperation("UploadOverwriteDeleteImage", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to get its container; returning the nested
            // container is what registers the RepWatermarkSimple set that RepWatermarkSimples and
            // query loads depend on.
            return new WatermarkSetupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contract for the WCF service implemented by this <see cref="DomainContext"/>.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IWatermarkSetupDomainServiceContract
        {
            
            /// <summary>
            /// WebDomainClient builds its channel from this interface. Each operation is an
            /// asynchronous Begin/End pair, and the Action and ReplyAction strings must equal those
            /// the service exposes for messages to be dispatched. The fault contract lets server
            /// errors arrive as DomainServiceFault, which becomes the operation's Error on the
            /// client.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WatermarkSetupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/WatermarkSetupDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/WatermarkSetupDomainService/ConvertTextBytesToUTF8DomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each End method is called with the IAsyncResult from its matching Begin, and its
            /// return type must match the typeof passed to InvokeOperation in the public wrapper.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WatermarkSetupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/WatermarkSetupDomainService/ConvertTextBytesToUTF8StringRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/WatermarkSetupDomainService/ConvertTextBytesToUTF8StringDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// DownloadWatermark follows the same Begin/End pattern; its single int argument
            /// matches the recId key used by the wrappers.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WatermarkSetupDomainService/DownloadWatermark", ReplyAction="http://tempuri.org/WatermarkSetupDomainService/DownloadWatermarkResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/WatermarkSetupDomainService/DownloadWatermarkDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDownloadWatermark(int recId, System.AsyncCallback callback, object asyncState);
            
            DownloadWatermarkResult EndDownloadWatermark(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WatermarkSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/WatermarkSetupDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/WatermarkSetupDomainService/GetBasicSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WatermarkSetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/WatermarkSetupDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/WatermarkSetupDomainService/GetCompanySettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WatermarkSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/WatermarkSetupDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/WatermarkSetupDomainService/GetMessageByIDDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WatermarkSetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/WatermarkSetupDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/WatermarkSetupDomainService/GetMessageByIDWithLcidDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WatermarkSetupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/WatermarkSetupDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/WatermarkSetupDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// This is the only query operation here and the only one marked WebGet, which pairs
            /// with hasSideEffects false in GetWatermarkQuery; every invoke wrapper passes true and
            /// so posts instead.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WatermarkSetupDomainService/GetWatermark", ReplyAction="http://tempuri.org/WatermarkSetupDomainService/GetWatermarkResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/WatermarkSetupDomainService/GetWatermarkDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetWatermark(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the returned entities, which the base class merges into
            /// RepWatermarkSimples when the load completes.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RepWatermarkSimple> EndGetWatermark(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WatermarkSetupDomainService/UploadOverwriteDeleteImage", ReplyAction="http://tempuri.org/WatermarkSetupDomainService/UploadOverwriteDeleteImageResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/WatermarkSetupDomainService/UploadOverwriteDeleteImageDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUploadOverwriteDeleteImage(byte[] image, string watermarkName, Nullable<int> recId, int action, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns void, matching typeof(void) in the UploadOverwriteDeleteImage wrappers.
            /// </summary>
            void EndUploadOverwriteDeleteImage(System.IAsyncResult result);
            
            /// <summary>
            /// No method in this class calls SubmitChanges by name; the inherited
            /// DomainContext.SubmitChanges sends pending edits to RepWatermarkSimple entities
            /// through this pair.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WatermarkSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/WatermarkSetupDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/WatermarkSetupDomainService/SubmitChangesDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries let the base class write server-side values and per-entity
            /// errors back onto the edited entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Container for <see cref="RepWatermarkSimple"/> related operations.
        /// </summary>
        internal sealed class WatermarkSetupDomainContextEntityContainer : EntityContainer
        {
            
            public WatermarkSetupDomainContextEntityContainer()
            {
                // EntitySetOperations.Edit allows changes to entities already in the set but not
                // adding or removing them, so Add or Remove on RepWatermarkSimples is refused and
                // a submit can carry only updates.
                this.CreateEntitySet<RepWatermarkSimple>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
            }
        }
    }
}
