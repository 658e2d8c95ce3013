/*
 * Serves reads about one subscription customer: a yes/no access probe, and lookups of its notes,
 * invoice log view rows and item history log rows. Each lookup first sends a
 * SubscriptionCustomerRequest through Get for the owning customer and ignores the result, so that
 * call runs before any rows are read. Only then does it query the matching table, filtered by the
 * customer id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.Report;
using Task = System.Threading.Tasks.Task;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.FinanceAdministration.BusinessModel.CachingModels.SubscriptionCustomer;
using WorkBook.FinanceAdministration.Logic.SubscriptionCustomer;
using WorkBook.Shared.ServiceModel.Requests.Enums.Resource.Person;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Enums.Resource.Person;
using WorkBook.Shared.ServiceModel.DTO.Foundation.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Foundation.Resource;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.Requests.Enums.SubscriptionCustomer;
using WorkBook.Shared.ServiceModel.Requests.Foundation.Resource.Core;
using WorkBook.Shared.ServiceModel.Requests.Foundation.Resource.Person;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    public partial class SubscriptionCustomerService : WorkBookService
    {
        /// <summary>
        /// Reports access as a boolean instead of failing; Success is set to true whatever the
        /// check returns.
        /// </summary>
        public async Task<GenericBoolResponse> Any(SubscriptionCustomerAccessCheckRequest request)
        {
            // Only Id, CompanyId and CustomerId are selected, and this projection is what
            // CheckCustomerAccess receives.
            var subscriptionCustomer = await Db.SingleAsync(Db.From<Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionCustomer>().Where(x => x.Id == request.Id)
                .Select(x => new { x.Id, x.CompanyId, x.CustomerId }));

            // A non-null result from CheckCustomerAccess counts as access; null gives Value false.
            var response = new GenericBoolResponse
            {
                Success = true,
                Value = await CheckCustomerAccess(subscriptionCustomer) != null
            };

            return response;
        }

        public async Task<List<SubscriptionCustomerNote>> Any(SubscriptionCustomerNotesRequest request)
        {
            // The returned customer is not used; the call is made only so that its own checks run
            // before the notes are read.
            await Get(new SubscriptionCustomerRequest {Id = request.SubscriptionCustomerId});

            var query = Db.From<SubscriptionCustomerNote>();
            query.Where(x => x.SubscriptionCustomerId == request.SubscriptionCustomerId);
            return await Db.SelectAsync(query);
        }
        
        public async Task<SubscriptionCustomerNote> Any(SubscriptionCustomerNoteRequest request)
        {
            // The note has to be loaded first because the owning customer id comes from it. An
            // unknown note id returns null, and no customer check is made.
            var result = await Db.SingleByIdAsync<SubscriptionCustomerNote>(request.Id);

            // Request exceptions on behalf of SubscriptionCustomer Access check
            if (result != null)
                await Get(new SubscriptionCustomerRequest { Id = result.SubscriptionCustomerId });

            return result;
        }

        public async Task<List<SubscriptionCustomerInvoiceViewVisualization>> Any(
            SubscriptionCustomerInvoiceLogVisualizationRequest request)
        {
            // Same pre-read call as for notes, keyed by the requested customer id.
            await Get(new SubscriptionCustomerRequest {Id = request.SubscriptionCustomerId});

            var query = Db.From<SubscriptionCustomerInvoiceViewVisualization>();
            query.Where(x => x.SubscriptionCustomerId == request.SubscriptionCustomerId);
            return await Db.SelectAsync(query);
        }

        #region Audit Logs

        public async Task<List<SubscriptionCustomerItemHistoryLogVisualization>> Any(
            SubscriptionCustomerHistoryLogVisualizationRequest request)
        {
            // Same pre-read call, made before any history rows are selected.
            await Get(new SubscriptionCustomerRequest { Id = request.SubscriptionCustomerId });

            // Rows are added to a new list, so a customer with no history rows gets an empty list.
            var result = new List<SubscriptionCustomerItemHistoryLogVisualization>();

            result.AddRange(await Db.SelectAsync(
                Db.From<SubscriptionCustomerItemHistoryLogVisualization>()
                    .Where(x => x.SubscriptionCustomerId == request.SubscriptionCustomerId)));

            return result;
        }
    }
        #endregion
}
