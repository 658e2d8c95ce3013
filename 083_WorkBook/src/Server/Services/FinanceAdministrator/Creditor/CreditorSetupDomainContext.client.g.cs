namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    /// <summary>
    /// DomainContext generato automaticamente per CreditorSetupDomainContext.
    /// </summary>
    public sealed partial class CreditorSetupDomainContext : DomainContext
    {
        #region Metodi di caricamento di entità
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{Emp}"/> per caricare <see cref="Emp"/> utilizzando il metodo <c>GetCurrentEmpById</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<Emp> GetCurrentEmpByIdQuery(int empId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetCurrentEmpByIdQuery", parameters);
            return base.CreateQuery<Emp>("GetCurrentEmpById", parameters, false, false);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{Currency}"/> per caricare <see cref="Currency"/> utilizzando il metodo <c>GetCurrs</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<Currency> GetCurrsQuery()
        {
            this.ValidateMethod("GetCurrsQuery", null);
            return base.CreateQuery<Currency>("GetCurrs", null, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{Cust}"/> per caricare <see cref="Cust"/> utilizzando il metodo <c>GetCusts</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<Cust> GetCustsQuery(int ArpAccountId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ArpAccountId", ArpAccountId);
            this.ValidateMethod("GetCustsQuery", parameters);
            return base.CreateQuery<Cust>("GetCusts", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{Act}"/> per caricare <see cref="Act"/> utilizzando il metodo <c>GetDefaultActivityType</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<Act> GetDefaultActivityTypeQuery()
        {
            this.ValidateMethod("GetDefaultActivityTypeQuery", null);
            return base.CreateQuery<Act>("GetDefaultActivityType", null, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{ArpDebtorDueInvList}"/> per caricare <see cref="ArpDebtorDueInvList"/> utilizzando il metodo <c>GetDueDebtorInvoiceList</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<ArpDebtorDueInvList> GetDueDebtorInvoiceListQuery(int compId, int debtorId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("debtorId", debtorId);
            this.ValidateMethod("GetDueDebtorInvoiceListQuery", parameters);
            return base.CreateQuery<ArpDebtorDueInvList>("GetDueDebtorInvoiceList", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{ElectronicInvoice_List}"/> per caricare <see cref="ElectronicInvoice_List"/> utilizzando il metodo <c>GetElectronicInvoiceList</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<ElectronicInvoice_List> GetElectronicInvoiceListQuery()
        {
            this.ValidateMethod("GetElectronicInvoiceListQuery", null);
            return base.CreateQuery<ElectronicInvoice_List>("GetElectronicInvoiceList", null, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{Emp}"/> per caricare <see cref="Emp"/> utilizzando il metodo <c>GetEmpList</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<Emp> GetEmpListQuery()
        {
            this.ValidateMethod("GetEmpListQuery", null);
            return base.CreateQuery<Emp>("GetEmpList", null, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PickList}"/> per caricare <see cref="PickList"/> utilizzando il metodo <c>GetEmpListBasic</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<global::WorkBook.Server.BusinessLogic.PickList> GetEmpListBasicQuery()
        {
            this.ValidateMethod("GetEmpListBasicQuery", null);
            return base.CreateQuery<global::WorkBook.Server.BusinessLogic.PickList>("GetEmpListBasic", null, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{EntryApproverInitial}"/> per caricare <see cref="EntryApproverInitial"/> utilizzando il metodo <c>GetEntryApproverIntials</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<EntryApproverInitial> GetEntryApproverIntialsQuery(int entryType)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entryType", entryType);
            this.ValidateMethod("GetEntryApproverIntialsQuery", parameters);
            return base.CreateQuery<EntryApproverInitial>("GetEntryApproverIntials", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{FinAcc}"/> per caricare <see cref="FinAcc"/> utilizzando il metodo <c>GetFinAccountByComp</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<FinAcc> GetFinAccountByCompQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinAccountByCompQuery", parameters);
            return base.CreateQuery<FinAcc>("GetFinAccountByComp", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{FinAcc}"/> per caricare <see cref="FinAcc"/> utilizzando il metodo <c>GetFinAccountByCompany</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<FinAcc> GetFinAccountByCompanyQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinAccountByCompanyQuery", parameters);
            return base.CreateQuery<FinAcc>("GetFinAccountByCompany", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{FinDebtorInterestGroup}"/> per caricare <see cref="FinDebtorInterestGroup"/> utilizzando il metodo <c>GetFinDebtorInterestGroups</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<FinDebtorInterestGroup> GetFinDebtorInterestGroupsQuery()
        {
            this.ValidateMethod("GetFinDebtorInterestGroupsQuery", null);
            return base.CreateQuery<FinDebtorInterestGroup>("GetFinDebtorInterestGroups", null, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{JobsReadyForInvoicingWithNoFinalInvoice}"/> per caricare <see cref="JobsReadyForInvoicingWithNoFinalInvoice"/> utilizzando il metodo <c>GetInvoiceManagementJobsReadyForInvoicing</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<JobsReadyForInvoicingWithNoFinalInvoice> GetInvoiceManagementJobsReadyForInvoicingQuery(global::System.Nullable<int> readyforinvoicecustomerid, global::System.Nullable<int> projectmanagerid, global::System.Nullable<int> accountmanagerid, global::System.Nullable<int> financemanagerid, bool showforprocessing)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("readyforinvoicecustomerid", readyforinvoicecustomerid);
            parameters.Add("projectmanagerid", projectmanagerid);
            parameters.Add("accountmanagerid", accountmanagerid);
            parameters.Add("financemanagerid", financemanagerid);
            parameters.Add("showforprocessing", showforprocessing);
            this.ValidateMethod("GetInvoiceManagementJobsReadyForInvoicingQuery", parameters);
            return base.CreateQuery<JobsReadyForInvoicingWithNoFinalInvoice>("GetInvoiceManagementJobsReadyForInvoicing", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PickList}"/> per caricare <see cref="PickList"/> utilizzando il metodo <c>GetJobInvoiceLogList</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<global::WorkBook.Server.BusinessLogic.PickList> GetJobInvoiceLogListQuery()
        {
            this.ValidateMethod("GetJobInvoiceLogListQuery", null);
            return base.CreateQuery<global::WorkBook.Server.BusinessLogic.PickList>("GetJobInvoiceLogList", null, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{JobsReadyForInvoicingWithNoFinalInvoice}"/> per caricare <see cref="JobsReadyForInvoicingWithNoFinalInvoice"/> utilizzando il metodo <c>GetJobsReadyForInvoicing</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<JobsReadyForInvoicingWithNoFinalInvoice> GetJobsReadyForInvoicingQuery()
        {
            this.ValidateMethod("GetJobsReadyForInvoicingQuery", null);
            return base.CreateQuery<JobsReadyForInvoicingWithNoFinalInvoice>("GetJobsReadyForInvoicing", null, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{Lang}"/> per caricare <see cref="Lang"/> utilizzando il metodo <c>GetLangs</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<Lang> GetLangsQuery()
        {
            this.ValidateMethod("GetLangsQuery", null);
            return base.CreateQuery<Lang>("GetLangs", null, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PayGroup}"/> per caricare <see cref="PayGroup"/> utilizzando il metodo <c>GetPayGroups</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<PayGroup> GetPayGroupsQuery()
        {
            this.ValidateMethod("GetPayGroupsQuery", null);
            return base.CreateQuery<PayGroup>("GetPayGroups", null, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PaymentCurrencyList}"/> per caricare <see cref="PaymentCurrencyList"/> utilizzando il metodo <c>GetPaymentCurrencyList</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<PaymentCurrencyList> GetPaymentCurrencyListQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetPaymentCurrencyListQuery", parameters);
            return base.CreateQuery<PaymentCurrencyList>("GetPaymentCurrencyList", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PaymentLine}"/> per caricare <see cref="PaymentLine"/> utilizzando il metodo <c>GetPaymentLines</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<PaymentLine> GetPaymentLinesQuery(int ArpPayId, int companyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ArpPayId", ArpPayId);
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetPaymentLinesQuery", parameters);
            return base.CreateQuery<PaymentLine>("GetPaymentLines", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{ArpPaymentSettle}"/> per caricare <see cref="ArpPaymentSettle"/> utilizzando il metodo <c>GetPaymentSettles</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<ArpPaymentSettle> GetPaymentSettlesQuery(int ArpPayPaymentId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ArpPayPaymentId", ArpPayPaymentId);
            this.ValidateMethod("GetPaymentSettlesQuery", parameters);
            return base.CreateQuery<ArpPaymentSettle>("GetPaymentSettles", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PayTerm}"/> per caricare <see cref="PayTerm"/> utilizzando il metodo <c>GetPaymentTerms</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<PayTerm> GetPaymentTermsQuery()
        {
            this.ValidateMethod("GetPaymentTermsQuery", null);
            return base.CreateQuery<PayTerm>("GetPaymentTerms", null, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PayModeCr}"/> per caricare <see cref="PayModeCr"/> utilizzando il metodo <c>GetPayModeCr</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<PayModeCr> GetPayModeCrQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetPayModeCrQuery", parameters);
            return base.CreateQuery<PayModeCr>("GetPayModeCr", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PayModeCr}"/> per caricare <see cref="PayModeCr"/> utilizzando il metodo <c>GetPayModeCrByComp</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<PayModeCr> GetPayModeCrByCompQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetPayModeCrByCompQuery", parameters);
            return base.CreateQuery<PayModeCr>("GetPayModeCrByComp", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PayModeCr}"/> per caricare <see cref="PayModeCr"/> utilizzando il metodo <c>GetPayModeCrByCompany</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<PayModeCr> GetPayModeCrByCompanyQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetPayModeCrByCompanyQuery", parameters);
            return base.CreateQuery<PayModeCr>("GetPayModeCrByCompany", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PayModeCrCode}"/> per caricare <see cref="PayModeCrCode"/> utilizzando il metodo <c>GetPayModeCrCode</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<PayModeCrCode> GetPayModeCrCodeQuery(int PayModeTypeId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("PayModeTypeId", PayModeTypeId);
            this.ValidateMethod("GetPayModeCrCodeQuery", parameters);
            return base.CreateQuery<PayModeCrCode>("GetPayModeCrCode", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PayModeCrPurpose}"/> per caricare <see cref="PayModeCrPurpose"/> utilizzando il metodo <c>GetPayModeCrPurpose</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<PayModeCrPurpose> GetPayModeCrPurposeQuery(int PayModeTypeId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("PayModeTypeId", PayModeTypeId);
            this.ValidateMethod("GetPayModeCrPurposeQuery", parameters);
            return base.CreateQuery<PayModeCrPurpose>("GetPayModeCrPurpose", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PayModeDb}"/> per caricare <see cref="PayModeDb"/> utilizzando il metodo <c>GetPayModeDbs</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<PayModeDb> GetPayModeDbsQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetPayModeDbsQuery", parameters);
            return base.CreateQuery<PayModeDb>("GetPayModeDbs", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PayModeDb}"/> per caricare <see cref="PayModeDb"/> utilizzando il metodo <c>GetPayModeDbsList</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<PayModeDb> GetPayModeDbsListQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetPayModeDbsListQuery", parameters);
            return base.CreateQuery<PayModeDb>("GetPayModeDbsList", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PayModeList}"/> per caricare <see cref="PayModeList"/> utilizzando il metodo <c>GetPayModeList</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<PayModeList> GetPayModeListQuery(int payModeId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("payModeId", payModeId);
            this.ValidateMethod("GetPayModeListQuery", parameters);
            return base.CreateQuery<PayModeList>("GetPayModeList", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PayModeList}"/> per caricare <see cref="PayModeList"/> utilizzando il metodo <c>GetPayModeListByPayMode</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<PayModeList> GetPayModeListByPayModeQuery(int payModeID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("payModeID", payModeID);
            this.ValidateMethod("GetPayModeListByPayModeQuery", parameters);
            return base.CreateQuery<PayModeList>("GetPayModeListByPayMode", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{PayTerm}"/> per caricare <see cref="PayTerm"/> utilizzando il metodo <c>GetPayTerms</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<PayTerm> GetPayTermsQuery()
        {
            this.ValidateMethod("GetPayTermsQuery", null);
            return base.CreateQuery<PayTerm>("GetPayTerms", null, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{RecordsNotIncluded}"/> per caricare <see cref="RecordsNotIncluded"/> utilizzando il metodo <c>GetRecordsNotIncluded</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<RecordsNotIncluded> GetRecordsNotIncludedQuery(global::System.Nullable<int> arpPayId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpPayId", arpPayId);
            this.ValidateMethod("GetRecordsNotIncludedQuery", parameters);
            return base.CreateQuery<RecordsNotIncluded>("GetRecordsNotIncluded", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{ArpGrp}"/> per caricare <see cref="ArpGrp"/> utilizzando il metodo <c>GetReminderSetting</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<ArpGrp> GetReminderSettingQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetReminderSettingQuery", parameters);
            return base.CreateQuery<ArpGrp>("GetReminderSetting", parameters, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{SalesTaxCode}"/> per caricare <see cref="SalesTaxCode"/> utilizzando il metodo <c>GetSalesTaxCode</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<SalesTaxCode> GetSalesTaxCodeQuery()
        {
            this.ValidateMethod("GetSalesTaxCodeQuery", null);
            return base.CreateQuery<SalesTaxCode>("GetSalesTaxCode", null, false, true);
        }
        
        /// <summary>
        /// Restituisce una definizione di <see cref="EntityQuery{CreditorInvoiceVoucherList}"/> per caricare <see cref="CreditorInvoiceVoucherList"/> utilizzando il metodo <c>GetVendorInvoicesByCompanyAndAccount</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public EntityQuery<CreditorInvoiceVoucherList> GetVendorInvoicesByCompanyAndAccountQuery(int companyId, int accountId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("accountId", accountId);
            this.ValidateMethod("GetVendorInvoicesByCompanyAndAccountQuery", parameters);
            return base.CreateQuery<CreditorInvoiceVoucherList>("GetVendorInvoicesByCompanyAndAccount", parameters, false, true);
        }
        #endregion
        
        #region Metodi di chiamata invoke
        
        /// <summary>
        /// Invoca il metodo <c>AddnewCommunictionrow</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public InvokeOperation<global::System.Nullable<int>> AddnewCommunictionrow(global::System.Nullable<int> arpAccId, Action<InvokeOperation<global::System.Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpAccId", arpAccId);
            this.ValidateMethod("AddnewCommunictionrow", parameters);
            return base.InvokeOperation<global::System.Nullable<int>>("AddnewCommunictionrow", typeof(global::System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invoca il metodo <c>AddnewCommunictionrow</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public InvokeOperation<global::System.Nullable<int>> AddnewCommunictionrow(global::System.Nullable<int> arpAccId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("arpAccId", arpAccId);
            this.ValidateMethod("AddnewCommunictionrow", parameters);
            return ((InvokeOperation<global::System.Nullable<int>>)(this.InvokeOperation("AddnewCommunictionrow", typeof(global::System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invoca il metodo <c>ArpAccountDelete</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public InvokeOperation ArpAccountDelete(int compId, int aprAccId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("aprAccId", aprAccId);
            this.ValidateMethod("ArpAccountDelete", parameters);
            return base.InvokeOperation("ArpAccountDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invoca il metodo <c>ArpAccountDelete</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public InvokeOperation ArpAccountDelete(int compId, int aprAccId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("aprAccId", aprAccId);
            this.ValidateMethod("ArpAccountDelete", parameters);
            return this.InvokeOperation("ArpAccountDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invoca il metodo <c>ArpCreditorNew</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public InvokeOperation<global::System.Nullable<int>> ArpCreditorNew(global::System.Nullable<int> compID, string accNumber, string arpName, global::System.Nullable<int> arpGroup, string contact, global::System.Nullable<int> languageID, global::System.Nullable<int> currencyID, global::System.Nullable<int> crVatID, global::System.Nullable<int> crSalesTaxId, global::System.Nullable<int> crAID, global::System.Nullable<int> crPayModeID, global::System.Nullable<int> crPayMethodID, global::System.Nullable<int> crOffAccID, global::System.Nullable<int> payTermID, global::System.Nullable<bool> createSupplier, string address, string address2, string address3, string zipcode, string city, global::System.Nullable<int> countryId, global::System.Nullable<int> stateId, global::System.Nullable<int> countyId, string publicNumber, global::System.Nullable<int> publicRegNoCheck, global::System.Nullable<int> PublicRegNoCheckType, Action<InvokeOperation<global::System.Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compID", compID);
            parameters.Add("accNumber", accNumber);
            parameters.Add("arpName", arpName);
            parameters.Add("arpGroup", arpGroup);
            parameters.Add("contact", contact);
            parameters.Add("languageID", languageID);
            parameters.Add("currencyID", currencyID);
            parameters.Add("crVatID", crVatID);
            parameters.Add("crSalesTaxId", crSalesTaxId);
            parameters.Add("crAID", crAID);
            parameters.Add("crPayModeID", crPayModeID);
            parameters.Add("crPayMethodID", crPayMethodID);
            parameters.Add("crOffAccID", crOffAccID);
            parameters.Add("payTermID", payTermID);
            parameters.Add("createSupplier", createSupplier);
            parameters.Add("address", address);
            parameters.Add("address2", address2);
            parameters.Add("address3", address3);
            parameters.Add("zipcode", zipcode);
            parameters.Add("city", city);
            parameters.Add("countryId", countryId);
            parameters.Add("stateId", stateId);
            parameters.Add("countyId", countyId);
            parameters.Add("publicNumber", publicNumber);
            parameters.Add("publicRegNoCheck", publicRegNoCheck);
            parameters.Add("PublicRegNoCheckType", PublicRegNoCheckType);
            this.ValidateMethod("ArpCreditorNew", parameters);
            return base.InvokeOperation<global::System.Nullable<int>>("ArpCreditorNew", typeof(global::System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invoca il metodo <c>ArpCreditorNew</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public InvokeOperation<global::System.Nullable<int>> ArpCreditorNew(global::System.Nullable<int> compID, string accNumber, string arpName, global::System.Nullable<int> arpGroup, string contact, global::System.Nullable<int> languageID, global::System.Nullable<int> currencyID, global::System.Nullable<int> crVatID, global::System.Nullable<int> crSalesTaxId, global::System.Nullable<int> crAID, global::System.Nullable<int> crPayModeID, global::System.Nullable<int> crPayMethodID, global::System.Nullable<int> crOffAccID, global::System.Nullable<int> payTermID, global::System.Nullable<bool> createSupplier, string address, string address2, string address3, string zipcode, string city, global::System.Nullable<int> countryId, global::System.Nullable<int> stateId, global::System.Nullable<int> countyId, string publicNumber, global::System.Nullable<int> publicRegNoCheck, global::System.Nullable<int> PublicRegNoCheckType)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compID", compID);
            parameters.Add("accNumber", accNumber);
            parameters.Add("arpName", arpName);
            parameters.Add("arpGroup", arpGroup);
            parameters.Add("contact", contact);
            parameters.Add("languageID", languageID);
            parameters.Add("currencyID", currencyID);
            parameters.Add("crVatID", crVatID);
            parameters.Add("crSalesTaxId", crSalesTaxId);
            parameters.Add("crAID", crAID);
            parameters.Add("crPayModeID", crPayModeID);
            parameters.Add("crPayMethodID", crPayMethodID);
            parameters.Add("crOffAccID", crOffAccID);
            parameters.Add("payTermID", payTermID);
            parameters.Add("createSupplier", createSupplier);
            parameters.Add("address", address);
            parameters.Add("address2", address2);
            parameters.Add("address3", address3);
            parameters.Add("zipcode", zipcode);
            parameters.Add("city", city);
            parameters.Add("countryId", countryId);
            parameters.Add("stateId", stateId);
            parameters.Add("countyId", countyId);
            parameters.Add("publicNumber", publicNumber);
            parameters.Add("publicRegNoCheck", publicRegNoCheck);
            parameters.Add("PublicRegNoCheckType", PublicRegNoCheckType);
            this.ValidateMethod("ArpCreditorNew", parameters);
            return ((InvokeOperation<global::System.Nullable<int>>)(this.InvokeOperation("ArpCreditorNew", typeof(global::System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invoca il metodo <c>ArpCreditorPaymentBookIt</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public InvokeOperation<ArpCreditorPaymentBookItResult> ArpCreditorPaymentBookIt(int companyId, int arpPayId, Action<InvokeOperation<ArpCreditorPaymentBookItResult>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("arpPayId", arpPayId);
            this.ValidateMethod("ArpCreditorPaymentBookIt", parameters);
            return base.InvokeOperation<ArpCreditorPaymentBookItResult>("ArpCreditorPaymentBookIt", typeof(ArpCreditorPaymentBookItResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invoca il metodo <c>ArpCreditorPaymentBookIt</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public InvokeOperation<ArpCreditorPaymentBookItResult> ArpCreditorPaymentBookIt(int companyId, int arpPayId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("arpPayId", arpPayId);
            this.ValidateMethod("ArpCreditorPaymentBookIt", parameters);
            return ((InvokeOperation<ArpCreditorPaymentBookItResult>)(this.InvokeOperation("ArpCreditorPaymentBookIt", typeof(ArpCreditorPaymentBookItResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invoca il metodo <c>ArpCreditorPaymentBookRevert</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public InvokeOperation<int> ArpCreditorPaymentBookRevert(global::System.Nullable<int> companyId, global::System.Nullable<int> arpPayId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("arpPayId", arpPayId);
            this.ValidateMethod("ArpCreditorPaymentBookRevert", parameters);
            return base.InvokeOperation<int>("ArpCreditorPaymentBookRevert", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invoca il metodo <c>ArpCreditorPaymentBookRevert</c> nell'origine dati <see cref="CreditorSetupDomainService"/>.
        /// </summary>
        public InvokeOperation<int> ArpCreditorPaymentBookRevert(global::System.Nullable<int> companyId, global::System.Nullable<int> arpPayId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("arpPayId", arpPayId);
            this.ValidateMethod("ArpCreditorPaymentBookRevert", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("ArpCreditorPaymentBookRevert", typeof(int), parameters, true, null, null)));
        }
        #endregion
    }
}
