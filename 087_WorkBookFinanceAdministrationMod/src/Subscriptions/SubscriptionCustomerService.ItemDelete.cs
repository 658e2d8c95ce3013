/*
 * Updates, retires and soft-deletes subscription customer items and customers. Each method first
 * loads the owning SubscriptionCustomer through Get before writing anything. Patching an item
 * accepts changes to a fixed set of fields, checks dates and the discount, stamps who changed it
 * and when, runs the patch, and then re-reads the row. Deleting a customer does not remove the
 * row: if no invoice refers to the customer, it patches Expired to true through the customer
 * Patch. Deleting an item sets its Deleted flag and update stamps in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;

namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions;

[Authenticate]
public partial class SubscriptionCustomerService : WorkBookService
{
	/// <summary>
	/// Update SubscriptionCustomerItem.
	/// </summary>
	/// <returns> The updated SubscriptionCustomerItem.</returns>
	public async Task<SubscriptionCustomerItem> Patch(SubscriptionCustomerItemPatchRequest request)
	{
		//Patch SubscriptionCustomerItem.
		IPatchDataObject<SubscriptionCustomerItem> patch = await this.PatchObject<SubscriptionCustomerItem>(_userSessionProvider, request.Patch);

		//Get SubscriptionCustomer.
		SubscriptionCustomer _ = await this.Get(new SubscriptionCustomerRequest { Id = patch.Original.SubscriptionCustomerId });

		//Check for allowed changes.
		patch.CheckForAllowedChanges(x => new
		{
			Quantity = x.Quantity,
			InvoiceText = x.InvoiceText,
			StartDate = x.StartDate,
			EndDate = x.EndDate,
			Price = x.Price,
			Fee = x.Fee,
			DiscountPercent = x.DiscountPercent,
			LastInvoiceDate = x.LastInvoiceDate
		});

		//Validate DateTime.
		if (patch.Changed(x => x.StartDate)) SqlParametersValidator.ValidateDateTime(patch.Current.StartDate, nameof(patch.Current.StartDate));
		// Like StartDate, EndDate is validated only when the patch changes it, so stored values
		// that are left untouched are not checked again.
		if (patch.Changed(x => x.EndDate)) SqlParametersValidator.ValidateDateTime(patch.Current.EndDate, nameof(patch.Current.EndDate));
		// LastInvoiceDate can be set only once. If the original value is null, a new value is
		// accepted and validated. If a value is already stored, any change throws, and that
		// includes clearing it back to null.
		if (patch.Changed(x => x.LastInvoiceDate))
		{
			//Existing LastInvoiceDate can't be changed.
			if (patch.Original.LastInvoiceDate != null) throw new WorkBookMessageException(GetMessage(MessageEnum.LastInvoiceDate_cant_be_changed), MessageEnum.LastInvoiceDate_cant_be_changed);
			// This validation runs only after the set-once rule has passed, so a locked value
			// never reaches the validator.
			SqlParametersValidator.ValidateDateTime(patch.Current.LastInvoiceDate, nameof(patch.Current.LastInvoiceDate));
		}

		//StartDate can't be later than EndDate.
		if (patch.AnyChanged(x => new { x.StartDate, x.EndDate }))
		{
			// The check uses the current values of both dates, so changing only one of them is
			// still compared against the stored other one. If either date is null, the check is
			// skipped. For example, moving StartDate past an existing EndDate throws.
			if (patch.Current.StartDate != null && patch.Current.EndDate != null && patch.Current.StartDate > patch.Current.EndDate) throw new WorkBookMessageException(GetMessage(MessageEnum.StartDate_cant_be_later_than_EndDate), MessageEnum.StartDate_cant_be_later_than_EndDate);
		}

		//Validate DiscountPercent.
		if (patch.Changed(x => x.DiscountPercent) && (patch.Current.DiscountPercent > 1 || patch.Current.DiscountPercent < 0)) throw new WorkBookMessageException(GetMessage(MessageEnum.DiscountPercent_out_of_range), MessageEnum.DiscountPercent_out_of_range);

		//Set UpdateResourceId and UpdateDate.
		patch.Current.UpdateResourceId = UserSession.UserId;
		// The stamps are set on Current before Execute so that they are written together with the
		// patched fields. After the patch runs, the item is read again by Id, so the caller gets
		// the stored row.
		patch.Current.UpdateDate = DateTime.UtcNow;

		//Execute.
		await patch.Execute(false);

		//Return SubscriptionCustomerItem.
		return await Db.SingleByIdAsync<SubscriptionCustomerItem>(patch.Current.Id);
	}

	/// <summary>
	/// Delete SubscriptionCustomer.
	/// </summary>
	/// <returns>The deleted SubscriptionCustomer.</returns>
	public async Task<SubscriptionCustomer> Post(SubscriptionCustomerDeleteRequest request)
	{
		//Get SubscriptionCustomer.
		SubscriptionCustomer subscriptionCustomer = await Get(new SubscriptionCustomerRequest { Id = request.Id });

		//Validate SubscriptionCustomerId is not being referenced.
		bool isReferenced = await Db.ExistsAsync(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>().Where(x => x.SubscriptionCustomerId == request.Id));
		// A single invoice carrying this SubscriptionCustomerId is enough to block the deletion,
		// and nothing is changed when it does.
		if (isReferenced) throw new WorkBookMessageException(GetMessage(MessageEnum.SubscriptionCustomerId_is_referenced), MessageEnum.SubscriptionCustomerId_is_referenced);

		//Update SubscriptionCustomer.
		Dictionary<string, string> patch = new Dictionary<string, string>
		{
			{ "Id", request.Id.ToString() },
			{ "Expired", "true" }
		};
		// Deletion is a soft delete. The string dictionary of Id and Expired "true" goes through
		// the customer Patch, and whatever that Patch returns is handed back as the deleted
		// customer.
		return await Patch(new SubscriptionCustomerPatchRequest { Patch = patch });
	}

	/// <summary>
	/// Delete SubscriptionCustomerItemSet.
	/// </summary>
	/// <returns>The deleted SubscriptionCustomerItem.</returns>
	public async Task<SubscriptionCustomerItem> Post(SubscriptionCustomerItemSetDeleteRequest request)
	{
		//Get SubscriptionCustomerItem.
		SubscriptionCustomerItem subscriptionCustomerItem = (await getSubscriptionCustomerItems(null, false, request.Id, false)).SingleOrDefault();
		// When no item matches the Id, nothing is written and null is returned instead of an
		// error.
		if (subscriptionCustomerItem != null)
		{
			//Get SubscriptionCustomer.
			await Get(new SubscriptionCustomerRequest { Id = subscriptionCustomerItem.SubscriptionCustomerId });

			//Update SubscriptionCustomerItem.
			subscriptionCustomerItem.Deleted = true;
			subscriptionCustomerItem.UpdateType = 3;
			subscriptionCustomerItem.UpdateResourceId = UserSession.UserId;
			subscriptionCustomerItem.UpdateDate = DateTime.UtcNow;
			// Only these four columns are written, filtered by the item's Id, so the other fields
			// loaded into the object are not saved back.
			await Db.UpdateOnlyFieldsAsync(subscriptionCustomerItem, sci => new { sci.Deleted, sci.UpdateType, sci.UpdateResourceId, sci.UpdateDate }, sci => sci.Id == subscriptionCustomerItem.Id);
		}

		//Return SubscriptionCustomerItem.
		return subscriptionCustomerItem;
	}
}
