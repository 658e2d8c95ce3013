/*
 * Plugs the settings feature into a ServiceStack host by registering a fixed list of service
 * classes. When the host loads this plugin it calls Register once, and each RegisterService call
 * gives the host one service type so that the request types it handles can be routed. The plugin
 * holds no state of its own, and any state these registrations create is held by the host. A
 * settings service that is not listed here is not registered by this plugin.
 */
using ServiceStack;
using WorkBook.Settings.Module.Services;
using WorkBook.Settings.Module.Services.Absence;
using WorkBook.Settings.Module.Services.Finance;
using WorkBook.Settings.Module.Services.PayModes;
using WorkBook.Settings.Module.Services.ApprovalFlow;
using WorkBook.Settings.Module.Services.Companies;
using WorkBook.Settings.Module.Services.CostingCodes;
using WorkBook.Settings.Module.Services.CustomerResource;
using WorkBook.Settings.Module.Services.Dimensions;
using WorkBook.Settings.Module.Services.Document;
using WorkBook.Settings.Module.Services.Employees;
using WorkBook.Settings.Module.Services.InterCompany;
using WorkBook.Settings.Module.Services.Mail;
using WorkBook.Settings.Module.Services.Material;
using WorkBook.Settings.Module.Services.Mileage;
using WorkBook.Settings.Module.Services.Oauth2;
using WorkBook.Settings.Module.Services.Jobs;
using WorkBook.Settings.Module.Services.KeyMappings;
using WorkBook.Settings.Module.Services.PriceLists;
using WorkBook.Settings.Module.Services.Products;
using WorkBook.Settings.Module.Services.Report;
using WorkBook.Settings.Module.Services.ResourceProfile;
using WorkBook.Settings.Module.Services.StandardDescriptions;
using WorkBook.Settings.Module.Services.Subsistence;
using WorkBook.Settings.Module.Services.SystemVariables;
using WorkBook.Settings.Module.Services.TeamSetup;

namespace WorkBook.Settings.Module
{
    /// <summary>
    /// Implements ServiceStack's IPlugin so the host can load it as a unit. The class has no fields
    /// and no constructor logic, so everything it does happens in Register.
    /// </summary>
    public class SettingsModule : IPlugin
    {
        /// <summary>
        /// Makes the calls one after another with no error handling, so if one registration throws,
        /// none of the registrations below it run.
        /// </summary>
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService<UserSettingsService>();
            appHost.RegisterService<SettingsService>();
            appHost.RegisterService<FilterSettingsService>();
            appHost.RegisterService<MaterialPriceListService>();
            appHost.RegisterService<MileagePriceListService>();
            appHost.RegisterService<SubsistencePriceListService>();
            // The full namespace is needed here because none of the using directives above import
            // FinanceAdministration.Module.Services.PostConfiguration. The type is a partial class
            // deriving from WorkBookService, so this one call registers it with whatever handlers
            // its partial declarations contain, even though it lives in the finance administration
            // namespace.
            appHost.RegisterService<FinanceAdministration.Module.Services.PostConfiguration.PostSpecificationService>();
            appHost.RegisterService<PipelineSettingService>();
            appHost.RegisterService<ProductsService>();
            appHost.RegisterService<StandardDescriptionService>();
            appHost.RegisterService<SettingsDimentionService>();
            appHost.RegisterService<JobSettingsService>();
            appHost.RegisterService<DocumentService>();
            appHost.RegisterService<EmployeeSettingsService>();
            appHost.RegisterService<EmployeeWhereAboutService>();
            appHost.RegisterService<CompanyStandardTextService>();
            appHost.RegisterService<ReportAndWatermarkService>();
            appHost.RegisterService<ApprovalRoleService>();
            appHost.RegisterService<DimensionsSetupService>();
            appHost.RegisterService<InterCompanyService>();
            appHost.RegisterService<MailSettingsService>();
            appHost.RegisterService<JobTypesService>();
            appHost.RegisterService<ContactNewJobService>();
            appHost.RegisterService<PriceListService>();
            // appHost.RegisterService<PriceListDataService>(); (no file of the first commit holds this service)
            appHost.RegisterService<TeamsSetupVisualizationService>();
            appHost.RegisterService<ResourceProfileSetupVisualizationService>();
            appHost.RegisterService<CreditorInvoiceScanSetupService>();
            appHost.RegisterService<CompanySystemSetupService>();
            appHost.RegisterService<AbsenceSettingsService>();
            appHost.RegisterService<FinanceSystemAccountService>();
            appHost.RegisterService<PayModeService>();
            appHost.RegisterService<CompanyCustomerTypeService>();
            appHost.RegisterService<SupplementalSalesTypesService>();
            appHost.RegisterService<ApprovalFlowService>();
            appHost.RegisterService<ValidateFinanceSettingsService>();
            appHost.RegisterService<FinancialPartnerChangedFieldService>();
            appHost.RegisterService<KeyMappingService>();
            // The registrations from here to CreditorPaymentProposalApprovalService and
            // FinancialPartnerChangeRequestApproverUpdateService are separate types. Removing one
            // line drops only that type's requests and leaves the others served.
            appHost.RegisterService<ApproverUpdateService>();
            appHost.RegisterService<AgentService>();
            appHost.RegisterService<SystemVariableChangeLogService>();
            appHost.RegisterService<TaskResourceDoneApproverUpdateService>();
            appHost.RegisterService<FinanceAccountCreationApproverUpdateService>();
            appHost.RegisterService<HMRCApproverUpdateService>();
            appHost.RegisterService<RequiredResourceFieldApproverUpdateService>();
            appHost.RegisterService<PurchaseOrderApproverUpdateService>();
            appHost.RegisterService<CreditorPaymentProposalApprovalService>();
            appHost.RegisterService<FinancialPartnerChangeRequestApproverUpdateService>();
            appHost.RegisterService<CostingCodeService>();
            appHost.RegisterService<Oauth2SettingsService>();
            appHost.RegisterService<EmployeeDefaultSettingsService>();
            appHost.RegisterService<ExpenseJustificationTemplateService>();
            // This is the last registration in the list, and a new settings service can be
            // registered by adding another RegisterService call in the same form.
            appHost.RegisterService<CompanyAISetupService>();
        }
    }
}
