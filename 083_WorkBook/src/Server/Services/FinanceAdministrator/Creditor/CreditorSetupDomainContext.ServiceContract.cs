namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;

    /// <summary>
    /// DomainContext for accessing CreditorSetupDomainService
    /// </summary>
    public sealed partial class CreditorSetupDomainContext : DomainContext
    {
        /// <summary>
        /// Defines the ServiceContract for the specified service type.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ICreditorSetupDomainServiceContract
        {
            /// <summary>
            /// Defines the OperationContract for AddnewCommunictionrow(Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/AddnewCommunictionrow" +
                "", ReplyAction="http://tempuri.org/CreditorSetupDomainService/AddnewCommunictionrowResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/AddnewCommunictionrowDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddnewCommunictionrow(System.Nullable<int> arpAccId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of AddnewCommunictionrow(Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from AddnewCommunictionrow(Nullable`1).</returns>
            System.Nullable<int> EndAddnewCommunictionrow(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ArpAccountDelete(Int32, Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ArpAccountDelete", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ArpAccountDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ArpAccountDeleteDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpAccountDelete(int compId, int aprAccId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ArpAccountDelete(Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            void EndArpAccountDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ArpCreditorNew(Nullable`1, String, String, Nullable`1, String, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, String, String, String, String, String, Nullable`1, Nullable`1, Nullable`1, String, Nullable`1, Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorNew", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ArpCreditorNewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorNewDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpCreditorNew(System.Nullable<int> compID, string accNumber, string arpName, System.Nullable<int> arpGroup, string contact, System.Nullable<int> languageID, System.Nullable<int> currencyID, System.Nullable<int> crVatID, System.Nullable<int> crSalesTaxId, System.Nullable<int> crAID, System.Nullable<int> crPayModeID, System.Nullable<int> crPayMethodID, System.Nullable<int> crOffAccID, System.Nullable<int> payTermID, System.Nullable<bool> createSupplier, string address, string address2, string address3, string zipcode, string city, System.Nullable<int> countryId, System.Nullable<int> stateId, System.Nullable<int> countyId, string publicNumber, System.Nullable<int> publicRegNoCheck, System.Nullable<int> PublicRegNoCheckType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ArpCreditorNew(Nullable`1, String, String, Nullable`1, String, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, String, String, String, String, String, Nullable`1, Nullable`1, Nullable`1, String, Nullable`1, Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from ArpCreditorNew(Nullable`1, String, String, Nullable`1, String, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, String, String, String, String, String, Nullable`1, Nullable`1, Nullable`1, String, Nullable`1, Nullable`1).</returns>
            System.Nullable<int> EndArpCreditorNew(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ArpCreditorPaymentBookIt(Int32, Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentBookIt", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentBookItResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentBookItDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpCreditorPaymentBookIt(int companyId, int arpPayId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ArpCreditorPaymentBookIt(Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from ArpCreditorPaymentBookIt(Int32, Int32).</returns>
            ArpCreditorPaymentBookItResult EndArpCreditorPaymentBookIt(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ArpCreditorPaymentBookRevert(Nullable`1, Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentBookR" +
                "evert", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentBookRevertResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentBookRevertDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpCreditorPaymentBookRevert(System.Nullable<int> companyId, System.Nullable<int> arpPayId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ArpCreditorPaymentBookRevert(Nullable`1, Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from ArpCreditorPaymentBookRevert(Nullable`1, Nullable`1).</returns>
            int EndArpCreditorPaymentBookRevert(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ArpCreditorPaymentCreate(Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentCre" +
                "ate", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentCreateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentCreateDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpCreditorPaymentCreate(System.Nullable<int> compId, System.Nullable<int> payModeId, System.Nullable<int> currId, System.Nullable<System.DateTime> payUntilDate, System.Nullable<System.DateTime> firstPayDate, System.Nullable<int> payGroupId, System.Nullable<int> arpAccId, System.Nullable<bool> includeAll, System.Nullable<bool> fixpayment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ArpCreditorPaymentCreate(Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from ArpCreditorPaymentCreate(Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1).</returns>
            int[] EndArpCreditorPaymentCreate(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ArpCreditorPaymentCreateRecalculation(Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentCre" +
                "ateRecalculation", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentCreateRecalculationRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentCreateRecal" +
                "culationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpCreditorPaymentCreateRecalculation(System.Nullable<int> arpPayId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ArpCreditorPaymentCreateRecalculation(Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from ArpCreditorPaymentCreateRecalculation(Nullable`1).</returns>
            int EndArpCreditorPaymentCreateRecalculation(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ArpCreditorPaymentDelete(Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentDel" +
                "ete", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentDeleteDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpCreditorPaymentDelete(System.Nullable<int> arpPayId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ArpCreditorPaymentDelete(Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from ArpCreditorPaymentDelete(Nullable`1).</returns>
            int EndArpCreditorPaymentDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ArpCreditorPaymentDeletePaymentLine(Nullable`1, Nullable`1, Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentDel" +
                "etePaymentLine", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentDeletePaymentLineRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentDeletePayme" +
                "ntLineDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpCreditorPaymentDeletePaymentLine(System.Nullable<int> arpPayId, System.Nullable<int> arpAccId, System.Nullable<int> arpPayPaymentId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ArpCreditorPaymentDeletePaymentLine(Nullable`1, Nullable`1, Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from ArpCreditorPaymentDeletePaymentLine(Nullable`1, Nullable`1, Nullable`1).</returns>
            int EndArpCreditorPaymentDeletePaymentLine(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ArpCreditorPaymentDeletePaymentLineNotSelected(Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentDel" +
                "etePaymentLineNotSelected", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentDeletePaymentL" +
                "ineNotSelectedResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentDeletePaym" +
                "entLineNotSelectedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpCreditorPaymentDeletePaymentLineNotSelected(System.Nullable<int> arpPayId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ArpCreditorPaymentDeletePaymentLineNotSelected(Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from ArpCreditorPaymentDeletePaymentLineNotSelected(Nullable`1).</returns>
            int EndArpCreditorPaymentDeletePaymentLineNotSelected(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ArpCreditorPaymentDeleteSettleError(Nullable`1, Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentDel" +
                "eteSettleError", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentDeleteSettleErrorRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ArpCreditorPaymentDeleteSettl" +
                "eErrorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpCreditorPaymentDeleteSettleError(System.Nullable<int> arpPayId, System.Nullable<int> arpAccId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ArpCreditorPaymentDeleteSettleError(Nullable`1, Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from ArpCreditorPaymentDeleteSettleError(Nullable`1, Nullable`1).</returns>
            int EndArpCreditorPaymentDeleteSettleError(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ArpCrPayDeletePaymentDetail(List`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ArpCrPayDeletePayme" +
                "ntDetail", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ArpCrPayDeletePaymentDetailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ArpCrPayDeletePaymentDetail" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpCrPayDeletePaymentDetail(System.Collections.Generic.List<ArpPaySettleView> PaySettle, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ArpCrPayDeletePaymentDetail(List`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            void EndArpCrPayDeletePaymentDetail(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ArpCrPayParkPaymentDetail(Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, String)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ArpCrPayParkPaymen" +
                "tDetail", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ArpCrPayParkPaymentDetailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ArpCrPayParkPaymentDetailD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpCrPayParkPaymentDetail(System.Nullable<int> arpPayId, System.Nullable<int> arpPayPaymentId, System.Nullable<int> arpPaySettleId, System.Nullable<int> onHoldStat, System.Nullable<int> newStat, string info, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ArpCrPayParkPaymentDetail(Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, String).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            void EndArpCrPayParkPaymentDetail(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ArpDebtorCreate(Nullable`1, String, String, Nullable`1, String, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, String, String, String, String, String, Nullable`1, Nullable`1, Nullable`1, String, Nullable`1, Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ArpDebtorCreate", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ArpDebtorCreateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ArpDebtorCreateDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpDebtorCreate(System.Nullable<int> compID, string arpAccNumber, string arpName, System.Nullable<int> arpGroup, string contact, System.Nullable<int> dbPayTermID, System.Nullable<int> dbVatID, System.Nullable<int> dbSalesTaxId, System.Nullable<int> currencyID, System.Nullable<int> languageID, System.Nullable<int> dbPayModeID, string address, string address2, string address3, string zipcode, string city, System.Nullable<int> countryId, System.Nullable<int> stateId, System.Nullable<int> countyId, string publicNumber, System.Nullable<int> publicRegNoCheck, System.Nullable<int> reportingGroupId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ArpDebtorCreate(Nullable`1, String, String, Nullable`1, String, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, String, String, String, String, String, Nullable`1, Nullable`1, Nullable`1, String, Nullable`1, Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from ArpDebtorCreate(Nullable`1, String, String, Nullable`1, String, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, Nullable`1, String, String, String, String, String, Nullable`1, Nullable`1, Nullable`1, String, Nullable`1, Nullable`1).</returns>
            System.Nullable<int> EndArpDebtorCreate(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for CheckForDuplicateRegNo(Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/CheckForDuplicateRe" +
                "gNo", ReplyAction="http://tempuri.org/CreditorSetupDomainService/CheckForDuplicateRegNoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/CheckForDuplicateRegNoDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCheckForDuplicateRegNo(int arpaccId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of CheckForDuplicateRegNo(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from CheckForDuplicateRegNo(Int32).</returns>
            string EndCheckForDuplicateRegNo(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for CheckForDuplicateRegNoArpAccount(ArpAccount)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/CheckForDuplicateRe" +
                "gNoArpAccount", ReplyAction="http://tempuri.org/CreditorSetupDomainService/CheckForDuplicateRegNoArpAccountResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/CheckForDuplicateRegNoArpAc" +
                "countDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCheckForDuplicateRegNoArpAccount(ArpAccount arpAcc, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of CheckForDuplicateRegNoArpAccount(ArpAccount).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from CheckForDuplicateRegNoArpAccount(ArpAccount).</returns>
            string EndCheckForDuplicateRegNoArpAccount(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for CheckForDuplicateRegNoCustom(Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/CheckForDuplicateRe" +
                "gNoCustom", ReplyAction="http://tempuri.org/CreditorSetupDomainService/CheckForDuplicateRegNoCustomResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/CheckForDuplicateRegNoCustom" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCheckForDuplicateRegNoCustom(int arpaccId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of CheckForDuplicateRegNoCustom(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            void EndCheckForDuplicateRegNoCustom(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for CheckVies(Nullable`1, String, String, Boolean)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/CheckVies", ReplyAction="http://tempuri.org/CreditorSetupDomainService/CheckViesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/CheckViesDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCheckVies(System.Nullable<int> accountId, string inCountryCode, string inVatNumber, bool doSubmit, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of CheckVies(Nullable`1, String, String, Boolean).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from CheckVies(Nullable`1, String, String, Boolean).</returns>
            bool EndCheckVies(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for City(Nullable`1, String, String)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/City", ReplyAction="http://tempuri.org/CreditorSetupDomainService/CityResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/CityDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCity(System.Nullable<int> countryId, string countryCd, string postCode, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of City(Nullable`1, String, String).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from City(Nullable`1, String, String).</returns>
            string EndCity(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ConvertTextBytesToUTF8(Byte[])
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ConvertTextByte" +
                "sToUTF8", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ConvertTextBytesToUTF8Doma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ConvertTextBytesToUTF8(Byte[]).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from ConvertTextBytesToUTF8(Byte[]).</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ConvertTextBytesToUTF8String(Byte[])
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ConvertTextByte" +
                "sToUTF8String", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ConvertTextBytesToUTF8String" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ConvertTextBytesToUTF8String(Byte[]).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from ConvertTextBytesToUTF8String(Byte[]).</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for CreditorGetVouchSeq(Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/CreditorGetVouchSe" +
                "q", ReplyAction="http://tempuri.org/CreditorSetupDomainService/CreditorGetVouchSeqResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/CreditorGetVouchSeqDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreditorGetVouchSeq(System.Nullable<int> compID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of CreditorGetVouchSeq(Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from CreditorGetVouchSeq(Nullable`1).</returns>
            string EndCreditorGetVouchSeq(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for CreditorSupplierSync()
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/CreditorSupplierS" +
                "ync", ReplyAction="http://tempuri.org/CreditorSetupDomainService/CreditorSupplierSyncResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/CreditorSupplierSyncDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreditorSupplierSync(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of CreditorSupplierSync().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from CreditorSupplierSync().</returns>
            int EndCreditorSupplierSync(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for CredPaymentGetStatusAndInfo(Nullable`1, Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/CredPaymentGetSt" +
                "atusAndInfo", ReplyAction="http://tempuri.org/CreditorSetupDomainService/CredPaymentGetStatusAndInfoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/CredPaymentGetStatusAnd" +
                "InfoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCredPaymentGetStatusAndInfo(System.Nullable<int> compId, System.Nullable<int> transId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of CredPaymentGetStatusAndInfo(Nullable`1, Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from CredPaymentGetStatusAndInfo(Nullable`1, Nullable`1).</returns>
            int EndCredPaymentGetStatusAndInfo(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for CredPaymentSetHold(Nullable`1, IEnumerable`1, Nullable`1, Nullable`1, String)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/CredPaymentSetHo" +
                "ld", ReplyAction="http://tempuri.org/CreditorSetupDomainService/CredPaymentSetHoldResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/CredPaymentSetHoldDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCredPaymentSetHold(System.Nullable<int> compId, System.Collections.Generic.IEnumerable<int> transIds, System.Nullable<int> onHoldStat, System.Nullable<int> newStat, string info, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of CredPaymentSetHold(Nullable`1, IEnumerable`1, Nullable`1, Nullable`1, String).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from CredPaymentSetHold(Nullable`1, IEnumerable`1, Nullable`1, Nullable`1, String).</returns>
            int EndCredPaymentSetHold(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for DebtorGetVouchSeq(Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/DebtorGetVouchSe" +
                "q", ReplyAction="http://tempuri.org/CreditorSetupDomainService/DebtorGetVouchSeqResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/DebtorGetVouchSeqDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDebtorGetVouchSeq(System.Nullable<int> compID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of DebtorGetVouchSeq(Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from DebtorGetVouchSeq(Nullable`1).</returns>
            string EndDebtorGetVouchSeq(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for doesAccountNoExist(String, Int32, Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/doesAccountNoExi" +
                "st", ReplyAction="http://tempuri.org/CreditorSetupDomainService/doesAccountNoExistResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/doesAccountNoExistDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegindoesAccountNoExist(string creditorNo, int compId, int arpAccountType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of doesAccountNoExist(String, Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from doesAccountNoExist(String, Int32, Int32).</returns>
            bool EnddoesAccountNoExist(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GeneratePaymentFiles(Int32, Int32, Int32, Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GeneratePayment" +
                "Files", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GeneratePaymentFilesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GeneratePaymentFilesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGeneratePaymentFiles(int companyId, int payPaymentId, int journNo, int payModeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GeneratePaymentFiles(Int32, Int32, Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GeneratePaymentFiles(Int32, Int32, Int32, Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PaymentFile> EndGeneratePaymentFiles(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetAccountingGroupByCompAndAccType(Int32, Boolean)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetAccountingG" +
                "roupByCompAndAccType", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetAccountingGroupByCompAndAccTypeRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetAccountingGroupByC" +
                "ompAndAccTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccountingGroupByCompAndAccType(int compId, bool isPayable, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetAccountingGroupByCompAndAccType(Int32, Boolean).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetAccountingGroupByCompAndAccType(Int32, Boolean).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccGrp> EndGetAccountingGroupByCompAndAccType(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetAccountList()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetAccountList" +
                "", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetAccountListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetAccountListDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccountList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetAccountList().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetAccountList().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetAccountList(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetActLang()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetActLang", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetActLangResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetActLangDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetActLang(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetActLang().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetActLang().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ActLang> EndGetActLang(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetActList()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetActList", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetActListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetActListDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetActList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetActList().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetActList().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Act> EndGetActList(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetAllArpAccGrp()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetAllArpAccGrp" +
                "", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetAllArpAccGrpResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetAllArpAccGrpDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllArpAccGrp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetAllArpAccGrp().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetAllArpAccGrp().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccGrp> EndGetAllArpAccGrp(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpAccGrp1ByCompId(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccGrp1B" +
                "yCompId", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpAccGrp1ByCompIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccGrp1ByCom" +
                "pIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccGrp1ByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpAccGrp1ByCompId(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpAccGrp1ByCompId(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccGrp1> EndGetArpAccGrp1ByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpAccGrpByCompId(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccGrpByC" +
                "ompId", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpAccGrpByCompIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccGrpByComp" +
                "IdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccGrpByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpAccGrpByCompId(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpAccGrpByCompId(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccGrp> EndGetArpAccGrpByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpAccountByFilter(Int32, Int32, String, Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccountBy" +
                "Filter", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpAccountByFilterResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccountByFilte" +
                "rDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccountByFilter(int compId, int showType, string filterName, int accType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpAccountByFilter(Int32, Int32, String, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpAccountByFilter(Int32, Int32, String, Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccount> EndGetArpAccountByFilter(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpAccountByFilterEx(Int32, Int32, String, Int32, Boolean, Boolean)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccountBy" +
                "FilterEx", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpAccountByFilterExResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccountBy" +
                "FilterExDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccountByFilterEx(int compId, int showType, string filterName, int accType, bool showActive, bool showBlocked, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpAccountByFilterEx(Int32, Int32, String, Int32, Boolean, Boolean).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpAccountByFilterEx(Int32, Int32, String, Int32, Boolean, Boolean).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccount> EndGetArpAccountByFilterEx(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpAccountByID(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccount" +
                "ByID", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpAccountByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccountByIDD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccountByID(int arpAccountID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpAccountByID(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpAccountByID(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccount> EndGetArpAccountByID(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpAccounts()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccounts" +
                "", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpAccountsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpAccountsDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpAccounts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpAccounts().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpAccounts().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccount> EndGetArpAccounts(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpActivityLogByArpAccId(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpActivity" +
                "LogByArpAccId", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpActivityLogByArpAccIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpActivityLogByA" +
                "rpAccIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpActivityLogByArpAccId(int arpAccId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpActivityLogByArpAccId(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpActivityLogByArpAccId(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpActivityLog> EndGetArpActivityLogByArpAccId(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpBalanceAccountByID(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpBalanceA" +
                "ccountByID", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpBalanceAccountByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpBalanceAcco" +
                "untByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpBalanceAccountByID(int ArpAccountID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpBalanceAccountByID(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpBalanceAccountByID(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpBalanceAccount> EndGetArpBalanceAccountByID(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpBalanceAccountsByConditions(Int32, Int32, Int32, String)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpBalanceA" +
                "ccountsByConditions", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpBalanceAccountsByConditionsRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpBalanceAcco" +
                "untsByConditionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpBalanceAccountsByConditions(int companyId, int accountType, int showType, string accountName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpBalanceAccountsByConditions(Int32, Int32, Int32, String).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpBalanceAccountsByConditions(Int32, Int32, Int32, String).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpBalanceAccount> EndGetArpBalanceAccountsByConditions(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpGrpByCompId(Int32, Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpGrpByComp" +
                "Id", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpGrpByCompIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpGrpByCompIdD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpGrpByCompId(int compId, int scope, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpGrpByCompId(Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpGrpByCompId(Int32, Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpGrp> EndGetArpGrpByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpPayHdrList(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpPayHdrL" +
                "ist", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpPayHdrListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpPayHdrListDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpPayHdrList(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpPayHdrList(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpPayHdrList(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpPayHdrList> EndGetArpPayHdrList(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GeTArpPayPaymentMethodList(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GeTArpPayPaymen" +
                "tMethodList", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GeTArpPayPaymentMethodListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GeTArpPayPaymen" +
                "tMethodListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGeTArpPayPaymentMethodList(int arpPayPaymentId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GeTArpPayPaymentMethodList(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GeTArpPayPaymentMethodList(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpPayPaymentMethodList> EndGeTArpPayPaymentMethodList(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpPaySettleView(Nullable`1)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpPaySettle" +
                "View", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpPaySettleViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpPaySettleVie" +
                "wDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpPaySettleView(System.Nullable<int> ArpPayPaymentId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpPaySettleView(Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpPaySettleView(Nullable`1).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpPaySettleView> EndGetArpPaySettleView(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpReminderTypeByCompId(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpReminder" +
                "TypeByCompId", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpReminderTypeByCompIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpReminder" +
                "TypeByCompIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpReminderTypeByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpReminderTypeByCompId(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpReminderTypeByCompId(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpReminderType> EndGetArpReminderTypeByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpTransactions()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpTransact" +
                "ions", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpTransactionsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpTransactions" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpTransactions(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpTransactions().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpTransactions().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpTransaction> EndGetArpTransactions(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpTransactionsByFilter(Int32, Int32, Int32, Boolean)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpTransact" +
                "ionsByFilter", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpTransactionsByFilterResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpTransact" +
                "ionsByFilterDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpTransactionsByFilter(int compId, int showType, int arpAccId, bool showSubInvoices, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpTransactionsByFilter(Int32, Int32, Int32, Boolean).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpTransactionsByFilter(Int32, Int32, Int32, Boolean).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpTransaction> EndGetArpTransactionsByFilter(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpVATByCompId(Int32, Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpVATByCom" +
                "pId", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpVATByCompIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpVATByCompId" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpVATByCompId(int compId, int scope, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpVATByCompId(Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpVATByCompId(Int32, Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpVAT> EndGetArpVATByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpVATCreditorByCompId(Int32, Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpVATCred" +
                "itorByCompId", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpVATCreditorByCompIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpVATCredi" +
                "torByCompIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpVATCreditorByCompId(int compId, int scope, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpVATCreditorByCompId(Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpVATCreditorByCompId(Int32, Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpVAT> EndGetArpVATCreditorByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetArpVATDebitorByCompId(Int32, Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetArpVATDebi" +
                "torByCompId", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetArpVATDebitorByCompIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetArpVATDebit" +
                "orByCompIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpVATDebitorByCompId(int compId, int scope, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetArpVATDebitorByCompId(Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetArpVATDebitorByCompId(Int32, Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpVAT> EndGetArpVATDebitorByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetBasicSetting(String, Boolean)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetBasicSetting" +
                "", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetBasicSettingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetBasicSetting(String, Boolean).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetBasicSetting(String, Boolean).</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCheques(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCheques", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetChequesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetChequesDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCheques(int CompId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCheques(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCheques(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpPayCheque> EndGetCheques(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCommunicationLogList(Int32, Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCommunicat" +
                "ionLogList", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCommunicationLogListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCommunicati" +
                "onLogListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCommunicationLogList(int companyId, int accountType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCommunicationLogList(Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCommunicationLogList(Int32, Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CommunicationLog> EndGetCommunicationLogList(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCompanies()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCompanies" +
                "", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCompaniesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCompaniesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCompanies().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCompanies().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Company> EndGetCompanies(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for getCompanyCurrencyIsoString(Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/getCompanyCurre" +
                "ncyIsoString", ReplyAction="http://tempuri.org/CreditorSetupDomainService/getCompanyCurrencyIsoStringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/getCompanyCurrenc" +
                "yIsoStringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetCompanyCurrencyIsoString(System.Nullable<int> currencyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of getCompanyCurrencyIsoString(Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from getCompanyCurrencyIsoString(Nullable`1).</returns>
            string EndgetCompanyCurrencyIsoString(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCompanyInfoByID(Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCompanyInfoB" +
                "yID", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCompanyInfoByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCompanyInfoByIDDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyInfoByID(int compID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCompanyInfoByID(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCompanyInfoByID(Int32).</returns>
            Company EndGetCompanyInfoByID(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCompanyNameFromJobId(Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCompanyName" +
                "FromJobId", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCompanyNameFromJobIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCompanyNameFrom" +
                "JobIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyNameFromJobId(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCompanyNameFromJobId(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCompanyNameFromJobId(Int32).</returns>
            string EndGetCompanyNameFromJobId(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCompanySalesTaxSetup()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCompanySale" +
                "sTaxSetup", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCompanySalesTaxSetupResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCompanySales" +
                "TaxSetupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySalesTaxSetup(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCompanySalesTaxSetup().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCompanySalesTaxSetup().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CompanySalesTaxSetup> EndGetCompanySalesTaxSetup(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCompanySetting(Int32, String, Boolean)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCompanySett" +
                "ing", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCompanySettingD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCompanySetting(Int32, String, Boolean).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCompanySetting(Int32, String, Boolean).</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCompanyTaxCodeList(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCompanyTaxC" +
                "odeList", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCompanyTaxCodeListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCompanyTaxCo" +
                "deListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanyTaxCodeList(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCompanyTaxCodeList(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCompanyTaxCodeList(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetCompanyTaxCodeListResult> EndGetCompanyTaxCodeList(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCountry()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCountry", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCountryResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCountryDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountry(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCountry().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCountry().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Country> EndGetCountry(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCountryCounty()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCountryCoun" +
                "ty", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCountryCountyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCountryCount" +
                "yDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountryCounty(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCountryCounty().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCountryCounty().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CountryCounty> EndGetCountryCounty(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCountryState()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCountryStat" +
                "e", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCountryStateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCountryState" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountryState(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCountryState().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCountryState().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CountryState> EndGetCountryState(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCountryStateEx()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCountryStat" +
                "eEx", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCountryStateExResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCountryStateE" +
                "xDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountryStateEx(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCountryStateEx().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCountryStateEx().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetCountryStateEx(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCountryWithoutFilter()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCountryWith" +
                "outFilter", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCountryWithoutFilterResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCountryWith" +
                "outFilterDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCountryWithoutFilter(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCountryWithoutFilter().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCountryWithoutFilter().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Country> EndGetCountryWithoutFilter(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCreditorPayCreditorSum(Nullable`1)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCreditorPa" +
                "yCreditorSum", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCreditorPayCreditorSumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCreditorPa" +
                "yCreditorSumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCreditorPayCreditorSum(System.Nullable<int> arpPayId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCreditorPayCreditorSum(Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCreditorPayCreditorSum(Nullable`1).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpCreditorPayCreditorSum> EndGetCreditorPayCreditorSum(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCreditors(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCreditors", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCreditorsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCreditorsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCreditors(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCreditors(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCreditors(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Creditor> EndGetCreditors(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCurrencies()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCurrenci" +
                "es", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCurrenciesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCurrencies" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrencies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCurrencies().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCurrencies().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Currency> EndGetCurrencies(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCurrentEmpById(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCurrentEm" +
                "pById", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCurrentEmpByIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCurrentEmpById" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrentEmpById(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCurrentEmpById(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCurrentEmpById(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetCurrentEmpById(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCurrs()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCurrs", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCurrsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCurrsDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCurrs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCurrs().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCurrs().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Currency> EndGetCurrs(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetCusts(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetCusts", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetCustsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetCustsDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCusts(int ArpAccountId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetCusts(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetCusts(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCusts(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetDefaultActivityType()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetDefaultActiv" +
                "ityType", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetDefaultActivityTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetDefaultActiv" +
                "ityTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDefaultActivityType(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetDefaultActivityType().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetDefaultActivityType().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Act> EndGetDefaultActivityType(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetDefaultCurrency(Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetDefaultCurr" +
                "ency", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetDefaultCurrencyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetDefaultCurr" +
                "encyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDefaultCurrency(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetDefaultCurrency(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetDefaultCurrency(Int32).</returns>
            System.Nullable<int> EndGetDefaultCurrency(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetDefaultPaymode(Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetDefaultPaym" +
                "ode", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetDefaultPaymodeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetDefaultPaym" +
                "odeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDefaultPaymode(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetDefaultPaymode(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetDefaultPaymode(Int32).</returns>
            System.Nullable<int> EndGetDefaultPaymode(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetDefaultPayModeCrCompByCompID(Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetDefaultPay" +
                "ModeCrCompByCompID", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetDefaultPayModeCrCompByCompIDRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetDefaultPayModeCrC" +
                "ompByCompIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDefaultPayModeCrCompByCompID(int compID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetDefaultPayModeCrCompByCompID(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetDefaultPayModeCrCompByCompID(Int32).</returns>
            System.Nullable<int> EndGetDefaultPayModeCrCompByCompID(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetDueDebtorInvoiceList(Int32, Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetDueDebtor" +
                "InvoiceList", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetDueDebtorInvoiceListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetDueDebtor" +
                "InvoiceListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDueDebtorInvoiceList(int compId, int debtorId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetDueDebtorInvoiceList(Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetDueDebtorInvoiceList(Int32, Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpDebtorDueInvList> EndGetDueDebtorInvoiceList(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetElectronicInvoiceList()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetElectroni" +
                "cInvoiceList", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetElectronicInvoiceListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetElectroni" +
                "cInvoiceListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetElectronicInvoiceList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetElectronicInvoiceList().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetElectronicInvoiceList().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ElectronicInvoice_List> EndGetElectronicInvoiceList(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetEmpList()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetEmpList", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetEmpListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetEmpListDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetEmpList().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetEmpList().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetEmpList(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetEmpListBasic()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetEmpListBasi" +
                "c", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetEmpListBasicResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetEmpListBasic" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpListBasic(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetEmpListBasic().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetEmpListBasic().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetEmpListBasic(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetEmployeeNameByRessId(Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetEmployeeName" +
                "ByRessId", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetEmployeeNameByRessIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetEmployeeName" +
                "ByRessIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmployeeNameByRessId(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetEmployeeNameByRessId(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetEmployeeNameByRessId(Int32).</returns>
            string EndGetEmployeeNameByRessId(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetEntryApproverIntials(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetEntryApprov" +
                "erIntials", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetEntryApproverIntialsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetEntryApprov" +
                "erIntialsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEntryApproverIntials(int entryType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetEntryApproverIntials(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetEntryApproverIntials(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<EntryApproverInitial> EndGetEntryApproverIntials(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetFinAccountByComp(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetFinAccoun" +
                "tByComp", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetFinAccountByCompResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetFinAccoun" +
                "tByCompDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinAccountByComp(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetFinAccountByComp(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetFinAccountByComp(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<FinAcc> EndGetFinAccountByComp(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetFinAccountByCompany(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetFinAccoun" +
                "tByCompany", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetFinAccountByCompanyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetFinAccoun" +
                "tByCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinAccountByCompany(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetFinAccountByCompany(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetFinAccountByCompany(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<FinAcc> EndGetFinAccountByCompany(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetFinDebtorInterestGroups()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetFinDebtor" +
                "InterestGroups", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetFinDebtorInterestGroupsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetFinDebtor" +
                "InterestGroupsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinDebtorInterestGroups(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetFinDebtorInterestGroups().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetFinDebtorInterestGroups().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<FinDebtorInterestGroup> EndGetFinDebtorInterestGroups(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetInvoiceManagementJobsReadyForInvoicing(Nullable`1, Nullable`1, Nullable`1, Nullable`1, Boolean)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetInvoiceManag" +
                "ementJobsReadyForInvoicing", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetInvoiceManagementJobsReadyF" +
                "orInvoicingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetInvoiceManag" +
                "ementJobsReadyForInvoicingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetInvoiceManagementJobsReadyForInvoicing(System.Nullable<int> readyforinvoicecustomerid, System.Nullable<int> projectmanagerid, System.Nullable<int> accountmanagerid, System.Nullable<int> financemanagerid, bool showforprocessing, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetInvoiceManagementJobsReadyForInvoicing(Nullable`1, Nullable`1, Nullable`1, Nullable`1, Boolean).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetInvoiceManagementJobsReadyForInvoicing(Nullable`1, Nullable`1, Nullable`1, Nullable`1, Boolean).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobsReadyForInvoicingWithNoFinalInvoice> EndGetInvoiceManagementJobsReadyForInvoicing(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetJobInvoiceLogList()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetJobInvoic" +
                "eLogList", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetJobInvoiceLogListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetJobInvoic" +
                "eLogListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobInvoiceLogList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetJobInvoiceLogList().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetJobInvoiceLogList().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetJobInvoiceLogList(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetJobsReadyForInvoicing()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetJobsReady" +
                "ForInvoicing", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetJobsReadyForInvoicingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetJobsReady" +
                "ForInvoicingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobsReadyForInvoicing(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetJobsReadyForInvoicing().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetJobsReadyForInvoicing().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobsReadyForInvoicingWithNoFinalInvoice> EndGetJobsReadyForInvoicing(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetLangs()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetLangs", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetLangsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetLangsDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLangs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetLangs().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetLangs().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Lang> EndGetLangs(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetMessageByID(Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetMessageByID" +
                "", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetMessageByIDDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetMessageByID(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetMessageByID(Int32).</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetMessageByIDWithLcid(Int32, Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetMessageByID" +
                "WithLcid", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetMessageByIDWithLc" +
                "idDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetMessageByIDWithLcid(Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetMessageByIDWithLcid(Int32, Int32).</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPayGroups()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayGroups" +
                "", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayGroupsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayGroupsD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayGroups(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPayGroups().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPayGroups().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayGroup> EndGetPayGroups(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPaymentCurrencyList(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPaymentCu" +
                "rrencyList", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPaymentCurrencyListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPaymentCu" +
                "rrencyListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPaymentCurrencyList(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPaymentCurrencyList(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPaymentCurrencyList(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PaymentCurrencyList> EndGetPaymentCurrencyList(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPaymentLines(Int32, Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPaymentLi" +
                "nes", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPaymentLinesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPaymentLi" +
                "nesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPaymentLines(int ArpPayId, int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPaymentLines(Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPaymentLines(Int32, Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PaymentLine> EndGetPaymentLines(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPaymentSettles(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPaymentSe" +
                "ttles", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPaymentSettlesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPaymentSe" +
                "ttlesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPaymentSettles(int ArpPayPaymentId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPaymentSettles(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPaymentSettles(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpPaymentSettle> EndGetPaymentSettles(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPaymentTerms()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPaymentTer" +
                "ms", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPaymentTermsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPaymentTer" +
                "msDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPaymentTerms(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPaymentTerms().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPaymentTerms().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayTerm> EndGetPaymentTerms(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPayModeCr(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeCr" +
                "", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayModeCrResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeCrD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeCr(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPayModeCr(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPayModeCr(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayModeCr> EndGetPayModeCr(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPayModeCrByComp(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeCr" +
                "ByComp", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayModeCrByCompResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeCr" +
                "ByCompDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeCrByComp(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPayModeCrByComp(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPayModeCrByComp(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayModeCr> EndGetPayModeCrByComp(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPayModeCrByCompany(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeCr" +
                "ByCompany", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayModeCrByCompanyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeCr" +
                "ByCompanyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeCrByCompany(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPayModeCrByCompany(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPayModeCrByCompany(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayModeCr> EndGetPayModeCrByCompany(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPayModeCrCode(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeCr" +
                "Code", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayModeCrCodeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeCr" +
                "CodeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeCrCode(int PayModeTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPayModeCrCode(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPayModeCrCode(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayModeCrCode> EndGetPayModeCrCode(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPayModeCrCompByCompIDAndPayModeID(Int32, Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeCr" +
                "CompByCompIDAndPayModeID", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayModeCrCompByCompIDAndPayMo" +
                "deIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeCr" +
                "CompByCompIDAndPayModeIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeCrCompByCompIDAndPayModeID(int compID, int payModeID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPayModeCrCompByCompIDAndPayModeID(Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPayModeCrCompByCompIDAndPayModeID(Int32, Int32).</returns>
            System.Nullable<int> EndGetPayModeCrCompByCompIDAndPayModeID(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPayModeCrPurpose(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeCr" +
                "Purpose", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayModeCrPurposeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeCr" +
                "PurposeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeCrPurpose(int PayModeTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPayModeCrPurpose(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPayModeCrPurpose(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayModeCrPurpose> EndGetPayModeCrPurpose(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPayModeDbs(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeDbs" +
                "", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayModeDbsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeDbsD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeDbs(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPayModeDbs(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPayModeDbs(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayModeDb> EndGetPayModeDbs(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPayModeDbsList(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeDbs" +
                "List", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayModeDbsListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeDbs" +
                "ListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeDbsList(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPayModeDbsList(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPayModeDbsList(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayModeDb> EndGetPayModeDbsList(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPayModeList(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeLis" +
                "t", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayModeListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeLis" +
                "tDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeList(int payModeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPayModeList(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPayModeList(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayModeList> EndGetPayModeList(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPayModeListByPayMode(Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeLis" +
                "tByPayMode", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayModeListByPayModeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayModeLis" +
                "tByPayModeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayModeListByPayMode(int payModeID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPayModeListByPayMode(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPayModeListByPayMode(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayModeList> EndGetPayModeListByPayMode(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetPayTerms()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetPayTerms" +
                "", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetPayTermsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetPayTermsD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPayTerms(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetPayTerms().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetPayTerms().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PayTerm> EndGetPayTerms(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetRecordsNotIncluded(Nullable`1)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetRecordsNot" +
                "Included", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetRecordsNotIncludedResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetRecordsNot" +
                "IncludedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRecordsNotIncluded(System.Nullable<int> arpPayId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetRecordsNotIncluded(Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetRecordsNotIncluded(Nullable`1).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<RecordsNotIncluded> EndGetRecordsNotIncluded(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetReminderSetting(Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetReminderSet" +
                "ting", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetReminderSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetReminderSet" +
                "tingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetReminderSetting(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetReminderSetting(Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetReminderSetting(Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpGrp> EndGetReminderSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetResourceSetting(Int32, Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetResourceSet" +
                "ting", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetResourceSet" +
                "tingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetResourceSetting(Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetResourceSetting(Int32, Int32).</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetSalesTaxCode()
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetSalesTaxCo" +
                "de", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetSalesTaxCodeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetSalesTaxCo" +
                "deDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSalesTaxCode(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetSalesTaxCode().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetSalesTaxCode().</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SalesTaxCode> EndGetSalesTaxCode(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for GetVendorInvoicesByCompanyAndAccount(Int32, Int32)
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/GetVendorInvoi" +
                "cesByCompanyAndAccount", ReplyAction="http://tempuri.org/CreditorSetupDomainService/GetVendorInvoicesByCompanyAndAccou" +
                "ntResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/GetVendorInvoi" +
                "cesByCompanyAndAccountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVendorInvoicesByCompanyAndAccount(int companyId, int accountId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of GetVendorInvoicesByCompanyAndAccount(Int32, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from GetVendorInvoicesByCompanyAndAccount(Int32, Int32).</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CreditorInvoiceVoucherList> EndGetVendorInvoicesByCompanyAndAccount(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for SendPayment(Nullable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/SendPayment", ReplyAction="http://tempuri.org/CreditorSetupDomainService/SendPaymentResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/SendPaymentDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSendPayment(System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of SendPayment(Nullable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from SendPayment(Nullable`1).</returns>
            int EndSendPayment(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for ShowCheque()
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/ShowCheque", ReplyAction="http://tempuri.org/CreditorSetupDomainService/ShowChequeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/ShowChequeDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginShowCheque(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of ShowCheque().
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from ShowCheque().</returns>
            bool EndShowCheque(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for UpdateCreditorPayment(Int32, Int32, Int32, String, Int32, String, String, String, String)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/UpdateCreditor" +
                "Payment", ReplyAction="http://tempuri.org/CreditorSetupDomainService/UpdateCreditorPaymentResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/UpdateCreditor" +
                "PaymentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateCreditorPayment(int arpAccId, int crPayModeId, int crPayMethodId, string crPayCreditorNum, int paymentCardIdentificationNumberSetup, string bankRegNo, string bankAccNo, string swiftNo, string ibanNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of UpdateCreditorPayment(Int32, Int32, Int32, String, Int32, String, String, String, String).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            void EndUpdateCreditorPayment(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for UpdateDebtorAndInvoiceLabel(ArpAccount, Int32)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/UpdateDebtorA" +
                "ndInvoiceLabel", ReplyAction="http://tempuri.org/CreditorSetupDomainService/UpdateDebtorAndInvoiceLabelResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/UpdateDebtorA" +
                "ndInvoiceLabelDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateDebtorAndInvoiceLabel(ArpAccount updateAcc, int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of UpdateDebtorAndInvoiceLabel(ArpAccount, Int32).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            void EndUpdateDebtorAndInvoiceLabel(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for VendInvUpdatePaymentOnHold(Int32, String, Boolean, String)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/VendInvUpdate" +
                "PaymentOnHold", ReplyAction="http://tempuri.org/CreditorSetupDomainService/VendInvUpdatePaymentOnHoldResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/VendInvUpdate" +
                "PaymentOnHoldDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginVendInvUpdatePaymentOnHold(int compId, string vouchNo, bool setOnHold, string comment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of VendInvUpdatePaymentOnHold(Int32, String, Boolean, String).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from VendInvUpdatePaymentOnHold(Int32, String, Boolean, String).</returns>
            int EndVendInvUpdatePaymentOnHold(System.IAsyncResult result);
            
            /// <summary>
            /// Defines the OperationContract for SubmitChanges(IEnumerable`1)
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CreditorSetupDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/CreditorSetupDomainService/SubmitChangesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of SubmitChanges(IEnumerable`1).
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The value returned from SubmitChanges(IEnumerable`1).</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
