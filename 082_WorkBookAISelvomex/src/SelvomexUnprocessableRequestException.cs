/*
 * Signals an HTTP 422 reply from the chat service, with the reply body as details.
 */
using System.Net;

namespace WorkBook.AI.Selvomex;

public class SelvomexUnprocessableRequestException(string message, string details)
    : SelvomexException(message, HttpStatusCode.UnprocessableEntity, details)
{
}
