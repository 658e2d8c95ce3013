/*
 * Builds, for one application element and one language, its HTML translation entries with their
 * translated and custom texts. It first loads the element's TranslationHtml rows, then runs one
 * joined query over the language-layer tables limited to those rows. Each joined row is merged
 * back into its list entry, and entries with no joined row fall back to their source text.
 */
using ARSoft.Tools.Net;
using Microsoft.Azure.NotificationHubs;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Script;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.DataAccess.Repository.Intf.Core.Module;
using WorkBook.Core.Logic.Managers.Core.Translation.Intf;
using WorkBook.License.Shared.ServiceModel.DTO.LicenseSupervisor;
using WorkBook.Resources.Enum;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Extensions.WBIds;
using WorkBook.Shared.DataAccess.Extensions.WBIds.Condition;
using WorkBook.Shared.ServiceModel.DTO.Core.Enum;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.DTO.Core.Workflow.Actions;
using WorkBook.Shared.ServiceModel.DTO.Landing;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
using WorkBook.Shared.ServiceModel.Requests.Finance.Modules;
using WorkBook.Utility.Abstractions;
using WorkBook.Shared.ServiceModel.DTO.Core.ApplicationHTML;
using WorkBook.Core.DataAccess.Repository.Content;
using WorkBook.RestEngine;

namespace WorkBook.Core.Module.Services.Translation;

[Authenticate]
public partial class TranslationService : WorkBookService
{
    public async Task<List<TranslationHtmlVisualization>> Get(ElementCustomTranslationsRequest request)
    {
        // The inner joins keep a TranslationHtml only when it has a lookup row for request.LCID of
        // the TranslationHtml object type and a basic row in that LCID. The two left joins keep
        // the row even when no per-element or global custom text exists for that LCID.
        var query = Db.From<LanguageLayerLookup>()
            .Join<LanguageLayer>((lll, ll) => ll.Id == lll.LanguageLayerId)
            .Join<LanguageLayerBasic>((ll, llb) => llb.LanguageLayerId == ll.LanguageLayerId)
            .Join<LanguageLayer, TranslationHtml>((ll, th) => ll.ObjectId == th.TranslationHtmlReferenceId)
            .LeftJoin<TranslationHtml, TranslationHTMLCustom>((th, thc) => thc.TranslationHtmlId == th.Id && thc.LCID == request.LCID)
            .LeftJoin<LanguageLayerCustom>((lll, llc) => lll.LanguageLayerId == llc.LanguageLayerId && llc.LCID == request.LCID)
            .Where<LanguageLayerLookup, TranslationHtml>((x, y) => x.InterfaceId == request.LCID && x.ObjectType == (int)ObjectType.TranslationHtml)
            .Where<LanguageLayerBasic>( x => x.LCID == request.LCID)
            .Where<TranslationHtml>(x => x.ApplicationElementId == request.Id);

        // The element's TranslationHtml rows, selected straight into the DTO, are both the result
        // list and the source of the ObjectId filter below.
        var list = await Db.SelectAsync<TranslationHtmlVisualization>(Db.From<TranslationHtml>().Where(x => x.ApplicationElementId == request.Id));

        // With no rows for the element the ObjectId filter is skipped, and the loop below has
        // nothing to fill.
        if (list.Count() > 0)
        {
            query.WBIn(x => x.ObjectId, list.Select(x => x.TranslationHtmlReferenceId.Value));
        }


        // The loop reads these projected names dynamically, so renaming one fails only at run
        // time. The task starts here and is awaited below.
        var query2 = Db.WBSelectAsync<LanguageLayerLookup, dynamic>(query.Select<LanguageLayerLookup, LanguageLayer, LanguageLayerBasic, TranslationHTMLCustom, TranslationHtml, LanguageLayerCustom>(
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
            }));

        var r = await query2;

        foreach (var t in list)
        {

            // SingleOrDefault throws if the joins return more than one row for the same
            // TranslationHtml id, for example two lookup rows for one layer in this LCID.
            var x = r.SingleOrDefault(x => x.TranslationHtmlId == t.Id);
            if (x != null)
            {
                t.LanguageLayerObjectId = x.ObjectId;
                t.LanguageLayerId = x.LanguageLayerId;
                // The basic translation wins over the lookup text: a null basic translation with
                // lookup text "Save" gives "Save".
                t.TranslatedText = x.LanguageLayerBasicTranslation == null ? x.LanguageLayerLookupLanguageText : x.LanguageLayerBasicTranslation;
                t.LanguageLayerBasicId = x.LanguageLayerBasicId;
                // Element-specific custom text overrides the layer's global custom text. When both
                // are null, Translation stays null.
                t.Translation = x.SingleCustomTranslation ?? x.GlobalCustomTranslation;

                t.LanguageLayerCustomId = x.LanguageLayerCustomId;
                t.SingleCustomTranslationId = x.SingleCustomTranslationId;
                // These flags are only ever set to true here, so entries without a custom row keep
                // the DTO's default.
                if (x.SingleCustomTranslationId != null)
                {
                    t.HasSingleCustomTranslation = true;
                }

                if (x.GlobalCustomTranslation != null)
                {
                    t.HasGlobalCustomTranslation = true;
                }
                
            }
            else
            {
                // With no joined row, the entry has no layer ids and shows its own source text as
                // the translation.
                t.TranslatedText = t.SourceText;

            }
        }

        return list;
    }
}
