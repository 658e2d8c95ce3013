/*
 * Raised when a verification regex cannot be parsed, both when a setup is saved and during
 * settings-side key checks.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Core.Logic.Exceptions;

public class InvalidExternalReferenceRegexSetupInSettingsException : WorkBookMessageException
{
    public InvalidExternalReferenceRegexSetupInSettingsException() : base(new TranslatableMessage(MessageEnum.InvalidExternalReferenceVerificationRegexInSetupException)) { }
}
