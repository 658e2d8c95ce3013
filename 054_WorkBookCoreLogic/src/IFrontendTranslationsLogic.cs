/*
 * Contract for fetching frontend translations, finding when they last changed and deciding whether
 * a client's cached copy is stale.
 */
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;

namespace WorkBook.Core.Logic;

public interface IFrontendTranslationsLogic
{
    public Task<List<FrontendTranslationsVisualization>> getTranslations(int? languageId, int? pageId);
	public bool HasTranslationsChanged(string header_last_modified, DateTime translations_last_modified);
	Task<DateTime> LastModified(int? languageId);
}
