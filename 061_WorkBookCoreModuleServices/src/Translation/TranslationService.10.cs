/*
 * Gets the HTML translation entries of one application element and fills in each entry's text for
 * the requested language. Two queries run. The first reads the element's TranslationHtml rows,
 * optionally narrowed to one translation id. The second joins language layers of object type 23
 * with their basic, lookup and custom rows for request.LCID, limited to the object ids the first
 * query found. The two results are then merged in memory by TranslationHtml id, and the first
 * query's list is updated and returned.
 */
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using WorkBook.Core.Logic.Shared;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Language;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.DTO.Core.User;
using WorkBook.Shared.ServiceModel.Requests.Core.Language;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
using WorkBook.Shared.ServiceModel.Responses.Core.Translation;
using WorkBook.Resources.Logic.Resource;
using WorkBook.RestEngine;
using WorkBook.Utility.Abstractions.Attributes;
using WorkBook.Utility.Abstractions.Security;
using WorkBook.Utility.Abstractions.Security.Cache;
using ArgumentException = WorkBook.Shared.Exception.ArgumentException;

namespace WorkBook.Core.Module.Services.Translation {
    [Authenticate]
    public partial class TranslationService : WorkBookService
    {
        public async Task<List<TranslationHtmlVisualization>> Any(ElementTranslationsRequest request)
        {
            // LanguageLayerBasic and TranslationHtml are inner joins, so only layers that have a
            // basic row in request.LCID come back. Custom and lookup rows are left joins, so their
            // columns may be null.
            var translationsQuery = Db
                .From<LanguageLayer>()
                .Join<LanguageLayerBasic>((ll, llb) => llb.LanguageLayerId == ll.Id)
                .Join<LanguageLayer, TranslationHtml>((ll, th) => ll.ObjectId == th.TranslationHtmlReferenceId)
                .LeftJoin<TranslationHtml, TranslationHTMLCustom>((th, thc) => thc.TranslationHtmlId == th.Id && thc.LCID == request.LCID)
                .LeftJoin<LanguageLayerLookup>((ll, lll) => ll.Id == lll.LanguageLayerId && lll.InterfaceId == request.LCID)
                .Where((LanguageLayer x) => x.ObjectType == 23)
                .Where<LanguageLayerBasic>(x => x.LCID == request.LCID)
                .Where<TranslationHtml>(x => x.ApplicationElementId == request.Id);
            var visualizationQuery = Db
                .From<TranslationHtml>()
                .Where(x => x.ApplicationElementId == request.Id);
            // Both queries get the same id filter, so the rows being merged describe the same set
            // of entries.
            if (request.TranslationId is not null) {
                translationsQuery.Where<TranslationHtml>(x => x.Id == request.TranslationId);
                visualizationQuery.Where<TranslationHtml>(x => x.Id == request.TranslationId);
            }

            var visualization = await Db.SelectAsync<TranslationHtmlVisualization>(visualizationQuery);
            
            // restrict by the original object elements
            var objectIds = visualization.Select(x => x.TranslationHtmlReferenceId.Value).ToArray();
            // When the element has no entries, no ObjectId filter is added and the loop below has
            // nothing to fill.
            if (visualization.Count() > 0)
                translationsQuery.WBIn(x => x.ObjectId, objectIds);

            // Rows come back as dynamic objects, which are later cast to IDictionary<string,
            // object> so that a column can be checked by key before it is read.
            var translations = await Db.WBSelectAsync<LanguageLayer, dynamic>(translationsQuery.Select<LanguageLayer, LanguageLayerLookup, LanguageLayerBasic, TranslationHTMLCustom, TranslationHtml>((ll, lll, llb, thc, th) => new
            {
                LanguageLayerId = ll.Id,
                LanguageLayerLookupId = lll.Id,
                LanguageLayerLookupLanguageText = lll.LanguageText,
                LanguageLayerLanguageText = ll.SourceText,
                ObjectId = ll.ObjectId,
                ObjectType = ll.ObjectType,
                LanguageLayerBasicId = llb.Id,
                LanguageLayerBasicTranslation = llb.Translation,
                CustomTranslationId = thc.Id,
                CustomTranslationSourceText = thc.SourceText,
                TranslationHtmlId = th.Id
            }));

            foreach(var t in visualization)
            {
                // SingleOrDefault throws if more than one joined row carries the same
                // TranslationHtml id, for example when several lookup rows match one layer.
                var translation = translations.SingleOrDefault(x => x.ObjectType == 23 && (dynamic)x.TranslationHtmlId == t.Id);
                
                // If no row matches, the else branch sets TranslatedText to the entry's own
                // SourceText.
                if (translation != null)
                {
                    t.LanguageLayerObjectId = translation.ObjectId;
                    t.LanguageLayerId = translation.LanguageLayerId;
                    // TranslatedText uses the basic translation and falls back to the lookup text.
                    t.TranslatedText = (string)(translation.LanguageLayerBasicTranslation ?? translation.LanguageLayerLookupLanguageText);
                    t.LanguageLayerBasicId = translation.LanguageLayerBasicId;
                    // Translation uses the basic translation if present, otherwise the layer's
                    // source text. A custom row then overrides it. For example, with basic null,
                    // lookup "X" and custom "Y", the result is TranslatedText "X", Translation "Y"
                    // and HasSingleCustomTranslation true.
                    if (((IDictionary<string, object>)translation).ContainsKey("LanguageLayerBasicTranslation") && translation.LanguageLayerBasicTranslation != null)
                        t.Translation = translation.LanguageLayerBasicTranslation;
                    else
                        t.Translation = translation.LanguageLayerLanguageText;
                    if (((IDictionary<string, object>)translation).ContainsKey("CustomTranslationId") && translation.CustomTranslationId != null)
                    {
                        t.HasSingleCustomTranslation = true;
                        t.Translation = translation.CustomTranslationSourceText;
                    }
                }
                else
                    t.TranslatedText = t.SourceText;
            }
            
            // Returns the same list the first query produced, with its objects changed in place.
            return visualization;
        }
    }
}
