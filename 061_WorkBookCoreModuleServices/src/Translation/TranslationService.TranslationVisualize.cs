/*
 * Applies a patch to a language-layer translation record. When the original LCID is 1033 and the
 * layer points at an HTML visualization object, the new text first goes onto every TranslationHtml
 * row of that reference and onto the reference itself. Audit fields are then stamped and the
 * current record is saved, if any field changed.
 */
#region Using Directives

using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
using WorkBook.Shared.ServiceModel.Responses.Core.Translation;
using WorkBook.Utility;

#endregion

namespace WorkBook.Core.Module.Services.Translation
{
    // Service Internal Unique Name: "TranslationHtmlVisualization"
    public partial class TranslationService : WorkBookService
    {
        public async Task Patch(TranslationVisualizeRequest request)
        {
            // Only records whose original LCID is 1033 push their text to the HTML translations;
            // all others go straight to the change check below.
            if (Original.LCID == 1033)
            {
                LanguageLayer lll = await Db.SingleAsync(Db.From<LanguageLayer>().Join<LanguageLayerBasic>((ll, llb) => ll.Id == llb.LanguageLayerId).Where(x => (x.Id == Current.LanguageLayerId)));

                if (lll == null) throw new Exception("Language Layer not found");

                if (lll.ObjectType == (int)Enums.ObjectTypes.TranslationHtmlVisualization)
                {

                    // Every TranslationHtml row whose reference id equals the layer's ObjectId
                    // receives the new text, so one edit updates each copy.
                    List<TranslationHtml> list = await Db.SelectAsync(Db.From<TranslationHtml>().Where(x => x.TranslationHtmlReferenceId == lll.ObjectId));

                    if (list.Count == 0) throw new Exception("Translation not found");

                    foreach (TranslationHtml t in list)
                    {
                        t.SourceText = Current.Translation;
                    }

                    //Update All Translations
                    await Db.UpdateAllAsync<TranslationHtml>(list);

                    //Update Original
                    await Db.UpdateOnlyFieldsAsync<TranslationHtmlReference>(new TranslationHtmlReference() { SourceText = list[0].SourceText }, x => new { SourceText = x.SourceText }, x => x.Id == lll.ObjectId);

                }
            }

            // Audit fields and the save run only when at least one field differs, so a patch with
            // no changes leaves the record itself untouched.
            List<string> fields = GetChangedFields();

            if (fields.Count > 0)
            {
                //Handle 'UpdateResourceId'
                Current.UpdateResourceId = UserSession.UserId;
                Current.UpdateDate = DateTime.UtcNow;
                Current.BuildNumber = await Db.SqlScalarAsync<int>("select dbo.getBuildNumber()");

                if (fields.Contains("Translation"))
                {
                    // Keeps the previous text; an empty new translation is not marked as changed.
                    Current.TranslationOld = Original.Translation;

                    if (!Current.Translation.IsEmpty())
                        Current.ChangeStatus = (int?)ChangeStatus.Changed;
                }

                await Execute(false);
            }
        }

    }
}
