/*
 * Gates finance access for a set of subscription customer ids, builds the next subscription number
 * from a stored sequence, and lists subscription customers filtered by optional request fields.
 * The access check and the listing both load rows from the database and then resolve the linked
 * customers through ResolveAsync with one CustomerRequest per distinct customer id. The listing
 * keeps only rows whose customer was returned by that call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DimensionCheck;
// using WorkBook.Shared.ServiceModel.Responses.Customers; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Factory.Interfaces; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Dto; (namespace held by no part)
// using WorkBook.Shared.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using System.Collections.Concurrent;
using System.Threading.Tasks;
// using WorkBook.FinanceAdministration.Logic.Serialization; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.DataAccess; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Services.Core; (namespace held by no part)
// using WorkBook.Integration.Skat.Logic.RestApi.Service.Subscription; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
// using WorkBook.Shared.DataAccess.Extensions.QueryFilter; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.SkatSubscription; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.SkatSubscription.Response; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Subscriptions; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
	public partial class SubscriptionCustomerService : WorkBookService
	{
		/// <summary>
		/// Portal users get false at once. Otherwise the result depends only on whether any
		/// requested subscription customer exists.
		/// </summary>
		public async Task<bool> CheckAccessToAllFinance(params DimensionAccessCheckSubscriptionCustomerRequest[] requests)
		{
			if (UserSession.PortalUser)
			{
				return false;
			}

			var customers = await Db.WBSelectAsync(Db.From<SubscriptionCustomer>().WBIn(x => x.Id, requests.Select(x => x.Id)));
			var companyIds = customers.Select(x => x.CompanyId).Distinct();
			var customerIds = customers.Select(x => x.CustomerId).Distinct();

			var response = await
				 ResolveAsync<List<Customer>>(customerIds.Select(x => new CustomerRequest {Id = x}).ToArray());

			// For example, three found customers in two companies give two company ids, so
			// CheckAccessToFinance is called once with both and the method returns true. If no
			// requested id matches a row, the set is empty and the method returns false without
			// calling it.
			if (companyIds.Count() > 0)
			{
				await CheckAccessToFinance(companyIds, true);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Builds the number as prefix, LastUsed + 1, then suffix. It rejects a missing sequence,
		/// an exhausted range or an existing duplicate by throwing WorkBookMessageException with
		/// the matching message.
		/// </summary>
		private async Task<string> GenerateNewSubscriptionNumber(int subscriptionSequenceId)
		{
			var subscriptionSequence = await Db.SingleByIdAsync<SubscriptionSequence>(subscriptionSequenceId);

			if (subscriptionSequence == null)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionSequenceNotFound), MessageEnum.SubscriptionSequenceNotFound);
			}

			var newSubscriptionNumber = (subscriptionSequence.LastUsed + 1).ToString();

			// With LastUsed 41, SequenceEnd 100 and prefix "S-", the result is "S-42". With
			// LastUsed 99, 99 + 1 >= 100 throws, so the value equal to SequenceEnd is never
			// issued.
			if (subscriptionSequence.LastUsed + 1 >= subscriptionSequence.SequenceEnd)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionSequenceLimit), MessageEnum.SubscriptionSequenceLimit);
			}

			if (!subscriptionSequence.Prefix.IsNullOrEmpty())
			{
				newSubscriptionNumber = subscriptionSequence.Prefix + newSubscriptionNumber;
			}

			if (!subscriptionSequence.Suffix.IsNullOrEmpty())
			{
				newSubscriptionNumber += subscriptionSequence.Suffix;
			}

			// The check runs on the full decorated number, so "S-42" clashes only with an existing
			// "S-42" and not with a plain "42".
			if (await Db.ExistsAsync(Db.From<SubscriptionCustomer>().Where(x => x.Number == newSubscriptionNumber)))
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionNumberAlreadyExists), MessageEnum.SubscriptionNumberAlreadyExists);
			}

			return newSubscriptionNumber;
		}

		/// <summary>
		/// Each filter that is set adds one more Where, and all of them must hold. If no filter is
		/// set, every subscription customer is returned.
		/// </summary>
		public async Task<List<SubscriptionCustomer>> GetSubscriptionCustomers(SubscriptionCustomersRequest request)
		{
			var query = Db
				.From<SubscriptionCustomer>();

			if (request.CustomerId != null)
			{
				query.Where(x => x.CustomerId == request.CustomerId.Value);
			}

			if (request.SubscriptionId != null)
			{
				query.Where(x => x.SubscriptionId == request.SubscriptionId.Value);
			}

			// Expired rows are hidden only when ShowExpired is explicitly false. When it is null
			// or true, they stay in the result.
			if (request.ShowExpired != null && request.ShowExpired == false)
			{
				query.Where(x => x.Expired == false);
			}

			if (request.LastInvoiceDate != null)
			{
				query.Where(x => x.LastInvoiceDate <= request.LastInvoiceDate);
			}

			if (request.CompanyId != null)
			{
				query.Where(x => x.CompanyId == request.CompanyId);
			}

			var subscriptionCustomers = await Db.SelectAsync(query);

			// Duplicate customer ids are removed, so each customer is requested only once.
			var customerResponse = await ResolveAsync<List<Customer>>(subscriptionCustomers.Select(x => x.CustomerId)
				.Distinct()
				.Select(x => new CustomerRequest
				{
					Id = x
				})
				.ToArray());

			// The inner join drops any subscription customer whose customer was not in the
			// resolver's response.
			return subscriptionCustomers.Join(
					customerResponse, x => x.CustomerId, y => y.Id,
					(x, y) => x)
				.ToList();
		}
	}
}
