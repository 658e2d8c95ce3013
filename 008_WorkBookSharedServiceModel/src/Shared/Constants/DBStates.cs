namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The change kind a subscription customer item row records (SubscriptionCustomerItem.UpdateType), as 087's
	/// SubscriptionCustomerService.3 names it. Value from the tree: the same soft delete in SubscriptionCustomerService.ItemDelete
	/// writes 3.
	/// </summary>
	public enum DBStates
	{
		Deleted = 3
	}
}
