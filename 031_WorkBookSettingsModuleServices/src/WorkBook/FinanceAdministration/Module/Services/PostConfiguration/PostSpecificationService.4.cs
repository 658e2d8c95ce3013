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
            if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<Company>().Where(x => x.Id == request.CompanyId)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.CompanyDoesNotExist), MessageEnum.CompanyDoesNotExist);

            var query = Db.From<PostSpecification>()
                .Where(x => x.CompanyId == request.CompanyId);

            if (request.Capitalize.HasValue)
                query.Where(x => x.Capitalize == request.Capitalize.Value);

            return await Db.SelectAsync(query);
        }

        public async Task<PostSpecificationAccount?> Get(PostSpecificationAccountRequest request)
        {
            var postSpecificationAccount = await Db.SingleByIdAsync<PostSpecificationAccount>(request.Id);
            if (postSpecificationAccount != null)
            {
                var postSpecification = await Db.SingleByIdAsync<PostSpecification>(postSpecificationAccount.PostSpecificationId);
                if (postSpecification != null)
                {
                    await CheckAccessToFinance(postSpecification.CompanyId, true);
                    return postSpecificationAccount;
                }
            }

            return null;
        }

        public async Task<List<PostSpecificationAccount>> Get(PostSpecificationAccountsRequest request)
        {
            var query = Db.From<PostSpecificationAccount>()
                .Join<PostSpecification>((x, y) => x.PostSpecificationId == y.Id)
                .Join<PostSpecification, EmployeeCompany>((postSpec, access) => postSpec.CompanyId == access.CompanyId
                                                                                 && access.EmployeeId == UserSession.UserId
                                                                                 && access.AllowFinance == true)
                .Where(x => x.PostSpecificationId == request.PostSpecificationId);

            return await Db.SelectAsync(query);
        }

        public async Task<FinancePostingConfigurationDimension> Get(FinancePostingConfigurationDimensionRequest request)
        {
            return await Db.SingleByIdAsync<FinancePostingConfigurationDimension>(request.Id);
        }

        public async Task<List<FinancePostingConfigurationDimension>> Get(FinancePostingConfigurationDimensionsRequest[] requests)
        {
            // Because of multiple requests and we need the individual result of each request, we need to collect them in a list
            var resultList = new List<FinancePostingConfigurationDimension>();

            foreach (var request in requests)
            {
                // Get all FinancePostingConfigurationDimensionIds available based on the dimension request.
                var financePostingConfigurationDimensionIds = await Db.ColumnAsync<int>(Db.From<FinancePostingConfigurationDimension>()
                    .Select(dim => new
                    {
                        dim.Id
                    })
                    .Where(dim => dim.FinancePostingConfigurationId == request.FinancePostingConfigurationId
                        && dim.Index == request.Index
                        && dim.DimensionType == request.DimensionType
                        && dim.DimensionId == request.DimensionId));

                // For all found finance posting configuration dimension ids, collect the records one by one, as SqLite is not able to handle array of ids using the traditional approach with a WHERE IN clause
                if (financePostingConfigurationDimensionIds is { Count: > 0 })
                {
                    foreach (var financePostingConfigurationDimensionId in financePostingConfigurationDimensionIds)
                    {
                        var configurationDimensions = await Db.LoadSelectAsync(Db.From<FinancePostingConfigurationDimension>()
                        .Where(dim => dim.Id == financePostingConfigurationDimensionId));

                        if (configurationDimensions?.Count > 0)
                        {
                            resultList.Add(configurationDimensions.FirstOrDefault());
                        }

                    }
                }
            }

            return resultList;
        }
    }
}
