/*
 * Read-only handlers that answer subscription lookup requests straight from the database through
 * OrmLite, with each Any overload chosen by its request type. Single-record handlers look rows up
 * by primary key. List handlers return whole tables or narrow them by an optional filter. The
 * visualization handlers join item lists to items and map the joined columns into a combined
 * result type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions;

[Authenticate]
[RequiredRole("2")]
public partial class SubscriptionService : WorkBookService
{
	public async Task<List<SubscriptionItemGroup>> Any(SubscriptionItemGroupsRequest request)
	{
		return await Db.SelectAsync<SubscriptionItemGroup>();
	}

	public async Task<SubscriptionItemGroup> Any(SubscriptionItemGroupRequest request)
	{
		// SingleByIdAsync yields null when no row has this id.
		return await Db.SingleByIdAsync<SubscriptionItemGroup>(request.Id);
	}

	public async Task<SubscriptionItemList> Any(SubscriptionItemListRequest request)
	{
		return await Db.SingleByIdAsync<SubscriptionItemList>(request.Id);
	}

	public async Task<List<SubscriptionItemList>> Any(SubscriptionItemListsRequest request)
	{
		 var query = Db.From<SubscriptionItemList>()
			 .Where(x => x.SubscriptionId == request.SubscriptionId);
		 return await Db.SelectAsync(query);
	}

	public async Task<List<SubscriptionVisualizationItemList>> Any(SubscriptionVisualizationItemsRequest request)
	{
		// The inner join drops list rows whose ItemId has no matching SubscriptionItem; OrmLite
		// fills SubscriptionVisualizationItemList from columns of both tables by name.
		var query = Db.From<SubscriptionItemList>()
			.Join<SubscriptionItem>((SIL, SI) => SIL.ItemId == SI.Id);

		// When SubscriptionId is null, joined rows for every subscription are returned.
		if (request.SubscriptionId is not null)
		{
			query = query.Where(x => x.SubscriptionId == request.SubscriptionId.Value);
		}
		return await Db.SelectAsync<SubscriptionVisualizationItemList>(query);
	}

	public async Task<SubscriptionVisualizationItemList> Any(SubscriptionVisualizationItemRequest request)
	{
		var query = Db.From<SubscriptionItemList>()
			.Join<SubscriptionItem>((SIL, SI) => SIL.ItemId == SI.Id)
			.Where(x => x.Id == request.SubscriptionItemId);
		// Single throws if no joined row or more than one matches, unlike the by-id lookups above.
		return (await Db.SelectAsync<SubscriptionVisualizationItemList>(query)).Single();
	}

	public async Task<SubscriptionItemForPriceList> Any(SubscriptionPriceRequest request)
	{
		return await Db.SingleByIdAsync<SubscriptionItemForPriceList>(request.Id);
	}

	public async Task<List<SubscriptionItemForPriceList>> Any(SubscriptionPricesRequest request)
	{
		var query = Db.From<SubscriptionItemForPriceList>();
		// A null SubscriptionItemId returns every price row.
		if (request.SubscriptionItemId is not null)
		{
			query = query.Where(x => x.SubscriptionItemId == request.SubscriptionItemId);
		}
		return await Db.SelectAsync(query);
	}

	public async Task<SubscriptionAttribute> Any(SubscriptionAttributeRequest request)
	{
		return await Db.SingleByIdAsync<SubscriptionAttribute>(request.Id);
	}

	public async Task<List<SubscriptionAttribute>> Any(SubscriptionAttributesRequest request)
	{
		return await Db.SelectAsync<SubscriptionAttribute>();
	}
}
