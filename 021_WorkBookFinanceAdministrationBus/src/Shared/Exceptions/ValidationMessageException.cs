/*
 * Carries a MessageEnum id and its parameter strings instead of text, and the base constructor
 * gets no message.
 */
using System;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.BusinessModel.Shared.Exceptions;

public class ValidationMessageException : Exception
{
	public MessageEnum MessageId { get; }

	public string[] Params { get; }

	public ValidationMessageException(MessageEnum messageId, params string[] messageValues)
	{
		MessageId = messageId;
		Params = messageValues;
	}
}
