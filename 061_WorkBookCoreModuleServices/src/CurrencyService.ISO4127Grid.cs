// ReSharper disable once CheckNamespace

namespace WorkBook.Core.Module.Services
{
    using System;
    using System.Collections.Generic;
    using System.Net.NetworkInformation;
    using System.Threading.Tasks;
    using ServiceStack;
    using ServiceStack.OrmLite;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.Requests.Core;

    public partial class CurrencyService
    {
        /// <summary>
        /// Callers must pass the AuthenticateV2 check. The Obsolete marker only flags the endpoint
        /// as beta and does not block calls to it.
        /// </summary>
        [AuthenticateV2]
        [Obsolete(
            "Not officially released yet, consider this endpoint as a beta functionality that may break/disappear at any time during our testing process.")]
        public async Task<List<ISO4127>> Get(
            ISO4127GridRequest request)
        {
            // Reads the whole ISO4127 table with no filter, because the request object is ignored.
            return await this.Db.SelectAsync<ISO4127>();
        }
    }
}
