/*
 * Finds or creates TranslationHtmlReference rows by exact source or target text. Each lookup
 * selects the matching rows and returns the first; if there is none, it inserts and returns a new
 * row holding only that text.
 */
using System;
using System.Data;
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;

namespace WorkBook.Core.Module.Services.Translation
{
    // Service Internal Unique Name: "Translation"

    public partial class TranslationService
    {

        public TranslationHtmlReference GetTranslationForSource(String source)
        {
            //Find Existing
            TranslationHtmlReference reference = Db.Select(Db.From<TranslationHtmlReference>().Where(x => x.SourceText == source)).FirstOrDefault();

            // When several rows share the text, the first one returned is used; with no match, a
            // new reference row is created.
            if (reference != null && reference.SourceText == source)
                return reference;
            else
            {
                //Insert Source
                TranslationHtmlReference sourceReference = new TranslationHtmlReference() 
                { 
                    SourceText = source
                };
                // Callers read ReferenceId from the returned object, so the id they get for a new
                // row depends on what Execute sets on it.
                sourceReference.Execute();

                return sourceReference;
            }
        }

        public TranslationHtmlReference GetTranslationForTarget(String target)
        {
            //Find Existing
            TranslationHtmlReference reference = Db.Select(Db.From<TranslationHtmlReference>().Where(x=> x.TargetText == target)).FirstOrDefault();

            if (reference != null && reference.TargetText == target)
                return reference;
            else
            {
                //Insert Source
                TranslationHtmlReference sourceReference = new TranslationHtmlReference() 
                { 
                    TargetText = target
                };
                // Only TargetText is set, so SourceText stays unset on this new row.
                sourceReference.Execute();

                return sourceReference;
            }
        }
    }
}
