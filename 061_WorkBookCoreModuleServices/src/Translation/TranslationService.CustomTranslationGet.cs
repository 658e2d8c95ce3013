/*
 * Loads one custom translation by record id for an authenticated caller: a Customer join on
 * CustomerId goes to the shared query builder, the query is narrowed to one RecId, and a single
 * row is read asynchronously.
 */
using System.Collections.Generic;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;

namespace WorkBook.Core.Module.Services.Translation
{
    // Service Internal Unique Name: "CustomTranslation"

    [ServiceStack.Authenticate]
    public partial class TranslationService : WorkBookService
    {
        public async System.Threading.Tasks.Task<CustomTranslation> Get(WorkBook.Shared.ServiceModel.Requests.Core.Translation.CustomTranslationRequest request)
        {
            List<ServiceStack.OrmLite.SqlJoin<CustomTranslation, Customer>> joins = new List<ServiceStack.OrmLite.SqlJoin<CustomTranslation, Customer>>
            {
                new ServiceStack.OrmLite.SqlJoin<CustomTranslation, Customer>((ct, c) => ct.CustomerId == c.Id)
            };

            ServiceStack.OrmLite.SqlExpression<CustomTranslation> expression = this.GetCustomTranslationsForTempoExpression(joins);

            // The raw clause names the ct alias, so the built query must use that alias for
            // CustomTranslation; the id is bound through the Id parameter, not spliced into the
            // SQL.
            expression.UnsafeWhere("ct.RecId = @Id");
            expression.Params.Add(new ServiceStack.OrmLite.OrmLiteDataParameter(){DbType = System.Data.DbType.Int32, ParameterName = "Id", Value = request.Id});

            // SingleAsync gives null when no row has this id.
            return await ServiceStack.OrmLite.OrmLiteReadExpressionsApiAsync.SingleAsync(this.Db, expression);
        }
    }
}
