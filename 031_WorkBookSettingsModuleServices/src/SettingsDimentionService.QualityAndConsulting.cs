/*
 * Read, patch, create and delete endpoints for two name-only lookup records, quality levels and
 * consulting centers, built on OrmLite through the shared Db connection. Reads carry no role
 * attribute. Every write is marked RequiredRole("2") and awaits CheckAccessToSettings before it
 * touches data. Put validates the name, inserts the row, then re-reads it through the single-id
 * Get so the caller receives the stored record. Deletion differs by type: quality levels go
 * through the SetupBasicUpdate stored procedure with a replacement id, while consulting centers
 * are deleted by id directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.Settings.Logic.Providers; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
using WorkBook.Utility;

namespace WorkBook.Settings.Module.Services
{
    internal partial class SettingsDimentionService : WorkBookService
    {
        public async Task<QualityLevel> Get(QualityLevelRequest request)
        {
            // SingleByIdAsync yields null rather than throwing when no row has this id.
            return await Db.SingleByIdAsync<QualityLevel>(request.Id);
        }

        public async Task<List<QualityLevel>> Get(QualityLevelRequest[] requests)
        {
            // The pattern matches both a null array and an empty one, so neither reaches the
            // database; the result is an empty list.
            if (requests is not { Length: > 0 })
                return [];

            // All ids are fetched in one WBSelectByIdsAsync call rather than one query per
            // request.
            return await Db.WBSelectByIdsAsync<QualityLevel>(requests.Select(q => q.Id));
        }

        [RequiredRole("2")]
        public async Task<QualityLevel> Patch(QualityLevelPatchRequest request)
        {
            await CheckAccessToSettings();
            // PatchObject is awaited first to build the patch operation from the session provider
            // and the patch document; only the awaited Execute(true) applies it and returns the
            // entity.
            return await (await this.PatchObject<QualityLevel>(_userSessionProvider, request.Patch)).Execute(true);
        }

        [RequiredRole("2")]
        public async Task<QualityLevel> Put(QualityLevelPutRequest request)
        {
            await CheckAccessToSettings();

            if (string.IsNullOrWhiteSpace(request.Name))
                throw new WorkBookMessageException(GetMessage(MessageEnum.MissingValue), MessageEnum.MissingValue);

            // The limit is exclusive: a 249-character name passes, a 250-character one is
            // rejected. The message placeholders receive the name and the limit.
            if (request.Name.Length >= 250)
                throw new WorkBookMessageException((WorkBookMessage)GetMessage(MessageEnum.CONSTRAINT_OVERFLOW, (int)MessageEnum.CONSTRAINT_OVERFLOW).Replace("¤T1¤", request.Name).Replace("¤T2¤", "250"));

            // This duplicate check runs before the insert and compares the name exactly as given.
            if (await ServiceStackHacks.ExistsAsync(Db, Db.From<QualityLevel>().Where(r => r.Name == request.Name)))
                throw new WorkBookMessageException((WorkBookMessage)GetMessage(MessageEnum.ExistingValue, (int)MessageEnum.ExistingValue).Replace("¤T1¤", request.Name));

            // With selectIdentity the call returns the new identity as a long, which is narrowed
            // to int for the re-read below.
            var id = await Db.InsertAsync(new QualityLevel() { Name = request.Name }, selectIdentity: true);

            return await this.Get(new QualityLevelRequest { Id = (int)id });
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(QualityLevelDeleteRequest request)
        {
            await CheckAccessToSettings();

            // SetupBasicUpdate receives the object type, the checked id and a replacement id. Both
            // value parameters are sent as empty strings because only ids are passed for this
            // type.
            using var cmd = Db.SqlProc("SetupBasicUpdate",
                new
                {
                    o_userId = UserSession.UserId,
                    o_objectTypeId = (int)BasicUpdateDataObjectTypes.QualityLevel,
                    o_referenceId = request.ReferenceId,
                    o_checkedId = request.Id,
                    o_checkedValue = string.Empty,
                    o_replacementId = request.ReplacementId,
                    o_replacementValue = string.Empty
                });

            await cmd.ExecuteNonQueryAsync();
            // The result is true whenever the procedure call does not throw; no row count is
            // inspected.
            return true;
        }


        public async Task<List<ConsultingCenter>> Get(ConsultingCentersRequest request)
        {
            // The request's fields are ignored; every consulting center is returned, sorted by
            // name, without paging.
            var query = Db.From<ConsultingCenter>().OrderBy(x => x.Name);
            var result = await Db.SelectAsync(query);

            return result;
        }

        public async Task<ConsultingCenter> Get(ConsultingCenterRequest request)
        {
            return await Db.SingleByIdAsync<ConsultingCenter>(request.Id);
        }

        public async Task<List<ConsultingCenter>> Get(ConsultingCenterRequest[] requests)
        {
            if (requests is not { Length: > 0 })
                return new List<ConsultingCenter>();

            return await Db.WBSelectByIdsAsync<ConsultingCenter>(requests.Select(q => q.Id));
        }

        [RequiredRole("2")]
        public async Task<ConsultingCenter> Patch(ConsultingCenterPatchRequest request)
        {
            await CheckAccessToSettings();
            return await (await this.PatchObject<ConsultingCenter>(_userSessionProvider, request.Patch)).Execute(true);
        }

        [RequiredRole("2")]
        public async Task<ConsultingCenter> Put(ConsultingCenterPutRequest request)
        {
            await CheckAccessToSettings();

            if (string.IsNullOrWhiteSpace(request.Name))
                throw new WorkBookMessageException(GetMessage(MessageEnum.MissingValue), MessageEnum.MissingValue);

            // Same exclusive 250-character limit as for quality levels.
            if (request.Name.Length >= 250)
                throw new WorkBookMessageException((WorkBookMessage)GetMessage(MessageEnum.CONSTRAINT_OVERFLOW, (int)MessageEnum.CONSTRAINT_OVERFLOW).Replace("¤T1¤", request.Name).Replace("¤T2¤", "250"));

            if (await ServiceStackHacks.ExistsAsync(Db, Db.From<ConsultingCenter>().Where(cc => cc.Name == request.Name)))
                throw new WorkBookMessageException((WorkBookMessage)GetMessage(MessageEnum.ExistingValue, (int)MessageEnum.ExistingValue).Replace("¤T1¤", request.Name));

            var id = await Db.InsertAsync(new ConsultingCenter() { Name = request.Name }, selectIdentity: true);

            return await this.Get(new ConsultingCenterRequest { Id = (int)id });
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(ConsultingCenterDeleteRequest request)
        {
            await CheckAccessToSettings();

            // The delete is by id alone, and the method returns true even if no row matched.
            await Db.DeleteAsync<ConsultingCenter>(x => x.Id == request.Id);

            return true;
        }
    }
}
