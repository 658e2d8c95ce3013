/*
 * Serves the translation setup screens to authenticated employees. GetTranslations filters
 * standard texts by language and object type, and can also filter on the custom text's state;
 * GetTranslation flattens that result into CustomLanguageLayer rows for the grid. Edits come back
 * through UpdateCustomLanguageLayer, which finds the custom row by the flat row's RecId and stamps
 * user, date and ChangeStatus when the text differs. UpdateLanguageLayerCustom handles the same
 * kind of edit from the change set's original entity. Two invoke operations run stored procedures
 * with the caller's user ID, and GetLanguages lists the languages flagged as translated.
 */
namespace WorkBook.Server.Services.Setup.Translation
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data;
    using System.Data.Linq;
    using System.Data.SqlClient;
    using System.Data.Linq.SqlClient;

    // Implements application logic using the ApplicationTranslationDataClassesDataContext context.
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class ApplicationTranslationDomainService : WorkBookDomainService<ApplicationTranslationDataClassesDataContext>
    {
        public ApplicationTranslationDomainService()
        {
            // CommandTimeout is in seconds, so each database command here, the stored procedure
            // calls included, may run for up to an hour before it times out.
            DataContext.CommandTimeout = 3600;
        }

        public IQueryable<LanguageLayerBasic> GetTranslations(bool findNullTexts, int changeStatus, int objType, int lcid)
        {
            // Eager-loads both related rows with each basic row, so the filters, the ordering and
            // GetTranslation's projection read them without one query per row; LINQ to SQL rejects
            // new load options once the context has returned query results.
            DataLoadOptions dlO = new DataLoadOptions();
            dlO.LoadWith<LanguageLayerBasic>(l => l.LanguageLayer);
            dlO.LoadWith<LanguageLayerBasic>(l => l.LanguageLayerCustom);
            DataContext.LoadOptions = dlO;

            // lcid must match on both the basic row and its custom row; unlike changeStatus,
            // objType and lcid have no value that switches their filter off.
            IQueryable<LanguageLayerBasic> dat = DataContext.LanguageLayerBasics
                .Where(p => p.LanguageLayer.IsActive == true && p.LanguageLayer.ObjectType == (int)objType && p.LCID == (int)lcid && p.LanguageLayerCustom.LCID == (int)lcid);

            if (findNullTexts)
            {
                // Selects texts whose custom layer row has no translation yet; an empty string is
                // not null and is not matched.
                dat = dat.Where(p => p.LanguageLayerCustom.LangText == null);
            }

            // -1 switches the status filter off; for example changeStatus 1 keeps only custom rows
            // whose ChangeStatus is 1, while -1 keeps them all.
            if (changeStatus != -1)
            {
                dat = dat.Where(p => p.LanguageLayerCustom.ChangeStatus == (int)changeStatus);
            }

            // Sorted by object type, then by reference description within each type.
            dat = dat.OrderBy(p => p.LanguageLayer.ObjectType).ThenBy(p => p.LanguageLayer.RefereceDescr);

            // The query has not run yet; it runs when the caller or the client's composed query
            // enumerates it.
            return dat;
        }

        /// <summary>
        /// The standard texts of the active layers with their custom layer rows, in the order of GetTranslations (the custom
        /// translation page's grid).
        /// </summary>
        public IQueryable<LanguageLayerBasic> GetLanguageLayerBasic()
        {
            // Replaces any load options set earlier on this DataContext with the same two eager
            // loads used by GetTranslations.
            DataLoadOptions dlO = new DataLoadOptions();
            dlO.LoadWith<LanguageLayerBasic>(l => l.LanguageLayer);
            dlO.LoadWith<LanguageLayerBasic>(l => l.LanguageLayerCustom);
            DataContext.LoadOptions = dlO;

            return DataContext.LanguageLayerBasics
                .Where(p => p.LanguageLayer.IsActive == true)
                .OrderBy(p => p.LanguageLayer.ObjectType).ThenBy(p => p.LanguageLayer.RefereceDescr);
        }

        /// <summary>
        /// The texts of one language whose custom layer row holds a translation.
        /// </summary>
        public IQueryable<LanguageLayerBasic> GetLanguageLayerTranslated(int lCID)
        {
            // Builds on the unexecuted query of GetLanguageLayerBasic, so these filters run in SQL
            // together with its active-layer filter and ordering.
            return GetLanguageLayerBasic().Where(p => p.LCID == lCID && p.LanguageLayerCustom.LCID == lCID && p.LanguageLayerCustom.LangText != null);
        }

        public void UpdateCustomLanguageLayer(CustomLanguageLayer update)
        {
            // Expects a custom row with this RecId to exist; the lookup uses RecId only.
            LanguageLayerCustom src = DataContext.LanguageLayerCustoms.FirstOrDefault(x => x.RecId == update.RecId);

            // Only a changed text is stamped, and the client's copy receives the same stamp so the
            // entity sent back matches the stored row.
            if (src.LangText != update.LlcLangText)
            {
                src.ChangeStatus = 1;
                src.UpdateDate = DateTime.Now;
                src.UpdateResId = CurrentUser.UserID;
                src.LangText = update.LlcLangText;

                update.ChangeStatus = src.ChangeStatus;
                update.UpdateDate = src.UpdateDate;
                update.UpdateResId = src.UpdateResId;
            }

            // After a text change update.ChangeStatus was just set to 1, so 1 is kept; otherwise
            // the client's status and comment are stored as sent.
            src.ChangeStatus = update.ChangeStatus;
            src.UserComment = update.UserComment;


            DataContext.SubmitChanges();
        }

        public void UpdateLanguageLayerCustom(LanguageLayerCustom changedItem)
        {
            // The original values come from the change set the client submitted, not from a fresh
            // read of the database.
            LanguageLayerCustom originalItem = this.ChangeSet.GetOriginal(changedItem) as LanguageLayerCustom;

            if (changedItem.LangText != originalItem.LangText)
            {
                // Example: original null and new "" differ, but both halves of this test fail, so
                // no stamp; original "a" and new "" pass because the original is not null. The
                // comment test below works the same way on UserComment.
                if (changedItem.LangText != String.Empty || originalItem.LangText != null)
                {
                    if (changedItem.UserComment != String.Empty || originalItem.UserComment != null)
                    {
                        changedItem.ChangeStatus = 1;
                        changedItem.UpdateResId = CurrentUser.UserID;
                        changedItem.UpdateDate = DateTime.Now;
                    }
                }
            }
            // Attaching with the original lets LINQ to SQL update only the columns that differ and
            // check the original values as concurrency conditions.
            DataContext.LanguageLayerCustoms.Attach(changedItem, originalItem);
            DataContext.SubmitChanges();
        }

        // special
        public IQueryable<Lang2> GetLanguages()
        {
            var dat = DataContext.Lang2s.Where(ll => ll.IsTranslated == true).OrderBy(ll => ll.LangName);
            return dat;
        }

        // special invoke for SP
        [Invoke]
        public void LanguageLayerLookupFill()
        {
            // Passes only the current user's ID; what the procedure fills is decided in the
            // database.
            DataContext.LanguageLayerLookupFill(CurrentUser.UserID);
        }

        [Invoke]
        public void LaunguageLayerCustomLayerAppendSP(int? lcid, int? objectType) 
        {
            // A null lcid or objectType is passed to the procedure unchanged.
            DataContext.LaunguageLayerCustomLayerAppend(CurrentUser.UserID, lcid, objectType);
        }

        /// <summary>
        /// The texts of GetTranslations in the translation grid's shape: the standard text beside the custom layer's
        /// text, status and comment (RecId is the custom row's, which UpdateCustomLanguageLayer writes back).
        /// </summary>
        public IQueryable<CustomLanguageLayer> GetTranslation(bool findNullTexts, int changeStatus, int objType, int lcid)
        {
            // ToList runs the SQL query first; the projection and AsQueryable then work on that
            // list in memory, so any further filtering a caller adds also runs in memory over the
            // whole filtered set.
            return GetTranslations(findNullTexts, changeStatus, objType, lcid).ToList()
                .Select(b => new CustomLanguageLayer
                {
                    LangLayerId = b.LangLayerId,
                    RefereceDescr = b.LanguageLayer.RefereceDescr,
                    LangText = b.LangText,
                    RecId = b.LanguageLayerCustom.RecId,
                    LlcLangText = b.LanguageLayerCustom.LangText,
                    ChangeStatus = b.LanguageLayerCustom.ChangeStatus,
                    UserComment = b.LanguageLayerCustom.UserComment,
                    UpdateResId = b.LanguageLayerCustom.UpdateResId,
                    UpdateDate = b.LanguageLayerCustom.UpdateDate
                }).AsQueryable();
        }
    }
}
