/*
 * An exception whose validation message serves both as the base Message and as the read-only
 * ValidationError.
 */
using System;

namespace WorkBook.FinanceAdministration.BusinessModel.Shared.Exceptions;

public class ValidationException :
		Exception
{
	public string ValidationError { get; }

	public ValidationException(string validationErrorMessage) : base(validationErrorMessage)
	{
		ValidationError = validationErrorMessage;
	}
}
