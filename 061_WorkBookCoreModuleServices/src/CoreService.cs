/*
 * Handles system-variable, wbEnum and icon-and-color requests for the core service by delegating
 * to other Get overloads, to Db through OrmLite, or to injected helpers. The single-item Get
 * handlers for system variables and icon-and-color wrap their request in a collection and reuse a
 * batch overload. Writing a system variable checks the caller's account type, finds the definition
 * by Id, then updates the stored value row by Name and evicts its cache entry. Value checking is a
 * separate in-process call that maps a data type to a MessageEnum result, where a default
 * MessageId means the value passed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.Azure.NotificationHubs;
using WorkBook;
using WorkBook.Core.Module.Services.SysAndCompVariables;
// using WorkBook.Core.Module.Validators; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Core;
using WorkBook.Shared.DataAccess.Helpers;
// using WorkBook.Shared.HttpAbstractions; (namespace held by no part)
// using WorkBook.Shared.Media.Helpers; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.IconandColor;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Request; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
// using ArrayExtensions = ServiceStack.ArrayExtensions; (type held by no part)
using StringExtensions = ServiceStack.StringExtensions;
using WorkBookService = WorkBook.RestEngine.WorkBookService;

namespace WorkBook.Core.Module.Services;

public partial class CoreService : WorkBookService
{
    
    /// <summary>
    /// Delegates to the Get overload that takes a collection of requests and returns its first
    /// result, or null when that list is empty.
    /// </summary>
    public async Task<SystemVariablesDefinitionVisualization> Get(SystemVariableRequest request)
    {
        var res = await Get([request]);
        return res.FirstOrDefault();
    }

    /// <summary>
    /// Returns false when no definition has this Id, throws when the definition exists but has no
    /// stored value row, and returns true after updating. Definitions and values are linked by
    /// Name, not by Id.
    /// </summary>
    public async Task<bool> Post(SystemVariableValueRequest request)
    {
        // Only a Dev account may change a variable, with one exception: the recover-password URI
        // variable may be written by any session.
        if (request.Id != SystemVariableConstants.SYSTEM_VARIABLE_RECOVER_PASSWORD_URI)
            if (UserSession.UserAccountType != (int)UserAccountTypeEnum.Dev)
                throw new WorkBookMessageException("Access not allowed");
        
        var item = await Db.SingleAsync<SystemVariablesDefinition>(x => x.Id == request.Id).ConfigureAwait(false);

        if (item == null)
            return false;

        // The value row is found through the definition's Name, so a renamed definition would no
        // longer find its value.
        var value = await Db.SingleAsync<SystemVariable>(x => x.Name == item.Name).ConfigureAwait(false);
        
        if (value == null)
            throw new WorkBookServerException($"System variable {request.Id} not found");

        // Only the Value column is written, for every row whose Name matches. The other fields of
        // the new SystemVariable are ignored.
        await Db.UpdateOnlyFieldsAsync(new SystemVariable
            {
                Value = request.Value
            }, 
            x => x.Value,
            x => x.Name == value.Name);
        
        // Removes the cached copy so the next read reloads the new value. The key is built from
        // the definition Id, not the Name. TryResolve yields null when no MemoryAccessCache is
        // registered, which is why the call is null-conditional.
        HostContext.TryResolve<MemoryAccessCache>()?.Remove($"SystemVariable_{request.Id}");
       
        return true;
    }
    
    /// <summary>
    /// Validates a candidate value against a SystemVariableDataType and returns a result whose
    /// MessageId stays default when the value is acceptable, or names the first failed check
    /// otherwise.
    /// </summary>
    public async Task<SystemVariableDataTypeValidityResult> Get(CheckEnum522DataTypeValidityInternalRequest request)
    {
        // Callable only from inside the process; any outside HTTP request is rejected.
        if (!Request.IsInProcessRequest())
            throw new WorkBookServerException("Not allowed");
        SystemVariablesDefinition sysVariableDefinition = null;
        // When a variable Id is supplied, its stored definition overrides any DataType sent in the
        // request. The definition loaded here is also needed by both FlagEnum branches.
        if (request.SystemVariableId.HasValue)
        {
            sysVariableDefinition = await Db.SingleByIdAsync<SystemVariablesDefinition>(request.SystemVariableId.Value);
            request.DataType = sysVariableDefinition.DataType;
        }

        // An empty value passes only when AllowNull is true. With AllowNull false or absent, an
        // empty value falls through to the type checks below.
        if (request.AllowNull.HasValue)
        {
            
            if (request.AllowNull.Value && string.IsNullOrEmpty(request.Value))
                return new SystemVariableDataTypeValidityResult { MessageId = default };

        }

        // NUL, line feed, form feed and carriage return are rejected in text-like values. Tab and
        // other control characters are accepted.
        HashSet<char> invalidChars = new HashSet<char> { '\0', '\n', '\f', '\r' };
        switch ((SystemVariableDataType)request.DataType)
        {
            case SystemVariableDataType.Bool:
            {
                // Exactly four spellings pass, so "True" or "yes" fail because the comparison is
                // case-sensitive.
                if (request.Value == "0" || request.Value == "1" || request.Value == "false" || request.Value == "true")
                    return new SystemVariableDataTypeValidityResult { MessageId = default };
                else
                    return new SystemVariableDataTypeValidityResult
                    { MessageId = MessageEnum.PARAMETRO_CON_VALORE_NON_VALIDO_non_valorizzabile_come_booleano };
            }
            case SystemVariableDataType.Date:
            {
                // With a variable Id the value must match yyyyMMdd exactly, eight digits with no
                // separators. Without an Id, any date that DateTime.TryParse accepts in the
                // current culture passes.
                if (request.SystemVariableId.HasValue && !DateTime.TryParseExact(request.Value, "yyyyMMdd", CultureInfo.InvariantCulture,
                        DateTimeStyles.AssumeUniversal, out _))

                    return new SystemVariableDataTypeValidityResult
                    { MessageId = MessageEnum.PARAMETRO_CON_VALORE_NON_VALIDO_non_valorizzabile_come_data_in_formato_AAAAMMGG };
                else if(!request.SystemVariableId.HasValue && !DateTime.TryParse(request.Value, out _))
                    return new SystemVariableDataTypeValidityResult
                    { MessageId = MessageEnum.PARAMETRO_CON_VALORE_NON_VALIDO_non_valorizzabile_come_data_in_formato_Universale };
                    
                else
                    return new SystemVariableDataTypeValidityResult { MessageId = default };
            }
            case SystemVariableDataType.Text:
            {
                if (request.Value.Any(x => invalidChars.Contains(x)))
                    return new SystemVariableDataTypeValidityResult
                        { MessageId = MessageEnum.PARAMETRO_CON_VALORE_NON_VALIDO_contenente_caratteri_non_validi };
                return new SystemVariableDataTypeValidityResult { MessageId = default };
            }
            case SystemVariableDataType.Time:
            {
                // Same split as Date: with an Id the value must be six digits in HHmmss form, so
                // "143000" passes and "14:30:00" fails. Without an Id, anything DateTime.TryParse
                // accepts passes.
                if (request.SystemVariableId.HasValue && !DateTime.TryParseExact(request.Value, "HHmmss", CultureInfo.InvariantCulture,
                        DateTimeStyles.AssumeUniversal, out _))
                    return new SystemVariableDataTypeValidityResult
                        { MessageId = MessageEnum.PARAMETRO_CON_VALORE_NON_VALIDO_non_valorizzabile_come_orario };

                else if (!DateTime.TryParse(request.Value, out _) && !request.SystemVariableId.HasValue)
                    return new SystemVariableDataTypeValidityResult
                    { MessageId = MessageEnum.PARAMETRO_CON_VALORE_NON_VALIDO_non_valorizzabile_come_data_in_formato_Universale  };
                else
                    return new SystemVariableDataTypeValidityResult { MessageId = default };
            }
            case SystemVariableDataType.Int:
            {
                // Invariant culture with surrounding whitespace, a leading sign and thousands
                // separators allowed, so " -1,234 " parses as -1234. Decimals such as "1.5" fail.
                if (int.TryParse(request.Value, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _))
                    return new SystemVariableDataTypeValidityResult { MessageId = default };
                else
                    return new SystemVariableDataTypeValidityResult
                    { MessageId = MessageEnum.PARAMETRO_CON_VALORE_NON_VALIDO_non_valorizzabile_come_numero_intero };
            }
            case SystemVariableDataType.Double:
            {
                // Parsed as float with invariant culture, decimal point and exponent allowed, so
                // "1.5e3" passes.
                if (float.TryParse(request.Value, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out _))
                    return new SystemVariableDataTypeValidityResult { MessageId = default };
                else
                    return new SystemVariableDataTypeValidityResult
                    { MessageId = MessageEnum.PARAMETRO_CON_VALORE_NON_VALIDO_non_valorizzabile_come_numero_a_virgola_mobile };
            }
            case SystemVariableDataType.FlagEnum:
            {
                // The definition is loaded only when SystemVariableId was given, so a FlagEnum
                // check without an Id always fails here.
                if (sysVariableDefinition == null)
                    return new SystemVariableDataTypeValidityResult
                    { MessageId = MessageEnum.Enum_di_riferimento_non_trovato };
                // The value must be a non-empty integer, and the options service must return at
                // least one option for it within this definition.
                if (request.Value.IsEmpty() || !int.TryParse(request.Value, out var valueId) ||
                    !(await _sysAndCompVariableOptionsService.GetSystemVariableOptions(sysVariableDefinition, valueId)).Any())
                {
                    return new SystemVariableDataTypeValidityResult
                    { MessageId = MessageEnum.VALORE_NON_VALIDO_RISPETTO_AD_UN_ELENCO_DI_VALORI };
                }
                else
                    return new SystemVariableDataTypeValidityResult { MessageId = default };
            }
            // These three types share one check: the path string is sent to the in-process
            // ValidatePathStringRequest handler, and a false answer becomes File_non_esistente.
            case SystemVariableDataType.DocumentUri:
            case SystemVariableDataType.WBFilter:
            case SystemVariableDataType.Path:
            {
                var res = await ResolveAsync<bool>(new ValidatePathStringRequest { Path = request.Value  }, HttpMethods.Get);
                return new SystemVariableDataTypeValidityResult { MessageId = res ? null : MessageEnum.File_non_esistente };
                
            }

            case SystemVariableDataType.PathWithNoSpecialCharactersAllowed:
            {
                if (request.Value.Any(x => invalidChars.Contains(x)))
                    return new SystemVariableDataTypeValidityResult
                    { MessageId = MessageEnum.PARAMETRO_CON_VALORE_NON_VALIDO_contenente_caratteri_non_validi };
                return new SystemVariableDataTypeValidityResult { MessageId = default };
            }
            // Every non-empty entry of a semicolon-separated list must be an integer among the
            // option keys of this definition.
            case SystemVariableDataType.FlagEnumMultiple:
            {
                if (sysVariableDefinition == null)
                    return new SystemVariableDataTypeValidityResult
                    { MessageId = MessageEnum.Enum_di_riferimento_non_trovato };
                var validValues = new HashSet<int>((await _sysAndCompVariableOptionsService.GetSystemVariableOptions(sysVariableDefinition)).Select(x=> x.Key));
                // Empty segments are skipped, so "1;;3" checks only 1 and 3, and an empty value
                // passes with no checks at all.
                var splittedValue = request.Value.Split(';');
                foreach (var valueId in splittedValue)
                {
                    if (valueId.IsEmpty() == false)
                    {
                        if (!int.TryParse(valueId, out var validValue) || !validValues.Contains(validValue))
                            return new SystemVariableDataTypeValidityResult
                                { MessageId = MessageEnum.VALORE_NON_VALIDO_RISPETTO_AD_UN_ELENCO_DI_VALORI };
                    }
                }

                return new SystemVariableDataTypeValidityResult { MessageId = default };

            }
            
            case SystemVariableDataType.PasswordSign:
            {
                // The literal four-asterisk value is refused before the character check.
                if (request.Value == "****")
                    return new SystemVariableDataTypeValidityResult
                    { MessageId = MessageEnum.Il_newValue_non_pu };
                if (request.Value.Any(x => invalidChars.Contains(x)))
                    return new SystemVariableDataTypeValidityResult
                        { MessageId = MessageEnum.PARAMETRO_CON_VALORE_NON_VALIDO_contenente_caratteri_non_validi };
                return new SystemVariableDataTypeValidityResult { MessageId = default };
            }
            // Any data type not listed in this switch is reported as invalid.
            default:
                return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.PARAMETRO_CON_VALORE_NON_VALIDO };
            // String and Int64 values are accepted without any check, including content that Text
            // would reject.
            case SystemVariableDataType.String:
            case SystemVariableDataType.Int64:
            {
                return new SystemVariableDataTypeValidityResult {MessageId = default};
            }

        }
    }

    /// <summary>
    /// Shared lookup behind both wbEnum handlers. It runs Validate on the id first, then queries
    /// through _wbEnumQuerier, and narrows the result to one entry when value is given.
    /// </summary>
    private async Task<List<wbEnum>> getwbEnum(WBEnumsEnum id, int? lcid, int? value = default)
    {
        id.Validate();

        // A request without an LCID uses the session's interface LCID.
        lcid ??= UserSession.InterfaceLCID;

        return await _wbEnumQuerier.GetWbEnum(id, lcid.Value, value);
    }

    public async Task<List<wbEnum>> Get(WBEnumRequest request)
    {
        return await getwbEnum(request.Id, request.LCID);
    }

    public async Task<wbEnum> Get(WBEnumSingleRequest request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));
        // Returns null when no entry matches, and SingleOrDefault throws if the querier returns
        // more than one.
        return (await getwbEnum(request.Id, request.LCID, request.Value)).SingleOrDefault();
    }
    public async Task<ObjectReferenceIconColorSchemeSVGDTO> Get(IconAndColorRequest request)
    {
        // Reuses the array-taking overload. SingleOrDefault gives null for an empty result and
        // throws if more than one scheme comes back.
        return (await Get(new []{request})).SingleOrDefault();
    }

        
}
