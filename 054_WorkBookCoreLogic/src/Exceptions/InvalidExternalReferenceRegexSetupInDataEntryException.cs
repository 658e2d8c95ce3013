/*
 * Raised during data entry when the setup's verification regex cannot be parsed; the translatable
 * message takes no arguments.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Core.Logic.Exceptions;

public class InvalidExternalReferenceRegexSetupInDataEntryException : WorkBookMessageException
{
    public InvalidExternalReferenceRegexSetupInDataEntryException() : base(new TranslatableMessage(MessageEnum.InvalidExternalReferenceVerificationRegexInDataEntryException)) { }
}
