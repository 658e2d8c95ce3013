/*
 * Deletes the parts of a new job template, and the whole template with its linked rows. Every
 * handler first calls CheckAccessToSettings with the user's group and throws the permission error
 * when it returns false. Each part is deleted by its Id. The full template delete clears the rows
 * that reference the template by NewJobRequestId, detaches the customers that use it, and removes
 * the template row last.
 */
using ServiceStack;
using System.Data;
using System.Threading.Tasks;
using WorkBook.RestEngine;
// using WorkBook.Settings.Logic.ErrorHandling; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.Module.Services.Jobs
{
    [Authenticate]
    public partial class ContactNewJobService : WorkBookService
    {
        /// <summary>
        /// Deletes the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        public async Task Delete(ContactNewJobTemplateCompanyRequest request)
        {
            // The permission check comes before any read or delete, so a caller without settings
            // access changes nothing.
            if (!await CheckAccessToSettings(userContext.UserGroupId ?? null, true))
                throw ErrorHandler.HandleUserPermission();

            // An Id that matches no row deletes nothing and does not throw here.
            await Db.DeleteByIdAsync<ContactNewJobCompany>(request.Id);
        }

        /// <summary>
        /// Deletes the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        public async Task Delete(ContactNewJobTemplateDimensionRequest request)
        {
            if (!await CheckAccessToSettings(userContext.UserGroupId ?? null, true))
                throw ErrorHandler.HandleUserPermission();

            // The dimension is loaded first and deleted only when found, so an unknown Id returns
            // without error.
            var result = await Db.SingleByIdAsync<ContactNewJobDimension>(request.Id);
            if (result != null)
            {
                await Db.DeleteByIdAsync<ContactNewJobDimension>(request.Id);
            }
        }

        /// <summary>
        /// Deletes the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        public async Task Delete(ContactNewJobTemplateJobTypeRequest request)
        {
            if (!await CheckAccessToSettings(userContext.UserGroupId ?? null, true))
                throw ErrorHandler.HandleUserPermission();

            await Db.DeleteByIdAsync<ContactNewJobType>(request.Id);
        }

        /// <summary>
        /// Deletes the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        public async Task Delete(ContactNewJobTemplateProjectRequest request)
        {
            if (!await CheckAccessToSettings(userContext.UserGroupId ?? null, true))
                throw ErrorHandler.HandleUserPermission();

            await Db.DeleteByIdAsync<ContactNewProject>(request.Id);
        }

        /// <summary>
        /// Deletes the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        public async Task Delete(ContactNewJobTemplateCustomCodeRequest request)
        {
            if (!await CheckAccessToSettings(userContext.UserGroupId ?? null, true))
                throw ErrorHandler.HandleUserPermission();

            await Db.DeleteByIdAsync<ContactNewCustomCode>(request.Id);
        }

        /// <summary>
        /// Deletes the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        public async Task Delete(NewJobTemplateDepartmentRequest request)
        {
            // This handler takes NewJobTemplateDepartmentRequest but deletes from the
            // ContactNewDepartment table.
            if (!await CheckAccessToSettings(userContext.UserGroupId ?? null, true))
                throw ErrorHandler.HandleUserPermission();

            await Db.DeleteByIdAsync<ContactNewDepartment>(request.Id);
        }

        /// <summary>
        /// Deletes a template as a series of separate awaited statements with no transaction around
        /// them. If one step fails, the steps before it stay applied and the ones after it do not
        /// run.
        /// </summary>
        public async Task Delete(ContactNewJobTemplateRequest request)
        {
            if (!await CheckAccessToSettings(userContext.UserGroupId ?? null, true))
                throw ErrorHandler.HandleUserPermission();

            // Each linked table is cleared by NewJobRequestId in one parameterized delete,
            // whatever the number of matching rows, including none.
            var sqlExpressionCompany = Db.From<ContactNewJobCompany>();
            sqlExpressionCompany.Where(x => x.NewJobRequestId == request.Id);
            await Db.ParameterizeDeleteAsync<ContactNewJobCompany>(sqlExpressionCompany);

            var sqlExpressionDimension = Db.From<ContactNewJobDimension>();
            sqlExpressionDimension.Where(x => x.NewJobRequestId == request.Id);
            await Db.ParameterizeDeleteAsync<ContactNewJobDimension>(sqlExpressionDimension);

            var sqlExpressionJobType = Db.From<ContactNewJobType>();
            sqlExpressionJobType.Where(x => x.NewJobRequestId == request.Id);
            await Db.ParameterizeDeleteAsync<ContactNewJobType>(sqlExpressionJobType);

            // Customers are kept, not deleted. Their NewJobRequestId is set to null so they no
            // longer point at this template. After this, they are no longer found by the client
            // companies lookup that joins through that column.
            var sqlExpressionCustomer = Db.From<Customer>();
            sqlExpressionCustomer.Where(x => x.NewJobRequestId == request.Id);
            await Db.ParameterizeUpdateAsync(new { NewJobRequestId = default(int?) }, sqlExpressionCustomer);

            var sqlExpressionProject = Db.From<ContactNewProject>();
            sqlExpressionProject.Where(x => x.NewJobRequestId == request.Id);
            await Db.ParameterizeDeleteAsync<ContactNewProject>(sqlExpressionProject);

            var sqlExpressionNewCustomCode = Db.From<ContactNewCustomCode>();
            sqlExpressionNewCustomCode.Where(x => x.NewJobRequestId == request.Id);
            await Db.ParameterizeDeleteAsync<ContactNewCustomCode>(sqlExpressionNewCustomCode);

            var sqlExpressionNewDepartment = Db.From<ContactNewDepartment>();
            sqlExpressionNewDepartment.Where(x => x.NewJobRequestId == request.Id);
            await Db.ParameterizeDeleteAsync<ContactNewDepartment>(sqlExpressionNewDepartment);

            // The template row itself goes last, after every company, dimension, job type,
            // project, custom code and department row that references it has been deleted and
            // every customer has been detached.
            await Db.DeleteByIdAsync<ContactNewJob>(request.Id);
        }
    }
}
