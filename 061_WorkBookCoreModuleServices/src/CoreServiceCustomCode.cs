/*
 * Validates a custom code value for a reference and stores it, then announces the insert. The
 * public Any entry point passes the request to PostAsync. PostAsync loads the code type, coerces
 * the value to fit that type, checks the reference, enforces required values, allowed reference
 * types and uniqueness, and finally inserts the row. The request's Value is overwritten in place
 * along the way, so each later check sees the coerced value. A failed check throws. On success the
 * new row's identity is returned and also sent on the "CustomCodeUpdated" channel.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using static WorkBook.Shared.Constants.WorkBookConstants;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceDefinitions.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using static ServiceStack.OrmLite.OrmLiteReadExpressionsApi;
using System;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Job;
using System.Linq;
using System.Reflection;
using WorkBook.Shared.Constants;
using ServiceStack.OrmLite;
using System.Linq.Expressions;
using WorkBook.Core.DataAccess.Repository.Interfaces;
using WorkBook.Core.DataAccess;
using WorkBook.Core.Logic;
using WorkBook.Shared.ServiceModel.DTO.Resources.Project;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Core.Module.Services
{
    public partial class CoreService
    {
        /// <summary>
        /// Inserts a custom code for a specific reference
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<int> Any(CustomCodeInsertRequest request) => await PostAsync(request);

        private async Task<int> PostAsync(CustomCodeInsertRequest request)
        {
            // The code type is looked up by CodeId, and its ValueType, ValueRequired and
            // DefaultValue drive every later step.
            var customCode = await Db.SingleByIdAsync<CustomCodeType>(request.CodeId);
            if (customCode == null)
                throw MessageException(Shared.Constants.MessageEnum.CustomCodeTypeNotFound);

            // A value that fails to parse as the type's value type becomes DefaultValue when a
            // value is required, or null when it is not. For example, an Integer type with Value
            // "abc" and DefaultValue "0" yields "0" if required and null if optional. Value types
            // not listed here keep their value unchanged, and DefaultValue itself is not parsed.
            switch (customCode.ValueType)
            {
                case (int)CustomCodeValueType.Bool:
                    if (!bool.TryParse(request.Value, out bool _))
                    {
                        if (customCode.ValueRequired)
                            request.Value = customCode.DefaultValue;
                        else
                            request.Value = null;
                    }
                    break;
                case (int)CustomCodeValueType.DateTime:
                    if (!DateTime.TryParse(request.Value, out DateTime _))
                    {
                        if (customCode.ValueRequired)
                            request.Value = customCode.DefaultValue;
                        else
                            request.Value = null;
                    }
                    break;
                // Date is checked with DateTime.TryParse, just like DateTime, so both accept the
                // same strings.
                case (int)CustomCodeValueType.Date:
                    if (!DateTime.TryParse(request.Value, out DateTime _))
                    {
                        if (customCode.ValueRequired)
                            request.Value = customCode.DefaultValue;
                        else
                            request.Value = null;
                    }
                    break;
                case (int)CustomCodeValueType.Integer:
                    if (!int.TryParse(request.Value, out int _))
                    {
                        if (customCode.ValueRequired)
                            request.Value = customCode.DefaultValue;
                        else
                            request.Value = null;
                    }
                    break;
                case (int)CustomCodeValueType.Decimal:
                    if (!decimal.TryParse(request.Value, out decimal _))
                    {
                        if (customCode.ValueRequired)
                            request.Value = customCode.DefaultValue;
                        else
                            request.Value = null;
                    }
                    break;
            }

            await CheckCustomCode(request.ReferenceType, request.ReferenceId);

            //Check if resource exists
            if (request.ReferenceType == (int)CustomCodeReferenceTypes.Resource)
            {
                // The resolved resource is not kept; only the lookup is needed here.
                await ResolveAsync<Resource>(new ResourceRequest { Id = request.ReferenceId });
            }

            var customCodeType = await Db.SingleByIdAsync<CustomCodeType>(request.CodeId);
            if (customCodeType == null)
                throw new WorkBookMessageException("The custom code type does not exist");

            //Value can not be null
            if (customCodeType.ValueRequired && request.Value.IsNullOrEmpty())
            {
                // This also covers the null that the switch above sets for an unparsable value
                // when the type is required.
                request.Value = customCodeType.DefaultValue;
                if (request.Value.IsNullOrEmpty())
                {
                    // The value type's enum description is fetched only to name the expected type
                    // in the error message.
                    var reference = await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = (int)WBEnumsEnum.CustomCodeValueType,
                        Value = customCode.ValueType.Value });
                    throw new WorkBookMessageException($"{GetMessage(MessageEnum.CustomCodeValueRequired)} ({reference.Description})", MessageEnum.CustomCodeValueRequired);
                }
            }

            //Check if reference being sent is allowed
            var references = Db.From<CustomCodeReference>().Where(x => x.CustomCodeTypeId == request.CodeId && x.ReferenceType == request.ReferenceType);
            // ExistsAsync gives a bool, so this is true when at least one link row allows this
            // code type on this reference type.
            var totalReferences = await Db.ExistsAsync(references);
            if (!totalReferences)
            {
                var codes = Db.From<CustomCodeType>().Where(x => x.Id == request.CodeId);
                var customCodeTypeReference = await Db.SingleAsync(codes);
                // Both lookups here only feed the error text: the type's FriendlyName and the
                // reference type's description.
                var resolveReference = await ResolveAsync<wbEnum>(new WBEnumSingleRequest { Id = (int)WBEnumsEnum.CustomCodeReferenceType, Value = request.ReferenceType });
                throw new WorkBookMessageException($"You can not add a new reference on {customCodeTypeReference.FriendlyName}, since it lacks the Value Type {resolveReference.Description}");
            }

            // A row counts as a duplicate only when reference type, reference id, code and value
            // all match. The same resource may hold code 3 with "5" and with "6", but not "5"
            // twice.
            var existsInAnotherReference = Db.From<CustomCode>()
                .Where(x => x.ReferenceType == request.ReferenceType && x.ReferenceId == request.ReferenceId
                && x.CodeId == request.CodeId && x.Value == request.Value);
            if (await Db.ExistsAsync(existsInAnotherReference))
                throw new WorkBookMessageException(GetMessage(MessageEnum.DuplicateCodeEntryCannotBeInserted), MessageEnum.DuplicateCodeEntryCannotBeInserted);

            // A null Value at this point, such as an unparsable optional value, falls back to
            // DefaultValue, which may itself be null.
            var customCodeRequest = new CustomCode
            {
                ReferenceType = request.ReferenceType,
                ReferenceId = request.ReferenceId,
                CodeId = request.CodeId,
                Value = request.Value ?? customCodeType.DefaultValue
            };

            // With selectIdentity set, InsertAsync returns the new row's identity as a long, which
            // is cast to int.
            var result = (int)await Db.InsertAsync(customCodeRequest, selectIdentity: true);
            // The message carries the new row's identity under CodeId, together with the reference
            // and the action "Insert".
            SendToChannel("CustomCodeUpdated", new
            {
                CodeId = result,
                ReferenceType = request.ReferenceType,
                ReferenceId = request.ReferenceId,
                ActionType = "Insert"
            });
            return result;
        }
    }
}
