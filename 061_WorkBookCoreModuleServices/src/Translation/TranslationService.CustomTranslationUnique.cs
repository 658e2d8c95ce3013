/*
 * On post, compares the original and current records. For Source and for Target, whichever changed
 * gets its reference id from a matching or newly inserted reference row and is marked as changed.
 */
#region Using Directives

using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;

#endregion

namespace WorkBook.Core.Module.Services.Translation
{
    // Service Internal Unique Name: "CustomTranslationUnique"
    public partial class TranslationService : WorkBookService
    {
        public void Post(CustomTranslationUniqueRequest request)
        {
            //UPDATE ReferenceId and set update values
            if (this.Original.Source != this.Current.Source)
            {
                // The lookup inserts a reference when no row has this text, so new source text
                // still gets a reference.
                this.Current.SourceTranslationReferenceId = GetTranslationForSource(this.Current.Source).ReferenceId;
                this.Current.SourceChangeStatus = (int?)ChangeStatus.Changed;

            }

            if (this.Original.Target != this.Current.Target)
            {
                this.Current.TargetTranslationReferenceId = GetTranslationForTarget(this.Current.Target).ReferenceId;
                this.Current.TargetChangeStatus = (int?)ChangeStatus.Changed;
            }
        }
    }
}
