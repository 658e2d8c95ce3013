/*
 * Serves three reads of translation data: one custom translation by record id, a list of custom
 * translations for a language, and a list of translations for a language. Each method starts from
 * a shared query expression built by GetCustomTranslationExpression or GetTranslationExpression,
 * narrows it with raw WHERE fragments bound to named Int32 parameters, and runs it through Db. The
 * custom-translation list first executes a stored procedure for the current user, LCID and object
 * type, and selects only after that call completes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants.Media;
using WorkBook.Shared.Constants.SystemFlagNames;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.ChecklistElements;
using WorkBook.Shared.ServiceModel.DTO.Core.InlineChecklist;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
using WorkBook.Utility.Abstractions.Extensions;

namespace WorkBook.Core.Module.Services.Translation
{
    [Authenticate]
    public partial class TranslationService : WorkBookService
    {
        public async Task<CustomTranslation> Get(CustomTranslationRequest request)
        {
            var customTranslation = GetCustomTranslationExpression();
            // The fragment relies on the alias llc being defined by the expression
            // GetCustomTranslationExpression returns, and the @Id placeholder must match the
            // parameter name added next.
            customTranslation.UnsafeWhere("llc.RecId = @Id");
            customTranslation.Params.Add(new OrmLiteDataParameter
            {
                DbType = DbType.Int32,
                ParameterName = "Id",
                Value = request.Id
            });
            return await Db.SingleAsync(customTranslation);
        }


        public async Task<List<CustomTranslation>> Get(CustomTranslationsRequest request)
        {

            // An LCID of 0 and the value 1103 are both rejected as if no language were given,
            // before any query or procedure runs.
            if (request.LCID == 0 || request.LCID == 1103)
                throw new Exception("LCID is required");

            var customTranslation = GetCustomTranslationExpression();

            customTranslation.UnsafeWhere("llc.LCID = @LCID");
            customTranslation.Params.Add(new OrmLiteDataParameter
            {
                DbType = DbType.Int32,
                ParameterName = "LCID",
                Value = request.LCID
            });

            if (request.ObjectType != null)
            {
                // Whitelist of accepted object types; any other value throws before the filter is
                // added, e.g. ObjectType 3 fails while 4 passes.
                List<int> objectTypes = new List<int>()
                {
                    1,
                    2,
                    4,
                    9,
                    19,
                    21,
                    23
                };
                if (!objectTypes.Contains((int)request.ObjectType))
                    throw new Exception("Invalid object type! Only supports 1, 2, 4, 9, 19, 21, 23");

                customTranslation.UnsafeWhere("ll.ObjectType = @ObjectType");
                customTranslation.Params.Add(new OrmLiteDataParameter
                {
                    DbType = DbType.Int32,
                    ParameterName = "ObjectType",
                    Value = request.ObjectType
                });
            }

            // -1 == all
            if (request.ChangeStatus == -1)
                request.ChangeStatus = null;

            // Because -1 was reset to null just above, which also changes the request object, a
            // request with -1 skips this filter and gets rows of every status.
            if (request.ChangeStatus != null)
            {
                customTranslation.UnsafeWhere("llc.ChangeStatus = @ChangeStatus");
                customTranslation.Params.Add(new OrmLiteDataParameter
                {
                    DbType = DbType.Int32,
                    ParameterName = "ChangeStatus",
                    Value = request.ChangeStatus
                });
            }

            // The ids are joined into the SQL text as a comma list, so [3, 7] becomes
            // "ll.LangLayerId in (3,7)"; a null or empty list adds no filter at all.
            if (request.LanguageLayerIds != null && request.LanguageLayerIds.Any())
                customTranslation.UnsafeWhere($"ll.LangLayerId in ({string.Join(",", request.LanguageLayerIds)})");

            // When set, keeps only rows whose custom text is still NULL.
            if (request.CustomTranslationEmpty)
                customTranslation.UnsafeWhere("llc.LangText IS NULL");

            // The procedure runs before the select below and receives ObjectType even when it is
            // null; the command is disposed once it has executed.
            using (var command = Db.SqlProc("LaunguageLayerCustomLayerAppend", new { UserId = UserSession.UserId, LCID = request.LCID, ObjectType = request.ObjectType }))
                await command.ExecuteNonQueryAsync();

            return await Db.SelectAsync(customTranslation);
        }

        public async Task<List<TranslationDTO>> Get(TranslationsRequest request)
        {

            if (request.LCID == 0 || request.LCID == 1103)
                throw new Exception("LCID is required");

            // SourceLCID goes into the base expression, while the target LCID is filtered
            // separately at the end; the same 0 and 1103 check above applies only to LCID.
            var translationExpression = GetTranslationExpression(request.SourceLCID);

            if (request.ObjectType != null)
            {
                List<int> objectTypes = new List<int>()
                {
                    1,
                    2,
                    4,
                    9,
                    19,
                    21,
                    23
                };
                if (!objectTypes.Contains((int)request.ObjectType))
                    throw new Exception("Invalid object type! Only supports 1, 2, 4, 9, 19, 21, 23");

                // Same object-type whitelist as the custom-translation list, but with no
                // stored-procedure call afterwards.
                translationExpression.UnsafeWhere("ll.ObjectType = @ObjectType");
                translationExpression.Params.Add(new OrmLiteDataParameter
                {
                    DbType = DbType.Int32,
                    ParameterName = "ObjectType",
                    Value = request.ObjectType
                });
            }

            // -1 == all
            if (request.ChangeStatus == -1)
                request.ChangeStatus = null;

            if (request.ChangeStatus != null)
            {
                // Here the status is filtered on the llb alias rather than llc, so it refers to
                // the translation rows, not the custom ones.
                translationExpression.UnsafeWhere("llb.ChangeStatus = @ChangeStatus");
                translationExpression.Params.Add(new OrmLiteDataParameter
                {
                    DbType = DbType.Int32,
                    ParameterName = "ChangeStatus",
                    Value = request.ChangeStatus
                });
            }

            if (request.TranslationEmpty)
                translationExpression.UnsafeWhere("llb.LangText IS NULL");

            // The target-language filter is added last. WHERE fragments are combined, so the order
            // in which they are added does not change which rows come back.
            translationExpression.UnsafeWhere("llb.LCID = @LCID");
            translationExpression.Params.Add(new OrmLiteDataParameter
            {
                DbType = DbType.Int32,
                ParameterName = "LCID",
                Value = request.LCID
            });

            return await Db.SelectAsync(translationExpression);
        }
    }
}
