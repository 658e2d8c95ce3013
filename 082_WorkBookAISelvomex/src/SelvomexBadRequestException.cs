/*
 * Signals an HTTP 400 reply from the chat service, with the reply body as details.
 */
namespace WorkBook.AI.Selvomex;

using System.Net;

public class SelvomexBadRequestException(string message, string details) : SelvomexException(message, HttpStatusCode.BadRequest, details)
{
}
