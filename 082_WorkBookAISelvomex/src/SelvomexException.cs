/*
 * Base exception for failed chat service calls, keeping the HTTP status and the reply body.
 */
using System.Net;

namespace WorkBook.AI.Selvomex;

public class SelvomexException(string message, HttpStatusCode status, string details) : Exception(message)
{
    public HttpStatusCode Status { get; set; } = status;
    public string Details { get; set; } = details;
}
