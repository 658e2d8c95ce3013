namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Where a customer subscription takes its invoice recipient address from (SubscriptionCustomer.RecipientAddressSource,
	/// wbEnum AddressSource). A new customer subscription takes the customer's address: 1, the value 087's other version
	/// of the same add (SubscriptionCustomerService.CustomerAdd) writes.
	/// </summary>
	public enum RecipientAddressSource
	{
		Customer = 1
	}
}
