/*
 * Signals that another external reference setup already uses the requested name; the message takes
 * no arguments.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Core.Logic.Exceptions;

public class ExternalReferenceSetupNameInUseException : WorkBookMessageException
{
	public ExternalReferenceSetupNameInUseException() : base(new TranslatableMessage(MessageEnum.ExternalReferenceSetupNameInUseException)) { }
}
