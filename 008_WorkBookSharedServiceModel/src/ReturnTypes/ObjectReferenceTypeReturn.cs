namespace WorkBook.Shared.ServiceModel.ReturnTypes
{
	/// <summary>
	/// Resource types a notification carries (ResourceUpdatedNotification.ResourceType). Customer is 3, as 061's
	/// CoreService.MaterialTypes sends the same customers with ResourceType = 3 (ResourceType.Client).
	/// </summary>
	public enum ObjectReferenceTypeReturn
	{
		Customer = 3
	}
}
