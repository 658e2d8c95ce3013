/*
 * Returns a company's post specifications from the database, optionally narrowed by the Capitalize
 * flag, after first checking that the company exists.
 */
using ServiceStack;

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;

namespace WorkBook.FinanceAdministration.Module.Services.PostConfiguration
{
    [Authenticate]
    public partial class PostSpecificationService : WorkBookService
    {
        public async Task<List<PostSpecification>> Get(PostSpecificationsRequest request)
        {
            // An unknown company id throws a message exception instead of returning an empty list,
            // so callers can tell a missing company from one with no specifications.
            if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<Company>().Where(x => x.Id == request.CompanyId)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.CompanyDoesNotExist), MessageEnum.CompanyDoesNotExist);

            var query = Db.From<PostSpecification>()
                .Where(x => x.CompanyId == request.CompanyId);

            // With Capitalize left null, no filter is added and rows with either flag value are
            // returned.
            if (request.Capitalize.HasValue)
                query.Where(x => x.Capitalize == request.Capitalize.Value);

            return await Db.SelectAsync(query);
        }
    }
}
