/*
 * Validates a text value against a system variable data type, collects icon, colour and scheme
 * data for a batch of object references, and lists material types. The validation handler may load
 * a variable definition, and that definition then decides the data type, the date and time
 * formats, and the option sets used. It reports the first failed rule as a MessageEnum, or null
 * when the value is accepted. The icon handler splits the incoming references by reference type
 * and runs one raw SQL batch per group. Every batch adds rows to one shared result list in a fixed
 * group order. The material handler builds an OrmLite query from optional filters.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.IconandColor;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;

namespace WorkBook.Core.Module.Services
{
    /// <summary>
    /// Trida odpovedna za vytvoreni agregovanych dat z ruznych modulu
    /// </summary>
    public partial class CoreService : WorkBookService
    {
        /// <summary>
        /// Returns a result whose MessageId is null when the value is accepted, or else the message
        /// for the first rule it breaks.
        /// </summary>
        public async Task<SystemVariableDataTypeValidityResult> Post(CheckEnum522DataTypeValidityInternalRequest request)
        {
            // Any request that does not come from inside the process is refused with an exception
            // before any database access.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Not allowed");
            }

            SystemVariablesDefinition enum522Def = null;
            // When an id is given, the stored definition's DataType replaces whatever the caller
            // sent in request.DataType. The loaded definition also selects the strict Date and
            // Time formats below, and it supplies the option sets for the two number-selection
            // types.
            if (request.SystemVariableId != null)
            {
                enum522Def = await Db.SingleByIdAsync<SystemVariablesDefinition>(request.SystemVariableId.Value);
                request.DataType = (int)enum522Def.DataType;
            }

            // An allowed null or empty value is accepted before the data type is even checked, so
            // AllowNull = true with Value = "" passes for Bool and for an unknown type alike.
            if (request.AllowNull != null && request.AllowNull == true && string.IsNullOrEmpty(request.Value))
            {
                return new SystemVariableDataTypeValidityResult { MessageId = null };
            }

            // These are NUL, line feed, form feed and carriage return. The Path_etc, Json_path and
            // Set types reject any value that contains one of them.
            HashSet<char> invalidChars = new HashSet<char> { '\0', (char)10, (char)12, (char)13 };

            var dataType = (SystemVariableDataType)request.DataType;
            // Only the Number_Set branch fills this value, through int.TryParse.
            int selectedValue = 0;

            // Cases that break fall through to the accepting result at the end; cases that return
            // give the final answer themselves. The when guards send Date and Time down different
            // paths depending on whether a definition id was supplied.
            switch (dataType)
            {
                case SystemVariableDataType.Bool:
                    // The match is exact and case-sensitive, so only "0", "1", "false" and "true"
                    // pass; "True" or " 1" is rejected.
                    if (request.Value != "0" && request.Value != "1" && request.Value != "false" && request.Value != "true")
                    {
                        return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.Field_CanContain01OrTrueFalse };
                    }
                    break;

                // A stored variable needs the compact invariant form of exactly eight digits: four
                // for the year, then two each for month and day. Any separator makes it fail.
                case SystemVariableDataType.Date when request.SystemVariableId != null:
                    if (!DateTime.TryParseExact(request.Value, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal, out _))
                    {
                        return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.Field_DateCanContainValueInFormatYyyyMmDdE };
                    }
                    break;

                // Without a definition, DateTime.TryParse uses the current culture, so which
                // strings pass depends on the server's culture settings.
                case SystemVariableDataType.Date when request.SystemVariableId == null:
                    if (!DateTime.TryParse(request.Value, out _))
                    {
                        return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.Field_DateTimeCanContainValueInHhMmSsFormat };
                    }
                    break;

                // Only the control characters are checked here, so an empty string is accepted.
                case SystemVariableDataType.Path_etc:
                    return new SystemVariableDataTypeValidityResult
                    {
                        MessageId = request.Value.Any(c => invalidChars.Contains(c)) ? MessageEnum.Field_ThisValueContainsInvalidCharacters : null
                    };

                // Six digits on a 24-hour clock are required, so "235959" passes and "240000"
                // fails because hour 24 is out of range.
                case SystemVariableDataType.Time when request.SystemVariableId != null:
                    if (!DateTime.TryParseExact(request.Value, "HHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal, out _))
                    {
                        return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.Field_TimeCanContainValueInFormatHhMmSsE };
                    }
                    break;

                // This uses the same culture-dependent parse and message as the Date branch that
                // has no definition.
                case SystemVariableDataType.Time when request.SystemVariableId == null:
                    if (!DateTime.TryParse(request.Value, out _))
                    {
                        return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.Field_DateTimeCanContainValueInHhMmSsFormat };
                    }
                    break;

                case SystemVariableDataType.Count:
                    // Invariant culture allows comma group separators, surrounding spaces and a
                    // sign, so " -1,234 " parses as -1234. "1.5" fails, and so does anything
                    // outside the int range.
                    if (!int.TryParse(request.Value, System.Globalization.NumberStyles.AllowThousands | System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out _))
                    {
                        return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.Field_CanContainAnInteger };
                    }
                    break;

                case SystemVariableDataType.Decimal:
                    // The Float style adds a decimal point and an exponent to the other styles, so
                    // "1.5e3" passes; parsing uses float and the invariant culture.
                    if (
                        !float.TryParse(request.Value,
                            System.Globalization.NumberStyles.Float |
                            System.Globalization.NumberStyles.AllowThousands |
                            System.Globalization.NumberStyles.AllowLeadingWhite |
                            System.Globalization.NumberStyles.AllowTrailingWhite |
                            System.Globalization.NumberStyles.AllowLeadingSign,
                            System.Globalization.CultureInfo.InvariantCulture,
                            out _))
                    {
                        return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.Field_CanContainADecimalNumber };
                    }
                    break;

                // Text accepts any value.
                case SystemVariableDataType.Text:
                    break;

                // Number_Set needs the loaded definition. The value must be an integer for which
                // the options service returns at least one option, so "7" passes only if options
                // exist for 7.
                case SystemVariableDataType.Number_Set:
                    if (enum522Def == null)
                    {
                        return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.Field_ItSNotPossibleToDefineValidValuesForThisField };
                    }

                    // An empty or non-integer value is marked invalid at once, and the options
                    // service is then never called.
                    bool isInvalid = string.IsNullOrEmpty(request.Value) || !int.TryParse(request.Value, out selectedValue);

                    if (!isInvalid)
                    {
                        var values = await _sysAndCompVariableOptionsService
                            .GetSystemVariableOptions(enum522Def, selectedValue);

                        isInvalid = !values.Any();
                    }

                    if (isInvalid)
                    {
                        return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.ThisValueDoesNotMatchTheDefinitionOfTheFieldEstablishedByTheAdministrator };
                    }
                    break;

                case SystemVariableDataType.Number_Multiple_Selection:
                    // The value is a semicolon-separated list of integers, and each one must be
                    // among the option keys of the definition.
                    if (enum522Def == null)
                    {
                        return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.Field_ItSNotPossibleToDefineValidValuesForThisField };
                    }

                    // Passing null instead of a selected value gives the options whose keys form
                    // the allowed set for this check.
                    var setvalues = await _sysAndCompVariableOptionsService
                        .GetSystemVariableOptions(enum522Def, null);

                    HashSet<int> setvalue = new(setvalues.Select(x => x.Key));

                    // Empty segments are skipped, so "1;;3;" checks only 1 and 3, and an empty
                    // value checks nothing and passes. Duplicates are allowed.
                    foreach (string s in request.Value.Split(';'))
                    {
                        if (string.IsNullOrEmpty(s)) continue;
                        if (!int.TryParse(s, out int setval))
                        {
                            return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.ThisValueDoesNotMatchTheDefinitionOfTheFieldEstablishedByTheAdministrator };
                        }
                        else
                        {
                            if (!setvalue.Contains(setval))
                            {
                                return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.ThisValueDoesNotMatchTheDefinitionOfTheFieldEstablishedByTheAdministrator };

                            }
                        }
                    }

                    break;

                // Colour values are accepted without any check.
                case SystemVariableDataType.Color:
                    break;

                // All three path types hand the value to the ValidatePathStringRequest handler. A
                // false answer becomes Path_DoesnTExist.
                case SystemVariableDataType.Document_path:
                case SystemVariableDataType.Directory_path:
                case SystemVariableDataType.Wb_URI_to_directory:
                    var pathIsValid = await ResolveAsync<bool>(new ValidatePathStringRequest { Path = request.Value });
                    return new SystemVariableDataTypeValidityResult
                    {
                        MessageId = !pathIsValid ? MessageEnum.Path_DoesnTExist : null
                    };

                // Json_path gets the same control-character check as Path_etc.
                case SystemVariableDataType.Json_path:
                    return new SystemVariableDataTypeValidityResult
                    {
                        MessageId = request.Value.Any(c => invalidChars.Contains(c)) ? MessageEnum.Field_ThisValueContainsInvalidCharacters : null
                    };

                // The literal "****" is refused as a masked value before the control-character
                // check runs.
                case SystemVariableDataType.Set:
                    if (request.Value == "****")
                    {
                        return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.Field_MaskedValueIsNotAllowed };
                    }

                    return new SystemVariableDataTypeValidityResult
                    {
                        MessageId = request.Value.Any(c => invalidChars.Contains(c)) ? MessageEnum.Field_ThisValueContainsInvalidCharacters : null
                    };

                // Any data type number with no case above ends up here.
                default:
                    return new SystemVariableDataTypeValidityResult { MessageId = MessageEnum.Field_UnknownDataType };
            }

            // This is reached only by branches that break after passing their check.
            return new SystemVariableDataTypeValidityResult { MessageId = null };
        }



        /// <summary>
        /// Only requests that have a ReferenceId are used. They are grouped into system variable
        /// instances, component variable instances, external provider instances, and a remainder
        /// that is looked up in StorageObjectDocuments. References that match no group, or that
        /// have no stored row, add nothing to the result.
        /// </summary>
        public async Task<List<ObjectReferenceIconColorSchemeSVGDTO>> Any(params IconAndColorRequest[] requests)
        {
            List<ObjectReferenceIconColorSchemeSVGDTO> result = [];
            // The ids of this group are passed through TableIdsX into the IN list of the SQL.
            if (requests.Any(x => x.ReferenceType == (int)ECM.Core.ObjectReference.ObjectTypeEnum.SYSTEM_VARIABLE_INSTANCE && x.ReferenceId.HasValue))
            {
                // The batch fills #SystemVariableInstances only with instances whose definition's
                // reference instance has SvgContent, and GROUP BY removes duplicate rows. The
                // final SELECT then joins the icon's StorageObjects row and the JsonSchemes row
                // whose Id equals the instance's BackgroundColor.
                await Db.Exec(async req =>
               {
                   req.CommandText = $"""
                    CREATE TABLE #SystemVariableInstances (Id int,IconId int,TextColor  nvarchar(50),BackgroundColor  nvarchar(50))
                           INSERT INTO #SystemVariableInstances (Id,IconId,TextColor,BackgroundColor)
                           SELECT svi.Id,svi.IconId,svi.TextColor,svi.BackgroundColor 
                                FROM SystemVariablesInstances svi
                                INNER JOIN SystemVariablesDefinitions svd ON svd.Id = svi.SystemVariableId 
                                 INNER JOIN SystemVariablesInstances svi_def ON svi_def.Id = svd.ReferenceInstanceId
                                 WHERE svi_def.SvgContent IS NOT NULL
                        AND svi.Id IN ({requests.Where(x => x.ReferenceType == (int)ECM.Core.ObjectReference.ObjectTypeEnum.SYSTEM_VARIABLE_INSTANCE && x.ReferenceId.HasValue).Select(x => x.ReferenceId!.Value).TableIdsX()})
                           GROUP BY svi.Id,svi.IconId,svi.TextColor,svi.BackgroundColor
                       SELECT a.Id,
                         a.IconId,
                           a.TextColor,
                           a.BackgroundColor,epd.Extension,s.BackgroundColor,s.StrokeColor,s.FillColor,s.Id, 
                           s.XMLData,s.Id,s.Id,a.Id FROM #SystemVariableInstances a  WITH(NOLOCK)
                           LEFT JOIN StorageObjects epd WITH(NOLOCK) ON epd.Id=a.IconId
                           LEFT JOIN JsonSchemes s WITH(NOLOCK) ON s.Id=a.BackgroundColor
                    """;
                   // Each joined row arrives as five parts and is added with the fixed system
                   // variable reference type. The second part is stored as BackgroundColor and the
                   // third as TextColor.
                   req.JoinResultSets<ObjectReferenceIconColorSchemeSVGDTO, string?, string?, StorageObject?, SchemeDTO?>((a, b, c, d, e) => result.Add(new() { ReferenceType = (int)ECM.Core.ObjectReference.ObjectTypeEnum.SYSTEM_VARIABLE_INSTANCE, ReferenceId = a.Id, IconId = a.IconId, BackgroundColor = b, TextColor = c, Icon = d, Scheme = e }));
               });
            }
            
            // This mirrors the system variable batch but reaches the definition through
            // ComponentVariableId. SQL Server temp tables live for the whole session, so the table
            // left by the previous batch is dropped first, and CREATE cannot fail on a duplicate
            // name.
            if (requests.Where(x => x.ReferenceType == (int)ECM.Core.ObjectReference.ObjectTypeEnum.COMPONENT_VARIABLE_INSTANCE && x.ReferenceId.HasValue).Any())
            {
                await Db.Exec(async req =>
               {

                   req.CommandText = $"""
                    IF OBJECT_ID('tempdb..#SystemVariableInstances') IS NOT NULL DROP TABLE #SystemVariableInstances
                    CREATE TABLE #SystemVariableInstances (Id int,IconId int,TextColor  nvarchar(50),BackgroundColor  nvarchar(50))
                           INSERT INTO #SystemVariableInstances (Id,IconId,TextColor,BackgroundColor)
                           SELECT svi.Id,svi.IconId,svi.TextColor,svi.BackgroundColor 
                                FROM SystemVariablesInstances svi
                                INNER JOIN ComponentVariablesDefinitions svd ON svd.Id = svi.ComponentVariableId 
                                 INNER JOIN SystemVariablesInstances svi_def ON svi_def.Id = svd.ReferenceInstanceId
                                 WHERE svi_def.SvgContent IS NOT NULL
                        AND svi.Id IN ({requests.Where(x => x.ReferenceType == (int)ECM.Core.ObjectReference.ObjectTypeEnum.COMPONENT_VARIABLE_INSTANCE && x.ReferenceId.HasValue).Select(x => x.ReferenceId!.Value).TableIdsX()})
                           GROUP BY svi.Id,svi.IconId,svi.TextColor,svi.BackgroundColor
                       SELECT a.Id,
                         a.IconId,
                           a.TextColor,
                           a.BackgroundColor,epd.Extension,s.BackgroundColor,s.StrokeColor,s.FillColor,s.Id, 
                           s.XMLData,s.Id,s.Id,a.Id FROM #SystemVariableInstances a  WITH(NOLOCK)
                           LEFT JOIN StorageObjects epd WITH(NOLOCK) ON epd.Id=a.IconId
                           LEFT JOIN JsonSchemes s WITH(NOLOCK) ON s.Id=a.BackgroundColor
                    """;
                   req.JoinResultSets<ObjectReferenceIconColorSchemeSVGDTO, string?, string?, StorageObject?, SchemeDTO?>((a, b, c, d, e) => result.Add(new() { ReferenceType = (int)ECM.Core.ObjectReference.ObjectTypeEnum.COMPONENT_VARIABLE_INSTANCE, ReferenceId = a.Id, IconId = a.IconId, BackgroundColor = b, TextColor = c, Icon = d, Scheme = e }));
               });
            }

            // External providers need no temp table: the instances are read directly, limited to
            // those that have SvgContent.
            if (requests.Where(x => x.ReferenceType == (int)ECM.Core.ObjectReference.ObjectTypeEnum.EXTERNAL_PROVIDER_INSTANCE && x.ReferenceId.HasValue).Any())
            {
                await Db.Exec(async req =>
               {
                   req.CommandText = $"""
                           SELECT a.Id, a.IconId,a.TextColor,a.BackgroundColor,epd.Extension,s.BackgroundColor,s.StrokeColor,s.FillColor,s.Id, s.XMLData,s.Id,s.Id,a.Id FROM ExternalProvidersInstances a  WITH(NOLOCK)
                           LEFT JOIN StorageObjects epd WITH(NOLOCK) ON epd.Id=a.IconId
                           LEFT JOIN JsonSchemes s WITH(NOLOCK) ON s.Id=a.BackgroundColor
                            WHERE a.SvgContent IS NOT NULL AND a.Id IN ({requests.Where(x => x.ReferenceType == (int)ECM.Core.ObjectReference.ObjectTypeEnum.EXTERNAL_PROVIDER_INSTANCE && x.ReferenceId.HasValue).Select(x => x.ReferenceId!.Value).TableIdsX()})
                    """;
                   req.JoinResultSets<ObjectReferenceIconColorSchemeSVGDTO, string?, string?, StorageObject?, SchemeDTO?>((a, b, c, d, e) => result.Add(new() { ReferenceType = (int)ECM.Core.ObjectReference.ObjectTypeEnum.EXTERNAL_PROVIDER_INSTANCE, ReferenceId = a.Id, IconId = a.IconId, BackgroundColor = b, TextColor = c, Icon = d, Scheme = e }));
               });
            }

            // This takes every type numerically above EXTERNAL_PROVIDER_INSTANCE, plus
            // ORGANISATION_UNIT. The query is lazy, so it reads requests again both at Any and
            // when the SQL is built.
            var remaningIds = requests.Where(x => (x.ReferenceType > (int)ECM.Core.ObjectReference.ObjectTypeEnum.EXTERNAL_PROVIDER_INSTANCE || x.ReferenceType == (int)ECM.Core.ObjectReference.ObjectTypeEnum.ORGANISATION_UNIT) && x.ReferenceId.HasValue);

            if (remaningIds.Any())
            {
                await Db.Exec(async req =>
                {
                    // The WHERE clause is built by joining pairs with OR. For example, type 9 id 5
                    // and type 12 id 8 become "(soid.ReferenceTypeId=9 AND soid.ReferenceId=5) OR
                    // (soid.ReferenceTypeId=12 AND soid.ReferenceId=8)".
                    req.CommandText = $"""
                        SELECT soid.Id, soid.ReferenceTypeId,soid.ReferenceId,soid.IconId,soid.TextColor,soid.BackgroundColor,epd.Extension,s.BackgroundColor,s.StrokeColor,s.FillColor,s.Id, s.XMLData,s.Id,s.Id,soid.Id FROM StorageObjectDocuments soid WITH(NOLOCK)
                                LEFT JOIN StorageObjects epd WITH(NOLOCK) ON epd.Id=soid.IconId
                                LEFT JOIN JsonSchemes s WITH(NOLOCK) ON s.Id=soid.BackgroundColor
                                WHERE {string.Join(" OR ", remaningIds.Select(x => $"(soid.ReferenceTypeId={x.ReferenceType} AND soid.ReferenceId={(long)x.ReferenceId!.Value})"))}
                        """;
                    // In this group the reference type and id are taken from each returned row,
                    // not from a constant.
                    req.JoinResultSets<ObjectReferenceIconColorSchemeSVGDTO, string?, string?, StorageObject?, SchemeDTO?>((a, b, c, d, e) => result.Add(new() { ReferenceType = (int)a.StorageObjectType, ReferenceId = a.ReferenceId, IconId = a.IconId, BackgroundColor = b, TextColor = c, Icon = d, Scheme = e }));
                });
            }


            // The list is empty when no request fits a group or no rows are found. Rows follow the
            // group order above, not the order of the incoming requests.
            return result;
        }

        /// <summary>
        /// Each filter applies only when it has a value, and both together are combined with AND;
        /// with neither set, every material type is returned.
        /// </summary>
        public async Task<List<MaterialTypedDTO>> Get(MaterialTypesRequest request)
        {
            SqlExpression<MaterialTypedDTO> q = Db.From<MaterialTypedDTO>();

            if (request.Active.HasValue)
                q.Where(x => x.Active == request.Active);
            // The stored enum Type is compared as an int with the requested MaterialTypeId.
            if (request.MaterialTypeId.HasValue)
                q.Where(x => (int)x.Type == request.MaterialTypeId);

            return await Db.SelectAsync(q);
        }
    }
}
