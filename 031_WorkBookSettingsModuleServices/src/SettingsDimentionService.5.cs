/*
 * Handles settings requests that change dimension entries: a partial patch of a profit center, and
 * creation of a region, practice area or quality level. Every method first awaits
 * CheckAccessToSettings, so a rejection there stops the request before any validation or database
 * work. The three Put methods follow one sequence: reject a blank name, reject an over-long name,
 * reject a name already held by a row of the same type, insert, then return the stored row through
 * the matching Get. Errors are raised as WorkBookMessageException, with the ¤T1¤ and ¤T2¤
 * placeholders in the message texts filled in.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Shared.Models; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Sorting; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.GroupAccess.Filters; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
using WorkBook.Utility;

namespace WorkBook.Settings.Module.Services
{
    internal partial class SettingsDimentionService : WorkBookService
    {
        #region ProfitCenter
        public async Task<ProfitCenter> Patch(ProfitCenterPatchRequest request)
        {
            await CheckAccessToSettings();

            // PatchObject applies request.Patch and exposes the result as po, so the duplicate
            // check below reads the patched values in po.Current before Execute writes them.
            var po = await this.PatchObject(_userSessionProvider, request.Patch);

            // Duplicates are looked for only when the patch changed the name, so a patch that
            // keeps the name never collides with the entry's own row.
            if (po.Changed(x => x.Name) && await Db.ExistsAsync(Db.From<ProfitCenter>().Where(pc => pc.Name == po.Current.Name)))
            {
                throw new WorkBookMessageException(GetMessage(Messages.NAME_ALREADY_IN_USE).Replace("¤T1¤", po.Current.Name));
            }           

            return await po.Execute(true);
        }
        #endregion

        #region Region
        public async Task<Region> Put(RegionPutRequest request)
        {
            await CheckAccessToSettings();

            // IsNullOrWhiteSpace also catches null, so the Length check below never runs on a null
            // name.
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(Messages.NAME_MUST_BE_SET), Messages.NAME_MUST_BE_SET);
            }
            // The bound is exclusive: a 249-character name passes, but a 250-character one is
            // rejected, and the message reports 250 as the limit.
            if (request.Name.Length >= 250)
            {
                throw new WorkBookMessageException(GetMessage(Messages.PROPERTY_SIZE_EXCEEDED).Replace("¤T1¤", request.Name).Replace("¤T2¤", "250"));
            }
            if (await Db.ExistsAsync(Db.From<Region>().Where(r => r.Name == request.Name)))
            {
                throw new WorkBookMessageException(GetMessage(Messages.NAME_ALREADY_IN_USE).Replace("¤T1¤", request.Name));
            }            

            // Passing true makes OrmLite return the new identity as a long, which is narrowed here
            // to int. The row is then read back through Get rather than returning the inserted
            // object.
            int rId = (int)await Db.InsertAsync(new Region { Name = request.Name }, true);
            return await Get(new RegionRequest() { Id = rId });
        }
        #endregion

        #region PracticeArea
        public async Task<PracticeArea> Put(PracticeAreaPutRequest request)
        {
            await CheckAccessToSettings();

            if (string.IsNullOrWhiteSpace(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(Messages.NAME_MUST_BE_SET), Messages.NAME_MUST_BE_SET);
            }
            if (request.Name.Length >= 250)
            {
                throw new WorkBookMessageException(GetMessage(Messages.PROPERTY_SIZE_EXCEEDED).Replace("¤T1¤", request.Name).Replace("¤T2¤", "250"));
            }
            if (await Db.ExistsAsync(Db.From<PracticeArea>().Where(pa => pa.Name == request.Name)))
            {
                throw new WorkBookMessageException(GetMessage(Messages.NAME_ALREADY_IN_USE).Replace("¤T1¤", request.Name));
            }
            
            // This uses the same insert-and-reload step as Region: the identity returned by
            // InsertAsync selects the row that Get returns.
            int paId = (int)await Db.InsertAsync(new PracticeArea { Name = request.Name }, true);
            return await Get(new PracticeAreaRequest() { Id = paId });
        }

        #endregion

        #region QualityLevel

        public async Task<QualityLevel> Put(QualityLevelPutRequest request)
        {
            await CheckAccessToSettings();

            if (string.IsNullOrWhiteSpace(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(Messages.NAME_MUST_BE_SET), Messages.NAME_MUST_BE_SET);
            }
            // Unlike the other two Put methods, this limit comes from
            // DataAccessHelper.VARCHAR_MAX_LENGTH, and the same constant is written into the
            // message.
            if (request.Name.Length >= DataAccessHelper.VARCHAR_MAX_LENGTH)
            {
                throw new WorkBookMessageException(GetMessage(Messages.PROPERTY_SIZE_EXCEEDED).Replace("¤T1¤", request.Name).Replace("¤T2¤", DataAccessHelper.VARCHAR_MAX_LENGTH.ToString()));
            }
            if (await Db.ExistsAsync(Db.From<QualityLevel>().Where(ql => ql.Name == request.Name)))
            {
                throw new WorkBookMessageException(GetMessage(Messages.NAME_ALREADY_IN_USE).Replace("¤T1¤", request.Name));
            }
            
            int qlId = (int)await Db.InsertAsync(new QualityLevel { Name = request.Name }, true);
            return await Get(new QualityLevelRequest { Id = qlId });
        }
        #endregion
    }
}
