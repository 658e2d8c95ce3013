#pragma warning disable 414

using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Linq;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// The domain context corresponding to the 'VoucherSequencesDomainService' domain service.
    /// </summary>
    public sealed class VoucherSequencesDomainContext : DomainContext
    {
        /// <summary>
        /// Creates a new instance of the DomainContext class of type <see cref="VoucherSequencesDomainContext" />.
        /// The URI that is used to send the requests from this DomainContext is relative to the URI of the current
        /// XAP. If no URI is given, then the URI of the current XAP is used.
        /// </summary>
        public VoucherSequencesDomainContext() : 
                this(new WebDomainClient<IVoucherSequencesDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-Finance-VoucherSequencesDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Creates a new instance of the DomainContext class of type <see cref="VoucherSequencesDomainContext" />.
        /// </summary>
        /// <param name="serviceUri">The base service URI to which requests will be sent.</param>
        public VoucherSequencesDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IVoucherSequencesDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Creates a new instance of the DomainContext class of type <see cref="VoucherSequencesDomainContext" />.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public VoucherSequencesDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="FinSeq"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<FinSeq> FinSeqs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<FinSeq>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}" /> to query <see cref="FinSeq"/> entities.
        /// </summary>
        /// <returns>A new instance of <see cref="EntityQuery{T}" /> that can be executed.</returns>
        public EntityQuery<FinSeq> GetFinSeqQuery(int compId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinSeqQuery", parameters);
            return base.CreateQuery<FinSeq>("GetFinSeq", parameters, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' method of the DomainService.
        /// </summary>
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(System.Byte[] data, Action<InvokeOperation<System.Byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<System.Byte[]>("ConvertTextBytesToUTF8", typeof(System.Byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' method of the DomainService.
        /// </summary>
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(System.Byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<System.Byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(System.Byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(System.Byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(System.Byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' method of the DomainService.
        /// </summary>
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
        /// Asynchronously invokes the 'GetMessageByID' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' method of the DomainService.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'SPFinVouchSeqUpdateValues' method of the DomainService.
        /// </summary>
        public InvokeOperation SPFinVouchSeqUpdateValues(int FinSeqId, int SeqStart, int SeqEnd, string PreFix, string Suffix, bool Uninterrupted, Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("FinSeqId", FinSeqId);
            parameters.Add("SeqStart", SeqStart);
            parameters.Add("SeqEnd", SeqEnd);
            parameters.Add("PreFix", PreFix);
            parameters.Add("Suffix", Suffix);
            parameters.Add("Uninterrupted", Uninterrupted);
            this.ValidateMethod("SPFinVouchSeqUpdateValues", parameters);
            return this.InvokeOperation("SPFinVouchSeqUpdateValues", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'SPFinVouchSeqUpdateValues' method of the DomainService.
        /// </summary>
        public InvokeOperation SPFinVouchSeqUpdateValues(int FinSeqId, int SeqStart, int SeqEnd, string PreFix, string Suffix, bool Uninterrupted)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("FinSeqId", FinSeqId);
            parameters.Add("SeqStart", SeqStart);
            parameters.Add("SeqEnd", SeqEnd);
            parameters.Add("PreFix", PreFix);
            parameters.Add("Suffix", Suffix);
            parameters.Add("Uninterrupted", Uninterrupted);
            this.ValidateMethod("SPFinVouchSeqUpdateValues", parameters);
            return ((InvokeOperation)(this.InvokeOperation("SPFinVouchSeqUpdateValues", typeof(void), parameters, true, null, null)));
        }
        /// <summary>
        /// Creates a new <see cref="EntityContainer" /> that can be used to contain the <see cref="DomainContext" />'s entities.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer" /> instance for this context.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            return new VoucherSequencesDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains operations that can be invoked on VoucherSequencesDomainContext.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IVoucherSequencesDomainServiceContract
        {
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherSequencesDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/VoucherSequencesDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VoucherSequencesDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(System.Byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            System.Byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherSequencesDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/VoucherSequencesDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VoucherSequencesDomainService/ConvertTextBytesToUTF8StringDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(System.Byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherSequencesDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/VoucherSequencesDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VoucherSequencesDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherSequencesDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/VoucherSequencesDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VoucherSequencesDomainService/GetCompanySettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherSequencesDomainService/GetFinSeq", ReplyAction="http://tempuri.org/VoucherSequencesDomainService/GetFinSeqResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VoucherSequencesDomainService/GetFinSeqDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinSeq(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            QueryResult<FinSeq> EndGetFinSeq(System.IAsyncResult result);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherSequencesDomainService/GetMessageByID", ReplyAction="http://tempuri.org/VoucherSequencesDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VoucherSequencesDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherSequencesDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/VoucherSequencesDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VoucherSequencesDomainService/GetMessageByIDWithLcidDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherSequencesDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/VoucherSequencesDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VoucherSequencesDomainService/GetResourceSettingDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherSequencesDomainService/SPFinVouchSeqUpdateValues", ReplyAction="http://tempuri.org/VoucherSequencesDomainService/SPFinVouchSeqUpdateValuesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VoucherSequencesDomainService/SPFinVouchSeqUpdateValuesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSPFinVouchSeqUpdateValues(int FinSeqId, int SeqStart, int SeqEnd, string PreFix, string Suffix, bool Uninterrupted, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            void EndSPFinVouchSeqUpdateValues(System.IAsyncResult result);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherSequencesDomainService/SubmitChanges", ReplyAction="http://tempuri.org/VoucherSequencesDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/VoucherSequencesDomainService/SubmitChangesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contains operation metadata needed by the DomainClient infrastructure.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Entity container for <see cref="VoucherSequencesDomainContext" />.
        /// </summary>
        internal sealed class VoucherSequencesDomainContextEntityContainer : EntityContainer
        {
            
            public VoucherSequencesDomainContextEntityContainer()
            {
                this.CreateEntitySet<FinSeq>(EntitySetOperations.Edit | EntitySetOperations.Add | EntitySetOperations.Remove);
            }
        }
    }
}

namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions
{
    /// <summary>
    /// The 'Comp' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance.CurrencyDe" +
        "finitions")]
    public sealed class Comp : Entity
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Comp"/> class.
        /// </summary>
        public Comp()
        {
        }
        
        private int _compID;
        
        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        private string _compName;
        
        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        private EntityRef<Currency> _currency;
        
        /// <summary>
        /// Gets or sets the 'Currency' parent entity.
        /// </summary>
        [Association("Currency_Comp", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public Currency Currency
        {
            get
            {
                if ((this._currency == null))
                {
                    this._currency = new EntityRef<Currency>(this, "Currency", this.FilterCurrency);
                }
                return this._currency.Entity;
            }
            set
            {
                Currency previous = this.Currency;
                if ((previous != value))
                {
                    this.ValidateProperty("Currency", value);
                    if ((previous != null))
                    {
                        this._currency.Entity = null;
                        previous.Comps.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        this.CurrencyID = default(Nullable<int>);
                    }
                    this._currency.Entity = value;
                    if ((value != null))
                    {
                        value.Comps.Add(this);
                    }
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        private Nullable<int> _currencyID;
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        private Nullable<int> _currencyTableID;
        
        /// <summary>
        /// Gets or sets the 'CurrencyTableID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> CurrencyTableID
        {
            get
            {
                return this._currencyTableID;
            }
            set
            {
                if ((this._currencyTableID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyTableID");
                    this.ValidateProperty("CurrencyTableID", value);
                    this._currencyTableID = value;
                    this.RaiseDataMemberChanged("CurrencyTableID");
                }
            }
        }
        
        private bool _isActive;
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        private EntityRef<RateTable> _rateTable;
        
        /// <summary>
        /// Gets or sets the 'RateTable' parent entity.
        /// </summary>
        [Association("RateTable_Comp", "CurrencyTableID", "CurrencyTableID", IsForeignKey=true)]
        public RateTable RateTable
        {
            get
            {
                if ((this._rateTable == null))
                {
                    this._rateTable = new EntityRef<RateTable>(this, "RateTable", this.FilterRateTable);
                }
                return this._rateTable.Entity;
            }
            set
            {
                RateTable previous = this.RateTable;
                if ((previous != value))
                {
                    this.ValidateProperty("RateTable", value);
                    if ((previous != null))
                    {
                        this._rateTable.Entity = null;
                        previous.Comps.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.CurrencyTableID = value.CurrencyTableID;
                    }
                    else
                    {
                        this.CurrencyTableID = default(Nullable<int>);
                    }
                    this._rateTable.Entity = value;
                    if ((value != null))
                    {
                        value.Comps.Add(this);
                    }
                    this.RaisePropertyChanged("RateTable");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._compID;
        }
        
        private bool FilterCurrency(Currency entity)
        {
            return ((entity.CurrencyID == this.CurrencyID) 
                        && (this.CurrencyID != null));
        }
        
        private bool FilterRateTable(RateTable entity)
        {
            return ((entity.CurrencyTableID == this.CurrencyTableID) 
                        && (this.CurrencyTableID != null));
        }
    }
}

#pragma warning restore 414
