/*
 * Builds the translation view of one application element's HTML texts for a requested language
 * (LCID). It first loads the element's TranslationHtml rows as visualization DTOs, then runs one
 * joined query for lookup, basic and custom translations, narrowed to those rows' reference ids.
 * The query results are matched back to the DTOs by TranslationHtml id, and each DTO is filled in
 * place. A DTO with no matching result falls back to its own source text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using LanguageLayerCustom = WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport.LanguageLayerCustom;

namespace WorkBook.Core.Module.Services.Translation
{
    public partial class TranslationService : WorkBookService
    {

        /// <summary>
        /// Method used to return the TranslationHtmlVisualization DTO for an element including custom translations. 
        /// </summary>
        public async Task<List<TranslationHtmlVisualization>> Get(ElementCustomTranslationsRequest request)

        {
            // Inner joins drop any text lacking a lookup or basic row for the language; the
            // element-specific and the global custom rows are optional. Object type 23 is matched
            // as it stands.
            var expression = Db.From<LanguageLayerLookup>().Join<LanguageLayer>((lll, ll) => ll.Id == lll.LanguageLayerId)
                .Join<LanguageLayerBasic>((ll, llb) => llb.LanguageLayerId == ll.LanguageLayerId)
                .Join<LanguageLayer, TranslationHtml>((ll, th) => ll.ObjectId == th.TranslationHtmlReferenceId)
                .LeftJoin<TranslationHtml, TranslationHTMLCustom>((th, thc) => thc.TranslationHtmlId == th.Id && thc.LCID == request.LCID)
                .LeftJoin<LanguageLayerCustom>((lll, llc) => lll.LanguageLayerId == llc.LanguageLayerId && llc.LCID == request.LCID)
                .Where<LanguageLayerLookup, TranslationHtml>((x, y) => x.InterfaceId == request.LCID && x.ObjectType == 23)
                .Where<LanguageLayerBasic>(x => x.LCID == request.LCID)
                .Where<TranslationHtml>(x => x.ApplicationElementId == request.Id);


            // These DTOs are both the list returned and the objects filled in below, so every HTML
            // row of the element appears in the output even when the query finds no translation
            // for it.
            var transVis = await Db.SelectAsync<TranslationHtmlVisualization>(Db.From<TranslationHtml>().Where(x => x.ApplicationElementId == request.Id));
            if (transVis.Count() > 0)
            {
                // The filter applies to the lookup's ObjectId. When the element has no HTML rows,
                // no IN filter is added and the loop below has nothing to fill.
                expression.WBIn(x => x.ObjectId, transVis.Select(x => x.TranslationHtmlReferenceId.Value));
            }

            // Columns from the two left-joined custom tables come back null when no custom row
            // exists for the LCID, and the null checks below rely on that.
            var results = await Db.WBSelectAsync<LanguageLayerLookup, dynamic>(
                    expression.Select<LanguageLayerLookup, LanguageLayer, LanguageLayerBasic, TranslationHTMLCustom, TranslationHtml, LanguageLayerCustom>(
                    (lll, ll, llb, thc, th, llc) => new
                    {
                        LanguageLayerId = ll.Id,
                        LanguageLayerLookupId = lll.Id,
                        LanguageLayerLookupLanguageText = lll.LanguageText,
                        LanguageLayerLanguageText = ll.SourceText,
                        LanguageLayerCustomId = llc.Id,
                        ObjectId = ll.ObjectId,
                        ObjectType = ll.ObjectType,
                        LanguageLayerBasicId = llb.Id,
                        LanguageLayerBasicTranslation = llb.Translation,
                        TranslationHtmlId = th.Id,
                        GlobalCustomTranslation = llc.LanguageText,
                        SingleCustomTranslationId = thc.Id,
                        SingleCustomTranslation = thc.SourceText
                    })
                );

            foreach (var t in transVis)
            {
                // SingleOrDefault throws if the joins yield more than one row for the same
                // TranslationHtml id, for example two lookup rows for one object.
                var translation = results.SingleOrDefault(x => x.TranslationHtmlId == t.Id);

                if (translation != null)
                {
                    t.LanguageLayerObjectId = translation.ObjectId;
                    t.LanguageLayerId = translation.LanguageLayerId;
                    // The basic translation for the LCID wins, and the lookup text is used only
                    // when it is null.
                    t.TranslatedText = translation.LanguageLayerBasicTranslation ?? translation.LanguageLayerLookupLanguageText;
                    t.LanguageLayerBasicId = translation.LanguageLayerBasicId;
                    // An element-specific custom text outranks the global one. With single "A" and
                    // global "B" the result is "A". With single null and global "B" it is "B".
                    t.Translation = translation.SingleCustomTranslation ?? translation.GlobalCustomTranslation;
                    t.LanguageLayerCustomId = translation.LanguageLayerCustomId;
                    t.SingleCustomTranslationId = translation.SingleCustomTranslationId;

                    // The flags are only ever set to true here, so a missing custom row leaves
                    // them at the DTO's default.
                    if (translation.SingleCustomTranslationId != null) {
                        t.HasSingleCustomTranslation = true;
                    }
                    if (translation.GlobalCustomTranslation != null)
                    {
                        t.HasGlobalCustomTranslation = true;
                    }
                }
                else
                {
                    // Only the displayed text is set. The ids and custom fields stay as loaded.
                    t.TranslatedText = t.SourceText;
                }


            }

            return transVis;
        }
    }
}
