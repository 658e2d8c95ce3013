using WorkBook.Core.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;

namespace WorkBook.Core.Logic;

public class FrontendTranslationsLogic : IFrontendTranslationsLogic
{
    private IFrontendTranslationsDbContext _dbContext;

    public FrontendTranslationsLogic(IFrontendTranslationsDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    /// <summary>
    /// Returns true to make the client reload translations whenever its If-Modified-Since style
    /// header is missing, unparsable, or older than the server date.
    /// </summary>
    public bool HasTranslationsChanged(string header_last_modified, DateTime translations_last_modified)
    {
        if (string.IsNullOrEmpty(header_last_modified))
            return true;

        var client_last_modified = DateTime.MinValue;
        // "R" is the RFC 1123 format, e.g. "Fri, 23 Jan 2015 14:15:30 GMT", which has whole-second
        // precision.
        if(!DateTime.TryParseExact(header_last_modified, "R", null, System.Globalization.DateTimeStyles.None, out client_last_modified))
            return true; //bad header values should cause a refresh

        if(client_last_modified < translations_last_modified)
            return true;

        return false;
    }
    
    /// <summary>
    /// Drops the fraction of the second, e.g. 14:15:30.7505 becomes 14:15:30, so the date matches an "R"
    /// header value, which cannot hold them.
    /// </summary>
    public async Task<DateTime> LastModified(int? languageId)
    {
        var val = await _dbContext.LastModifiedDate(languageId);
        
        //Fix for caluclation like 2015-01-23 14:15:30
        return val.AddTicks(-(val.Ticks % TimeSpan.TicksPerSecond));
    }
    
    /// <summary>
    /// Without a page id the translations for the language are loaded without a page filter.
    /// </summary>
    public Task<List<FrontendTranslationsVisualization>> getTranslations(int? languageId, int? pageId) {
        if (pageId.HasValue) {
            return _dbContext.FrontendTranslations(languageId, pageId.Value);
        }

        return _dbContext.FrontendTranslations(languageId);
    }
}
