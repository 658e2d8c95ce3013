/*
 * Reads frontend translation text and its last change time from the language tables through
 * OrmLite. Both FrontendTranslations overloads start from the same FrontendTranslationExpression
 * query, and the page overload adds a filter on top. LastModifiedDate first resolves a missing
 * language through validateLanguage, which reads a system variable from the database
 * configuration.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.Core.DataAccess
{
    public partial class FrontendTranslationsDbContext : IFrontendTranslationsDbContext
    {
        private readonly IDbConnector _dbConnector;
        private readonly IDateTimeProvider _dateTimeProvider;
        private IConfigurationFromDbGetter _configurationFromDb;

        public FrontendTranslationsDbContext(IDbConnector dbConnector, IConfigurationFromDbGetter configurationFromDb, IDateTimeProvider dateTimeProvider)
        {
            _dbConnector = dbConnector;
            _dateTimeProvider = dateTimeProvider;
            _configurationFromDb = configurationFromDb;
        }

        public async Task<DateTime> LastModifiedDate(int? languageId)
        {
            // MAX over no matching rows gives NULL, and then the current UTC time is returned
            // instead. So a language without rows always looks freshly changed.
            return (await _dbConnector.Db.ScalarAsync<DateTime?>("SELECT MAX(CHANGED_DATE) FROM LANGUAGE_LAYER WHERE LANGUAGE_ID = @languageId", new { languageId = validateLanguage(languageId) })) ?? _dateTimeProvider.UtcNow;
        }

        public Task<List<FrontendTranslationsVisualization>> FrontendTranslations(int? languageId)
        {
            var query = FrontendTranslationExpression(languageId);

            return _dbConnector.Db.WBSelectAsync<LanguageLayer, FrontendTranslationsVisualization>(query);
        }

        public Task<List<FrontendTranslationsVisualization>> FrontendTranslations(int? languageId, int pageId)
        {
            var query = FrontendTranslationExpression(languageId);
            // Adds a condition on the joined TranslationHtml element, so only rows for this page's
            // ApplicationElementId remain.
            query.Where<TranslationHtml>(x => x.ApplicationElementId == pageId);

            return _dbConnector.Db.WBSelectAsync<LanguageLayer, FrontendTranslationsVisualization>(query);
        }

        /// <summary>
        /// Resolves the language in three steps: the given id, then the DefaultLoginLwcId system
        /// variable, then 1033. For example, null with the variable unset gives 1033.
        /// </summary>
        private int validateLanguage(int? languageId)
        {
            int? actualLanguage = languageId ?? _configurationFromDb.GetSystemVariable<int?>(SystemVariableEnum.DefaultLoginLwcId);

            return actualLanguage ?? 1033;
        }
    }
}
