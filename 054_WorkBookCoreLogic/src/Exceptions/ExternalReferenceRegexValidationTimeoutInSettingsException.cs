/*
 * Raised when regex matching runs past the time limit during a settings-side key check; the
 * message has no arguments.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Core.Logic.Exceptions;

public class ExternalReferenceRegexValidationTimeoutInSettingsException : WorkBookMessageException
{
    public ExternalReferenceRegexValidationTimeoutInSettingsException() : base(new TranslatableMessage(MessageEnum.ExternalReferenceVerificationRegexTimeoutInSetupException)) { }
}
