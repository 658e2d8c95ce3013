namespace WorkBook.Server.Services
{


    /// <summary>
    /// 'LangForContact' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed class LangForContact : global::System.ServiceModel.DomainServices.Client.Entity
    {

        private bool _isTranslated;

        private string _langName;

        private int _lCID;

        /// <summary>
        /// Initializes a new instance of the <see cref="LangForContact" /> class.
        /// </summary>
        public LangForContact()
        {
        }

        /// <summary>
        /// Gets or sets the 'IsTranslated' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTranslated
        {
            get
            {
                return this._isTranslated;
            }
            set
            {
                if ((this._isTranslated != value))
                {
                    this.RaiseDataMemberChanging("IsTranslated");
                    this.ValidateProperty("IsTranslated", value);
                    this._isTranslated = value;
                    this.RaiseDataMemberChanged("IsTranslated");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LangName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string LangName
        {
            get
            {
                return this._langName;
            }
            set
            {
                if ((this._langName != value))
                {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int LCID
        {
            get
            {
                return this._lCID;
            }
            set
            {
                if ((this._lCID != value))
                {
                    this.ValidateProperty("LCID", value);
                    this._lCID = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }

        /// <summary>
        /// Returns the key.
        /// </summary>
        public override object GetIdentity()
        {
            return this._lCID;
        }

        /// <summary>
        /// Returns a text representation of this entity.
        /// </summary>
        public override string ToString()
        {
            return this.LangName ?? string.Empty;
        }
    }

    /// <summary>
    /// The 'LoginDomainContext' DomainContext.
    /// </summary>
    public sealed class LoginDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="LoginDomainContext"/> class.
        /// </summary>
        public LoginDomainContext() : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<ILoginDomainServiceContract>(new global::System.Uri("WorkBook-Server-Services-LoginDomainService.svc", global::System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoginDomainContext" /> class with a specific service URI.
        /// </summary>
        /// <param name="serviceUri">The URI of the service this <see cref="DomainContext" /> represents.</param>
        public LoginDomainContext(global::System.Uri serviceUri) : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<ILoginDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoginDomainContext" /> class with a custom <see cref="System.ServiceModel.DomainServices.Client.DomainClient" />.
        /// </summary>
        /// <param name="domainClient">The <see cref="System.ServiceModel.DomainServices.Client.DomainClient" /> that this <see cref="DomainContext" /> uses to communicate.</param>
        public LoginDomainContext(global::System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the ConvertTextBytesToUTF8 operation.</param>
        /// <param name="callback">Optional delegate to invoke when the invocation is complete.</param>
        /// <param name="userState">Optional state object that will be passed to the callback delegate.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the ConvertTextBytesToUTF8 operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the ConvertTextBytesToUTF8String operation.</param>
        /// <param name="callback">Optional delegate to invoke when the invocation is complete.</param>
        /// <param name="userState">Optional state object that will be passed to the callback delegate.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the ConvertTextBytesToUTF8String operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the DoChangeUserPassword operation.
        /// </summary>
        /// <param name="username">The value for the username parameter of the DoChangeUserPassword operation.</param>
        /// <param name="oldPassword">The value for the oldPassword parameter of the DoChangeUserPassword operation.</param>
        /// <param name="newPassword">The value for the newPassword parameter of the DoChangeUserPassword operation.</param>
        /// <param name="callback">Optional delegate to invoke when the invocation is complete.</param>
        /// <param name="userState">Optional state object that will be passed to the callback delegate.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation DoChangeUserPassword(string username, string oldPassword, string newPassword, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("username", username);
            parameters.Add("oldPassword", oldPassword);
            parameters.Add("newPassword", newPassword);
            this.ValidateMethod("DoChangeUserPassword", parameters);
            return this.InvokeOperation("DoChangeUserPassword", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the DoChangeUserPassword operation.
        /// </summary>
        /// <param name="username">The value for the username parameter of the DoChangeUserPassword operation.</param>
        /// <param name="oldPassword">The value for the oldPassword parameter of the DoChangeUserPassword operation.</param>
        /// <param name="newPassword">The value for the newPassword parameter of the DoChangeUserPassword operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation DoChangeUserPassword(string username, string oldPassword, string newPassword)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("username", username);
            parameters.Add("oldPassword", oldPassword);
            parameters.Add("newPassword", newPassword);
            this.ValidateMethod("DoChangeUserPassword", parameters);
            return this.InvokeOperation("DoChangeUserPassword", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the GetBasicSetting operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the GetBasicSetting operation.</param>
        /// <param name="callback">Optional delegate to invoke when the invocation is complete.</param>
        /// <param name="userState">Optional state object that will be passed to the callback delegate.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the GetBasicSetting operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the GetBasicSetting operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter of the GetCompanySetting operation.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the GetCompanySetting operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the GetCompanySetting operation.</param>
        /// <param name="callback">Optional delegate to invoke when the invocation is complete.</param>
        /// <param name="userState">Optional state object that will be passed to the callback delegate.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter of the GetCompanySetting operation.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the GetCompanySetting operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the GetCompanySetting operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the GetMessageByID operation.</param>
        /// <param name="callback">Optional delegate to invoke when the invocation is complete.</param>
        /// <param name="userState">Optional state object that will be passed to the callback delegate.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the GetMessageByID operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the GetMessageByIDWithLcid operation.</param>
        /// <param name="lcid">The value for the lcid parameter of the GetMessageByIDWithLcid operation.</param>
        /// <param name="callback">Optional delegate to invoke when the invocation is complete.</param>
        /// <param name="userState">Optional state object that will be passed to the callback delegate.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the GetMessageByIDWithLcid operation.</param>
        /// <param name="lcid">The value for the lcid parameter of the GetMessageByIDWithLcid operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter of the GetResourceSetting operation.</param>
        /// <param name="settingId">The value for the settingId parameter of the GetResourceSetting operation.</param>
        /// <param name="callback">Optional delegate to invoke when the invocation is complete.</param>
        /// <param name="userState">Optional state object that will be passed to the callback delegate.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter of the GetResourceSetting operation.</param>
        /// <param name="settingId">The value for the settingId parameter of the GetResourceSetting operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the SendPassword operation.
        /// </summary>
        /// <param name="userLogin">The value for the userLogin parameter of the SendPassword operation.</param>
        /// <param name="callback">Optional delegate to invoke when the invocation is complete.</param>
        /// <param name="userState">Optional state object that will be passed to the callback delegate.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> SendPassword(string userLogin, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userLogin", userLogin);
            this.ValidateMethod("SendPassword", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("SendPassword", typeof(string), parameters, /* hasSideEffects */ true, callback, userState)));
        }

        /// <summary>
        /// Invokes the SendPassword operation.
        /// </summary>
        /// <param name="userLogin">The value for the userLogin parameter of the SendPassword operation.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation" />, representing the asynchronous operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> SendPassword(string userLogin)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userLogin", userLogin);
            this.ValidateMethod("SendPassword", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("SendPassword", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        protected override global::System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            return new LoginDomainContextEntityContainer();
        }

        /// <summary>
        /// Container of <see cref="EntitySet"/> instances for the DomainContext.
        /// </summary>
        internal sealed class LoginDomainContextEntityContainer : global::System.ServiceModel.DomainServices.Client.EntityContainer
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="LoginDomainContextEntityContainer"/> class.
            /// </summary>
            public LoginDomainContextEntityContainer()
            {
            }
        }

        /// <summary>
        /// Service contract for the 'LoginDomainService' domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ILoginDomainServiceContract
        {

            /// <summary>
            /// 'ConvertTextBytesToUTF8' operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LoginDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/LoginDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/LoginDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Helper method for asynchronously invoking the ConvertTextBytesToUTF8 operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// 'ConvertTextBytesToUTF8String' operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LoginDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/LoginDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/LoginDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Helper method for asynchronously invoking the ConvertTextBytesToUTF8String operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// 'DoChangeUserPassword' operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LoginDomainService/DoChangeUserPassword", ReplyAction="http://tempuri.org/LoginDomainService/DoChangeUserPasswordResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/LoginDomainService/DoChangeUserPasswordDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDoChangeUserPassword(string username, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Helper method for asynchronously invoking the DoChangeUserPassword operation.
            /// </summary>
            void EndDoChangeUserPassword(System.IAsyncResult result);

            /// <summary>
            /// 'GetBasicSetting' operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LoginDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/LoginDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/LoginDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Helper method for asynchronously invoking the GetBasicSetting operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// 'GetCompanySetting' operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LoginDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/LoginDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/LoginDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Helper method for asynchronously invoking the GetCompanySetting operation.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// 'GetMessageByID' operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LoginDomainService/GetMessageByID", ReplyAction="http://tempuri.org/LoginDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/LoginDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Helper method for asynchronously invoking the GetMessageByID operation.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// 'GetMessageByIDWithLcid' operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LoginDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/LoginDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/LoginDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Helper method for asynchronously invoking the GetMessageByIDWithLcid operation.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// 'GetResourceSetting' operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LoginDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/LoginDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/LoginDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Helper method for asynchronously invoking the GetResourceSetting operation.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// 'SendPassword' operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LoginDomainService/SendPassword", ReplyAction="http://tempuri.org/LoginDomainService/SendPasswordResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/LoginDomainService/SendPasswordDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSendPassword(string userLogin, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Helper method for asynchronously invoking the SendPassword operation.
            /// </summary>
            string EndSendPassword(System.IAsyncResult result);
        }
    }
}
