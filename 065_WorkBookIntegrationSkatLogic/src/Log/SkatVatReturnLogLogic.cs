/*
 * Completes a VAT return log entry with the raw request, the raw response and the HTTP status,
 * then stores it through the repository.
 */
using System.Net;
using System.Threading.Tasks;
using WorkBook.Integration.Skat.DataAccess.Models;
using WorkBook.Integration.Skat.DataAccess.Repositories;

namespace WorkBook.Integration.Skat.Logic.Log
{
    public class SkatVatReturnLogLogic : ISkatVatReturnLogLogic
    {
        private readonly ISkatVatReturnLogRepository _skatVatReturnLogRepository;

        public SkatVatReturnLogLogic(ISkatVatReturnLogRepository skatVatReturnLogRepository)
        {
            _skatVatReturnLogRepository = skatVatReturnLogRepository;
        }

        /// <summary>
        /// Mutates the caller's entry before saving it. HttpStatusCode.OK is stored as "OK", and a
        /// code with no named member is stored as its number.
        /// </summary>
        public async Task Add(SkatVatReturnLogModel logEntry, string request, string response, HttpStatusCode statusCode)
        {
            logEntry.Request = request;
            logEntry.Response = response;
            logEntry.ResponseCode = statusCode.ToString();

            await _skatVatReturnLogRepository.Add(logEntry);
        }
    }
}
