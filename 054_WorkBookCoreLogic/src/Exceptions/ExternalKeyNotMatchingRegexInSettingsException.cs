/*
 * Raised when a key checked from the setup settings does not match the verification regex; the
 * message takes no arguments.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Core.Logic.Exceptions;

public class ExternalKeyNotMatchingRegexInSettingsException : WorkBookMessageException
{
    public ExternalKeyNotMatchingRegexInSettingsException() : base(new TranslatableMessage(MessageEnum.ExternalReferenceValueNotMatchingVerificationRegexInSetupException)) { }
}
