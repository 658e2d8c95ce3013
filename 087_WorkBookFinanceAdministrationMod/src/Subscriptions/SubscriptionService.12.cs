/*
 * Three Patch handlers apply partial updates to subscription item groups, subscription item lists
 * and price-list items. Each builds a patch object from the request, limits which fields it may
 * touch, checks sales-module access, validates the new values, then executes the patch and reloads
 * the saved row. The list and price-list handlers first load the owning subscription, so access is
 * checked against that subscription's company. The group handler checks access without a company
 * id and is the only one that notifies the user after saving.
 */
namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
	using System;
	using System.Linq.Expressions;
	using System.Threading.Tasks;

	using ServiceStack;
	using ServiceStack.OrmLite;

	using WorkBook.RestEngine;
	using WorkBook.RestEngine.Patching;
	using WorkBook.Shared.Constants;
	using WorkBook.Shared.ServiceModel.DTO.Core;
	using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
	using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
	using WorkBook.Shared.ServiceModel.Exceptions;
	using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;

	public partial class SubscriptionService : WorkBookService
	{
		/// <summary>
		/// Patches the specified request.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>A Task of SubscriptionItemGroup.</returns>
		/// <exception cref="WorkBookMessageException">Name already exists</exception>
		public async Task<SubscriptionItemGroup> Patch(SubscriptionItemGroupPatchRequest request)
		{
			// Access is checked before anything is read, and unlike the other handlers no company
			// id is passed.
			await this.CheckAccess(CompanyEmployeeAccess.SalesModule);

			// Current holds the values with the patch applied and Original the stored ones; the
			// later checks compare them or read Current before Execute writes anything.
			var patchObject = await this.PatchObject<SubscriptionItemGroup>(this._userSessionProvider, request.Patch);

			// Name is the only field this patch may carry.
			patchObject.CheckForAllowedChanges(x => new
			{
				x.Name,
			});

			// Uniqueness is queried only when Name changes, so re-sending the same name cannot
			// collide with the row itself; renaming "A" to "B" while another group is named "B"
			// throws NameAlreadyExists, and the query spans all groups, not one company.
			if (patchObject.Changed(x => x.Name))
			{
				var exists = await this.Db.ExistsAsync<SubscriptionItemGroup>(x => x.Name == patchObject.Current.Name);
				if (exists)
				{
					throw new WorkBookMessageException(this.GetMessage(MessageEnum.NameAlreadyExists), MessageEnum.NameAlreadyExists);
				}
			}

			await patchObject.Execute();

			// Id is not patchable, so Current.Id and Original.Id name the same row.
			this.SendToUser(this.UserSession.UserId, "SubscriptionItemGroup", new { patchObject.Current.Id, Action = "Update" });

			// The reload returns the row as stored after Execute.
			return await this.Db.SingleByIdAsync<SubscriptionItemGroup>(patchObject.Original.Id);
		}

		/// <summary>
		/// Patches the specified request.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>A Task of SubscriptionItemList.</returns>
		/// <exception cref="WorkBookMessageException">
		/// Subscription
		/// or
		/// CurrencyId does not exist
		/// or
		/// CreditorId does not exist
		/// </exception>
		public async Task<SubscriptionItemList> Patch(SubscriptionItemListPatchRequest request)
		{
			// Access cannot be checked yet, because the company is known only once the parent
			// subscription is loaded.
			var patchObject = await this.PatchObject<SubscriptionItemList>(this._userSessionProvider, request.Patch);

			patchObject.CheckForAllowedChanges(x => new
			{
				x.Quantity,
				x.MinimumQuantity,
				x.PriceModel,
				x.CurrencyId,
				x.DefaultPriceOneOff,
				x.DefaultSubscriptionFeePrice,
				x.CostPrice,
				x.CreditorId,
			});

			// SubscriptionId is not in the allowed fields, so the parent subscription comes from
			// the stored row and cannot be changed by the patch.
			var subscription = await this.Db.SingleByIdAsync<Subscription>(patchObject.Original.SubscriptionId);

			if (subscription == null)
			{
				throw new WorkBookMessageException(this.GetMessage(MessageEnum.SubscriptionNotExist), MessageEnum.SubscriptionNotExist);
			}

			await this.CheckAccess(subscription.CompanyId, CompanyEmployeeAccess.SalesModule);

			// The decimal fields are validated only when they change, so a patch to other fields
			// does not re-check stored prices.
			if (patchObject.Changed(x => x.DefaultPriceOneOff))
			{
				this.ValidateDecimal("DefaultPriceOneOff", patchObject.Current.DefaultPriceOneOff);
			}

			if (patchObject.Changed(x => x.DefaultSubscriptionFeePrice))
			{
				this.ValidateDecimal("DefaultSubscriptionFeePrice", patchObject.Current.DefaultSubscriptionFeePrice);
			}

			if (patchObject.Changed(x => x.CostPrice))
			{
				this.ValidateDecimal("CostPrice", patchObject.Current.CostPrice);
			}

			// PriceModel is checked whenever it is set, even if unchanged, and a bad value raises
			// a server exception rather than a message exception.
			if (patchObject.Current.PriceModel != null && !this.EnumValueCheck(WBEnumsEnum.PriceModelEnum, patchObject.Current.PriceModel.Value))
			{
				throw new WorkBookServerException("The provided price model of " + patchObject.Current.PriceModel + " does not exist, see enum " + (int)WBEnumsEnum.PriceModelEnum + "!");
			}

			// Currency and creditor existence is checked whenever they are set, not only on
			// change; null skips the lookup.
			if (patchObject.Current.CurrencyId != null)
			{
				var exists = await this.Db.ExistsAsync<CurrencyDTO>(x => x.Id == patchObject.Current.CurrencyId.Value);
				if (!exists)
				{
					throw new WorkBookMessageException(this.GetMessage(MessageEnum.CurrencyNotExist), MessageEnum.CurrencyNotExist);
				}
			}

			if (patchObject.Current.CreditorId != null)
			{
				var exists = await this.Db.ExistsAsync<FinancialPartner>(x => x.Id == patchObject.Current.CreditorId.Value);
				if (!exists)
				{
					throw new WorkBookMessageException(this.GetMessage(MessageEnum.CreditorNotExist), MessageEnum.CreditorNotExist);
				}
			}

			await patchObject.Execute();

			return await this.Db.SingleByIdAsync<SubscriptionItemList>(patchObject.Current.Id);
		}

		/// <summary>
		/// Patches the specified request.
		/// </summary>
		/// <param name="request">The request.</param>
		/// <returns>A Task of SubscriptionItemForPriceList.</returns>
		/// <exception cref="WorkBookMessageException">
		/// Subscription
		/// or
		/// Product
		/// or
		/// Subscription list item
		/// or
		/// Subscription
		/// </exception>
		public async Task<SubscriptionItemForPriceList> Patch(SubscriptionPatchPriceRequest request)
		{
			// Access depends on the list the item belongs to, so the stored list and its
			// subscription are loaded before any validation.
			var patchObject = await this.PatchObject<SubscriptionItemForPriceList>(this._userSessionProvider, request.Patch);

			patchObject.CheckForAllowedChanges(x => new
			{
				x.ListId,
				x.BundleId,
				x.GroupId,
				x.Quantity,
				x.DueMonths,
				x.ValidFromDate,
				x.PaymentInterval,
				x.DefaultPriceOneOff,
				x.DefaultSubscriptionFeePrice,
				x.CostPrice,
				x.CalculatedPrice,
				x.CreditorId,
				x.DiscountPercent,
			});

			// Original.ListId is used so access is checked against the list the item is in now,
			// before any move.
			var list = await this.Db.SingleByIdAsync<SubscriptionItemList>(patchObject.Original.ListId);

			if (list == null)
			{
				throw new WorkBookMessageException(this.GetMessage(MessageEnum.SubscriptionListNotExist), MessageEnum.SubscriptionListNotExist);
			}

			var subscription = await this.Db.SingleByIdAsync<Subscription>(list.SubscriptionId);

			if (subscription == null)
			{
				throw new WorkBookMessageException(this.GetMessage(MessageEnum.SubscriptionNotExist), MessageEnum.SubscriptionNotExist);
			}

			await this.CheckAccess(subscription.CompanyId, CompanyEmployeeAccess.SalesModule);

			if (patchObject.Changed(x => x.DefaultPriceOneOff))
			{
				this.ValidateDecimal("DefaultPriceOneOff", patchObject.Current.DefaultPriceOneOff);
			}

			if (patchObject.Changed(x => x.DefaultSubscriptionFeePrice))
			{
				this.ValidateDecimal("DefaultSubscriptionFeePrice", patchObject.Current.DefaultSubscriptionFeePrice);
			}

			if (patchObject.Changed(x => x.CostPrice))
			{
				this.ValidateDecimal("CostPrice", patchObject.Current.CostPrice);
			}

			if (patchObject.Changed(x => x.CalculatedPrice))
			{
				this.ValidateDecimal("CalculatedPrice", patchObject.Current.CalculatedPrice);
			}

			// DiscountPercent goes through the same decimal validation as the price fields.
			if (patchObject.Changed(x => x.DiscountPercent))
			{
				this.ValidateDecimal("DiscountPercent", patchObject.Current.DiscountPercent);
			}

			// PaymentInterval is checked against the PriceModelEnum registry entry, and the
			// message names that entry's number.
			if (patchObject.Current.PaymentInterval != null && !this.EnumValueCheck(WBEnumsEnum.PriceModelEnum, patchObject.Current.PaymentInterval.Value))
			{
				throw new WorkBookServerException("The provided payment interval of " + patchObject.Current.PaymentInterval + " does not exist, see enum " + (int)WBEnumsEnum.PriceModelEnum + "!");
			}

			if (patchObject.Current.CreditorId != null)
			{
				var exists = await this.Db.ExistsAsync<FinancialPartner>(x => x.Id == patchObject.Current.CreditorId.Value);
				if (!exists)
				{
					// This handler reports CreditorNotFound, while the list handler uses
					// CreditorNotExist for the same case.
					throw new WorkBookMessageException(this.GetMessage(MessageEnum.CreditorNotFound), MessageEnum.CreditorNotFound);
				}
			}

			// ListId is patchable, so the target list must exist; when it changes, access is also
			// checked against the company the target list belongs to.
			if (patchObject.Current.ListId != null)
			{
				var targetList = await this.Db.SingleByIdAsync<SubscriptionItemList>(patchObject.Current.ListId.Value);
				if (targetList == null)
				{
					throw new WorkBookMessageException(this.GetMessage(MessageEnum.SubscriptionListNotFound), MessageEnum.SubscriptionListNotFound);
				}

				// When ListId is unchanged the target is the original list, already covered by the
				// access check above; moving an item from a list of company A to a list of company
				// B needs sales access in both.
				if (patchObject.Changed(x => x.ListId))
				{
					var targetSubscription = await this.Db.SingleByIdAsync<Subscription>(targetList.SubscriptionId);
					if (targetSubscription == null)
					{
						throw new WorkBookMessageException(this.GetMessage(MessageEnum.SubscriptionNotExist), MessageEnum.SubscriptionNotExist);
					}

					await this.CheckAccess(targetSubscription.CompanyId, CompanyEmployeeAccess.SalesModule);
				}
			}

			// Every check above has passed before the patch is written.
			await patchObject.Execute();

			// The reload returns the row as stored, including the new ListId if the item moved.
			return await this.Db.SingleByIdAsync<SubscriptionItemForPriceList>(patchObject.Current.Id);
		}
	}
}
