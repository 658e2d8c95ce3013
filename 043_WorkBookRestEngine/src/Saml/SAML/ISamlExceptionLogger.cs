/*
 * Declares a contract for logging a SamlException.
 */
using ComponentSpace.Saml2.Exceptions;
using Microsoft.Extensions.Logging;

namespace WorkBook.RestEngine.Saml.SAML;

public interface ISamlExceptionLogger
{
    public void LogSamlException(SamlException exception);
}
