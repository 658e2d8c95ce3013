/*
 * Declares how one request, its response and its HTTP status are stored against a log entry.
 */
using System.Net;

using WorkBook.Integration.Skat.DataAccess.Models;

namespace WorkBook.Integration.Skat.Logic.Log
{
    public interface ISkatVatReturnLogLogic
    {
        Task Add(SkatVatReturnLogModel logEntry, string request, string response, HttpStatusCode statusCode);
    }
}
