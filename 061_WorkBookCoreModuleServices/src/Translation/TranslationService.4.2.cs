using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
// using WorkBook.Shared.ServiceModel.Responses.Core.Translation; (namespace held by no part)
using WorkBook.Utility;

namespace WorkBook.Core.Module.Services.Translation
{
    // Service Internal Unique Name: "TranslationHtml"
    
    public partial class TranslationService : WorkBookService
    {

    }
}
