/*
 * Exposes the master database's translation tables to authenticated employees: language lists,
 * filtered rows pairing each text's source with its translation, write-back of edited rows, and
 * calls to maintenance routines on the data context. Reads go through Translations, which pairs a
 * source-language basic row with a target row from the basic layer (1) or the custom layer (2).
 * Each returned row keeps both record IDs, so UpdateApplicationLangTable can find the same two
 * rows again. GetCustomTranslation first appends missing custom rows, so layer 2 reads depend on
 * that call running before the query.
 */
namespace WorkBook.Server.Services.Setup.Applications {
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    // using WorkBook.Server.ServerImplementation.Core; (namespace held by no part)

    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]

    public class ApplicationDomainService : WorkBookDomainService<ApplicationDataClassesDataContext>
    {
        public ApplicationDomainService()
            : base()
        {
            // The service works only against the wbmaster database, compared case-insensitively;
            // with any other connection the constructor throws message 64158, so no method can
            // run.
            if (!this.DataContext.Connection.Database.Equals("wbmaster",
                    StringComparison.InvariantCultureIgnoreCase))
            {
                throw new WorkBookMessageException(this.GetMessageByID(64158));
            }

            // CommandTimeout is in seconds, so queries and routine calls may run for up to an hour
            // before they time out.
            this.DataContext.CommandTimeout = 3600;
        }

        public IQueryable<Lang> GetLangs()
        {
            // Only languages flagged as translated are offered, in name order.
            return this.DataContext.Langs.Where(l => l.IsTranslated == true).OrderBy(c => c.LangName).AsQueryable();
        }

        public IQueryable<LanguagueTextType> GetLanguageTextTypes()
        {
            return this.DataContext.LanguagueTextTypes;
        }

        [Update()]
        public void UpdateApplicationLangTable(ApplicationLangTable currentApplicationLangTable)
        {
            try
            {
                // Layer 1 writes into the basic table; any other LayerId, null included, writes
                // into the custom table. In both branches RecId names the translation row and
                // RecId1 the source-language basic row, matching what Translations hands out. If
                // either row is missing, nothing is written and no error is raised.
                if (currentApplicationLangTable.LayerId == 1 && currentApplicationLangTable.LayerId != null)
                {
                    LanguageLayerBasic UpdateApplicationLangTableBasic = this.DataContext.LanguageLayerBasics.Where(l => l.RecId == currentApplicationLangTable.RecId).SingleOrDefault();
                    LanguageLayerBasic UpdateApplicationLangTableBasic1 = this.DataContext.LanguageLayerBasics.Where(l => l.RecId == currentApplicationLangTable.RecId1).SingleOrDefault();
                    if (UpdateApplicationLangTableBasic != null && UpdateApplicationLangTableBasic1 != null)
                    {
                        // In layer 1 an edited text forces ChangeStatus to 1 before it is copied;
                        // an unchanged text keeps the status the client sent. The custom branch
                        // below has no such rule.
                        if (UpdateApplicationLangTableBasic.LangText != currentApplicationLangTable.Translation)
                        {
                            currentApplicationLangTable.ChangeStatus = 1;
                        }
                        UpdateApplicationLangTableBasic.LangText = currentApplicationLangTable.Translation;
                        UpdateApplicationLangTableBasic.UpdateDate = DateTime.Now;
                        UpdateApplicationLangTableBasic.ChangeStatus = currentApplicationLangTable.ChangeStatus;
                        UpdateApplicationLangTableBasic.UserComment = currentApplicationLangTable.UserComment;
                        // LangTextOld is stored on the source row, not on the translation row.
                        UpdateApplicationLangTableBasic1.LangTextOld = currentApplicationLangTable.LangTextOld;

                        this.DataContext.SubmitChanges();
                    }
                }
                else
                {
                    LanguageLayerBasic UpdateApplicationLangTableBasic = this.DataContext.LanguageLayerBasics.Where(l => l.RecId == currentApplicationLangTable.RecId1).SingleOrDefault();
                    LanguageLayerCustom UpdateApplicationLangTableCustom = this.DataContext.LanguageLayerCustoms.Where(l => l.RecId == currentApplicationLangTable.RecId).SingleOrDefault();
                    if (UpdateApplicationLangTableBasic != null && UpdateApplicationLangTableCustom != null)
                    {
                        UpdateApplicationLangTableCustom.LangText = currentApplicationLangTable.Translation;
                        UpdateApplicationLangTableCustom.UpdateDate = DateTime.Now;
                        UpdateApplicationLangTableCustom.ChangeStatus = currentApplicationLangTable.ChangeStatus;
                        UpdateApplicationLangTableCustom.UserComment = currentApplicationLangTable.UserComment;
                        UpdateApplicationLangTableBasic.LangTextOld = currentApplicationLangTable.LangTextOld;

                        this.DataContext.SubmitChanges();
                    }
                }
            }
            catch (ChangeConflictException)
            {
                // On a concurrency conflict the client's values overwrite the current database
                // values and the save is retried once; a conflict on the retry escapes to the
                // caller.
                this.DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                this.DataContext.SubmitChanges();
            }
        }

        [Invoke()]
        public int LanguageLayerLookupFill()
        {
            // Passes the current user's ID to the routine and returns its integer result to the
            // client unchanged.
            return this.DataContext.LanguageLayerLookupFill(CurrentUser.UserID);
        }

        public void LanguageLayerMaintenance()
        {
            // A nonzero return is an error ID, turned into an exception; zero means the routine
            // succeeded.
            int errorId = this.DataContext.LanguageLayerMaintenance();
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
        }

        private void LaunguageLayerCustomLayerAppend(int? objectType)
        {
            // Same error convention as LanguageLayerMaintenance; the user's interface LCID and the
            // optional object type, null included, go to the routine as given.
            int errorId = this.DataContext.LaunguageLayerCustomLayerAppend(CurrentUser.UserID, CurrentUser.InterfaceLCID, objectType);
            if (errorId != 0)
            {
                this.ThrowExceptionFromErrorID(errorId);
            }
        }


        /// <summary>
        /// The customer layer's translations of the texts in the filter (layer 2); the texts that have none yet get
        /// their custom rows first.
        /// </summary>
        public IQueryable<ApplicationLangTable> GetCustomTranslation(int? objectType, int? fromSource, int? toSource, string fromLangText, string toLangText, int? status, bool? isNull)
        {
            // This must run before the query: Translations uses inner joins, so a text with no
            // custom row in the target language would not appear at all.
            this.LaunguageLayerCustomLayerAppend(objectType);
            return this.Translations(2, objectType, fromSource, toSource, fromLangText, toLangText, status, isNull);
        }

        /// <summary>
        /// The standard layer's translations of the texts in the filter (layer 1).
        /// </summary>
        public IQueryable<ApplicationLangTable> GetLanguageTranslation(int? objectType, int? fromSource, int? toSource, string fromLangText, string toLangText, int? status, bool? isNull)
        {
            return this.Translations(1, objectType, fromSource, toSource, fromLangText, toLangText, status, isNull);
        }

        // One row per text: its source-language text (the basic row RecId1, whose LangTextOld it carries) and its
        // translation in the target language (RecId: a basic row in layer 1, a custom row in layer 2), as
        // UpdateApplicationLangTable writes them back. The filter's empty parts select everything.
        private IQueryable<ApplicationLangTable> Translations(int layerId, int? objectType, int? fromSource, int? toSource, string fromLangText, string toLangText, int? status, bool? isNull)
        {
            // Both projections have the same member names and types, so they share one anonymous
            // type and the conditional can pick either table while the rest of the query stays the
            // same.
            var targets = layerId == 1
                ? this.DataContext.LanguageLayerBasics.Select(t => new { t.RecId, t.LangLayerId, t.LCID, t.LangText, t.ChangeStatus, t.UserComment, t.UpdateResId, t.UpdateDate })
                : this.DataContext.LanguageLayerCustoms.Select(t => new { t.RecId, t.LangLayerId, t.LCID, t.LangText, t.ChangeStatus, t.UserComment, t.UpdateResId, t.UpdateDate });
            // A text appears only if it has a basic row in fromSource and a target row in toSource
            // under the same LangLayerId. For example fromSource 1033 and toSource 1031 keep pairs
            // whose basic row has LCID 1033 and whose target row has LCID 1031.
            var rows = from l in this.DataContext.LanguageLayers
                       join s in this.DataContext.LanguageLayerBasics on l.LangLayerId equals s.LangLayerId
                       join t in targets on l.LangLayerId equals t.LangLayerId
                       where s.LCID == fromSource && t.LCID == toSource
                       select new { l, s, t };
            // Each optional filter is added only when given, so a null or empty part leaves that
            // column unrestricted; the two text filters match substrings.
            if (objectType.HasValue)
                rows = rows.Where(r => r.l.ObjectType == objectType);
            if (!string.IsNullOrEmpty(fromLangText))
                rows = rows.Where(r => r.s.LangText.Contains(fromLangText));
            if (!string.IsNullOrEmpty(toLangText))
                rows = rows.Where(r => r.t.LangText.Contains(toLangText));
            if (status.HasValue)
                rows = rows.Where(r => r.t.ChangeStatus == status);
            // isNull false and null both skip this filter; only true restricts the result to
            // untranslated rows, whose target text is null or empty.
            if (isNull == true)
                rows = rows.Where(r => r.t.LangText == null || r.t.LangText == "");
            // ToList runs the query in the database; the mapping to ApplicationLangTable and the
            // AsQueryable wrapper then work in memory, so any further query the caller adds
            // filters the loaded list rather than SQL. LayerId is stamped from the argument so the
            // update knows which table to write.
            return rows.OrderBy(r => r.l.ObjectType).ThenBy(r => r.l.LangLayerId).ToList()
                .Select(r => new ApplicationLangTable
                {
                    LangLayerId = r.l.LangLayerId,
                    ObjectType = r.l.ObjectType,
                    TextType = r.l.TextType,
                    RefereceDescr = r.l.RefereceDescr,
                    UpdateBuildNo = r.l.UpdateBuildNo,
                    Source = r.s.LangText,
                    Translation = r.t.LangText,
                    ChangeStatus = r.t.ChangeStatus,
                    UserComment = r.t.UserComment,
                    UpdateResId = r.t.UpdateResId,
                    UpdateDate = r.t.UpdateDate,
                    LangTextOld = r.s.LangTextOld,
                    LayerId = layerId,
                    RecId = r.t.RecId,
                    FromSource = r.s.LCID,
                    ToTranslation = r.t.LCID,
                    RecId1 = r.s.RecId
                }).AsQueryable();
        }
    }
}
