/*
 * Loads the HTML translation items of one application element and fills each with translated text
 * for the requested language. It first reads the visualization rows for the element, optionally
 * narrowed to one translation id. It then queries language layer rows of object type 23 joined to
 * their basic translation in that LCID, plus optional lookup and custom rows. The two sets are
 * matched by translation id, and items with no match keep their source text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
// using WorkBook.Resources.DataAccess.Aspects; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
// using WorkBook.Shared.DataAccess.Services; (namespace held by no part)
// using WorkBook.Core.Module.DataAccess.Interfaces; (namespace held by no part)
using static ServiceStack.OrmLite.OrmLiteReadApi;
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;

namespace WorkBook.Core.Module.Services.Translation;

public partial class TranslationService : WorkBookService
{
    public async Task<List<TranslationHtmlVisualization>> Get(ElementTranslationsRequest request)
    {
        // Inner joins keep a layer row only when it has a basic translation in the requested LCID
        // and a matching TranslationHtml; lookup and custom rows are left joined, so their columns
        // may be null.
        var tList = Db.From<LanguageLayer>()
            .Join<LanguageLayerBasic>((ll, llb) => llb.LanguageLayerId == ll.Id)
            .Join<LanguageLayer, TranslationHtml>((ll, th) => ll.ObjectId == th.TranslationHtmlReferenceId)
            .LeftJoin<TranslationHtml, TranslationHTMLCustom>((th, thc) => thc.TranslationHtmlId == th.Id && thc.LCID == request.LCID)
            .LeftJoin<LanguageLayerLookup>((ll, lll) => ll.Id == lll.LanguageLayerId && lll.InterfaceId == request.LCID)
            .Where<LanguageLayer>(x => x.ObjectType == 23)
             .Where<LanguageLayerBasic>(x => x.LCID == request.LCID)
            .Where<TranslationHtml>(x => x.ApplicationElementId == request.Id);

        // Get data for visualization
        var transVisExp = Db.From<TranslationHtml>().Where(x => x.ApplicationElementId == request.Id);
        if (request.TranslationId.HasValue)
        {
            // The same id filter goes on both expressions so the two result sets cover the same
            // translations.
            tList = tList
            .Where<TranslationHtml>(x => x.Id == request.TranslationId);
            (transVisExp).Where<TranslationHtml>(x => x.Id == request.TranslationId);
        }

        List<TranslationHtmlVisualization> transVis = await Db.SelectAsync<TranslationHtmlVisualization>(transVisExp);

        // Only when visualization rows exist are their reference ids passed as an In filter on
        // ObjectId; Value assumes every reference id is set.
        if (transVis.Count() > 0)
            tList.WBIn(x => x.ObjectId, transVis.Select(x => { return x.TranslationHtmlReferenceId.Value; }));

        // The anonymous projection comes back as dynamic rows whose member names are read below.
        var transList = await Db.WBSelectAsync<LanguageLayer, dynamic>(tList.Select<LanguageLayer, LanguageLayerLookup, LanguageLayerBasic, TranslationHTMLCustom, TranslationHtml>((ll, lll, llb, thc, th) => new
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

        foreach (TranslationHtmlVisualization t in transVis)
        {
            // SingleOrDefault throws if two joined rows share this translation id, for example
            // when a layer has two lookup rows for the LCID.
            var single = transList.SingleOrDefault(x => x.ObjectType == 23 && x.TranslationHtmlId == t.Id);

            if (single != null)
            {
                t.LanguageLayerObjectId = single.ObjectId;
                t.LanguageLayerId = single.LanguageLayerId;
                // Uses the basic translation and falls back to the lookup text when it is null.
                t.TranslatedText = single.LanguageLayerBasicTranslation == null ? single.LanguageLayerLookupLanguageText : single.LanguageLayerBasicTranslation;
                t.LanguageLayerBasicId = single.LanguageLayerBasicId;

                // Here the fallback is the layer's source text instead, and a joined custom
                // translation overrides both.
                if (((IDictionary<string,object>)single).ContainsKey("LanguageLayerBasicTranslation") && single.LanguageLayerBasicTranslation != null)
                    t.Translation = single.LanguageLayerBasicTranslation;
                else
                    t.Translation = single.LanguageLayerLanguageText;

                if (single.CustomTranslationId != null)
                {
                    t.HasSingleCustomTranslation = true;
                    t.Translation = single.CustomTranslationSourceText;
                }
            }
            else
            {
                // With no matching layer row, the item shows its own source text.
                t.TranslatedText = t.SourceText;
            }
        }
        return transVis;
    }
}
