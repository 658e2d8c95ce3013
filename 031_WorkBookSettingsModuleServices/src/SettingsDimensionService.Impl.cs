/*
 * Creates named rows in three settings dimension tables: quality levels, consulting centers and
 * profit centers. Each Put runs the same sequence: a creation access check, name validation, a
 * duplicate-name lookup, an insert, and then a reload through the class's Get for the new id. The
 * methods share only the inherited Db connection and message lookup.
 */
using ServiceStack;
using ServiceStack.OrmLite;

using System.Data;
using System.Linq;
using System.Threading.Tasks;

using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;

using static WorkBook.Shared.Constants.Messages;

namespace WorkBook.Settings.Module.Services
{
    internal partial class SettingsDimentionService : WorkBookService
    {
        /// <summary>
        /// The caller receives the row as Get reads it back for the new identity, not the object
        /// that was just inserted.
        /// </summary>
        public async Task<QualityLevel> Put(QualityLevelPutRequest request)
        {
            // The access check runs before any validation, so a caller without access never learns
            // whether the name would have passed.
            await CheckAccessToSettings(isCreating: true);

            if (string.IsNullOrWhiteSpace(request.Name))
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldRequired), MessageEnum.FieldRequired);

            // The limit is exclusive, so a 249-character name passes and a 250-character name
            // fails. The null-forgiving operator relies on the check above having rejected null.
            if (request.Name!.Length >= 250)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldMaxLength, (int)MessageEnum.FieldMaxLength).Replace("¤T1¤", request.Name).Replace("¤T2¤", "250"));

            // The lookup uses an exact Name comparison, so matching on case or trailing spaces
            // follows the database collation.
            if (await Db.ExistsAsync(Db.From<QualityLevel>().Where(r => r.Name == request.Name)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.RowAlreadyExists, (int)MessageEnum.RowAlreadyExists).Replace("¤T1¤", request.Name));

            // With selectIdentity, InsertAsync returns the generated key as a long, which is
            // narrowed to int here.
            int id = (int)await Db.InsertAsync(new QualityLevel { Name = request.Name }, selectIdentity: true);
            return await Get(new QualityLevelRequest { Id = id });
        }

        /// <summary>
        /// This follows the same steps as the QualityLevel Put, against the ConsultingCenter table.
        /// </summary>
        public async Task<ConsultingCenter> Put(ConsultingCenterPutRequest request)
        {
            await CheckAccessToSettings(isCreating: true);

            if (string.IsNullOrWhiteSpace(request.Name))
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldRequired), MessageEnum.FieldRequired);

            if (request.Name!.Length >= 250)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldMaxLength, (int)MessageEnum.FieldMaxLength).Replace("¤T1¤", request.Name).Replace("¤T2¤", "250"));

            if (await Db.ExistsAsync(Db.From<ConsultingCenter>().Where(cc => cc.Name == request.Name)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.RowAlreadyExists, (int)MessageEnum.RowAlreadyExists).Replace("¤T1¤", request.Name));

            int id = (int)await Db.InsertAsync(new ConsultingCenter { Name = request.Name }, selectIdentity: true);
            return await Get(new ConsultingCenterRequest { Id = id });
        }

        /// <summary>
        /// This follows the same steps again, against the ProfitCenter table.
        /// </summary>
        public async Task<ProfitCenter> Put(ProfitCenterPutRequest request)
        {
            await CheckAccessToSettings(isCreating: true);

            if (string.IsNullOrWhiteSpace(request.Name))
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldRequired), MessageEnum.FieldRequired);

            if (request.Name!.Length >= 250)
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldMaxLength, (int)MessageEnum.FieldMaxLength).Replace("¤T1¤", request.Name).Replace("¤T2¤", "250"));

            if (await Db.ExistsAsync(Db.From<ProfitCenter>().Where(pc => pc.Name == request.Name)))
                throw new WorkBookMessageException(GetMessage(MessageEnum.RowAlreadyExists, (int)MessageEnum.RowAlreadyExists).Replace("¤T1¤", request.Name));

            int id = (int)await Db.InsertAsync(new ProfitCenter { Name = request.Name }, selectIdentity: true);
            return await Get(new ProfitCenterRequest { Id = id });
        }
    }
}
