using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;

namespace WorkBook.Core.DataAccess
{
    public partial class FrontendTranslationsDbContext
    {
        /// <summary>
        /// The frontend's texts in one language: the language layers of the application elements' texts (object type 23,
        /// through TranslationHtml, as 061's element translations join them) with their basic translation in the
        /// language (a layer with no translation row in it is left out, as there); the page overload narrows it on
        /// TranslationHtml.ApplicationElementId.
        /// </summary>
        private SqlExpression<LanguageLayer> FrontendTranslationExpression(int? languageId)
        {
            var lcid = validateLanguage(languageId);

            return _dbConnector.Db.From<LanguageLayer>()
                .Join<LanguageLayer, TranslationHtml>((ll, th) => ll.ObjectId == th.TranslationHtmlReferenceId)
                .Join<LanguageLayer, LanguageLayerBasic>((ll, llb) => llb.LanguageLayerId == ll.Id)
                .Where<LanguageLayer>(ll => ll.ObjectType == (int)ObjectTypeEnums.TranslationHtmlRef)
                .And<LanguageLayerBasic>(llb => llb.LCID == lcid)
                .Select<LanguageLayer, LanguageLayerBasic>((ll, llb) => new
                {
                    LanguageLayerId = ll.Id,
                    Translation = llb.Translation
                });
        }
    }
}
