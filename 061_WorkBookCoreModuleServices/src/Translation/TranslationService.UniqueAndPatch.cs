/*
 * Three handlers on the translation service that refuse to run unless the connected database name
 * starts with "wbMaster". Two of them make a translation row unique. If the row's reference id is
 * set and held by exactly one row, they return the row unchanged. Otherwise, in one transaction,
 * they mark the row obsolete and insert a new row in review status that keeps the row's layer and
 * reference links. The patch handler keeps only whitelisted fields and loads the record through
 * the patching tools. It runs the delimiter helpers on a non-empty translation, saves in a
 * transaction and reads the record back through Get.
 */
using ServiceStack;
using WorkBook.RestEngine;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.Requests.Core;
using System;
using System.Linq;
using System.Linq.Expressions;
using WorkBook.Shared.Constants;
using System.Threading.Tasks;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Authentication;

namespace WorkBook.Core.Module.Services.Translation
{

    public partial class TranslationService : WorkBookService
    {
        #region DEVTOOLS
        public async Task<TranslationHtml> Post(TranslationUniqueRequest request)
        {
            // Any database name not starting with "wbMaster" is rejected with 401 before any cache
            // or row is touched.
            if (!Db.Database.StartsWith("wbMaster"))
            {
                throw HttpError.Unauthorized("This can only be run on the development database.");
            }
            // In this handler the cached IMessageQuerier is dropped only after the database check
            // passes.
            RemoveFromInMemoryCache<IMessageQuerier>();
            var currentRecord = await Db.SingleByIdAsync<TranslationHtml>(request.Id);
            // Read before the transaction so that the new row carries the same reference id as the
            // row it retires.
            var oldTransId = currentRecord.TranslationHtmlReferenceId;

            // Exactly one row holding the reference id means the row is already unique, so nothing
            // is written. A null reference id, or two rows sharing reference 7 (count 2), falls
            // through and creates a new row.
            if (currentRecord.TranslationHtmlReferenceId != null && await Db.CountAsync(OrmLiteReadExpressionsApi.From<TranslationHtml>(Db).Where(x => x.TranslationHtmlReferenceId == currentRecord.TranslationHtmlReferenceId)) == 1)
            {
                return currentRecord;
            }

            // Takes the version row with the highest BuildNo. Both the retired row and the new row
            // get this build number.
            var buildno = await Db.SingleAsync(OrmLiteReadExpressionsApi.From<WorkBookVersion>(Db).OrderByDescending(x => x.BuildNo));
            return await CreateTransactionAsync<TranslationHtml>(async () =>
            {
                // ADD NEW TRANSLATION (THE MAIN TRANSLATION ROW) 
                var record = new TranslationHtml
                {
                    LanguageLayerId = currentRecord.LanguageLayerId,
                    LayerType = currentRecord.LayerType,
                    TranslationHtmlReferenceId = oldTransId,
                    StatusDB = (int)ChangeStatusEnum.Review,
                    BuildNo = buildno.BuildNo
                };

                // Marks the old row obsolete and stamps the build number through the
                // TranslationUpdate field mapping. Because this runs in the same transaction as
                // the insert, retiring and inserting commit together.
                await UpdateOne<TranslationHtml>(currentRecord).Status((int)ChangeStatusEnum.Obsolete).FieldUpdate<TranslationUpdate>(x => x.BuildNo, buildno.BuildNo).UpdateFields();

                // The insert's result becomes the result of the transaction and of the request.
                return await Db.InsertAndGetIdAsync<TranslationHtml>(record);
            });
        }


        public async Task<TranslationHTMLCustom> Post(CustomTranslationUniqueRequest request)
        {
            // Here the cache is cleared before the database check, so it also happens when the
            // request is rejected.
            RemoveFromInMemoryCache<IMessageQuerier>();
            if (!Db.Database.StartsWith("wbMaster"))
            {
                throw HttpError.Unauthorized("This can only be run on the development database.");
            }

            var ltCurrentRecord = await Db.SingleByIdAsync<TranslationHTMLCustom>(request.Id);
            var oltcTransId = ltCurrentRecord.TranslationHtmlCustomReferenceId;

            // Same uniqueness test as the standard handler, applied to the custom reference id.
            if (ltCurrentRecord.TranslationHtmlCustomReferenceId != null && await Db.CountAsync(OrmLiteReadExpressionsApi.From<TranslationHTMLCustom>(Db).Where(x => x.TranslationHtmlCustomReferenceId == ltCurrentRecord.TranslationHtmlCustomReferenceId)) == 1)
            {
                return ltCurrentRecord;
            }

            // Unlike the standard handler, this one reads and sets no build number.
            return await CreateTransactionAsync<TranslationHTMLCustom>(async () =>
            {
                // ADD NEW TRANSLATION CUSTOM (THE MAIN TRANSLATION ROW) 
                var ltcRecord = new TranslationHTMLCustom
                {
                    // KEEPING EXISTING RELATIONSHIPS
                    LanguageLayerCustomId = ltCurrentRecord.LanguageLayerCustomId,
                    CompanyId = ltCurrentRecord.CompanyId,
                    LayerType = ltCurrentRecord.LayerType,
                    TranslationHtmlCustomReferenceId = oltcTransId,
                    StatusDB = (int)ChangeStatusEnum.Review
                };

                // BEGIN to flag as obsolete and create a new record
                await UpdateOne<TranslationHTMLCustom>(ltCurrentRecord).Status((int)ChangeStatusEnum.Obsolete).UpdateFields();

                return await Db.InsertAndGetIdAsync<TranslationHTMLCustom>(ltcRecord);
            });
        }


        #endregion DEVTOOLS


        #region PATCH
        /// <summary>
        /// Patches a record
        /// </summary>
        /// <param name="request">The request containing the properties to update.</param>
        public async Task<TranslationDTO> Patch(TranslationPatchRequest request)
        {
            RemoveFromInMemoryCache<IMessageQuerier>();

            if (!Db.Database.StartsWith("wbMaster"))
            {
                throw HttpError.Unauthorized("This can only be run on the development database.");
            }

            // Without Id the patching tools have no record to load, so the request stops here.
            if (!request.Patch.ContainsKey("Id"))
            {
                throw new Exception("Id is required");
            }

            var allowedUpdateProperties = new List<string>
            {
                "Id",
                "Translation",
                "ChangeStatus",
                "Comment"
            };

            // A single key outside the whitelist rejects the whole request. The message leaves Id
            // out, e.g. "Only allowed to change: Translation,ChangeStatus,Comment".
            if (request.Patch.Select(x => x.Key).Except(allowedUpdateProperties).Count() > 0)
            {
                throw new Exception("Only allowed to change: " + string.Join(",", allowedUpdateProperties.Except(new List<string> { "Id" })));
            }

            // The join keeps only whitelisted entries and rebuilds them as a plain key/value
            // dictionary for PatchObject.
            var patch = request.Patch.Join(allowedUpdateProperties, x => x.Key, y => y, (x, y) => x).ToDictionary(z => z.Key, z => z.Value);

            IPatchDataObject<LanguageLayerBasic> po = await this.PatchObject<LanguageLayerBasic>(UserSessionProvider, patch);

            // Records whose original LCID is 1103 are refused before anything is saved.
            if (po.Original.LCID == 1103)
            {
                throw new Exception("This language cannot be edited");
            }

            // The delimiter helpers run only for a non-empty new translation. They compare it with
            // the source text of the original language layer, and their results are not used here.
            if (!string.IsNullOrEmpty(po.Current.Translation))
            {
                var ll = await Db.SingleByIdAsync<LanguageLayer>(po.Original.LanguageLayerId);

                // EXISTING DEVELOPMENT DELIMITER LOGIC
                createDelimiterListStarT(po.Current.Translation, ll.SourceText);
                createDelimiterListSquareBrackets(po.Current.Translation, ll.SourceText);
            }

            // The save runs in a transaction, and the response comes from a fresh Get using the
            // patched Id and the requested SourceLCID.
            await CreateTransactionAsync(async () =>
            {
                // SAVE CHANGES
                await this.SaveObject(po);
            });

            // RESURRECT OBJECT
            return await Get(new TranslationRequest { Id = po.Current.Id, SourceLCID = request.SourceLCID });
        }
        #endregion PATCH
    }
}
