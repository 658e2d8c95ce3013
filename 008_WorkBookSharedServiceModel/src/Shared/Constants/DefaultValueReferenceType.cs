namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What a dimension default value (DimensionJobDefault.ReferenceType) belongs to, as 015's DimensionService reads it:
	/// a client contact's default wins over the client's, the client's over the company's. The tree shows no stored
	/// values: own values.
	/// </summary>
	public enum DefaultValueReferenceType
	{
		Company = 1,
		Client = 2,
		ClientContact = 3,
		Subscription = 4,
		SubscriptionGroup = 5,
	}
}
