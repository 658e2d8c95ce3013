/*
 * Deletes material group data rows and custom code records through OrmLite. The single material
 * group overload first checks that the row exists, then delegates to the batch overload, which
 * removes every listed id in one call. Both custom code deletes read the affected records before
 * removing them, so they can publish a "CustomCodeUpdated" delete message with each record's
 * references.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;

namespace WorkBook.Core.Module.Services
{
    public partial class CoreService : WorkBookService
    {
        public async Task<GenericBoolResponse> Delete(MaterialGroupDataDeleteRequest request)
        {
            // A missing id returns false here, because the batch overload would report true
            // whether or not any row matched.
            if (await Db.ExistsAsync<MaterialGroupData>(x => x.Id == request.Id))
            {
                return await Delete(new[] { request });
            }

            return new GenericBoolResponse { Value = false };
        }

        public async Task<GenericBoolResponse> Delete(params MaterialGroupDataDeleteRequest[] requests)
        {
            // An empty array throws as well as null.
            if (requests == null || requests.IsEmpty())
            {
                throw new ArgumentNullException(nameof(requests));
            }

            // Ids with no matching row are ignored, and the result is still true.
            await Db.DeleteByIdsAsync<MaterialGroupData>(requests.Select(x => x.Id));

            return new GenericBoolResponse { Value = true };
        }

        public async Task<bool> Delete(CustomCodeRequest request)
        {
            // The record is loaded first because its reference type and id are needed after the
            // row is gone.
            var code = await Get(new CustomCodeRequest { Id = request.Id });
            
            if (code == null)
            {
                return false;
            }
            
            // This is awaited before the delete, so if it throws, the record stays.
            await CheckCustomCode(code.ReferenceType, code.ReferenceId);
            await Db.DeleteAsync<Shared.ServiceModel.DTO.Core.CustomCode.CustomCode>(x => x.Id == request.Id);
            SendToChannel("CustomCodeUpdated", new { request.Id, code.ReferenceType, code.ReferenceId, Action = "Delete" });
            
            return true;
        }

        public async Task<bool> Delete(CustomCodesDeleteRequest request)
        {
            // The request is rejected before any query runs.
            if (request.ReferenceId == null && request.ReferenceType == null && request.CodeId == null)
            {
                throw new Shared.ServiceModel.Exceptions.WorkBookServerException("At least one parameter must be provided");
            }

            var expression = await GetCustomCodeSqlExpression(request);
            // Matching rows are read before the delete so the notification can carry them.
            var codes = await Db.WBSelectAsync(expression);
            await Db.ParameterizeDeleteAsync(expression, false);

            // One message covers the whole batch and is sent even when nothing matched.
            SendToChannel("CustomCodeUpdated",
                codes.Select(x => new { x.Id, x.ReferenceType, x.ReferenceId, Action = "Delete" }));
            
            return true;
        }
    }
}
