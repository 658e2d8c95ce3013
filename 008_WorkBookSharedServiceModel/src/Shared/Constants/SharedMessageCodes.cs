namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Message codes the services cast to MessageEnum: RequestIsInvalid is the common invalid request message.
	/// </summary>
	public enum SharedMessageCodes
	{
		RequestIsInvalid = MessageEnum.Common_InvalidRequestMessage
	}
}
