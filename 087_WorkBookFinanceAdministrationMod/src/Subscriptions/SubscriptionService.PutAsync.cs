/*
 * Four PutAsync overloads each insert one new row: a subscription, an item on a subscription, a
 * quantity price for such an item, or an attribute value on a subscription. Each returns the
 * stored row, re-read by the id the insert hands back. Before validating or writing, every
 * overload resolves the owning company and calls CheckAccess with edit rights on it. For a new
 * subscription the company is looked up directly; for the other three it comes through the
 * Subscription row. Missing rows end the call with an exception before anything is written.
 */
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
	public partial class SubscriptionService : WorkBookService
	{
		public async Task<Subscription> PutAsync(SubscriptionPutRequest request)
		{
			// The company must exist before access is checked, so an unknown CompanyId fails with
			// a parameter error naming that field.
			if (await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.Company>(request.CompanyId) == null)
			{
				throw new WorkBookServerException(ServiceStack.StringExtensions.Fmt("Parameter {0} is not valid.", "CompanyId"));
			}

			await CheckAccess(request.CompanyId, CompanyEmployeeAccess.EditCompanyAccess);

			// The count covers every Subscription row of all companies, taken before the insert.
			// With 4 rows already stored, an empty title becomes "<New Subscription #4>".
			var numberOfSubscriptions = await Db.CountAsync(Db.From<Subscription>());

			if (request.Title.IsNullOrEmpty())
			{
				// The default title is written back into the request object itself, and the new
				// row is built from it.
				request.Title = $"<New Subscription #{numberOfSubscriptions}>";
			}

			var newSubscription = new Subscription
			{
				Title = request.Title,
				CompanyId = request.CompanyId
			};

			// Passing true makes InsertAsync return the generated id. The row is then read back so
			// the caller gets what the database stored.
			var insertedSubscriptionId = await Db.InsertAsync(newSubscription, true);
			Subscription insertedSubscription = await Db.SingleByIdAsync<Subscription>(insertedSubscriptionId);            

			return insertedSubscription;
		}

		public async Task<SubscriptionItemList> PutAsync(SubscriptionItemListPutRequest request)
		{
			// The subscription is needed first because its CompanyId decides which company's edit
			// rights are checked.
			var foundSubscription = await Db.SingleByIdAsync<Subscription>(request.SubscriptionId);
			if (foundSubscription == null)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.MissingCompanyOrWorkBookErrorText), MessageEnum.MissingCompanyOrWorkBookErrorText);
			}

			await CheckAccess(foundSubscription.CompanyId, CompanyEmployeeAccess.EditCompanyAccess);

			// request.Id names a catalog SubscriptionItem, not a row of the subscription's item
			// list.
			var itemInformation = await Db.SingleByIdAsync<SubscriptionItem>(request.Id);

			if (itemInformation == null)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.ProductWasNotFound), MessageEnum.ProductWasNotFound);
			}

			var errorMessage = GetMessage(MessageEnum.DecimalNumberNotValid);

			// These checks run on the catalog item's stored values, before they are copied into
			// the new list row.
			ValidateDecimal("DefaultPriceOneOff", itemInformation.DefaultPriceOneOff);
			ValidateDecimal("DefaultSubscriptionFeePrice", itemInformation.DefaultSubscriptionFeePrice);
			ValidateDecimal("CostPrice", itemInformation.CostPrice);

			// Quantity starts as null, while currency, prices, price model and minimum quantity
			// are copied from the catalog item at this moment.
			var newSubscriptionItem = new SubscriptionItemList
			{
				SubscriptionId = request.SubscriptionId,
				ItemId = itemInformation.Id,
				Quantity = null,
				CurrencyId = itemInformation.CurrencyId,
				DefaultPriceOneOff = itemInformation.DefaultPriceOneOff,
				DefaultSubscriptionFeePrice = itemInformation.DefaultSubscriptionFeePrice,
				Dependent = itemInformation.IsDependent,
				PriceModel = itemInformation.PriceModel,
				CostPrice = itemInformation.CostPrice,
				MinimumQuantity = itemInformation.MinimumQuantity,
            };

			// The returned id is cast to int before the row is read back by it.
			var addedRowId = (int) await Db.InsertAsync(newSubscriptionItem, true);
			var newlyAddedSubscriptionItem = await Db.SingleByIdAsync<SubscriptionItemList>(addedRowId);

			return newlyAddedSubscriptionItem;
		}
		public async Task<SubscriptionItemForPriceList> PutAsync(SubscriptionPricePutRequest request)
		{
			// subscriptionItemId refers to a SubscriptionItemList row, that is, an item already
			// placed on a subscription.
			var subscriptionItemList = await Db.SingleByIdAsync<SubscriptionItemList>(request.subscriptionItemId);
			if (subscriptionItemList == null)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.ProductWasNotFound), MessageEnum.ProductWasNotFound);
			}


			var subscription = await Db.SingleByIdAsync<Subscription>(subscriptionItemList.SubscriptionId);

			if (subscription == null)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.MissingCompanyOrWorkBookErrorText), MessageEnum.MissingCompanyOrWorkBookErrorText);
			}

			await CheckAccess(subscription.CompanyId, CompanyEmployeeAccess.EditCompanyAccess);

			ValidateDecimal("SubscriptionFeePrice", request.SubscriptionFeePrice);
			// A quantity of zero passes this check; only values below zero are rejected.
			if (request.Quantity < 0)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.QuantityMustNotBeNegative), MessageEnum.QuantityMustNotBeNegative);
			}

			var newSubscriptionItemForPrice = new SubscriptionItemForPriceList
			{
				SubscriptionItemId = request.subscriptionItemId,
				Quantity = request.Quantity,
				SubscriptionFeePrice = request.SubscriptionFeePrice
			};

			var addedId = (int)await Db.InsertAsync(newSubscriptionItemForPrice,true);

			var savedSubscriptionItemForPricelist = await Db.SingleByIdAsync<SubscriptionItemForPriceList>(addedId);

			return savedSubscriptionItemForPricelist;
		}

		public async Task<SubscriptionAttribute> PutAsync(SubscriptionAttributePutRequest request)
		{
			Subscription subscriptionInformation;
			// With an attribute id, that existing row only supplies the subscription. Its
			// SubscriptionId overwrites the one in the request, and a new attribute row is still
			// inserted.
			if (request.SubscriptionAttributeId.HasValue)
			{
				var savedSubscriptionAttribute = await Db.SingleByIdAsync<SubscriptionAttribute>(request.SubscriptionAttributeId);
				if (savedSubscriptionAttribute == null)
				{
					throw new WorkBookMessageException(GetMessage(MessageEnum.ExpDataNotExistsErrorText), MessageEnum.ExpDataNotExistsErrorText);
				}

				request.SubscriptionId = savedSubscriptionAttribute.SubscriptionId;
				subscriptionInformation = await Db.SingleByIdAsync<Subscription>(savedSubscriptionAttribute.SubscriptionId);
			}
			else
			{
				subscriptionInformation = await Db.SingleByIdAsync<Subscription>(request.SubscriptionId);
			}

			if (subscriptionInformation == null)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.MissingCompanyOrWorkBookErrorText), MessageEnum.MissingCompanyOrWorkBookErrorText);
			}

			await CheckAccess(subscriptionInformation.CompanyId, CompanyEmployeeAccess.EditCompanyAccess);

			var attribute = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.Attribute.Attribute>(request.AttributeId);

			// A missing attribute is reported with the AttributeNotFound text but the
			// ProductAttributeNotFound message code.
			if (attribute == null)
				throw new WorkBookMessageException(GetMessage(MessageEnum.AttributeNotFound), MessageEnum.ProductAttributeNotFound);

			// Only attributes whose subscriber type is Subscription may be attached here. The enum
			// is cast to int? to match the field.
			if (attribute.SubscriberTypeId != (int?)SubscriberType.Subscription)
				throw new WorkBookMessageException(GetMessage(MessageEnum.ThisAttributeCannotBeAddedToSubscription), MessageEnum.ThisAttributeCannotBeAddedToSubscription);

			// Attributes of the UniqueID data type are refused on subscriptions even when their
			// subscriber type matches.
			if (attribute.DataType == (int)DataType.UniqueID)
			{
				throw new WorkBookMessageException(GetMessage(MessageEnum.UniqueIdNotAllowedOnSubscriptions), MessageEnum.UniqueIdNotAllowedOnSubscriptions);
			}


			var newSubscriptionAttribute = new SubscriptionAttribute
			{
				SubscriptionId = request.SubscriptionId,
				AttributeId = request.AttributeId,
				Value = request.Value,
				OtherLanguageValue = request.OtherLanguageValue
			};

			// The new row's id is read back as int so the saved attribute value can be returned.
			var addedRowId = (int)await Db.InsertAsync(newSubscriptionAttribute, true);
			var insertedSubscriptionItemAttribute = await Db.SingleByIdAsync<SubscriptionAttribute>(addedRowId);

			return insertedSubscriptionItemAttribute;
		}

	}
}
