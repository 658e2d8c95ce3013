/*
 * Serves read requests for subscription data through OrmLite on the service's Db connection. It
 * lists subscriptions ready for invoicing, filtered by company and responsible resource, and reads
 * an invoice's email recipient from a database function. It also fetches a single subscription
 * item or a list of them.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    public partial class SubscriptionService : WorkBookService
    {
        public async Task<List<SubscriptionReadyForInvoiceVisualization>> Get(SubscriptionReadyForInvoiceVisualizationRequest request)
        {
            var sqlExpression = Db.From<SubscriptionReadyForInvoiceVisualization>();

            // A missing company falls back to the session's company, so the later CompanyId.Value
            // cannot be null.
            if (request.CompanyId == null)
            {
                request.CompanyId = UserSession.CompanyId;
            }

            // The access check and company filter run unless the caller asks only for their own
            // ResourceId. In that case both are skipped, so the caller's rows from any company are
            // returned.
            if (request.ResourceId == null || request.ResourceId.Value != UserSession.UserId)
            {
                await CheckAccessToFinance(request.CompanyId.Value, true);
                sqlExpression.Where(s => s.CompanyId == request.CompanyId.Value);
            }

            if (request.ResourceId != null)
            {
                // A row matches if the resource is either the responsible employee or the
                // responsible financial employee.
                sqlExpression.Where(x => x.ResponsibleEmployeeId == request.ResourceId.Value || x.ResponsibleFinancialEmployeeId == request.ResourceId.Value);
            }

            return await Db.SelectAsync(sqlExpression);
        }

        public async Task<GenericStringResponse> Get(InvoiceEmailRecipientRequest request)
        {
            // The invoice id is bound as the @InvoiceId parameter, not interpolated into the SQL
            // text.
            return new GenericStringResponse
            {
                Value = await Db.SqlScalarAsync<string>($"SELECT dbo.GetInvoiceEmailRecipient(@InvoiceId)", new { InvoiceId = request.Id })
            };
        }

        public async Task<SubscriptionItem> Get(SubscriptionItemRequest request)
        {
            return await Db.SingleByIdAsync<SubscriptionItem>(request.Id);
        }

        public async Task<List<SubscriptionItem>> Get(SubscriptionItemsRequest request)
        {
            var sqlExpression = Db.From<SubscriptionItem>();

            // The left join with Id == null keeps only items not yet on the given subscription.
            // Without a SubscriptionId, every item is returned.
            if (request.SubscriptionId != null)
                sqlExpression
                    .LeftJoin<SubscriptionItemList>((si, sil) =>
                        si.Id == sil.ItemId && sil.SubscriptionId == request.SubscriptionId)
                    .Where<SubscriptionItemList>(x => x.Id == null);

            return await Db.SelectAsync(sqlExpression);
        }
    }
}
