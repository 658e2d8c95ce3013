/*
 * Serves the translated interface texts for a language and a page, using HTTP conditional requests
 * to avoid resending unchanged texts. The login and loading requests pick a language and a fixed
 * page, then pass on to the general handler. That handler reads the language's last-modified time
 * and compares it with the client's If-Modified-Since header. It answers 304 when nothing has
 * changed, or otherwise returns the texts with a Last-Modified header.
 */
using ServiceStack;
using ServiceStack.Host;
using WorkBook.RestEngine;
using WorkBook.Core.Logic;
using WorkBook.Core.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;

namespace WorkBook.Core.Module.Services.Translation
{
    public class FrontendTranslationService : WorkBookService
    {
        public async Task<FrontendTranslationsResponse> Get(LoginTranslationsRequest request)
        {
            int lcid = 0;
            // If the LanguageId cookie is missing or not a number, TryParse fails and the system
            // default LCID is used. A cookie of "1033" gives 1033; an absent cookie gives the
            // default.
            if (!int.TryParse(HttpRequestAuthentication.GetCookieValue(Request, "LanguageId"), out lcid))
            {
                lcid = GetSystemVariable<int>(SystemVariableEnum.DefaultLCIdKeyValue);
            }

            var frontTranslationsRequest = new FrontendTranslationRequest()
            {
                LCID = lcid,
                PageId = 2279     //PAGECONSTANT Login Screen
            };

            // Forwarding to the general handler keeps the caching and 304 logic in one place.
            return await Get(frontTranslationsRequest);
        }

        public async Task<FrontendTranslationsResponse> Get(LoadingTranslationsRequest request)
        {
            int lcid = 0;
            if (!int.TryParse(HttpRequestAuthentication.GetCookieValue(Request, "LanguageId"), out lcid))
            {
                lcid = GetSystemVariable<int>(SystemVariableEnum.DefaultLCIdKeyValue);
            }

            var frontTranslationsRequest = new FrontendTranslationRequest()
            {
                LCID = lcid,
                PageId = 2280       //PAGECONSTANT Loadup Screen
            };
            return await Get(frontTranslationsRequest);
        }

        [Authenticate]
        public async Task<FrontendTranslationsResponse> Get(FrontendTranslationRequest request)
        {
            var dateTimeProvider = TryResolve<Shared.ServiceModel.Providers.IDateTimeProvider>();
            // A new context and logic pair is built for each call from the base class's connector
            // and configuration.
            IFrontendTranslationsDbContext dbContext = new FrontendTranslationsDbContext(_dbConnector, _configurationFromDb, dateTimeProvider);
            IFrontendTranslationsLogic logic = new FrontendTranslationsLogic(dbContext);
            // Only the timestamp is read first, so an unchanged language is answered without
            // loading any texts.
            FrontendTranslationsResponse response = new FrontendTranslationsResponse{  
   				 LastModified = await logic.LastModified(request.LCID) 
			};
            var ifModifiedSince = Request.GetHeader("If-Modified-Since");

            if (!logic.HasTranslationsChanged(ifModifiedSince, response.LastModified))
            {
                // The response is flushed and ended here, so the returned object, which holds only
                // LastModified, carries no body.
                Response.StatusCode = 304;
                await Response.FlushAsync();
                await Response.EndRequestAsync(); 
                return response;              
            }
            response.Translations = await logic.getTranslations(request.LCID, request.PageId);
            // The "r" format writes the RFC 1123 date form, which the client echoes back as
            // If-Modified-Since on its next call.
            Response.AddHeader("Last-Modified", response.LastModified.ToString("r"));
            // no-cache keeps the texts cached but makes the client revalidate with
            // If-Modified-Since on each use, so a change is seen on the next call.
            Response.AddHeader("Cache-Control", "no-cache");

            return response;

        }
    }
}
