/*
 * Serves read and write endpoints for translated text stored in language layer tables, all behind
 * authentication. Both read handlers start from one shared query that joins each layer to its
 * source-language text and its per-language rows, then add AND-ed filters with named parameters.
 * The two handlers that change master layers refuse to run unless the database name starts with
 * "wbMaster". One splits a shared HTML reference into its own copy with duplicated layers, and the
 * other patches a single language row through a field whitelist with audit values. Every write
 * handler clears the in-memory IMessageQuerier cache before touching data.
 */
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.ServiceTools;
// using WorkBook.Shared.DataAccess.Expressions; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Core.System; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Linq.Expressions;
using WorkBook.Shared.Constants;
using System;
using System.Data;

namespace WorkBook.Core.Module.Services.Translation {
    [Authenticate]
    public partial class TranslationService : WorkBookService {
        /// <summary>
        /// Builds the base query for TranslationDTO. A missing source LCID or 1103 becomes 1033, so
        /// null, 1103 and 1033 all read against 1033, while 1036 stays 1036. Callers append
        /// conditions and parameters before executing it.
        /// </summary>
        SqlExpression<TranslationDTO> GetTranslationExpression(int? sourceLCID = null) {
            if (!sourceLCID.HasValue || sourceLCID.Value == 1103)
                sourceLCID = 1033;

            var ex = Db
                .From<TranslationDTO>();

            // Replaces the default From with a raw join that pairs each LanguageLayer row with its
            // source-language lookup row (llDefault) and its per-language basic rows (llb).
            ex.From("LanguageLayer AS ll INNER JOIN LanguageLayerLookup AS llDefault ON llDefault.LangLayerId = ll.LangLayerId INNER JOIN LanguageLayerBasic AS llb ON llb.LangLayerId = ll.LangLayerId");

            // The column aliases must match TranslationDTO properties for mapping. SourceText
            // falls back to the layer's own SourceText when the lookup row has no text.
            ex.UnsafeSelect(@"ll.LangLayerId, ll.ObjectId, ll.ObjectType, ll.RefereceDescr, ISNULL(llDefault.LangText, ll.SourceText) AS SourceText, llb.RecId, llb.LangText, llb.ChangeStatus, llb.UserComment, llb.UpdateResId, llb.UpdateDate, llb.BuildNo, llb.LCID, llDefault.LCID AS SourceLCID");
            ex.UnsafeWhere(@"llDefault.LCID = @SourceLCID");
            // Filters in this expression use named parameters, so each parameter name must stay
            // unique within one expression.
            ex.Params.Add(new OrmLiteDataParameter() { DbType = System.Data.DbType.Int32, ParameterName = "SourceLCID", Value = sourceLCID });

            return ex;
        }

        public async Task<TranslationDTO> Get(TranslationRequest request) {
            var expr = GetTranslationExpression(request.SourceLCID);
            // Each UnsafeWhere call is combined with the earlier ones by AND, so this narrows the
            // source-language filter to one basic row.
            expr.UnsafeWhere("llb.RecId = @Id");
            expr.Params.Add(new OrmLiteDataParameter() { DbType = System.Data.DbType.Int32, ParameterName = "Id", Value = request.Id });
            // Returns null when no row matches, for example when the Id exists but has no lookup
            // row in the chosen source LCID.
            return await Db.SingleAsync(expr);
        }

        public async Task<List<TranslationDTO>> Get(TranslationsRequest request) {
            // A target LCID of 0 or 1103 is rejected before any query runs.
            if (request.LCID == 0 ||  request.LCID == 1103)
                throw new Exception("LCID is required");

            var expr = GetTranslationExpression(request.SourceLCID);

            // ObjectType is optional. When it is set, it must be one of the seven listed enum
            // values or the request fails before the filter is added.
            if (request.ObjectType != null) {
                //safety check to make sure its in list
                var validObjectTypes = new List<int>(){ (int)ObjectTypeEnums.STRICode,
                    (int)ObjectTypeEnums.DocType,
                    (int)ObjectTypeEnums.ProcessingCode,
                    (int)ObjectTypeEnums.ModuleMethodBaseMessage,
                    (int)ObjectTypeEnums.TranslationHtml,
                    (int)ObjectTypeEnums.TranslationHtmlRef,
                    (int)ObjectTypeEnums.DxDataField
                };
            
                if(!validObjectTypes.Contains(request.ObjectType.Value))
                    throw new Exception("Invalid object type! Only supports 1, 2, 4, 9, 19, 21, 23");

                expr.UnsafeWhere("ll.ObjectType = @ObjectType");
                expr.Params.Add(new OrmLiteDataParameter() { DbType = System.Data.DbType.Int32, ParameterName = "ObjectType", Value = request.ObjectType });
            }

            // -1 is treated the same as no status, so a caller sending -1 gets rows of every
            // ChangeStatus.
            if (request.ChangeStatus == -1)
                request.ChangeStatus = null;

            if (request.ChangeStatus != null) {
                expr.UnsafeWhere("llb.ChangeStatus = @ChangeStatus");
                expr.Params.Add(new OrmLiteDataParameter() { DbType = System.Data.DbType.Int32, ParameterName = "ChangeStatus", Value = request.ChangeStatus});
            }

            // Limits results to rows with no translation text yet. When false, no filter on
            // LangText is added.
            if (request.TranslationEmpty)
                expr.UnsafeWhere("llb.LangText IS NULL");

            // The target-language filter is always added, so every result row is in request.LCID
            // and is paired with source text in SourceLCID.
            expr.UnsafeWhere("llb.LCID = @LCID");
            expr.Params.Add(new OrmLiteDataParameter() { DbType = System.Data.DbType.Int32, ParameterName = "LCID", Value = request.LCID});
            return await Db.SelectAsync(expr);
        }

        [RequiredRoleAttribute("2")]
        public async Task<TranslationHtml> Post(TranslationUniqueRequest request) {
            // The prefix check runs before the cache is cleared or anything is read, so on other
            // databases nothing changes.
            if(!Db.Database.StartsWith("wbMaster"))
                throw HttpError.Unauthorized("This can only be run on the development database.");

            RemoveFromInMemoryCache<IMessageQuerier>();
            var currentRecord = await Db.SingleByIdAsync<TranslationHtml>(request.Id);

            //if not reused
            //moved to seperate table as it was not reusable with proper normalization
            var oldTransId = currentRecord.TranslationHtmlReferenceId;
            // A record with no reference id, or one whose reference is shared, goes on to get its
            // own reference. A reference used by exactly one record is already private, so the
            // record is returned unchanged: a count of 3 continues, a count of 1 returns.
            if (currentRecord.TranslationHtmlReferenceId != null) {
                var entryCount = await Db.CountAsync(Db
                    .From<TranslationHtml>()
                    .Where(x => x.TranslationHtmlReferenceId == currentRecord.TranslationHtmlReferenceId));

                if(entryCount == 1) {
                    return currentRecord;
                }
            }

            // The row with the highest BuildNo supplies the build number stamped on every row
            // created below.
            var buildno = await Db.SingleAsync(Db
                    .From<WorkBookVersion>()
                    .OrderByDescending(x => x.BuildNo));

            // Runs inside one CreateTransactionAsync call, in this order: new reference, relinking
            // the record, copying the layer, copying its basic rows, then the stored procedure.
            return await CreateTransactionAsync(async () => {
                //create a new en layer ref record
                var newTransId = (int)await Db.InsertAsync(new TranslationHtmlReference() {
                    SourceText = request.Translation,
                    BuildNo = buildno.BuildNo
                }, true);

                currentRecord.TranslationHtmlReferenceId = newTransId;
                await Db.UpdateAsync(currentRecord);

                //create new language layers 
                var llExpression = Db
                    .From<LanguageLayerBasic>()
                    .Join<LanguageLayer>((llb, ll) => llb.LanguageLayerId == ll.Id)
                    .Where<LanguageLayer>(x => x.ObjectId == oldTransId && x.Id == request.LanguageLayerId);

                var oldBasic = await Db.SelectAsync(llExpression);

                //get current layer
                var oldLayer = await Db.SingleByIdAsync<LanguageLayer>(request.LanguageLayerId);
                // Clearing Id and reinserting turns the fetched layer into a new row. The identity
                // returned by the insert then links the copied basic rows to it.
                oldLayer.Id = 0;
                oldLayer.UpdateDate = DateTime.UtcNow;
                oldLayer.BuildNumber = buildno.BuildNo;
                oldLayer.UpdateBuildNumber = buildno.BuildNo;
                oldLayer.ObjectId = newTransId;
                oldLayer.ObjectType = (int)ObjectTypeEnums.TranslationHtmlRef;

                // SourceText is changed before the layer is inserted, so the stored copy takes the
                // new source text; 0 and 1033 count as the source language.
                if (request.LCID == 0 || request.LCID == 1033) {
                    oldLayer.SourceText = request.Translation;
                }

                //insert
                oldLayer.Id = (int)await Db.InsertAsync(oldLayer, true);

                // Each old basic row is repointed at the new layer with its Id reset and fresh
                // audit values. Only the row in the requested LCID gets the new text; the others
                // keep their old translation.
                foreach (var l in oldBasic) {
                    if (l.LCID == request.LCID || (request.LCID == 1033 && l.LCID == 1033) || (request.LCID == 0 && l.LCID == 0)) {
                        l.Translation = request.Translation;
                    }

                    l.UpdateResourceId = UserSession.UserId;
                    l.UpdateDate = DateTime.UtcNow;
                    l.Id = 0;
                    l.LanguageLayerId = oldLayer.Id;
                    l.BuildNumber = buildno.BuildNo;
                }

                //bulk insert
                await Db.BulkInsertAsync(oldBasic);

                // Runs after the copied rows exist, with the user, the requested LCID and the
                // TranslationHtmlRef object type.
                using (var cmd = Db.SqlProc("LaunguageLayerCustomLayerAppend", new { ResourceId = UserSession.UserId, LCID = request.LCID, ObjectType = (int)ObjectTypeEnums.TranslationHtmlRef })) {
                    await cmd.ExecuteNonQueryAsync();
                }

                return currentRecord;
            });
        }

        [RequiredRoleAttribute("2")]
        public async Task<TranslationDTO> Patch(TranslationPatchRequest request) {
            if (!Db.Database.StartsWith("wbMaster"))
                throw HttpError.Unauthorized("This can only be run on the development database.");

            // Id identifies the LanguageLayerBasic row to patch. Without it the request fails
            // before the cache is touched.
            if (!request.Patch.ContainsKey("Id"))
                throw new Exception("Id is required");

            RemoveFromInMemoryCache<IMessageQuerier>();

            //build lists of updatable fields
            List<string> itemsAsignableJustId = new() { "Id", "Translation", "ChangeStatus", "Comment" };
            
            // Any key outside the four allowed names fails the request. For keys Id, Translation
            // and Foo, Except leaves Foo, giving a count of 1, so it throws listing Translation,
            // ChangeStatus and Comment.
            if(request.Patch.Select(x => x.Key).Except(itemsAsignableJustId).Count() > 0)
                throw new Exception($"Only allowed to change: {itemsAsignableJustId.Except(new List<string>() { "Id" }).Join(",")}");
            
            // Builds the dictionary handed to PatchObject from the allowed keys only, keeping
            // their values.
            var source = request.Patch.Join(itemsAsignableJustId, x => x.Key, y => y, (x,y) => x).ToDictionary(z => z.Key, z => z.Value);

            //create
            var po = await this.PatchObject<LanguageLayerBasic>(_userSessionProvider, source);
            // Checked on the stored values, after PatchObject is created but before anything is
            // written.
            if (po.Original.LCID == 1103)
                throw new Exception("This language cannot be edited");

            //verify delimiters
            if (!string.IsNullOrEmpty(po.Current.Translation)) {
                var ll = await Db.SingleByIdAsync<LanguageLayer>(po.Original.LanguageLayerId);
                createDelimiterListStarT(po.Current.Translation!, ll.SourceText!);
                createDelimiterListSquareBrackets(po.Current.Translation!, ll.SourceText!);
            }

            await CreateTransactionAsync(async () => {
                //for the en translation special case
                if (po.Original.LCID == 1033) {
                    var llay = Db
                        .From<LanguageLayer>()
                        .Join<LanguageLayerBasic>((ll, llb) => ll.Id == llb.LanguageLayerId)
                        .Where(x => x.Id == po.Current.LanguageLayerId);
                    var o = await Db.SingleAsync(llay);

                    if (o == null)
                        throw new Exception("Language Layer not found");

                    if (o.ObjectType == (int)ObjectTypeEnums.TranslationHtmlRef) {

                        var translations = await Db.SelectAsync(Db.From<TranslationHtml>().Where(x => x.TranslationHtmlReferenceId == o.ObjectId));
                        // A reference with no TranslationHtml rows fails the request inside the
                        // transaction.
                        if(translations.Count == 0)
                            throw new Exception("Translation not found");

                        //reference update
                        foreach (var t in translations) {
                            t.SourceText = po.Current.Translation;
                        }

                        await Db.UpdateAllAsync(translations);

                        // All entries now hold the same text, so the first one's value is written
                        // to the reference row.
                        await Db.UpdateOnlyFieldsAsync(new TranslationHtmlReference() { SourceText = translations[0].SourceText }, x => new { x.SourceText }, x => x.Id == o.ObjectId);
                    }
                }

                // When nothing changed, the audit fields and the write are skipped.
                var changes = po.GetChangedFields();
                if (changes.Count > 0) {
                    //audit fields
                    po.Current.UpdateResourceId = UserSession.UserId;
                    po.Current.UpdateDate = DateTime.UtcNow;
                    // The build number comes from the database function at write time, not from
                    // WorkBookVersion.
                    po.Current.BuildNumber = await Db.SqlScalarAsync<int>("select dbo.getBuildNumber()");

                    // The previous text is kept in TranslationOld. A non-empty new text marks the
                    // row UserModified, while clearing the text leaves ChangeStatus as patched.
                    if(changes.Contains(nameof(po.Current.Translation))) {
                        po.Current.TranslationOld = po.Original.Translation;
                        if (!po.Current.Translation.IsEmpty())
                            po.Current.ChangeStatus = (int)ChangeStatusEnum.UserModified;
                    }

                    await po.Execute();
                }
            });

            // Reads the row back through the joined query with the caller's SourceLCID, so the
            // response has the same shape as a single Get.
            return await Get(new TranslationRequest() { Id = po.Current.Id, SourceLCID = request.SourceLCID });
        }

        public async Task<TranslationHTMLCustom> Post(CustomTranslationUniqueRequest request) {
            RemoveFromInMemoryCache<IMessageQuerier>();
            // Overrides are keyed by HTML record Id plus LCID.
            var currentRecord = await Db.SingleAsync<TranslationHTMLCustom>(x => x.TranslationHtmlId == request.Id && x.LCID == request.LCID);

            //delete
            if (string.IsNullOrEmpty(request.Translation)) {
                // An empty or null translation means delete: an existing override is removed and
                // null is returned, and with no override nothing happens.
                if(currentRecord != null)
                    await Db.DeleteAsync(currentRecord);
                return null;
            }
            
            if (currentRecord == null) {
                currentRecord = new TranslationHTMLCustom() { LCID = request.LCID, TranslationHtmlId = request.Id, SourceText = request.Translation };
                // A new override gets its identity back, so the returned record carries its Id.
                currentRecord.Id = (int)await Db.InsertAsync(currentRecord, true);
            }
            else {
                currentRecord.SourceText = request.Translation;
                await Db.UpdateAsync(currentRecord);
            }

            return currentRecord;
        }

        //handle both POST and PUT
        public async Task<bool> Post(TranslationUpdateRequest request) {
            RemoveFromInMemoryCache<IMessageQuerier>();

            // Runs the maintenance procedure with first set to false, then resolves the
            // custom-translation update in-process, and returns true once both complete.
            using (var cmd = Db.SqlProc("LanguageLayerMaintenance", new { first = false })) {
                await cmd.ExecuteNonQueryAsync();
            }

            await this.ResolveAsync<bool>(new CustomTranslationUpdateRequest());
            return true;
        }

        /// <summary>
        /// PUT behaves exactly like POST.
        /// </summary>
        public async Task<bool> Put(TranslationUpdateRequest request) {
            return await Post(request);
        }
    }
}
