/*
 * Rejects a material type patch request that has no patch, applies the patch through the injected
 * object patcher, and checks only the fields the patch changed before the change is executed. A
 * blank or whitespace description, or a negative cost, sale, startup hours or per-unit hours
 * value, stops the request with a message exception whose text comes from the message provider.
 * The checks must sit between PatchObjectAsync and Execute, because only there are the
 * changed-field flags and the patched values both available while nothing has been written yet.
 */
using System.Threading.Tasks;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;

namespace WorkBook.Core.Module.Services.CoreServices
{
    public class MaterialTypePatcher : IMaterialTypePatcher
    {
        private IObjectPatcher _objectPatcher;
        private IMessageProvider _messageProvider;

        public MaterialTypePatcher(IObjectPatcher objectPatcher, IMessageProvider messageProvider)
        {
            _objectPatcher = objectPatcher;
            _messageProvider = messageProvider;
        }

        public async Task<MaterialTypedDTO> Patch(MaterialTypesPatchRequest request)
        {
            // A missing patch fails at once, before the object patcher is called.
            if (request.Patch == null)
            {
                var msg = MessageEnum.PatchIsNull;
                throw new WorkBookMessageException(_messageProvider.GetMessage(msg), msg);
            }

            var obj = await _objectPatcher.PatchObjectAsync<MaterialTypedDTO>(request.Patch);

            // We need to validate that the description is not blank before it hits the database to avoid an unwrapped DB exception.
            if (obj.Changed(x => x.Description) && string.IsNullOrWhiteSpace(obj.Current.Description))
            {
                var msg = MessageEnum.PatchMaterialTypesDescriptionBlank;
                throw new WorkBookMessageException(_messageProvider.GetMessage(msg), msg);
            }
            // We need to validate that the cost, sale, hours startup and per unit are not negative before it hits the database to avoid an unwrapped DB exception.
            if (obj.Changed(x => x.Cost) && obj.Current.Cost < 0)
            {
                var msg = MessageEnum.MaterialNumbersCannotBeNegative;
                throw new WorkBookMessageException(_messageProvider.GetMessage(msg), msg);
            }
            if (obj.Changed(x => x.Sale) && obj.Current.Sale < 0)
            {
                var msg = MessageEnum.MaterialNumbersCannotBeNegative;
                throw new WorkBookMessageException(_messageProvider.GetMessage(msg), msg);
            }
            if (obj.Changed(x => x.HoursStartup) && obj.Current.HoursStartup < 0)
            {
                var msg = MessageEnum.MaterialNumbersCannotBeNegative;
                throw new WorkBookMessageException(_messageProvider.GetMessage(msg), msg);
            }
            if (obj.Changed(x => x.HoursPerUnit) && obj.Current.HoursPerUnit < 0)
            {
                var msg = MessageEnum.MaterialNumbersCannotBeNegative;
                throw new WorkBookMessageException(_messageProvider.GetMessage(msg), msg);
            }

            return await obj.Execute(true);
        }
    }
}
