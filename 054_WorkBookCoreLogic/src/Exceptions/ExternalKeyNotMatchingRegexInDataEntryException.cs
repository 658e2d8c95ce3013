/*
 * Raised when an entered external key fails its setup's verification regex; the pattern goes into
 * the translatable message.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Core.Logic.Exceptions;

public class ExternalKeyNotMatchingRegexInDataEntryException : WorkBookMessageException
{
    public ExternalKeyNotMatchingRegexInDataEntryException(string regexPattern) : base(new TranslatableMessage(MessageEnum.ExternalReferenceValueNotMatchingVerificationRegexInDataEntryException, regexPattern)) { }
}
