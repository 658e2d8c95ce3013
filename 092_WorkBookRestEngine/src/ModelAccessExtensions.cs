using System.Data;
using System.Reflection;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.RestEngine
{
    /// <summary>
    /// Loads a row for a handler and checks the user's access through the row it belongs to, as 087's bank service
    /// calls it (Db.GetModelAndCheckForAccess&lt;Bank, BankReconciliation, BankReconciliationPatchRequest&gt;(this, id)).
    /// </summary>
    public static class ModelAccessExtensions
    {
        /// <summary>
        /// Reads TModel by id, follows its foreign key to TParent (the property marked
        /// [ForeignKeyInformation(typeof(TParent))]) and checks finance access to the parent's company.
        /// A missing model or parent is reported as a record not found (TRequest is the request the check serves).
        /// </summary>
        public static async Task<TModel> GetModelAndCheckForAccess<TParent, TModel, TRequest>(this IDbConnection db, WorkBookService service, int id)
            where TParent : ShouldSerializeFields
        {
            var model = await db.SingleByIdAsync<TModel>(id);
            if (model == null)
                throw NotFound(service, id);

            var parentKey = typeof(TModel).GetProperties()
                .First(p => p.GetCustomAttribute<ForeignKeyInformationAttribute>()?.ForeignKeyInformation == typeof(TParent));
            var parentId = parentKey.GetValue(model);
            var parent = parentId == null ? null : await db.SingleByIdAsync<TParent>(parentId);
            if (parent == null)
                throw NotFound(service, parentId ?? 0);

            await service.CheckAccessToFinance(parent.GetCompanyId());
            return model;
        }

        private static WorkBookMessageException NotFound(WorkBookService service, object id) =>
            new WorkBookMessageException(service.GetMessage(MessageEnum.BackendGeneral_Construct_RecordNotFound_1).Replace("¤T1¤", id.ToString()),
                MessageEnum.BackendGeneral_Construct_RecordNotFound_1);
    }
}
