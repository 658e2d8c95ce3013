namespace WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// The 'SubsistenceAllowanceDomainContext' DomainContext.
    /// </summary>
    public sealed class SubsistenceAllowanceDomainContext : DomainContext {
        
        #region Service Contract
        
        /// <summary>
        /// Defines the client proxy contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ISubsistenceAllowanceDomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'ConvertTextBytesToUTF8'.
            /// </summary>
            /// <param name="data">The data instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8Response" +
                "")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'ConvertTextBytesToUTF8'.
            /// </summary>
            /// <param name="result">The result of the BeginConvertTextBytesToUTF8 call.</param>
            /// <returns>The invocation result.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'ConvertTextBytesToUTF8String'.
            /// </summary>
            /// <param name="data">The data instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8StringDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8StringResp" +
                "onse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'ConvertTextBytesToUTF8String'.
            /// </summary>
            /// <param name="result">The result of the BeginConvertTextBytesToUTF8String call.</param>
            /// <returns>The invocation result.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService query method 'GetActivities'.
            /// </summary>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetActivitiesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetActivities", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetActivitiesResponse")]
            System.IAsyncResult BeginGetActivities(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'GetActivities'.
            /// </summary>
            /// <param name="result">The result of the BeginGetActivities call.</param>
            /// <returns>The invocation result.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance.Act> EndGetActivities(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'GetBasicSetting'.
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber instance that will be sent as a parameter during the invocation.</param>
            /// <param name="throwException">The throwException instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'GetBasicSetting'.
            /// </summary>
            /// <param name="result">The result of the BeginGetBasicSetting call.</param>
            /// <returns>The invocation result.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'GetCompanySetting'.
            /// </summary>
            /// <param name="compId">The compId instance that will be sent as a parameter during the invocation.</param>
            /// <param name="nameOrNumber">The nameOrNumber instance that will be sent as a parameter during the invocation.</param>
            /// <param name="throwException">The throwException instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetCompanySettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'GetCompanySetting'.
            /// </summary>
            /// <param name="result">The result of the BeginGetCompanySetting call.</param>
            /// <returns>The invocation result.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService query method 'GetCurrency'.
            /// </summary>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetCurrency", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetCurrencyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetCurrencyDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrency(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'GetCurrency'.
            /// </summary>
            /// <param name="result">The result of the BeginGetCurrency call.</param>
            /// <returns>The invocation result.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance.Currency> EndGetCurrency(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'GetMessageByID'.
            /// </summary>
            /// <param name="messageID">The messageID instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'GetMessageByID'.
            /// </summary>
            /// <param name="result">The result of the BeginGetMessageByID call.</param>
            /// <returns>The invocation result.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'GetMessageByIDWithLcid'.
            /// </summary>
            /// <param name="messageID">The messageID instance that will be sent as a parameter during the invocation.</param>
            /// <param name="lcid">The lcid instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDWithLcidDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDWithLcidResp" +
                "onse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'GetMessageByIDWithLcid'.
            /// </summary>
            /// <param name="result">The result of the BeginGetMessageByIDWithLcid call.</param>
            /// <returns>The invocation result.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'GetResourceSetting'.
            /// </summary>
            /// <param name="resourceId">The resourceId instance that will be sent as a parameter during the invocation.</param>
            /// <param name="settingId">The settingId instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetResourceSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'GetResourceSetting'.
            /// </summary>
            /// <param name="result">The result of the BeginGetResourceSetting call.</param>
            /// <returns>The invocation result.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService query method 'GetSubsistenceAllowanceGrp'.
            /// </summary>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowanceGrp" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowanceGrp", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowanceGrpResponse" +
                "")]
            System.IAsyncResult BeginGetSubsistenceAllowanceGrp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'GetSubsistenceAllowanceGrp'.
            /// </summary>
            /// <param name="result">The result of the BeginGetSubsistenceAllowanceGrp call.</param>
            /// <returns>The invocation result.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance.SubsistenceAllowanceGrp> EndGetSubsistenceAllowanceGrp(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService query method 'GetSubsistenceAllowanceGrpAvailableSubsistenceAllowance'.
            /// </summary>
            /// <param name="SubsistenceAllowanceId">The SubsistenceAllowanceId instance that will be sent as a parameter during the invocation.</param>
            /// <param name="compId">The compId instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowanceGrp" +
                "AvailableSubsistenceAllowance", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowanceGrpAvail" +
                "ableSubsistenceAllowanceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowanceGrp" +
                "AvailableSubsistenceAllowanceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsistenceAllowanceGrpAvailableSubsistenceAllowance(int SubsistenceAllowanceId, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'GetSubsistenceAllowanceGrpAvailableSubsistenceAllowance'.
            /// </summary>
            /// <param name="result">The result of the BeginGetSubsistenceAllowanceGrpAvailableSubsistenceAllowance call.</param>
            /// <returns>The invocation result.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance.SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult> EndGetSubsistenceAllowanceGrpAvailableSubsistenceAllowance(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService query method 'GetSubsistenceAllowanceGrpDataVw'.
            /// </summary>
            /// <param name="subsistenceAllowanceGrpID">The subsistenceAllowanceGrpID instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowanceGrp" +
                "DataVwDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowanceGrp" +
                "DataVw", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowanceGrpDataVwResponse")]
            System.IAsyncResult BeginGetSubsistenceAllowanceGrpDataVw(int subsistenceAllowanceGrpID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'GetSubsistenceAllowanceGrpDataVw'.
            /// </summary>
            /// <param name="result">The result of the BeginGetSubsistenceAllowanceGrpDataVw call.</param>
            /// <returns>The invocation result.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance.SubsistenceAllowanceGrpDataVw> EndGetSubsistenceAllowanceGrpDataVw(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService query method 'GetSubsistenceAllowanceRate'.
            /// </summary>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowanceRat" +
                "e", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowanceRateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowanceRat" +
                "eDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubsistenceAllowanceRate(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'GetSubsistenceAllowanceRate'.
            /// </summary>
            /// <param name="result">The result of the BeginGetSubsistenceAllowanceRate call.</param>
            /// <returns>The invocation result.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance.SubsistenceAllowance> EndGetSubsistenceAllowanceRate(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'SubsistenceAllowanceGrpAdd'.
            /// </summary>
            /// <param name="name">The name instance that will be sent as a parameter during the invocation.</param>
            /// <param name="currency">The currency instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGr" +
                "pAdd", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGrpAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGr" +
                "pAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubsistenceAllowanceGrpAdd(string name, int currency, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'SubsistenceAllowanceGrpAdd'.
            /// </summary>
            /// <param name="result">The result of the BeginSubsistenceAllowanceGrpAdd call.</param>
            /// <returns>The invocation result.</returns>
            System.Nullable<int> EndSubsistenceAllowanceGrpAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'SubsistenceAllowanceGrpDataAdd'.
            /// </summary>
            /// <param name="SubsistenceAllowanceGrpId">The SubsistenceAllowanceGrpId instance that will be sent as a parameter during the invocation.</param>
            /// <param name="SubsistenceAllowanceGrpItems">The SubsistenceAllowanceGrpItems instance that will be sent as a parameter during the invocation.</param>
            /// <param name="compId">The compId instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGr" +
                "pDataAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGr" +
                "pDataAdd", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGrpDataAddResponse")]
            System.IAsyncResult BeginSubsistenceAllowanceGrpDataAdd(int SubsistenceAllowanceGrpId, string SubsistenceAllowanceGrpItems, int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'SubsistenceAllowanceGrpDataAdd'.
            /// </summary>
            /// <param name="result">The result of the BeginSubsistenceAllowanceGrpDataAdd call.</param>
            void EndSubsistenceAllowanceGrpDataAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'SubsistenceAllowanceGrpDataDelete'.
            /// </summary>
            /// <param name="SubsistenceAllowanceGrpId">The SubsistenceAllowanceGrpId instance that will be sent as a parameter during the invocation.</param>
            /// <param name="SubsistenceAllowanceGrpItems">The SubsistenceAllowanceGrpItems instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGr" +
                "pDataDelete", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGrpDataDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGr" +
                "pDataDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubsistenceAllowanceGrpDataDelete(int SubsistenceAllowanceGrpId, string SubsistenceAllowanceGrpItems, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'SubsistenceAllowanceGrpDataDelete'.
            /// </summary>
            /// <param name="result">The result of the BeginSubsistenceAllowanceGrpDataDelete call.</param>
            void EndSubsistenceAllowanceGrpDataDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'SubsistenceAllowanceGrpDelete'.
            /// </summary>
            /// <param name="subsistenceAllowanceGrpId">The subsistenceAllowanceGrpId instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGr" +
                "pDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGr" +
                "pDelete", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGrpDeleteResponse")]
            System.IAsyncResult BeginSubsistenceAllowanceGrpDelete(int subsistenceAllowanceGrpId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'SubsistenceAllowanceGrpDelete'.
            /// </summary>
            /// <param name="result">The result of the BeginSubsistenceAllowanceGrpDelete call.</param>
            void EndSubsistenceAllowanceGrpDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'SubsistenceAllowanceGrpDup'.
            /// </summary>
            /// <param name="milageRateGrpId">The milageRateGrpId instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGr" +
                "pDupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGr" +
                "pDup", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceGrpDupResponse")]
            System.IAsyncResult BeginSubsistenceAllowanceGrpDup(int milageRateGrpId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'SubsistenceAllowanceGrpDup'.
            /// </summary>
            /// <param name="result">The result of the BeginSubsistenceAllowanceGrpDup call.</param>
            /// <returns>The invocation result.</returns>
            System.Nullable<int> EndSubsistenceAllowanceGrpDup(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'SubsistenceAllowanceRatesAdd'.
            /// </summary>
            /// <param name="name">The name instance that will be sent as a parameter during the invocation.</param>
            /// <param name="calUnit">The calUnit instance that will be sent as a parameter during the invocation.</param>
            /// <param name="currency">The currency instance that will be sent as a parameter during the invocation.</param>
            /// <param name="activityId">The activityId instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceRa" +
                "tesAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceRa" +
                "tesAdd", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceRatesAddResponse")]
            System.IAsyncResult BeginSubsistenceAllowanceRatesAdd(string name, int calUnit, int currency, int activityId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'SubsistenceAllowanceRatesAdd'.
            /// </summary>
            /// <param name="result">The result of the BeginSubsistenceAllowanceRatesAdd call.</param>
            /// <returns>The invocation result.</returns>
            System.Nullable<int> EndSubsistenceAllowanceRatesAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'SubsistenceAllowanceRatesDel'.
            /// </summary>
            /// <param name="subsistenceAllowanceRateId">The subsistenceAllowanceRateId instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceRa" +
                "tesDel", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceRatesDelResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubsistenceAllowanceRa" +
                "tesDelDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubsistenceAllowanceRatesDel(int subsistenceAllowanceRateId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'SubsistenceAllowanceRatesDel'.
            /// </summary>
            /// <param name="result">The result of the BeginSubsistenceAllowanceRatesDel call.</param>
            void EndSubsistenceAllowanceRatesDel(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the server DomainService method 'SubmitChanges'.
            /// </summary>
            /// <param name="changeSet">The changeSet instance that will be sent as a parameter during the invocation.</param>
            /// <param name="callback">The callback that will be invoked when the asynchronous call returns.</param>
            /// <param name="asyncState">An optional asynchronous state object passed to the callback.</param>
            /// <returns>An IAsyncResult that allows the result of the asynchronous call to be retrieved.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubmitChangesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the server DomainService method 'SubmitChanges'.
            /// </summary>
            /// <param name="result">The result of the BeginSubmitChanges call.</param>
            /// <returns>The invocation result.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the SubsistenceAllowanceDomainContext class.
        /// </summary>
        public SubsistenceAllowanceDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<SubsistenceAllowanceDomainContext.ISubsistenceAllowanceDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-CompanySettings-SubsistenceAllowance-SubsistenceA" +
                        "llowanceDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the SubsistenceAllowanceDomainContext class.
        /// </summary>
        public SubsistenceAllowanceDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<SubsistenceAllowanceDomainContext.ISubsistenceAllowanceDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the SubsistenceAllowanceDomainContext class.
        /// </summary>
        public SubsistenceAllowanceDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Act"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<Act> Acts {
            get {
                // GetEntitySet returns the set created in the container constructor. Each access
                // returns that same set, so entities loaded by earlier queries stay in it.
                return base.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Currency"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<Currency> Currencies {
            get {
                // The set holds only the currencies loaded so far. It is empty until
                // GetCurrencyQuery has been loaded.
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsistenceAllowanceGrp"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<SubsistenceAllowanceGrp> SubsistenceAllowanceGrps {
            get {
                // Repeated loads merge into this set by entity key, so a group is never added
                // twice.
                return base.EntityContainer.GetEntitySet<SubsistenceAllowanceGrp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult> SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResults {
            get {
                // This set is read-only and holds results for every SubsistenceAllowanceId and
                // compId pair loaded so far, unless the caller clears it between loads.
                return base.EntityContainer.GetEntitySet<SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsistenceAllowanceGrpDataVw"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<SubsistenceAllowanceGrpDataVw> SubsistenceAllowanceGrpDataVws {
            get {
                // The set keeps rows from every group id queried so far. Filter by group when
                // binding if more than one group has been loaded.
                return base.EntityContainer.GetEntitySet<SubsistenceAllowanceGrpDataVw>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SubsistenceAllowance"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<SubsistenceAllowance> SubsistenceAllowances {
            get {
                // This set is filled by GetSubsistenceAllowanceRateQuery. No query in this context
                // has a name matching the set.
                return base.EntityContainer.GetEntitySet<SubsistenceAllowance>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the 'GetActivities' method.
        /// </summary>
        public EntityQuery<Act> GetActivitiesQuery() {
            this.ValidateMethod("GetActivitiesQuery", null);
            // The query takes no parameters, so null is passed for both validation and creation.
            // It is also marked side-effect free and composable, so a caller can shape the query
            // before calling Load.
            return base.CreateQuery<Act>("GetActivities", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the 'GetCurrency' method.
        /// </summary>
        public EntityQuery<Currency> GetCurrencyQuery() {
            this.ValidateMethod("GetCurrencyQuery", null);
            // The currency list has no parameters and loads into a read-only set. The loaded rows
            // can serve as choices for the currency argument of the add operations.
            return base.CreateQuery<Currency>("GetCurrency", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the 'GetSubsistenceAllowanceGrp' method.
        /// </summary>
        public EntityQuery<SubsistenceAllowanceGrp> GetSubsistenceAllowanceGrpQuery() {
            this.ValidateMethod("GetSubsistenceAllowanceGrpQuery", null);
            // Groups load into a set that accepts edits. Groups are also created and removed
            // directly through SubsistenceAllowanceGrpAdd and SubsistenceAllowanceGrpDelete, and
            // those calls do not touch entities already loaded on the client.
            return base.CreateQuery<SubsistenceAllowanceGrp>("GetSubsistenceAllowanceGrp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the 'GetSubsistenceAllowanceGrpAvailableSubsistenceAllowance' method.
        /// </summary>
        public EntityQuery<SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult> GetSubsistenceAllowanceGrpAvailableSubsistenceAllowanceQuery(int SubsistenceAllowanceId, int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The dictionary keys must match the server method's parameter names exactly,
            // including case. This one starts with a capital letter while compId does not. A key
            // that differs from the server name fails to bind there, even though the client
            // compiles.
            parameters.Add("SubsistenceAllowanceId", SubsistenceAllowanceId);
            parameters.Add("compId", compId);
            // Parameter validation runs before the query is built. An invalid argument therefore
            // throws here, synchronously, and no request is ever sent.
            this.ValidateMethod("GetSubsistenceAllowanceGrpAvailableSubsistenceAllowanceQuery", parameters);
            // The final two arguments mark the query as free of side effects and composable. A
            // caller can therefore add Where, OrderBy, Skip or Take before loading, and those
            // clauses are sent to the server.
            return base.CreateQuery<SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult>("GetSubsistenceAllowanceGrpAvailableSubsistenceAllowance", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the 'GetSubsistenceAllowanceGrpDataVw' method.
        /// </summary>
        public EntityQuery<SubsistenceAllowanceGrpDataVw> GetSubsistenceAllowanceGrpDataVwQuery(int subsistenceAllowanceGrpID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key keeps the capitalised "ID" ending of the server parameter name. Changing the
            // case here would break binding on the server side.
            parameters.Add("subsistenceAllowanceGrpID", subsistenceAllowanceGrpID);
            this.ValidateMethod("GetSubsistenceAllowanceGrpDataVwQuery", parameters);
            // This query is parameterised by a single group id. It is composable, so filters added
            // by the caller narrow the rows for that group on the server.
            return base.CreateQuery<SubsistenceAllowanceGrpDataVw>("GetSubsistenceAllowanceGrpDataVw", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the 'GetSubsistenceAllowanceRate' method.
        /// </summary>
        public EntityQuery<SubsistenceAllowance> GetSubsistenceAllowanceRateQuery() {
            this.ValidateMethod("GetSubsistenceAllowanceRateQuery", null);
            // The server method is named GetSubsistenceAllowanceRate but it fills the
            // SubsistenceAllowance entity set. The names of the query, the entity type and the set
            // property differ, and all three must stay as they are.
            return base.CreateQuery<SubsistenceAllowance>("GetSubsistenceAllowanceRate", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes; null if completion notification is not required.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the callback delegate when the operation completes.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null array is added to the dictionary as an ordinary value. What the server does
            // with null or with an empty array is decided on the server, not here.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Invoke operations pass true for side effects, so they are sent as POST requests and
            // are never composed or cached the way a WebGet query can be. The callback runs when
            // the call completes, whether it succeeds or fails. The callback must check HasError
            // and call MarkErrorAsHandled, or the error is thrown.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value for the operation invocation.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation returns the base operation type, so the result is
            // cast to the typed form. The cast holds because the return type passed in is byte[].
            // With no callback, the caller must watch Completed on the returned operation to learn
            // the result or the error.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes; null if completion notification is not required.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the callback delegate when the operation completes.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The call returns the decoded text as a string instead of bytes. In other respects it
            // follows the same invoke pattern as ConvertTextBytesToUTF8.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value for the operation invocation.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast to the string operation type relies on typeof(string) being passed as the
            // return type. If the two are changed, they must be changed together.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value for the operation invocation.</param>
        /// <param name="throwException">The throwException value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes; null if completion notification is not required.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the callback delegate when the operation completes.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed through unchanged. Whether a missing setting produces a
            // fault or a null string is decided by the server. A fault reaches the client as the
            // operation's Error.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The value comes back as a string whatever the setting's underlying type, so the
            // caller has to parse it.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value for the operation invocation.</param>
        /// <param name="throwException">The throwException value for the operation invocation.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value for the operation invocation.</param>
        /// <param name="nameOrNumber">The nameOrNumber value for the operation invocation.</param>
        /// <param name="throwException">The throwException value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes; null if completion notification is not required.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the callback delegate when the operation completes.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId, nameOrNumber and throwException are bound on the server by name, not by
            // position. Reordering these Add calls is harmless, but renaming a key is not.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value for the operation invocation.</param>
        /// <param name="nameOrNumber">The nameOrNumber value for the operation invocation.</param>
        /// <param name="throwException">The throwException value for the operation invocation.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // This is the same call as the callback overload, with no callback and no user state.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes; null if completion notification is not required.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the callback delegate when the operation completes.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message text is fetched without an lcid. The language used for the text is
            // chosen on the server.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the operation invocation.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the operation invocation.</param>
        /// <param name="lcid">The lcid value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes; null if completion notification is not required.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the callback delegate when the operation completes.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The lcid is sent as a plain int. No locale check happens on the client, beyond any
            // validation attributes that ValidateMethod applies.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the operation invocation.</param>
        /// <param name="lcid">The lcid value for the operation invocation.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value for the operation invocation.</param>
        /// <param name="settingId">The settingId value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes; null if completion notification is not required.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the callback delegate when the operation completes.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are plain ints with no range check on the client. An unknown id is handled
            // on the server.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value for the operation invocation.</param>
        /// <param name="settingId">The settingId value for the operation invocation.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SubsistenceAllowanceGrpAdd operation.
        /// </summary>
        /// <param name="name">The name value for the operation invocation.</param>
        /// <param name="currency">The currency value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes; null if completion notification is not required.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the callback delegate when the operation completes.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int?> SubsistenceAllowanceGrpAdd(string name, int currency, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int?>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("name", name);
            // currency is an int id. It is not checked against the loaded Currencies set before it
            // is sent.
            parameters.Add("currency", currency);
            this.ValidateMethod("SubsistenceAllowanceGrpAdd", parameters);
            // The result is a nullable int, so the callback can receive a completed operation
            // whose Value is null. Callers must test HasValue before using it as the new group id.
            return this.InvokeOperation<int?>("SubsistenceAllowanceGrpAdd", typeof(int?), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SubsistenceAllowanceGrpAdd operation.
        /// </summary>
        /// <param name="name">The name value for the operation invocation.</param>
        /// <param name="currency">The currency value for the operation invocation.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int?> SubsistenceAllowanceGrpAdd(string name, int currency) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("name", name);
            parameters.Add("currency", currency);
            this.ValidateMethod("SubsistenceAllowanceGrpAdd", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int?>)(this.InvokeOperation("SubsistenceAllowanceGrpAdd", typeof(int?), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SubsistenceAllowanceGrpDataAdd operation.
        /// </summary>
        /// <param name="SubsistenceAllowanceGrpId">The SubsistenceAllowanceGrpId value for the operation invocation.</param>
        /// <param name="SubsistenceAllowanceGrpItems">The SubsistenceAllowanceGrpItems value for the operation invocation.</param>
        /// <param name="compId">The compId value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes; null if completion notification is not required.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the callback delegate when the operation completes.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SubsistenceAllowanceGrpDataAdd(int SubsistenceAllowanceGrpId, string SubsistenceAllowanceGrpItems, int compId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("SubsistenceAllowanceGrpId", SubsistenceAllowanceGrpId);
            // The group items travel as a single string. Its format is agreed with the server, and
            // nothing on the client checks it before sending.
            parameters.Add("SubsistenceAllowanceGrpItems", SubsistenceAllowanceGrpItems);
            parameters.Add("compId", compId);
            this.ValidateMethod("SubsistenceAllowanceGrpDataAdd", parameters);
            // typeof(void) marks an operation that returns nothing. Success is shown only by the
            // operation completing with HasError false. The non-generic InvokeOperation is
            // returned, so there is no Value to read.
            return this.InvokeOperation("SubsistenceAllowanceGrpDataAdd", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SubsistenceAllowanceGrpDataAdd operation.
        /// </summary>
        /// <param name="SubsistenceAllowanceGrpId">The SubsistenceAllowanceGrpId value for the operation invocation.</param>
        /// <param name="SubsistenceAllowanceGrpItems">The SubsistenceAllowanceGrpItems value for the operation invocation.</param>
        /// <param name="compId">The compId value for the operation invocation.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SubsistenceAllowanceGrpDataAdd(int SubsistenceAllowanceGrpId, string SubsistenceAllowanceGrpItems, int compId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("SubsistenceAllowanceGrpId", SubsistenceAllowanceGrpId);
            parameters.Add("SubsistenceAllowanceGrpItems", SubsistenceAllowanceGrpItems);
            parameters.Add("compId", compId);
            this.ValidateMethod("SubsistenceAllowanceGrpDataAdd", parameters);
            // No cast is needed because a void operation is already the non-generic type.
            return this.InvokeOperation("SubsistenceAllowanceGrpDataAdd", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the SubsistenceAllowanceGrpDataDelete operation.
        /// </summary>
        /// <param name="SubsistenceAllowanceGrpId">The SubsistenceAllowanceGrpId value for the operation invocation.</param>
        /// <param name="SubsistenceAllowanceGrpItems">The SubsistenceAllowanceGrpItems value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes; null if completion notification is not required.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the callback delegate when the operation completes.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SubsistenceAllowanceGrpDataDelete(int SubsistenceAllowanceGrpId, string SubsistenceAllowanceGrpItems, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("SubsistenceAllowanceGrpId", SubsistenceAllowanceGrpId);
            parameters.Add("SubsistenceAllowanceGrpItems", SubsistenceAllowanceGrpItems);
            this.ValidateMethod("SubsistenceAllowanceGrpDataDelete", parameters);
            // Removes the listed items from a group on the server. Any
            // SubsistenceAllowanceGrpDataVw entities already loaded on the client stay until the
            // set is reloaded.
            return this.InvokeOperation("SubsistenceAllowanceGrpDataDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SubsistenceAllowanceGrpDataDelete operation.
        /// </summary>
        /// <param name="SubsistenceAllowanceGrpId">The SubsistenceAllowanceGrpId value for the operation invocation.</param>
        /// <param name="SubsistenceAllowanceGrpItems">The SubsistenceAllowanceGrpItems value for the operation invocation.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SubsistenceAllowanceGrpDataDelete(int SubsistenceAllowanceGrpId, string SubsistenceAllowanceGrpItems) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("SubsistenceAllowanceGrpId", SubsistenceAllowanceGrpId);
            parameters.Add("SubsistenceAllowanceGrpItems", SubsistenceAllowanceGrpItems);
            this.ValidateMethod("SubsistenceAllowanceGrpDataDelete", parameters);
            return this.InvokeOperation("SubsistenceAllowanceGrpDataDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the SubsistenceAllowanceGrpDelete operation.
        /// </summary>
        /// <param name="subsistenceAllowanceGrpId">The subsistenceAllowanceGrpId value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes; null if completion notification is not required.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the callback delegate when the operation completes.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SubsistenceAllowanceGrpDelete(int subsistenceAllowanceGrpId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("subsistenceAllowanceGrpId", subsistenceAllowanceGrpId);
            this.ValidateMethod("SubsistenceAllowanceGrpDelete", parameters);
            // Deleting a group here does not detach a SubsistenceAllowanceGrp entity already
            // loaded into SubsistenceAllowanceGrps. Reload the set, or detach the entity, after
            // the operation completes.
            return this.InvokeOperation("SubsistenceAllowanceGrpDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SubsistenceAllowanceGrpDelete operation.
        /// </summary>
        /// <param name="subsistenceAllowanceGrpId">The subsistenceAllowanceGrpId value for the operation invocation.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SubsistenceAllowanceGrpDelete(int subsistenceAllowanceGrpId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("subsistenceAllowanceGrpId", subsistenceAllowanceGrpId);
            this.ValidateMethod("SubsistenceAllowanceGrpDelete", parameters);
            return this.InvokeOperation("SubsistenceAllowanceGrpDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the SubsistenceAllowanceGrpDup operation.
        /// </summary>
        /// <param name="milageRateGrpId">The milageRateGrpId value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes; null if completion notification is not required.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the callback delegate when the operation completes.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int?> SubsistenceAllowanceGrpDup(int milageRateGrpId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int?>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key is milageRateGrpId because it must match the server parameter name, even
            // though this call copies a subsistence allowance group. Renaming it on one side only
            // breaks binding.
            parameters.Add("milageRateGrpId", milageRateGrpId);
            this.ValidateMethod("SubsistenceAllowanceGrpDup", parameters);
            // The id of the copy comes back as a nullable int. A null Value leaves the caller with
            // no new group to select.
            return this.InvokeOperation<int?>("SubsistenceAllowanceGrpDup", typeof(int?), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SubsistenceAllowanceGrpDup operation.
        /// </summary>
        /// <param name="milageRateGrpId">The milageRateGrpId value for the operation invocation.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int?> SubsistenceAllowanceGrpDup(int milageRateGrpId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("milageRateGrpId", milageRateGrpId);
            this.ValidateMethod("SubsistenceAllowanceGrpDup", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int?>)(this.InvokeOperation("SubsistenceAllowanceGrpDup", typeof(int?), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SubsistenceAllowanceRatesAdd operation.
        /// </summary>
        /// <param name="name">The name value for the operation invocation.</param>
        /// <param name="calUnit">The calUnit value for the operation invocation.</param>
        /// <param name="currency">The currency value for the operation invocation.</param>
        /// <param name="activityId">The activityId value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes; null if completion notification is not required.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the callback delegate when the operation completes.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int?> SubsistenceAllowanceRatesAdd(string name, int calUnit, int currency, int activityId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int?>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("name", name);
            // calUnit, currency and activityId are sent as raw ints. None of them is checked
            // against the loaded Act or Currency sets on the client.
            parameters.Add("calUnit", calUnit);
            parameters.Add("currency", currency);
            parameters.Add("activityId", activityId);
            this.ValidateMethod("SubsistenceAllowanceRatesAdd", parameters);
            // The new rate's id comes back as a nullable int, as with the other add operations.
            // The SubsistenceAllowances set is not refreshed by this call.
            return this.InvokeOperation<int?>("SubsistenceAllowanceRatesAdd", typeof(int?), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SubsistenceAllowanceRatesAdd operation.
        /// </summary>
        /// <param name="name">The name value for the operation invocation.</param>
        /// <param name="calUnit">The calUnit value for the operation invocation.</param>
        /// <param name="currency">The currency value for the operation invocation.</param>
        /// <param name="activityId">The activityId value for the operation invocation.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int?> SubsistenceAllowanceRatesAdd(string name, int calUnit, int currency, int activityId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("name", name);
            parameters.Add("calUnit", calUnit);
            parameters.Add("currency", currency);
            parameters.Add("activityId", activityId);
            this.ValidateMethod("SubsistenceAllowanceRatesAdd", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int?>)(this.InvokeOperation("SubsistenceAllowanceRatesAdd", typeof(int?), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SubsistenceAllowanceRatesDel operation.
        /// </summary>
        /// <param name="subsistenceAllowanceRateId">The subsistenceAllowanceRateId value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the operation completes; null if completion notification is not required.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the callback delegate when the operation completes.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SubsistenceAllowanceRatesDel(int subsistenceAllowanceRateId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("subsistenceAllowanceRateId", subsistenceAllowanceRateId);
            this.ValidateMethod("SubsistenceAllowanceRatesDel", parameters);
            // This deletes the rate on the server only. A matching SubsistenceAllowance entity
            // that is already loaded stays in the client set until it is reloaded.
            return this.InvokeOperation("SubsistenceAllowanceRatesDel", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SubsistenceAllowanceRatesDel operation.
        /// </summary>
        /// <param name="subsistenceAllowanceRateId">The subsistenceAllowanceRateId value for the operation invocation.</param>
        /// <returns>An operation instance that represents the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation SubsistenceAllowanceRatesDel(int subsistenceAllowanceRateId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("subsistenceAllowanceRateId", subsistenceAllowanceRateId);
            this.ValidateMethod("SubsistenceAllowanceRatesDel", parameters);
            return this.InvokeOperation("SubsistenceAllowanceRatesDel", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Returns a new <see cref="EntityContainer"/> to be used by the <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build its container. It must return a
            // container that holds a set for every type the Acts, Currencies and other set
            // properties ask for.
            return new SubsistenceAllowanceDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Container defining the entity sets of the <see cref="SubsistenceAllowanceDomainContext"/>.
        /// </summary>
        internal sealed class SubsistenceAllowanceDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every entity type that a query or property of this context exposes must be
            /// registered here. GetEntitySet on a type missing from this container throws rather
            /// than returning an empty set.
            /// </summary>
            public SubsistenceAllowanceDomainContextEntityContainer() {
                // Act, Currency and the available-allowance result set are created with
                // EntitySetOperations.None, so the client can only load them. Adding, removing or
                // editing one of their entities throws instead of queuing a change. These are
                // reference lists, so edits to them never reach SubmitChanges.
                this.CreateEntitySet<Act>(EntitySetOperations.None);
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                // This set and the two other sets created with EntitySetOperations.All accept
                // client-side add, edit and remove. Those changes are held until SubmitChanges
                // sends them as ChangeSetEntry items through BeginSubmitChanges. Lowering the flag
                // to None makes the same Add or Remove calls throw on the client.
                this.CreateEntitySet<SubsistenceAllowance>(EntitySetOperations.All);
                this.CreateEntitySet<SubsistenceAllowanceGrp>(EntitySetOperations.All);
                this.CreateEntitySet<SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult>(EntitySetOperations.None);
                // The data-view set still allows all operations even though it is loaded through a
                // query. Edits made here go through SubmitChanges, which is a separate path from
                // the SubsistenceAllowanceGrpDataAdd and SubsistenceAllowanceGrpDataDelete invoke
                // operations.
                this.CreateEntitySet<SubsistenceAllowanceGrpDataVw>(EntitySetOperations.All);
            }
        }
    }
}
