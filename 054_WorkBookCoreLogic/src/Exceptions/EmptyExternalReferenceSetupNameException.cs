/*
 * Signals that an external reference setup was given a blank name, through a translatable message
 * with no arguments.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Core.Logic.Exceptions;

public class EmptyExternalReferenceSetupNameException : WorkBookMessageException
{
    public EmptyExternalReferenceSetupNameException() : base(new TranslatableMessage(MessageEnum.EmptyExternalReferenceSetupNameException)) { }
}
