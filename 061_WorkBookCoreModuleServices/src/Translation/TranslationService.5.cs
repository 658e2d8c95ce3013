/*
 * Merges imported translations into the language lookup table one supported locale at a time, and
 * records a new HTML translation by copying a language layer and its per-locale rows onto a new
 * reference record. For each locale, the import stages rows, then runs an update, an insert and a
 * delete against the lookup table, in that order. Post stamps the current build number on every
 * row it creates. It then calls a stored procedure once the copied rows are in place.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using WorkBook.RestEngine;
using ServiceStack;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic.Languages;
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
using WorkBook.Shared.SqlServerAuth;
using ServiceStack.OrmLite;
using WorkBook.Core.Module.DataAccess;
using WorkBook.Core.Module.Logic;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.Auth;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ConditionalBehavior.Attributes;
using WorkBook.Resources.Logic;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine.Formatting;

namespace WorkBook.Core.Module.Services.Translation
{
    public partial class TranslationService : WorkBookService
    {
        #region ImportTranslations

        public async Task ImportTranslations(List<LanguageLayerStandard> lll)
        {
            foreach (KeyValuePair<int, LanguageDTO> lang in Constants.SupportedLCID)
            {
                // Every source row is staged once for each locale, with the same text and that
                // locale's key. For example, 3 rows and 2 locales give 3 staged rows per pass and
                // 6 in total.
                List<LanguageLayerTemporary> llTemp = lll.Select(x => new LanguageLayerTemporary()
                    {
                        LanguageLayerId = x.LanguageLayerId,
                        LCID = lang.Key,
                        Translation = x.LanguageText,
                        UpdateDate = x.UpdateDate,
                    }).ToList();

                IOrmLiteDialectProvider dialectProvider = OrmLiteConfig.GetDialectProvider(Db);

                await Db.Exec(async dbCmd =>
                {
                    // The staging table is emptied at the start of each pass. This keeps rows
                    // staged for an earlier locale out of this locale's merge.
                    dbCmd.CommandText = $"TRUNCATE TABLE {dialectProvider.Table<LanguageLayerLookupTemp>()}";
                    await dbCmd.ExecNonQueryAsync();
                });
                await Db.BulkInsertAsync(llTemp);

                await Db.Exec(async dbCmd =>
                {
                    // @LCID is used by the update and the delete. The insert has no such filter
                    // and takes whatever is staged.
                    dbCmd.Parameters.Add(CreateSqlParameter("LCID", SqlDbType.Int, lang.Key));

                    // Only rows whose text or date differ are rewritten. ISNULL treats a null text
                    // as '' and a null date as 0, so a null against an empty value is not a
                    // change.
                    dbCmd.CommandText = Db.ExpandMagicPropertiesAndParameters($@"UPDATE	{{lll}}
SET		{{lll.LangText}} = {{t.LangText}},
		{{lll.LastUpdateDate}} = {{t.LastUpdateDate}}
FROM	{{LanguageLayerLookupTemp AS t}}
	INNER JOIN {{LanguageLayerLookup AS lll}}
		ON {{lll.LangLayerId}} = {{t.LangLayerId}} AND {{lll.LCID}} = {{t.LCID}}
WHERE	(ISNULL({{lll.LangText}},'') <> ISNULL({{t.LangText}},'') OR ISNULL({{lll.LastUpdateDate}},0) <> ISNULL({{t.LastUpdateDate}},0))
AND     {{lll.LCID}} = @LCID", dialectProvider);

                    await dbCmd.ExecuteNonQueryAsync();

                    // Adds staged rows that have no lookup row with the same layer id and LCID,
                    // detected by the missing RecId after the left join.
                    dbCmd.CommandText = Db.ExpandMagicPropertiesAndParameters(@"INSERT INTO {LanguageLayerLookup}
        (   {LangLayerId},
            {LCID},
            {LangText},
            {LastUpdateDate},
            {ObjectType},
            {ObjectId},
            {TextType}
        )
SELECT	{t.LangLayerId}, {t.LCID}, {t.LangText}, {t.LastUpdateDate}, {t.ObjectType}, {t.ObjectId}, {t.TextType}
FROM	{LanguageLayerLookupTemp AS t}
	LEFT JOIN {LanguageLayerLookup AS lll}
		ON {lll.LangLayerId} = {t.LangLayerId} AND {lll.LCID} = {t.LCID}
WHERE	{lll.RecId} IS NULL", dialectProvider);

                    await dbCmd.ExecuteNonQueryAsync();

                    // Removes this locale's lookup rows that have no staged counterpart. A locale
                    // with nothing staged therefore loses all its lookup rows.
                    dbCmd.CommandText = Db.ExpandMagicPropertiesAndParameters(@"DELETE	{lll}
FROM	{LanguageLayerLookup AS lll}
	LEFT JOIN {LanguageLayerLookupTemp AS t}
		ON {lll.LangLayerId} = {t.LangLayerId} AND {lll.LCID} = {t.LCID}
WHERE	{t.LangLayerId} IS NULL
AND     {lll.LCID} = @LCID", dialectProvider);

                    await dbCmd.ExecuteNonQueryAsync();
                });
            }
        }

        #endregion

        #region Post

        /// <summary>
        /// Record a new translation
        /// </summary>
        /// <param name="request"></param>
        /// <returns>TranslationHtml</returns>
        public async Task<TranslationHtml> Post(TranslationUniqueRequest request)
        {
            TranslationHtml currentRecord = new TranslationHtml();

            // SingleAsync reads one row from the version table. If the table is empty, the result
            // is null and reading BuildNo throws.
            WorkBookVersion buildno = await Db.SingleAsync<WorkBookVersion>(Db.From<WorkBookVersion>());

            // Passing true returns the new identity. It becomes the object id of the copied layer.
            long thrRecId = await Db.InsertAsync(new TranslationHtmlReference { SourceText = request.Translation, BuildNo = buildno.BuildNo}, true );

            currentRecord.TranslationHtmlReferenceId = (int)thrRecId;

            await Db.SaveAsync(currentRecord);

            int? oldTransId = null;

            // A missing or empty lid leaves oldTransId null. The query then matches layers whose
            // ObjectId is null.
            if (request.lid != null && request.lid.Value.IsNotEmpty())
            {
                oldTransId = request.lid.ToInt();
            }

            SqlExpression<LanguageLayerBasic> query = Db.From<LanguageLayerBasic>();
            query.Join<LanguageLayer>((llb, ll) => llb.LanguageLayerId == ll.Id);
            // Selects the per-locale rows of the requested layer, but only while that layer still
            // points at the old translation id.
            query.Where<LanguageLayer>(x => x.ObjectId == oldTransId && x.Id == request.LanguageLayerId);

            List<LanguageLayerBasic> layerItem = await Db.SelectAsync(query);

            LanguageLayer layerTask = await Db.SingleByIdAsync<LanguageLayer>(request.LanguageLayerId);

            // Resetting Id makes the insert create a new layer row, leaving the loaded one
            // unchanged. A missing layer id yields null and throws here.
            layerTask.Id = 0;
            layerTask.UpdateDate = DateTime.UtcNow;
            layerTask.BuildNumber = buildno.BuildNo;
            layerTask.UpdateBuildNumber = buildno.BuildNo;
            layerTask.ObjectId = (int)thrRecId;
            layerTask.ObjectType = (int)DomainBaseList.TranslationHtml;

            // LCID 0 and en-US both set the layer's source text before the insert, so the stored
            // layer row receives it.
            if (request.LCID == 0 || request.LCID == (int)LanguageLocale.enUS)
            {
                layerTask.SourceText = request.Translation;
            }

            int taskLayerId = (int)await Db.InsertAsync(layerTask, true);

            //Setting this first LanguageLayer to the new translation Id
            layerTask.Id = taskLayerId;

            foreach (LanguageLayerBasic langLayer in layerItem)
            {
                // Only the row whose LCID equals the requested one gets the new text. Other
                // locales keep their copied text.
                if (langLayer.LCID == request.LCID || (request.LCID == (int)LanguageLocale.enUS && langLayer.LCID == (int)LanguageLocale.enUS) || (request.LCID == 0 && langLayer.LCID == 0))
                {
                    langLayer.Translation = request.Translation;
                }

                langLayer.UpdateResourceId = UserSession.UserId;
                langLayer.UpdateDate = DateTime.UtcNow;
                // With Id cleared and the row pointed at the new layer, the bulk insert adds
                // copies instead of touching the originals.
                langLayer.Id = 0;
                langLayer.LanguageLayerId = layerTask.Id;
                langLayer.BuildNumber = buildno.BuildNo;
            }

            await Db.BulkInsertAsync(layerItem);

            // Runs only after the copied rows are inserted, passing the user, the requested locale
            // and the HTML translation layer type.
            using (IDbCommand dbCmd = Db.SqlProc("LaunguageLayerCustomLayerAppend", new { UserId = UserSession.UserId, LanguageLocaleId = request.LCID, LayerType = (int)DomainBaseList.TranslationHtml }))
            {
                await dbCmd.ExecuteNonQueryAsync();
            }

            return currentRecord;
        }

        #endregion
    }
}
