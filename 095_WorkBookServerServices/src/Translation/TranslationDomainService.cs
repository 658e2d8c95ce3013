/*
 * Exposes the activated languages and their translations to signed-in clients, and stores
 * translation edits in three linked tables: a control row per translation key, a layer row
 * pointing at that control, and one text row per language. Inserting builds any missing rows from
 * parent to child, submitting after each parent so that its id can be copied into the children.
 * Updating looks up the text row for the translation's language and key, builds the whole chain
 * first when it is absent, then overwrites text, status and comment. Deleting always throws.
 */
using DevExpress.Xpf.Printing;
// using StorageProvider.Shared; (namespace held by no part)
// using StorageProvider.WCFServices; (namespace held by no part)
using System;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Security;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Shared;
using SimpleMembershipProvider = WorkBook.Utility.Authentication.WorkBookMembershipProvider;

namespace WorkBook.Server.Services.Translation
{
    [EnableClientAccess()]
    [RequiresAuthentication]
    public partial class TranslationDomainService : WorkBookDomainService<TranlationDataClassesDataContext>
    {
        public IQueryable<Language> GetLanguages()
        {
            // The inner join with LanguageActivateds keeps only languages that have an activation
            // row.
            var list =
                from l in DataContext.Langs
                join a in DataContext.LanguageActivateds on l.LCID equals a.LCID
                orderby l.LangName
                select new Language() { Lcid = l.LCID, Iso = l.ISO2, Name = l.LangName };
            return list;
        }

        /// <summary>
        /// The filter is composed onto the query, so nothing runs until the result is enumerated.
        /// </summary>
        public IQueryable<Translation> GetTranslationsByLcid(int workBookLcid)
        {
            return GetTranslations().Where(t => t.WorkBookLCID == workBookLcid);
        }

        public void InsertTranslation(Translation translation)
        {
            // SingleOrDefault throws if two control rows share a key, and null means this key has
            // not been seen yet.
            var languageLayerControl = DataContext.LanguageLayerControls.Where(l => l.TranslationKey == translation.TranslationKey).SingleOrDefault();

            if (languageLayerControl == null)
            {
                languageLayerControl = new LanguageLayerControl()
                {
                    OriginalText = translation.OriginalText,
                    Property = translation.Property,
                    TranslationKey = translation.TranslationKey,
                    Uri = translation.Uri
                };
                DataContext.LanguageLayerControls.InsertOnSubmit(languageLayerControl);
                // Submitting now writes the control row before its RecordId is read back for the
                // translation and used as the layer's ObjectId.
                DataContext.SubmitChanges();
                // RecordID is set only when a new control row is created, and otherwise keeps the
                // value the caller passed.
                translation.RecordID = languageLayerControl.RecordId; 
            }

            var languageLayer = DataContext.LanguageLayers.Where(l => l.ObjectId == languageLayerControl.RecordId && l.ObjectType == (int)LanguageLayerObjects.XpfControl).SingleOrDefault();

            if (languageLayer==null)
            {
                languageLayer = new LanguageLayer()
                {
                    IsActive = true,
                    ObjectId = languageLayerControl.RecordId,
                    ObjectType = (int)LanguageLayerObjects.XpfControl,
                    RefereceDescr = translation.Uri,
                    SourceText = translation.OriginalText,
                    TextType = (int)TextType.Normal,
                    UpdateDate = DateTime.Now
                };
                DataContext.LanguageLayers.InsertOnSubmit(languageLayer);
                // This submit writes the layer before its LangLayerId is copied into the
                // per-language rows below.
                DataContext.SubmitChanges();
            }

            // Adds a row for each activated language that lacks one and leaves existing rows
            // untouched. Only the translation's own LCID gets its status, text and comment; the
            // others keep status Initial and have no text.
            foreach (var language in GetLanguages())
            {
                var languageLayerBasic = DataContext.LanguageLayerBasics.Where(l => l.LangLayerId == languageLayer.LangLayerId && l.LCID == language.Lcid).SingleOrDefault();

                if (languageLayerBasic == null)
                {
                    languageLayerBasic = new LanguageLayerBasic()
                    {
                        ChangeStatus = (int)ControlsLanguageState.Initial,
                        LangLayerId = languageLayer.LangLayerId,
                        LCID = language.Lcid,
                        UpdateDate = DateTime.Now,
                        UpdateResId = SimpleMembershipProvider.GetCurrentUser().UserID
                    };
                    if (language.Lcid == translation.WorkBookLCID)
                    {
                        languageLayerBasic.ChangeStatus = translation.Status;
                        // An empty translated text is stored as null rather than as an empty
                        // string.
                        languageLayerBasic.LangText = string.IsNullOrEmpty(translation.TranslatedText) ? null : translation.TranslatedText;
                        languageLayerBasic.UserComment = translation.Comment;
                    }
                    // This insert and the LCID 0 insert below are only queued, and are written at
                    // the next SubmitChanges on the context, such as the one in UpdateTranslation.
                    DataContext.LanguageLayerBasics.InsertOnSubmit(languageLayerBasic);
                }
            }

            // Besides the per-language rows, each key gets one row under LCID 0 that holds the
            // original text, with the Uri kept as its comment.
            var controlKeyLanguageLayerBasic = GetLanguageLayerBasic(0, translation.TranslationKey);

            if (controlKeyLanguageLayerBasic == null)
            {
                controlKeyLanguageLayerBasic = new LanguageLayerBasic()
                {
                    ChangeStatus = (int)ControlsLanguageState.JustTranslated,
                    LangLayerId = languageLayer.LangLayerId,
                    LangText = translation.OriginalText,
                    LCID = 0,
                    UserComment = translation.Uri,
                    UpdateDate = DateTime.Now,
                    UpdateResId = SimpleMembershipProvider.GetCurrentUser().UserID
                };
                DataContext.LanguageLayerBasics.InsertOnSubmit(controlKeyLanguageLayerBasic);
            }
        }

        public void UpdateTranslation(Translation currentTranslation)
        {
            var languageLayerBasic = GetLanguageLayerBasic(currentTranslation.WorkBookLCID, currentTranslation.TranslationKey);

            if (languageLayerBasic == null)
            {
                // Submitting straight after the insert lets the second lookup find the new row. If
                // the LCID is not among the activated languages, no row is created for it and the
                // error is raised.
                InsertTranslation(currentTranslation);
                DataContext.SubmitChanges();
                languageLayerBasic = GetLanguageLayerBasic(currentTranslation.WorkBookLCID, currentTranslation.TranslationKey);
                if (languageLayerBasic == null)
                    throw new WorkBookError("The language is not activated.");
            }

            // These assignments change the tracked entity only and are not submitted here. Unlike
            // the insert, an empty text is kept as an empty string.
            languageLayerBasic.UserComment = currentTranslation.Comment;
            languageLayerBasic.ChangeStatus = currentTranslation.Status;
            languageLayerBasic.LangText = currentTranslation.TranslatedText;
            languageLayerBasic.UpdateDate = DateTime.Now;
            languageLayerBasic.UpdateResId = SimpleMembershipProvider.GetCurrentUser().UserID;
        }

        public void DeleteTranslation(Translation translation)
        {
            // Deletion is rejected for every translation.
            throw new WorkBookError("Deleting translations is not supported.");
        }
    }
}
