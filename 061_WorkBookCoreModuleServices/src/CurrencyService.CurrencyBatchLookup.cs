/*
 * Looks up the currencies for a batch of requests by collecting each request's Id and fetching the
 * matching CurrencyDTO rows in a single call. A null batch throws, and an empty batch returns an
 * empty list without querying the database.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using ARSoft.Tools.Net.Dns;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.RestEngine.Exceptions;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Shared; (namespace held by no part)

namespace WorkBook.Core.Module.Services
{
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using ARSoft.Tools.Net.Dns;
    using WorkBook.Shared.DataAccess.Extensions;
    using WorkBook.Shared.ServiceModel.DTO.Core;

    public partial class CurrencyService
    {
        public async Task<List<CurrencyDTO>> Put(
            CurrencyRequest[] requests)
        {
            if (requests == null)
            {
                throw new ArgumentNullException(nameof(requests));
            }

            // An empty array ends here so that no lookup is issued with an empty Id list.
            if (requests.Count() < 1)
            {
                return new List<CurrencyDTO>();
            }

            // The Ids are passed on as they are, so duplicate Ids in the batch reach
            // WBSelectByIdsAsync unchanged.
            return await this.Db.WBSelectByIdsAsync<CurrencyDTO>(
                requests.Select(y => y.Id));
        }
    }
}
