/*
 * Loads subscription customer items for companies where the session user has finance access,
 * narrowing one SQL query with optional filters before running it asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    public partial class SubscriptionCustomerService : WorkBookService
    {
		public async Task<List<SubscriptionCustomerItem>> GetAllCustomerItemsOnCompanyAsync(
			int? subscriptionCustomerId,
			int? subscriptionCustomerItemId,
			bool includeDeleted,
			bool filterOnQuantity
			)
		{
			var query = this.Db.From<SubscriptionCustomerItem>()
				.Join<SubscriptionCustomer>((sci, sc) => sci.SubscriptionCustomerId == sc.Id)
				.Join<SubscriptionCustomer, EmployeeCompany>((sci, ec) => sci.CompanyId == ec.CompanyId &&
					ec.EmployeeId == this.UserSession.UserId &&
					ec.AllowFinance == true
				);

			// Each Where is added only when requested, and a null id applies no filter on that
			// column.
			if (subscriptionCustomerId != null)
			{
				query.Where(x => x.SubscriptionCustomerId == subscriptionCustomerId);
			}
			if (!includeDeleted)
			{
				query.Where(x => x.Deleted == false);
			}
			if (subscriptionCustomerItemId != null)
			{
				query.Where(x => x.Id == subscriptionCustomerItemId);
			}
			if (filterOnQuantity)
			{
				query.Where(x => x.Quantity != null && x.Quantity != 0);
			}

			return await this.Db.SelectAsync(query);
		}
	}
}
