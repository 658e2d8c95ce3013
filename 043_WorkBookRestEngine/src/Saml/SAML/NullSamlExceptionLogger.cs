/*
 * Discards every SAML exception; Configure uses it when given no logger.
 */
using ComponentSpace.Saml2.Exceptions;

namespace WorkBook.RestEngine.Saml.SAML;

internal class NullSamlExceptionLogger : ISamlExceptionLogger
{
    public void LogSamlException(SamlException exception) { }
}
