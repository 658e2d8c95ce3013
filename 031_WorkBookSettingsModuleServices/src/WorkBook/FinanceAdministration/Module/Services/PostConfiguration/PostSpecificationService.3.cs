using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite;
using ServiceStack;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
// using WorkBook.FinanceAdministration.BusinessLogic; (namespace held by no part)
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Exceptions;

#pragma warning disable CS0618 // Type or member is obsolete

namespace WorkBook.FinanceAdministration.Module.Services.PostConfiguration
{
    [Authenticate]
    public partial class PostSpecificationService : WorkBookService
    {
        public async Task<PostSpecification> Get(PostSpecificationRequest request)
        {
            var postSpecification = await Db.SingleByIdAsync<PostSpecification>(request.Id);

            return postSpecification;
        }

        public async Task<List<PostSpecification>> Get(PostSpecificationsRequest request)
        {
            var q = Db.From<PostSpecification>();
            if (request.Keyword.IsNotEmpty())
                q.WhereContains(postSpecification => postSpecification.Title, request.Keyword);

            var postSpecifications = await Db.WBLoadListAsync(q);
            var postSpecificationCo = await Db.LoadSelectAsync<PostSpecificationAccount>(x => Sql.In(x.PostSpecificationId, postSpecifications.Ids()));
            foreach ( var o in postSpecifications ) o.Organizations = postSpecificationCo.Where(v => v.PostSpecificationId == o.Id).Ids();

            var id = request.Id == 0 ? postSpecifications.Select(c => (int?)c.Id).FirstOrDefault() : request.Id;
            if (request.Clear || postSpecifications.Count == 0)
                this.RemoveItems(nameof(PostSpecification));
            else
                this.AddItems(nameof(PostSpecification), id);

            return postSpecifications;
        }

        public async Task<bool> Put(PostSpecificationUpdateRequest request)
        {
            await CheckAccess(request.CompanyId);

            var patch = request as IPatchDataObject<PostSpecification>;

            if (!patch.Patch.Any((x) => x.Column == nameof(PostSpecification.Title)))
                throw this.MessageException(MessageEnum.BasePatchInvalidRequest, nameof(PostSpecification.Title));

            var existing = await Db.SingleByIdAsync<PostSpecification>(patch.Data.Id);
            if (existing != null)
                await CheckAccess(existing.CompanyId);

            await CreateTransactionAsync(async () =>
            {
                await Db.UpdateOnlyAsync(patch.Data, patch.Patch.Fields());
            });

            return true;
        }

        public async Task<bool> Post(PostSpecificationCreateRequest request)
        {
            await CheckAccess(request.CompanyId);

            var newSpecification = new PostSpecification() { Title = request.Title, CompanyId = request.CompanyId };
            long id = 0;
            await CreateTransactionAsync(async () =>
            {
                try
                {
                    id = await Db.InsertAsync(newSpecification, true);

                    using (var q = Db.SqlProc("FinBasicUpdCompSettings", new { UserId = UserSession.UserId, CompanyId = request.CompanyId })) await q.ExecuteNonQueryAsync();
                }
                catch (SqlException e) when (e.Number == 2601)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.BaseEditModelDuplicate).Replace("¤T1¤", newSpecification.Title), MessageEnum.BaseEditModelDuplicate);
                }
            });

            return true;
        }

        public async Task<bool> Delete(PostSpecificationDeleteRequest request)
        {
            await CheckAccess(request.CompanyId);

            var existing = await Db.SingleByIdAsync<PostSpecification>(request.Id);
            if (existing != null)
                await CheckAccess(existing.CompanyId);

            await CreateTransactionAsync(async () =>
            {
                if (await Db.ExistsAsync(Db.WBFrom<CompanyCustomerType>()
                .Where(x => x.BillableSpecificationId == request.Id))
                || await Db.ExistsAsync(Db.WBFrom<CompanyCustomerType>()
                .Where(x => x.NonBillableSpecificationId == request.Id)))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FinPostSpecUsedAsBillAcc), MessageEnum.FinPostSpecUsedAsBillAcc);
                }

                if (await Db.ExistsAsync(Db.WBFrom<Shared.ServiceModel.DTO.Job.Job>().Where(x => x.PostSpecId == request.Id)))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.FinPostSpecUsedAsJobAcc), MessageEnum.FinPostSpecUsedAsJobAcc);
                }

                if (await Db.ExistsAsync(Db.WBFrom<FinancePostingConfigurationDimension>().Where(x => x.FinancePostingConfigurationId == request.Id)))
                {
                    throw MessageException(MessageEnum.FinPosConfigDimencionDelInfo);
                }

                await Db.DeleteAsync(Db.From<PostSpecificationAccount>().Where(x => x.PostSpecificationId == request.Id));
                await Db.DeleteAsync(Db.From<PostSpecification>().Where(x => x.Id == request.Id));
            });

            return true;
        }

        public async Task<bool> Delete(FinancePostingConfigurationDimensionDeleteRequest request)
        {
            var item = await Get(new FinancePostingConfigurationDimensionRequest() { Id = request.Id });
            if (item == null) return true;

            await CheckAccess(item.CompanyId);
            await CreateTransactionAsync(async () =>
            {
                await Db.DeleteByIdAsync<FinancePostingConfigurationDimension>(request.Id);
            });

            return true;
        }
    }
}
