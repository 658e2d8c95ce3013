using System.Linq;

namespace WorkBook.Server.Services.Translation
{
    /// <summary>
    /// The piece of the partial service that the tree lacks, written from its callers: GetTranslations (the client's
    /// TranslationDomainContext loads it; GetTranslationsByLcid filters it) and GetLanguageLayerBasic (the insert and
    /// update read a control's row for one language through it).
    /// </summary>
    public partial class TranslationDomainService
    {
        /// <summary>
        /// One translation for each language row of each client control's layer: the control's key, property, text and
        /// Uri with the language's text, status and comment. RecordID stays unset (InsertTranslation sets it on a new row).
        /// </summary>
        public IQueryable<Translation> GetTranslations()
        {
            return
                from c in DataContext.LanguageLayerControls
                join l in DataContext.LanguageLayers on new { ObjectId = c.RecordId, ObjectType = (int)LanguageLayerObjects.XpfControl } equals new { l.ObjectId, l.ObjectType }
                join b in DataContext.LanguageLayerBasics on l.LangLayerId equals b.LangLayerId
                select new Translation()
                {
                    TranslationKey = c.TranslationKey,
                    Property = c.Property,
                    WorkBookLCID = b.LCID,
                    OriginalText = c.OriginalText,
                    TranslatedText = b.LangText,
                    Status = b.ChangeStatus ?? 0,
                    Comment = b.UserComment,
                    Uri = c.Uri
                };
        }

        /// <summary>
        /// The language row (LCID) of the layer of the control with this translation key, or null.
        /// </summary>
        private LanguageLayerBasic GetLanguageLayerBasic(int lcid, string translationKey)
        {
            return (
                from c in DataContext.LanguageLayerControls
                where c.TranslationKey == translationKey
                join l in DataContext.LanguageLayers on new { ObjectId = c.RecordId, ObjectType = (int)LanguageLayerObjects.XpfControl } equals new { l.ObjectId, l.ObjectType }
                join b in DataContext.LanguageLayerBasics on l.LangLayerId equals b.LangLayerId
                where b.LCID == lcid
                select b).SingleOrDefault();
        }
    }
}
