/*
 * Raised when matching an entered external key against the setup's regex runs past the time limit;
 * the message has no arguments.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Core.Logic.Exceptions;

public class ExternalReferenceRegexValidationTimeoutInDataEntryException : WorkBookMessageException
{
    public ExternalReferenceRegexValidationTimeoutInDataEntryException() : base(new TranslatableMessage(MessageEnum.ExternalReferenceVerificationRegexTimeoutInDataEntryException)) { }
}
