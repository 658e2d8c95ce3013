/*
 * Supplies the base translation query for a source language id by passing it straight to
 * GetTranslationsForTempoExpression and returning that query as is.
 */
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;

namespace WorkBook.Core.Module.Services.Translation
{
    // Service Internal Unique Name: "Translation"

    public partial class TranslationService
    {
        private ServiceStack.OrmLite.SqlExpression<TranslationDTO> GetTranslationExpression(int sourceLCID)
        {
            return GetTranslationsForTempoExpression(sourceLCID);
        }
    }
}
