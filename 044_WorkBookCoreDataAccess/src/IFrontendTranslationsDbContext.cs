/*
 * Contract for frontend translation reads, each taking a nullable language id: the last change
 * time, and the translation list for all pages or one page.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;

namespace WorkBook.Core.DataAccess
{
    public interface IFrontendTranslationsDbContext
    {
        Task<DateTime> LastModifiedDate(int? languageId);
        Task<List<FrontendTranslationsVisualization>> FrontendTranslations(int? languageId);
        Task<List<FrontendTranslationsVisualization>> FrontendTranslations(int? languageId, int pageId);
    }
}
