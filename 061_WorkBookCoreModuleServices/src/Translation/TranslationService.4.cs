/*
 * Reads and edits per-language custom translations of language-layer entries. A shared query
 * builder joins each custom row with its layer, its language and several text tables, and both Get
 * overloads add parameterized filters to it; the list Get runs a stored procedure before it
 * selects. Patch limits which fields may change and loads the row through the patch helper. It
 * checks that new text keeps the placeholder tokens of the row's source text, stamps user and time
 * on any change, then reads the row again through the single-item Get. The remaining helpers
 * rewrite braced table and column tokens in SQL into dialect-quoted names, and match lookup
 * entries by layer id and LCID.
 */
using Newtonsoft.Json;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
// using WorkBook.Core.Logic.ApiHelpers; (namespace held by no part)
// using WorkBook.Resources.Logic.Managers; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.Media.Audio; (namespace held by no part)
// using WorkBook.Shared.Media.Video; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.Const; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.Customization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Hierarchy; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Patching; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
// using WorkBook.Shared.ServiceModel.DTO.IoT.Event; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.IoT.Updates; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.License; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Notification.PushNotification; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Request.Authentication; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Request.Base; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Request.Core.Customization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Request.Core.User; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
// using WorkBook.Shared.ServiceModel.Translation; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Extensions; (namespace held by no part)
using LanguageLayerCustom = WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport.LanguageLayerCustom;

namespace WorkBook.Core.Module.Services.Translation
{
    public partial class TranslationService : WorkBookService
    {
        /// <summary>
        /// Every row comes from LanguageLayerCustom (llc), inner-joined to its LanguageLayer (ll)
        /// and Lang (l), so a layer with no custom row for a language yields nothing; the left
        /// joins only supply candidate source texts.
        /// </summary>
        private SqlExpression<CustomTranslation> GetCustomTranslationExpression()
        {
            var sqlExp = Db.From<CustomTranslation>();
            // From(string) replaces the default FROM clause, so the column names used by callers'
            // Where clauses must use these aliases (llc, ll, l).
            sqlExp.From($@"  LanguageLayer AS ll 
                            INNER JOIN LanguageLayerCustom AS llc ON llc.LangLayerId = ll.LangLayerId
                            INNER JOIN Lang AS l ON l.LCID = llc.LCID
                            LEFT JOIN LanguageLayerBasic ON LanguageLayerBasic.LangLayerId = ll.LangLayerId AND l.LCID = LanguageLayerBasic.LCID
                            LEFT JOIN LanguageLayerBusiness ON l.LCID = LanguageLayerBusiness.LCID AND ll.LangLayerId = LanguageLayerBusiness.LangLayerId
                            LEFT JOIN LanguageLayerBasic AS LanguageLayerBasicFallback ON LanguageLayerBasicFallback.LCID = l.FallbackLCID AND LanguageLayerBasicFallback.LangLayerId = ll.LangLayerId
                            LEFT JOIN LanguageLayerCustom AS LanguageLayerCustomFallback ON LanguageLayerCustomFallback.LCID = l.FallbackLCID AND LanguageLayerCustomFallback.LangLayerId = ll.LangLayerId
                            LEFT JOIN dbo.LanguageLayerStandard ON LanguageLayerStandard.LangLayerId = ll.LangLayerId");
            // COALESCE takes the first non-null text in this order: business text for this LCID,
            // basic text for this LCID, basic text for the language's FallbackLCID, standard text,
            // then ll.SourceText. For example, if business is null and basic is "Hello",
            // SourceText is "Hello". The standard join matches on LangLayerId only, not on
            // language.
            sqlExp.UnsafeSelect(@$"llc.RecId, llc.LCID, llc.LangLayerId, ll.ObjectType, ll.ObjectId, ll.RefereceDescr, llc.UserComment, llc.UpdateResId, llc.UpdateDate, llc.ChangeStatus, COALESCE(LanguageLayerBusiness.LangText, LanguageLayerBasic.LangText, LanguageLayerBasicFallback.LangText, LanguageLayerStandard.LangText, ll.SourceText) AS SourceText, llc.LangText");

            return sqlExp;
        }

        /// <summary>
        /// Fetches one row by llc.RecId; SingleAsync yields null when no row matches.
        /// </summary>
        public async Task<CustomTranslation?> Get(CustomTranslationRequest request)
        {
            SqlExpression<CustomTranslation>? sqlExp = GetCustomTranslationExpression();
            sqlExp.UnsafeWhere("llc.RecId = @Id");
            // The parameter name comes from nameof(request.Id), which is "Id", so it must keep
            // matching the @Id placeholder above; renaming the property breaks the binding. The
            // same pairing holds for LCID, ObjectType and ChangeStatus below.
            sqlExp.Params.Add(new OrmLiteDataParameter() { DbType = DbType.Int32, ParameterName = nameof(request.Id), Value = request.Id });

            var result = (await Db.SingleAsync(sqlExp));
            return result;
        }

        public async Task<List<CustomTranslation>> Get(CustomTranslationsRequest request)
        {
            // An unset LCID (0) and LCID 1103 are rejected with the same message before any SQL
            // runs.
            if (request.LCID == 0 || request.LCID == 1103)
            {
                throw new Exception("LCID is required");
            }

            var sqlExp = GetCustomTranslationExpression();
            sqlExp.UnsafeWhere("llc.LCID = @LCID");
            sqlExp.Params.Add(new OrmLiteDataParameter() { DbType = DbType.Int32, ParameterName = nameof(request.LCID), Value = request.LCID });

            if (request.ObjectType.HasValue)
            {
                // Any ObjectType outside this fixed list throws before the stored procedure or the
                // select runs.
                if (new List<int> { 1, 2, 4, 9, 19, 21, 23 }.Contains(request.ObjectType.Value) == false)
                {
                    throw new Exception("Invalid object type! Only supports 1, 2, 4, 9, 19, 21, 23");
                }
                sqlExp.UnsafeWhere("ll.ObjectType = @ObjectType");
                sqlExp.Params.Add(new OrmLiteDataParameter() { DbType = DbType.Int32, ParameterName = nameof(request.ObjectType), Value = request.ObjectType });
            }

            // -1 means "any status"; the request object itself is changed to null, so the caller
            // sees null afterwards.
            if (request.ChangeStatus == -1)
            {
                request.ChangeStatus = null;
            }

            if (request.ChangeStatus.HasValue)
            {
                sqlExp.UnsafeWhere("llc.ChangeStatus = @ChangeStatus");
                sqlExp.Params.Add(new OrmLiteDataParameter() { DbType = DbType.Int32, ParameterName = nameof(request.ChangeStatus), Value = request.ChangeStatus });
            }

            // The ids are joined into the SQL text itself; for example [3,7] becomes
            // ll.LangLayerId in (3,7). A null or empty list adds no filter.
            if (request.LanguageLayerIds != null && request.LanguageLayerIds.Any())
            {
                sqlExp.UnsafeWhere($"ll.LangLayerId in ({string.Join(",", request.LanguageLayerIds)})");
            }

            // Keeps only rows that have no custom text yet.
            if (request.CustomTranslationEmpty)
            {
                sqlExp.UnsafeWhere("llc.LangText IS NULL");
            }

            // The procedure runs after the filters are built but before the select, with the
            // session user, the LCID and the possibly null ObjectType, so the select sees rows as
            // they stand after it. The using block disposes the command.
            using (IDbCommand cmd = Db.SqlProc("LaunguageLayerCustomLayerAppend", new { UserId = base.UserSession.UserId, LCID = request.LCID, ObjectType = request.ObjectType }))
            {
                await cmd.ExecuteNonQueryAsync();
            }

            return (await Db.SelectAsync(sqlExp));
        }

        /// <summary>
        /// Requires newTxt to carry the same ¤T&lt;digits&gt;¤ tokens as originalTxt. For example,
        /// original "¤T1¤ of ¤T2¤" accepts "¤T2¤ av ¤T1¤". "¤T1¤ av ¤T1¤" has the same count of
        /// two, but ¤T2¤ is missing, so it throws.
        /// </summary>
        private void createDelimiterListStarT(string newTxt, string originalTxt)
        {
            var regexPattern = @"¤T([\d]+)¤";
            List<string> delimiters = new List<string>();
            var matchesFromOriginalText = Regex.Matches(originalTxt, regexPattern);
            var matchsFromNewText = Regex.Matches(newTxt, regexPattern);

            // A count mismatch throws the DoNotInclude message; a missing token (below) throws the
            // NotInclude message. Both are formatted with "¤T#¤".
            if (matchsFromNewText.Count != matchesFromOriginalText.Count)
            {
                throw new WorkBookMessageException(string.Format(base.GetMessage(MessageEnum.TranslationDoNotIncludeReservedWords), "¤T#¤"));
            }

            foreach (Match m in matchesFromOriginalText)
            {
                delimiters.Add(m.Groups[1].Value);
            }
            // The return only ends one lambda call; the first thrown exception stops the whole
            // check.
            delimiters.ForEach(x =>
            {
                if (Regex.Match(newTxt, "¤T" + x + "¤").Success == false)
                {
                    throw new WorkBookMessageException(string.Format(base.GetMessage(MessageEnum.TranslationNotIncludeReservedWords), "¤T#¤"));
                }
                return;
            });
        }

        /// <summary>
        /// Does the same check for brace tokens: the pattern matches {word} or braces holding only
        /// whitespace, such as {} or { }.
        /// </summary>
        private void createDelimiterListSquareBrackets(string newTxt, string originalTxt)
        {
            var regexPattern = @"{([\w]+)}|{\s*}";
            List<string> delimiters = new List<string>();
            var matchesFromOriginalText = Regex.Matches(originalTxt, regexPattern);
            var matchsFromNewText = Regex.Matches(newTxt, regexPattern);

            if (matchsFromNewText.Count != matchesFromOriginalText.Count)
            {
                throw new WorkBookMessageException(string.Format(base.GetMessage(MessageEnum.TranslationDoNotIncludeReservedWords), "{}"));
            }

            foreach (Match m in matchesFromOriginalText)
            {
                // For {} or { } in the source, group 1 is empty, so such a source makes any
                // non-empty translation fail with a plain Exception.
                if (string.IsNullOrWhiteSpace(m.Groups[1].Value))
                {
                    throw new Exception("{} can't be empty or with white spaces");
                }
                delimiters.Add(m.Groups[1].Value);
            }

            delimiters.ForEach(x =>
            {
                // The token name is limited to \w characters, so it goes into the pattern
                // unescaped. For example, source "Hi {name}" accepts "Hei {name}".
                if (Regex.Match(newTxt, "\\{" + x + "\\}").Success == false)
                {
                    throw new WorkBookMessageException(string.Format(base.GetMessage(MessageEnum.TranslationNotIncludeReservedWords), "{}"));
                }
                return;
            });
        }

        public async Task<CustomTranslation?> Patch(CustomTranslationPatchRequest request)
        {
            // The row is found only through Id, so a patch without it is refused before anything
            // else happens.
            if (request.Patch.ContainsKey(nameof(LanguageLayerCustom.Id)) == false)
            {
                throw new Exception($"{nameof(LanguageLayerCustom.Id)} is required");
            }

            // The cached IMessageQuerier is removed before field validation, so this runs even
            // when the request is rejected below.
            base.RemoveFromInMemoryCache<IMessageQuerier>();

            List<string> onlyAllowedFields = new List<string>() { nameof(LanguageLayerCustom.Id), nameof(LanguageLayerCustom.LanguageText), nameof(LanguageLayerCustom.ChangeStatus), nameof(LanguageLayerCustom.Comment) };
            // Any key other than Id, LanguageText, ChangeStatus or Comment rejects the whole
            // request. The message lists the allowed fields without Id.
            if (request.Patch.Select(x => x.Key).Except(onlyAllowedFields).Count() > 0)
            {
                throw new Exception($"Only allowed to change: {onlyAllowedFields.Except(new List<string> { nameof(LanguageLayerCustom.Id) }).Join(",")}");
            }
            // After the check above, every key is allowed, so this join just copies the patch
            // entries into a new dictionary.
            Dictionary<string, string> patchAllowedFields = request.Patch.Join(onlyAllowedFields, x => x.Key, y => y, (x, y) => x).ToDictionary(z => z.Key, z => z.Value);

            // The patch object holds the stored row as Original and the patched values as Current;
            // later changes go to Current.
            var patchObject = await this.PatchObject<LanguageLayerCustom>(_userSessionProvider, patchAllowedFields);

            // Rows of LCID 1103 are refused after loading, before anything is written.
            if (patchObject.Original.LCID == 1103)
            {
                throw new Exception("This language cannot be edited");
            }

            // A non-empty new text must keep the placeholders of the source text. That source is
            // resolved from the stored row through a GET CustomTranslationRequest.
            if (!string.IsNullOrEmpty(patchObject.Current.LanguageText))
            {
                // Check if translation contains same reserved words as the original.
                var originalTranslationBeforeChanges = await base.ResolveAsync<CustomTranslation>(new CustomTranslationRequest { Id = patchObject.Original.Id.GetValueOrDefault() }, "GET", null);
                // The ¤T¤ tokens are checked first, so when both kinds are wrong, the ¤T#¤ message
                // wins.
                createDelimiterListStarT(patchObject.Current.LanguageText, originalTranslationBeforeChanges.Source);
                createDelimiterListSquareBrackets(patchObject.Current.LanguageText, originalTranslationBeforeChanges.Source);
            }
            else
            {
                // For an empty text on a row with no UpdateDate and no UpdateResourceId, the
                // original text is put back, so clearing a never-updated row does not count as a
                // text change.
                if (!patchObject.Current.UpdateDate.HasValue)
                {
                    if (!patchObject.Current.UpdateResourceId.HasValue)
                    {
                        patchObject.Current.LanguageText = patchObject.Original.LanguageText;
                    }
                }
            }

            // Nothing is stamped or written unless at least one field differs from the stored row.
            List<string> fieldsWithChanges = patchObject.GetChangedFields();
            if (fieldsWithChanges.Count > 0)
            {
                patchObject.Current.UpdateResourceId = base.UserSession.UserId;
                patchObject.Current.UpdateDate = DateTime.UtcNow;

                // Special cases. Need to change some fields
                if (fieldsWithChanges.Contains(nameof(LanguageLayerCustom.LanguageText)) == true)
                {
                    // A non-empty text forces ChangeStatus to Changed, overriding any ChangeStatus
                    // sent in the same patch. An empty string is stored as null.
                    if (!patchObject.Current.LanguageText.IsEmpty())
                    {
                        patchObject.Current.ChangeStatus = (int)Shared.ServiceModel.DTO.Core.ChangeStatus.Changed;
                    }
                    else
                    {
                        patchObject.Current.LanguageText = null;
                    }
                }
                await patchObject.Execute(true);
            }

            // The row is read again through the shared query, so the caller gets the recomputed
            // SourceText. The result is null if the row can no longer be found.
            var result = await Get(new CustomTranslationRequest { Id = patchObject.Current.Id.GetValueOrDefault() });
            return result;
        }

        /// <summary>
        /// Swaps braced placeholders in raw SQL for dialect-quoted names. Tokens with a t. prefix
        /// map to LanguageLayerLookupTemp and tokens with lll. to LanguageLayerLookup; bare column
        /// tokens always map to LanguageLayerLookup. LCID maps to the InterfaceId property and
        /// RecId to Id, and the true argument makes each column name table-qualified.
        /// </summary>
        private string makeItBetter(string sql, IOrmLiteDialectProvider dialectProvider)
        {
            return sql.Replace("{LanguageLayerLookupTemp AS t}", dialectProvider.Table<LanguageLayerLookupTemp>())
                .Replace("{LanguageLayerLookup AS lll}", dialectProvider.Table<LanguageLayerLookup>())
                .Replace("{t.LangLayerId}", dialectProvider.Column<LanguageLayerLookupTemp>(x => x.LanguageLayerId, true))
                .Replace("{t.LCID}", dialectProvider.Column<LanguageLayerLookupTemp>(x => x.InterfaceId, true))
                .Replace("{t.LangText}", dialectProvider.Column<LanguageLayerLookupTemp>(x => x.LanguageText, true))
                .Replace("{t.LastUpdateDate}", dialectProvider.Column<LanguageLayerLookupTemp>(x => x.LastUpdateDate, true))
                .Replace("{t.ObjectType}", dialectProvider.Column<LanguageLayerLookupTemp>(x => x.ObjectType, true))
                .Replace("{t.ObjectId}", dialectProvider.Column<LanguageLayerLookupTemp>(x => x.ObjectId, true))
                .Replace("{t.TextType}", dialectProvider.Column<LanguageLayerLookupTemp>(x => x.TextType, true))
                .Replace("{lll.RecId}", dialectProvider.Column<LanguageLayerLookup>(x => x.Id, true))
                .Replace("{lll.LangLayerId}", dialectProvider.Column<LanguageLayerLookup>(x => x.LanguageLayerId, true))
                .Replace("{lll.LCID}", dialectProvider.Column<LanguageLayerLookup>(x => x.InterfaceId, true))
                .Replace("{lll.LangText}", dialectProvider.Column<LanguageLayerLookup>(x => x.LanguageText, true))
                .Replace("{lll.LastUpdateDate}", dialectProvider.Column<LanguageLayerLookup>(x => x.LastUpdateDate, true))

                .Replace("{LanguageLayerLookupTemp}", dialectProvider.Table<LanguageLayerLookupTemp>())
                .Replace("{LanguageLayerLookup}", dialectProvider.Table<LanguageLayerLookup>())
                .Replace("{lll}", dialectProvider.Table<LanguageLayerLookup>())
                .Replace("{LangLayerId}", dialectProvider.Column<LanguageLayerLookup>(x => x.LanguageLayerId, true))
                .Replace("{LCID}", dialectProvider.Column<LanguageLayerLookup>(x => x.InterfaceId, true))
                .Replace("{LangText}", dialectProvider.Column<LanguageLayerLookup>(x => x.LanguageText, true))
                .Replace("{LastUpdateDate}", dialectProvider.Column<LanguageLayerLookup>(x => x.LastUpdateDate, true))
                .Replace("{ObjectType}", dialectProvider.Column<LanguageLayerLookup>(x => x.ObjectType, true))
                .Replace("{ObjectId}", dialectProvider.Column<LanguageLayerLookup>(x => x.ObjectId, true))
                .Replace("{TextType}", dialectProvider.Column<LanguageLayerLookup>(x => x.TextType, true))
                ;
        }

        /// <summary>
        /// Used as a dictionary key; equality uses only LanguageLayerId and LCID, so Translation
        /// and UpdateDate never affect lookups.
        /// </summary>
        private class LanguageLayerTemporary : IEquatable<LanguageLayerTemporary>
        {
            public int LanguageLayerId { get; set; }

            public int LCID { get; set; }

            public string? Translation { get; set; }

            public DateTime? UpdateDate { get; set; }

            public bool Equals(LanguageLayerTemporary? other)
            {
                return other is not null && LanguageLayerId == other.LanguageLayerId && LCID == other.LCID;
            }

            public override bool Equals(object? obj)
            {
                return Equals(obj as LanguageLayerTemporary);
            }

            public override int GetHashCode()
            {
                // For example, id 5 and LCID 2 give 5 + 17*2 = 39; id 39 with LCID 0 also gives
                // 39, and Equals tells such collisions apart. The arithmetic is unchecked and
                // wraps on overflow.
                return LanguageLayerId.GetHashCode() + 17 * LCID.GetHashCode();
            }
        }

        /// <summary>
        /// Probes the dictionary with a key built from id and LCID. On a hit, it returns the stored
        /// entry and the later of the two dates; on a miss, it returns null and the incoming date
        /// unchanged.
        /// </summary>
        private (LanguageLayerTemporary? temporary, DateTime? lastupdatedate) containsTranslation(Dictionary<LanguageLayerTemporary, LanguageLayerTemporary> dict, int id, int lcid, DateTime? lastUpdateDate)
        {
            LanguageLayerTemporary ll = new LanguageLayerTemporary()
            {
                LanguageLayerId = id,
                LCID = lcid,
            };
            if (dict.ContainsKey(ll))
            {
                LanguageLayerTemporary existing = dict[ll];
                // An incoming null date is always replaced by the stored date, even a null one.
                // Otherwise the stored date wins only when it is later; for example, incoming
                // 10:00 and stored 11:00 give 11:00.
                if (!lastUpdateDate.HasValue || (existing.UpdateDate.HasValue && existing.UpdateDate.GetValueOrDefault() > lastUpdateDate.GetValueOrDefault()))
                {
                    lastUpdateDate = existing.UpdateDate;
                }
                return (existing, lastUpdateDate);
            }
            return (null, lastUpdateDate);
        }
    }
}
