/*
 * Returns one translation row by record id. It builds the query for the requested source language,
 * narrows it to the llb alias's RecId through a bound Id parameter, and reads a single row
 * asynchronously, or null when none matches.
 */
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;

namespace WorkBook.Core.Module.Services.Translation
{
    // Service Internal Unique Name: "Translation"
    public partial class TranslationService : WorkBookService
    {
        public async Task<TranslationDTO> Get(TranslationRequest request)
        {
            SqlExpression<TranslationDTO> expression = GetTranslationExpression(request.SourceLCID);

            expression.UnsafeWhere("llb.RecId = @Id");
            expression.Params.Add(new OrmLiteDataParameter(){DbType = System.Data.DbType.Int32, ParameterName = "Id", Value = request.Id});

            return await Db.SingleAsync(expression);
        }
    }
}
