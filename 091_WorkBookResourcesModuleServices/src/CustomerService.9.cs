/*
 * Validates and applies a partial update to a customer project, then broadcasts the change and
 * returns the reloaded project. Patch builds a wrapper from the request that exposes Current and
 * Original values and the changed field names, and every rule below is keyed on those names.
 * Checks cover moving clients, currency, deactivation, retainer settings and mixed-retainer
 * consistency, with several of them querying Db for related jobs, prices and invoices. Some fields
 * are adjusted on Current before Execute writes the result, so the order of blocks matters.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Resources.BusinessModel;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Shared.ServiceModel.DTO.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Hooks; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Dimension;
// using WorkBook.Shared.ServiceModel.Requests.EmailManagement; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Resources.Logic.CustomerManagement; (namespace held by no part)
// using WorkBook.Resources.Logic.ResourceManagement; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Enums; (namespace held by no part)
using WorkBook.Resources.Module.Services;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ModelHelpers; (namespace held by no part)
using WorkBook.Utility.Abstractions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.RequestedFields.Settings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using ServiceStack.OrmLite.Dapper;
using ServiceStack.Web;
// using WorkBook.Shared.ServiceModel.DTO.SystemData; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.MediaManagement; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.SystemData; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Updates.Finance; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.RequestWrappers.Job.Settings; (namespace held by no part)
namespace WorkBook.Resources.Module.Services;

public partial class CustomerService : WorkBookService
{
    #region Gets

    #endregion

    #region Posts

    
    #endregion

    #region Patchs

    public async Task<CustomerProject> Patch(UpdateCustomerProject request)
    {
        // The wrapper's Current is what later checks read and, in places, rewrite before Execute
        // at the end persists it.
        var customerProject = await request.Patch.PatchObject(this);
        var resource = await ResolveAsync(new ResourceForSetupAccessRequest { ResourceId = customerProject.Current.ResourceId });
        var changedFields = customerProject.GetChangedFields();

        // A changed ResourceId is refused outright, so every later query can rely on
        // Current.ResourceId being the project's existing client.
        if (changedFields.Contains(nameof(customerProject.Current.ResourceId)))
            throw new Exception("Projects cannot be moved from one client to another. Move the jobs to the new client instead.");
        // ProjectFolder is also locked; a change to it raises the supplied server exception
        // instead of a message exception.
        customerProject.CheckForDisallowedChanges(x => new { x.ProjectFolder },
            new WorkBookServerException($"Changing the following fields is currently not supported:{Environment.NewLine}ProjectFolder"));
    
        if (changedFields.Contains(nameof(customerProject.Current.ClientPOValueCurrencyId)))
        {
            // Only runs when the currency field itself changed: clearing the currency while a PO
            // value is still set is refused.
            if (customerProject.Current.ClientPOValue != null && customerProject.Current.ClientPOValueCurrencyId == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.PleaseSelectCurrency), MessageEnum.PleaseSelectCurrency);

            // The query is only composed here; it requires the currency both to exist and to be
            // flagged as a reporting currency.
            var checkCurrencyExists = Db.From<CurrencyDTO>().Where(x => x.Id == customerProject.Current.ClientPOValueCurrencyId && x.ReportingCurrency == true);
            
            // A null currency skips the lookup, so clearing the currency with no PO value is
            // allowed.
            if (customerProject.Current.ClientPOValueCurrencyId != null && !await Db.ExistsAsync(checkCurrencyExists))
                throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyForReportingDoesNotExist), MessageEnum.CurrencyForReportingDoesNotExist);
        }
        if (changedFields.Contains(nameof(customerProject.Current.Active)) && customerProject.Current.Active == false)
        {
            // Deactivation is blocked when the client's default dimension values include an
            // Activity entry.
            var selectedContactNewProject = await ResolveAsync(new DimensionsDefaultValuesRequest{ReferenceId = customerProject.Current.ResourceId,ReferenceType = 2});
            if (selectedContactNewProject.Any(x => (DimensionsEnum)x.DimensionId == DimensionsEnum.Activity))
                throw new WorkBookMessageException(GetMessage(MessageEnum.CannotDeactivateClientActivityContactOrProject), MessageEnum.CannotDeactivateClientActivityContactOrProject);

            // SingleAsync yields null when no row links this project, and the property pattern
            // then skips the block; otherwise the linked new-job request's Title is put into the
            // message.
            if (await Db.SingleAsync<ContactNewProject>(x => x.ProjectId == customerProject.Current.Id) is { } contactNewProject)
            {
                var newJobRequest = await Db.SingleByIdAsync<ContactNewJob>(contactNewProject.NewJobRequestId);
                throw new WorkBookMessageException(GetMessage(MessageEnum.CannotDeactivateClientActivityContactOrProject4, newJobRequest.Title), MessageEnum.CannotDeactivateClientActivityContactOrProject4);
            }
        }

        // Turning summarizing off clears the master activity. Because of the else, if both fields
        // change in one patch and summarizing is switched off, the cleared master activity wins.
        if (changedFields.Contains(nameof(customerProject.Current.ProjectRetainerSummarizeActivityLines)) && !customerProject.Current.ProjectRetainerSummarizeActivityLines)
        {
            customerProject.Current.ProjectRetainerMasterActivityId = null;
        }
        else if (changedFields.Contains(nameof(customerProject.Current.ProjectRetainerMasterActivityId)))
        {
            // Otherwise the summarize flag follows the master activity: setting it to any id turns
            // summarizing on, setting it to null turns it off.
            customerProject.Current.ProjectRetainerSummarizeActivityLines = customerProject.Current.ProjectRetainerMasterActivityId != null;
        }
       
        if (changedFields.Contains(nameof(customerProject.Current.ProjectRetainer)))
        {
            // This reads the stored row, which Execute has not yet written, so it reflects whether
            // the project was a retainer before this patch.
            var projectRetainerJob = await Db.ExistsAsync<CustomerProject>(x => x.Id == customerProject.Current.Id && x.ResourceId == customerProject.Current.ResourceId && x.ProjectRetainer.Value);
            
            if (projectRetainerJob)
            {
                // A project that was a retainer cannot change type while any of its jobs is
                // flagged as master or delivery job.
                if (await Db.ExistsAsync<Job>(x => x.ProjectId == customerProject.Current.Id && (x.ProjectRetainerDeliveryJob == true || x.ProjectRetainerMasterJob == true)))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CannotChangeTheSelectedJobTypeBecauseItCurrentlyLinkedToMasterAndDeliveryJobs), MessageEnum.CannotChangeTheSelectedJobTypeBecauseItCurrentlyLinkedToMasterAndDeliveryJobs);
            }
            
            // Enabling the retainer flag needs the AllowRetainerUsage system variable; its numeric
            // id is passed as the message argument.
            if ((bool)customerProject.Current.ProjectRetainer && !GetSystemVariable<bool>(SystemVariableEnum.AllowRetainerUsage))
                throw MessageException(MessageEnum.CannotSetProjectRetainerUnlessSystemVariable1092IsEnabled, ((int)SystemVariableEnum.AllowRetainerUsage).ToString());
            
            // Any job on the project blocks the change in either direction; one job is then loaded
            // so the message can name it, e.g. the token becomes "42 - Brochure".
            if (await Db.ExistsAsync<Job>(x => x.ProjectId == customerProject.Current.Id))
            {
                var job = await Db.SingleAsync<Job>(x => x.ProjectId == customerProject.Current.Id);
                throw new WorkBookMessageException(GetMessage(MessageEnum.CannotChangeRetainerStatusBecauseHasJobsAttachedJob1).Replace("¤T1¤", $"{job.Id} - {job.JobName}"), MessageEnum.CannotChangeRetainerStatusBecauseHasJobsAttachedJob1);
            }
            
            // Both delivery-job settings are reset together: 1 when the retainer flag is now true,
            // null when false.
            customerProject.Current.ProjectRetainerDeliveryJobClosureMethod = customerProject.Current.ProjectRetainer.Value ? 1 : null;
            customerProject.Current.ProjectRetainerDeliveryJobInvoiceTrigger = customerProject.Current.ProjectRetainer.Value ? 1 : null;
        }

        if (changedFields.Contains(nameof(customerProject.Current.ProjectRetainerDeliveryJobClosureMethod)))
        {
            // Null is accepted; only a concrete value is checked against the allowed enum values.
            if (customerProject.Current.ProjectRetainerDeliveryJobClosureMethod.HasValue)
                if (!EnumValueCheck(WBEnumsEnum.ProjectRetainerDeliveryJobClosureMethod, customerProject.Current.ProjectRetainerDeliveryJobClosureMethod.Value))
                    throw new WorkBookServerException($"Enum 1007 does not contain the selected value {customerProject.Current.ProjectRetainerDeliveryJobClosureMethod}");
        }
            
        if (changedFields.Contains(nameof(customerProject.Current.ProjectRetainerDeliveryJobInvoiceTrigger)))
        {
            // Same rule as above for the invoice trigger: null passes, a value must be a member of
            // the enum.
            if (customerProject.Current.ProjectRetainerDeliveryJobInvoiceTrigger.HasValue)
                if (!EnumValueCheck(WBEnumsEnum.ProjectRetainerDeliveryJobInvoiceTrigger, customerProject.Current.ProjectRetainerDeliveryJobInvoiceTrigger.Value))
                    throw new WorkBookServerException($"Enum 1006 does not contain the selected value {customerProject.Current.ProjectRetainerDeliveryJobInvoiceTrigger}");
        }

        if (changedFields.Contains(nameof(customerProject.Current.ProjectRetainerIsMixedRetainer)) ||
            changedFields.Contains(nameof(customerProject.Current.ProjectRetainerDeliveryJobClosureMethod)) || changedFields.Contains(nameof(customerProject.Current.ProjectRetainerSummarizeActivityLines)) ||
            changedFields.Contains(nameof(customerProject.Current.ProjectRetainerDeliveryJobInvoiceTrigger)))
        {
            
            // A mixed retainer needs closure method not 1, summarizing off and invoice trigger not
            // 0. For example closure method 1 is refused, while a null closure method passes the
            // first test because null != 1 is true.
            if (customerProject.Current.ProjectRetainerIsMixedRetainer && !(customerProject.Current.ProjectRetainerDeliveryJobClosureMethod != 1 && customerProject.Current.ProjectRetainerSummarizeActivityLines is false && customerProject.Current.ProjectRetainerDeliveryJobInvoiceTrigger != 0))
                throw MessageException(MessageEnum.ProjectIsSetAsMixedRetainerChooseRetainerClosureMethod);
        }
        
        if (changedFields.Contains(nameof(customerProject.Current.ProjectRetainerIsMixedRetainer)))
        {
            // Looks for prices on the project's delivery jobs with status at least 20 and not 90;
            // the invoice query below applies the same status range.
            var checkIfJobPricesAreAttachedToDeliveryJob = Db.From<JobPrice>().LeftJoin<JobPrice, Job>((jp, j) => jp.JobId == j.Id)
                .Where<Job>(j => j.ProjectId == customerProject.Current.Id && j.ProjectRetainerDeliveryJob == true).Where(jp => jp.Status >= 20 && jp.Status != 90);
            var checkInvoicesThatShouldCover = Db.From<Invoice>().LeftJoin<Invoice, Job>((i, j) => i.JobId == j.Id).Where<Job>(j => j.ProjectId == customerProject.Current.Id && j.ProjectRetainerDeliveryJob == true).Where(i => i.Status >= 20 && i.Status != 90);

            // Either kind of attached record blocks switching the mixed-retainer setting on or
            // off.
            if (await Db.ExistsAsync(checkIfJobPricesAreAttachedToDeliveryJob) || await Db.ExistsAsync(checkInvoicesThatShouldCover))
                throw MessageException(MessageEnum.CannotChangeMixedRetainerSettingBecausePricesAreAttachedToDeliveryJob);

            if (customerProject.Current.ProjectRetainerIsMixedRetainer)
            {
                // Turning mixed retainer on requires every job on the project to share one
                // company: ids {5, 5, 7} collapse to a set of two and are refused.
                var checkDeliveryJobCompanyIds = await Db.WBSelectAsync<Job, int>(Db.From<Job>().Where(j => j.ProjectId == customerProject.Original.Id).Select(j => j.CompanyId));

                if (checkDeliveryJobCompanyIds.ToWBHashSet().Count > 1) throw MessageException(MessageEnum.ProjectIsLinkedToMultipleJobsWithDifferentCompanies, customerProject.Original.Id.ToString());
            }
        }

        // All validation and field adjustments above must finish before this call writes the
        // patch.
        await customerProject.Execute();
        // The channel event carries the project id and its client id so listeners can identify the
        // changed project.
        SendToChannel("CustomerProjectUpdated", new {Id = customerProject.Current.Id, Type = "Update",
            ClientId = customerProject.Current.ResourceId});
        // The result is re-read through the regular Get rather than taken from the wrapper, so the
        // caller sees the stored state.
        return await Get(new CustomerProjectRequest {CustomerId = customerProject.Current.ResourceId, ProjectId = customerProject.Current.Id});
    }

    #endregion

    #region Deletes

    #endregion
}
