/*
 * Describes an HMRC HTTP failure. Either it comes from a non-success response with a status and
 * body, or it wraps a transport failure whose status may be null and whose body is empty.
 */
using System;
using System.Net;
using System.Net.Http;

namespace WorkBook.Shared.Web;

public class HmrcHttpException : Exception
{
    private readonly string _responseBody;

    public HmrcHttpException(
        HttpStatusCode statusCode,
        string responseBody)
    {
        ResponseStatusCode = statusCode;
        _responseBody = responseBody;
    }

    public HmrcHttpException(HttpRequestException ex) : base(ex.Message, ex)
    {
        ResponseStatusCode = ex.StatusCode;
        _responseBody = string.Empty;
    }

    public HttpStatusCode? ResponseStatusCode { get; private set; }

    public string ResponseBody => _responseBody;
}
