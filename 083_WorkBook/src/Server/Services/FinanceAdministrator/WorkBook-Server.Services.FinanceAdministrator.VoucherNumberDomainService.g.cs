namespace WorkBook.Server.Services.FinanceAdministrator
{
    
    
    /// <summary>
    /// The VoucherNumberDomainContext is used to retrieve and modify data on the client.
    /// </summary>
    public sealed class VoucherNumberDomainContext : System.ServiceModel.DomainServices.Client.DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the VoucherNumberDomainContext class.
        /// </summary>
        public VoucherNumberDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<WorkBook.Server.Services.FinanceAdministrator.VoucherNumberDomainContext.IVoucherNumberDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-VoucherNumberDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the VoucherNumberDomainContext class.
        /// </summary>
        public VoucherNumberDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<WorkBook.Server.Services.FinanceAdministrator.VoucherNumberDomainContext.IVoucherNumberDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the VoucherNumberDomainContext class.
        /// </summary>
        public VoucherNumberDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkBook.Server.Services.FinanceAdministrator.VoucherNumber.CompanySimple"/> entity instances that
        /// have been loaded into this <see cref="VoucherNumberDomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<WorkBook.Server.Services.FinanceAdministrator.VoucherNumber.CompanySimple> CompanySimples
        {
            get
            {
                return this.EntityContainer.GetEntitySet<WorkBook.Server.Services.FinanceAdministrator.VoucherNumber.CompanySimple>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> instance to invoke the GetSimpleCompany query exposed by the domain service.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.Services.FinanceAdministrator.VoucherNumber.CompanySimple> GetSimpleCompanyQuery(int companyId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetSimpleCompanyQuery", parameters);
            return base.CreateQuery<WorkBook.Server.Services.FinanceAdministrator.VoucherNumber.CompanySimple>("GetSimpleCompany", parameters, false, false);
        }
        
        /// <summary>
        /// Invokes the VoucherNumberDomainService.ConvertTextBytesToUTF8 operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the VoucherNumberDomainService.ConvertTextBytesToUTF8 operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the VoucherNumberDomainService.ConvertTextBytesToUTF8String operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the VoucherNumberDomainService.ConvertTextBytesToUTF8String operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the VoucherNumberDomainService.GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The number or the name of the setting to get.</param>
        /// <param name="throwException">A Boolean value indicating, if is set to true, to throw an exception if error.</param>
        /// <returns>Returns a operation handle.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the VoucherNumberDomainService.GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The number or the name of the setting to get.</param>
        /// <param name="throwException">A Boolean value indicating, if is set to true, to throw an exception if error.</param>
        /// <returns>Returns a operation handle.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the VoucherNumberDomainService.GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId parameter.</param>
        /// <param name="nameOrNumber">The number or the name of the setting to get.</param>
        /// <param name="throwException">A Boolean value indicating, if is set to true, to throw an exception if error.</param>
        /// <returns>Returns a operation handle.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the VoucherNumberDomainService.GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId parameter.</param>
        /// <param name="nameOrNumber">The number or the name of the setting to get.</param>
        /// <param name="throwException">A Boolean value indicating, if is set to true, to throw an exception if error.</param>
        /// <returns>Returns a operation handle.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Based on the messageID to get the message
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Based on the messageID to get the message
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Based on the messageID and the lcid to get the message
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Based on the messageID and the lcid to get the message
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the VoucherNumberDomainService.GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">A Int32 value representing the id of the resource to get the setting from.</param>
        /// <param name="settingId">A Int32 value representing the number of the resource setting to get.</param>
        /// <returns>Returns a operation handle.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the VoucherNumberDomainService.GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">A Int32 value representing the id of the resource to get the setting from.</param>
        /// <param name="settingId">A Int32 value representing the number of the resource setting to get.</param>
        /// <returns>Returns a operation handle.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the VoucherNumberDomainService.Staple operation.
        /// </summary>
        /// <param name="voucherNumber">The voucher number to staple the file to.</param>
        /// <param name="companyId">The Id of the company the voucher belongs to.</param>
        /// <param name="voucherFileName">The name of the voucher file.</param>
        /// <returns>Returns a operation handle.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation Staple(string voucherNumber, int companyId, string voucherFileName, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("voucherNumber", voucherNumber);
            parameters.Add("companyId", companyId);
            parameters.Add("voucherFileName", voucherFileName);
            this.ValidateMethod("Staple", parameters);
            return this.InvokeOperation("Staple", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the VoucherNumberDomainService.Staple operation.
        /// </summary>
        /// <param name="voucherNumber">The voucher number to staple the file to.</param>
        /// <param name="companyId">The Id of the company the voucher belongs to.</param>
        /// <param name="voucherFileName">The name of the voucher file.</param>
        /// <returns>Returns a operation handle.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation Staple(string voucherNumber, int companyId, string voucherFileName)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("voucherNumber", voucherNumber);
            parameters.Add("companyId", companyId);
            parameters.Add("voucherFileName", voucherFileName);
            this.ValidateMethod("Staple", parameters);
            return this.InvokeOperation("Staple", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates the <see cref="System.ServiceModel.DomainServices.Client.EntityContainer"/> used by this <see cref="VoucherNumberDomainContext"/>
        /// to supply data to this context.
        /// </summary>
        /// <returns>A new <see cref="System.ServiceModel.DomainServices.Client.EntityContainer"/> for this <see cref="VoucherNumberDomainContext"/>.</returns>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            return new VoucherNumberDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operation contracts for this context's <see cref="System.ServiceModel.DomainServices.Client.DomainContext.DomainClient"/>.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IVoucherNumberDomainServiceContract
        {
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherNumberDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/VoucherNumberDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/VoucherNumberDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherNumberDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/VoucherNumberDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/VoucherNumberDomainService/ConvertTextBytesToUTF8StringDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherNumberDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/VoucherNumberDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/VoucherNumberDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherNumberDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/VoucherNumberDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/VoucherNumberDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherNumberDomainService/GetMessageByID", ReplyAction="http://tempuri.org/VoucherNumberDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/VoucherNumberDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByID(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherNumberDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/VoucherNumberDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/VoucherNumberDomainService/GetMessageByIDWithLcidDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherNumberDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/VoucherNumberDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/VoucherNumberDomainService/GetResourceSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherNumberDomainService/GetSimpleCompany", ReplyAction="http://tempuri.org/VoucherNumberDomainService/GetSimpleCompanyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/VoucherNumberDomainService/GetSimpleCompanyDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSimpleCompany(int companyId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.VoucherNumber.CompanySimple> EndGetSimpleCompany(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/VoucherNumberDomainService/Staple", ReplyAction="http://tempuri.org/VoucherNumberDomainService/StapleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/VoucherNumberDomainService/StapleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginStaple(string voucherNumber, int companyId, string voucherFileName, System.AsyncCallback callback, object asyncState);
            
            void EndStaple(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implements the <see cref="System.ServiceModel.DomainServices.Client.EntityContainer"/> for this context.
        /// </summary>
        internal sealed class VoucherNumberDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer
        {
            
            /// <summary>
            /// Initializes a new instance of the VoucherNumberDomainContextEntityContainer class.
            /// </summary>
            public VoucherNumberDomainContextEntityContainer()
            {
                this.CreateEntitySet<WorkBook.Server.Services.FinanceAdministrator.VoucherNumber.CompanySimple>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
