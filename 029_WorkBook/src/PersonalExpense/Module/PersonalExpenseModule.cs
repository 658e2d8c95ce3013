/*
 * Acts as a ServiceStack plugin: when the host calls Register, each personal-expense service type
 * is added to the app host so its requests can be served.
 */
using ServiceStack;
using WorkBook.PersonalExpense.Module.Services;
using WorkBook.PersonalExpense.Module.Services.CostEntries;
using WorkBook.PersonalExpense.Module.Services.Visualization;
using WorkBook.PersonalModule.Services.CostEntries;

namespace WorkBook.PersonalExpense.Module
{
    public class PersonalExpenseModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            // Only types are passed, so the host creates the service instances itself rather than
            // this module building them.
            appHost.RegisterService(typeof(CostEntryService));
            appHost.RegisterService(typeof(TimeEntryService));
            appHost.RegisterService(typeof(ExpenseEntryService));
            appHost.RegisterService(typeof(MileageEntryService));
            appHost.RegisterService(typeof(MaterialEntryService));
            appHost.RegisterService(typeof(SubsistenceAllowanceEntryService));
            // Follow-up services are qualified by namespace because Services.FollowUp is not
            // imported above.
            appHost.RegisterService(typeof(Services.FollowUp.TimeEntryFollowUpService));
            appHost.RegisterService(typeof(Services.FollowUp.BillableJobsService));
            // appHost.RegisterService(typeof(Services.FollowUp.FinanceService)); (no file of the first commit holds this service)
            appHost.RegisterService(typeof(Services.Visualization.TimeEntryDetailsService));

            appHost.RegisterService(typeof(AbsenceService));
            appHost.RegisterService(typeof(AbsenceVisualizationService));

            // TimeEntryDetailsService above also comes from the Visualization namespace, alongside
            // these two visualization services.
            appHost.RegisterService(typeof(ExpenseEntryVisualizationService));
            appHost.RegisterService(typeof(TimeEntryVisualizationService));

            appHost.RegisterService(typeof(ExpenseEntryJustificationService));
        }
    }
}
