using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Utility.Abstractions;
using System.Linq;

namespace WorkBook.FinanceAdministration.Module.Extensions;

/// <summary>
/// Turns a Result into either its value or a WorkBook exception.
/// </summary>
public static class ResultFinanceExtensions
{
    /// <summary>
    /// Method GetValue with help from extension <see cref="ThrowIfError{T}" /> change to handle errors thrown inside a serivce class / method.
    /// </summary>
    public static T GetValue<T>(this Result<T> result, IMessageProvider messageProvider)
    {
        result.ThrowIfError(messageProvider);
        return result.Value;
    }
    
    /// <summary>
    /// This method will throw the right exception derived from the client.
    /// </summary>
    /// <exception cref="WorkBookServerException"></exception>
    /// <exception cref="WorkBookMessageException"></exception>
    public static void ThrowIfError<T>(this Result<T> result, IMessageProvider messageProvider)
    {
        if (!result.IsError) return;
        // Without a message id the plain error details go into a server exception.
        if (!result.MessageExceptionIdExists()) throw new WorkBookServerException(result.ErrorDetailsPlain);
        // With a message id, the id is cast to MessageEnum and the error details become the
        // arguments for the localized text.
        throw new WorkBookMessageException(messageProvider.GetMessage((MessageEnum)result.MessageExceptionId, result.ErrorDetails.ToArray()), (MessageEnum)result.MessageExceptionId);
    }
}
