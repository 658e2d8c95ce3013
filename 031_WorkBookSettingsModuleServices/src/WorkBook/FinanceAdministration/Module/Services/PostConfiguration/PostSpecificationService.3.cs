/*
 * Reads, creates and deletes post specifications, with every request first checked against the
 * caller's access to the owning company. Creation inserts the row and then runs a company-settings
 * stored procedure inside one transaction delegate, turning SQL Server's duplicate-key error 2601
 * into a user message. Deletion is refused while customer types, jobs or posting dimensions still
 * refer to the id; otherwise the specification's account rows are removed, then the specification
 * itself.
 */
using Microsoft.Data.SqlClient;
using ServiceStack.OrmLite;
using ServiceStack;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
// using WorkBook.FinanceAdministration.BusinessLogic; (namespace held by no part)
// using WorkBook.FinanceAdministration.DataAccess; (held by 018, which this part does not reference; nothing of it is used here)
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
            // A missing id yields null, which is returned without any access check.
            var postSpecification = await Db.SingleByIdAsync<PostSpecification>(request.Id);
            if (postSpecification != null)
                await CheckAccess(postSpecification.CompanyId, CompanyEmployeeAccess.AccessLevel);

            return postSpecification;
        }

        public async Task<bool> Post(PostSpecificationCreateRequest request)
        {
            await CheckAccess(request.CompanyId, CompanyEmployeeAccess.AccessLevel);

            var newSpecification = new PostSpecification() { Title = request.Title, CompanyId = request.CompanyId };
            long id = 0;
            await CreateTransactionAsync(async () =>
            {
                try
                {
                    id = await Db.InsertAsync(newSpecification, true);

                    // The procedure runs only after a successful insert, within the same
                    // transaction delegate.
                    using (var q = Db.SqlProc("FinBasicUpdCompSettings", new { UserId = UserSession.UserId, CompanyId = request.CompanyId })) await q.ExecuteNonQueryAsync();
                }
                catch (SqlException e) when (e.Number == 2601)
                {
                    // The duplicate message's placeholder is filled with the submitted title.
                    throw new WorkBookMessageException(GetMessage(MessageEnum.BaseEditModelDuplicate).Replace("¤T1¤", newSpecification.Title), MessageEnum.BaseEditModelDuplicate);
                }
            });

            return true;
        }

        public async Task<bool> Delete(PostSpecificationDeleteRequest request)
        {
            await CheckAccess(request.CompanyId, CompanyEmployeeAccess.AccessLevel);

            var existing = await Db.SingleByIdAsync<PostSpecification>(request.Id);
            if (existing != null)
                await CheckAccess(existing.CompanyId, CompanyEmployeeAccess.AccessLevel);

            await CreateTransactionAsync(async () =>
            {
                // A customer type that uses the id as either its billable or its non-billable
                // specification blocks the delete.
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

                // Account rows go first so no rows are left pointing at a deleted specification;
                // an unknown id deletes nothing.
                await Db.DeleteAsync(Db.From<PostSpecificationAccount>().Where(x => x.PostSpecificationId == request.Id));
                await Db.DeleteAsync(Db.From<PostSpecification>().Where(x => x.Id == request.Id));
            });

            // Failures surface as exceptions, so success is always reported as true.
            return true;
        }
    }
}
