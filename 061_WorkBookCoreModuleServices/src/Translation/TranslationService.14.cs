/*
 * Maintains custom overrides of translated HTML texts in the database through OrmLite. Both
 * handlers first drop the cached message querier so later lookups read fresh text. One handler
 * upserts or deletes the override row for a text and locale; the other runs a language maintenance
 * stored procedure.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
using ServiceStack.OrmLite;

namespace WorkBook.Core.Module.Services.Translation
{
    [Authenticate]
    public partial class TranslationService: WorkBookService
    {
        public async Task<WorkBook.Shared.ServiceModel.DTO.Core.Translation.TranslationHTMLCustom> Post(WorkBook.Shared.ServiceModel.Requests.Core.Translation.CustomTranslationUniqueRequest request)
        {
            RemoveFromInMemoryCache<WorkBook.RestEngine.Shared.ServiceTools.IMessageQuerier>();
            var translated = await Db.SingleAsync<WorkBook.Shared.ServiceModel.DTO.Core.Translation.TranslationHTMLCustom>(x =>
                x.TranslationHtmlId == request.Id && x.LCID == request.LCID);
            // A null or empty translation means removing the override: the existing row for this
            // id and LCID is deleted, if there is one, and null is returned either way.
            if (String.IsNullOrEmpty(request.Translation))
            {
                if (translated != null)
                {
                    await Db.DeleteAsync(translated);
                }
                return null;
            }
            else
            {
                if (translated == null)
                {
                    translated = new WorkBook.Shared.ServiceModel.DTO.Core.Translation.TranslationHTMLCustom()
                    {
                        LCID = request.LCID,
                        TranslationHtmlId = request.Id,
                        SourceText = request.Translation
                    };
                    // selectIdentity: true makes the insert return the new identity, which is
                    // copied back so the returned row carries its key.
                    translated.Id =(int) await Db.InsertAsync(translated, selectIdentity: true);
                }
                else
                {
                    translated.SourceText = request.Translation;
                    await Db.UpdateAsync(translated);
                }
                return translated;
            }
        }
        
        public async Task<bool> Post(WorkBook.Shared.ServiceModel.Requests.Core.Translation.CustomTranslationUpdateRequest request)
        {
            
            RemoveFromInMemoryCache<WorkBook.RestEngine.Shared.ServiceTools.IMessageQuerier>();
            // The using block disposes the command after the procedure runs, with m_flushCache
            // passed as false.
            using (var deletedTaskQuery = this.Db.SqlProc("LanguageLayerMaintenance", new{m_flushCache=false}))
            {
                await deletedTaskQuery.ExecuteNonQueryAsync();
            }
            var success = await ResolveAsync<bool>(new CustomTranslationUpdateRequest());
            return true;
        }
    }
}
