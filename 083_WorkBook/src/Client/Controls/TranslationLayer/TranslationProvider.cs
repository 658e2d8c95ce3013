/*
 * Serves UI text translations from a single domain context that it loads, edits and submits, and
 * hands callers TranslationEntity copies instead of the context's own Translation objects. Loading
 * is a chain: LoadLanguage or LoadAllLanguages clears the cached translations and queries them,
 * the translation load's completion clears and reloads the languages, and only that second
 * completion raises Completed. Converted entities stay linked both ways, so edits on an entity are
 * written back to the matching context translation, and changes on a context translation raise
 * EntityHasChanged with a fresh entity. IsBusy follows the context's loading and submitting flags,
 * and TrySave holds off while either is set.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Translation;
using Language = WorkBook.Server.Services.Translation.Language;
using WorkBook.UI.TranslationLayer.Interfaces;
using WorkBook.UI.TranslationLayer.Model;


namespace WorkBook.Client.Controls.TranslationLayer
{
    public class TranslationProvider : ITranslationProvider, INotifyPropertyChanged
    {
        private bool editMode;
        /// <summary>
        /// Set by LoadAllLanguages and cleared by LoadLanguage; the EditMode setter checks it
        /// before turning edit mode on.
        /// </summary>
        private bool allLanguagesLoaded;
        private bool isBusy;
        /// <summary>
        /// The only store of translations and languages; every lookup below queries its cached
        /// entity sets, so results reflect whatever the last load left there.
        /// </summary>
        private readonly TranslationDomainContext translationDomainContext = new TranslationDomainContext();

        public TranslationProvider()
        {
            // Any property change on the context recomputes IsBusy, which is how loading and
            // submitting state reaches bound UI.
            this.translationDomainContext.PropertyChanged += this.OnTranslationDomainContextPropertyChanged;
        }

        /// <summary>
        /// Raised once per load chain, after the languages finish loading, with null event args.
        /// </summary>
        public event EventHandler<EventArgs> Completed;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised with a newly converted entity and the original change args whenever a context
        /// translation that has been converted reports a property change.
        /// </summary>
        public event EventHandler<PropertyChangedEventArgs> EntityHasChanged;

        public bool IsAllowEnableTranslationMode 
        {
            // True only when basic setting 674 reads "1" and basic setting 685 reads "0".
            get { return Helper.EnumMessageBasicSettingHelper.GetBasicSetting(674) == "1" && Helper.EnumMessageBasicSettingHelper.GetBasicSetting(685) == "0"; }
            // The getter always reads the basic settings, so an assigned value is ignored.
            set { } 
        }

        public bool IsTranslationEnabled { get; set; }

        /// <summary>
        /// Builds a new collection from the context's languages on each read, so adding to or
        /// removing from the returned collection does not touch the context.
        /// </summary>
        public ObservableCollection<LanguageEntity> LanguageList
        {
            get
            {
                var languageList = new ObservableCollection<LanguageEntity>();
                foreach (var language in this.translationDomainContext.Languages)
                {
                    languageList.Add(ConvertToLanguageEntity(language));
                }

                return languageList;
            }
        }
        
        public ObservableCollection<TranslationStatusEntity> TranslationStatusList
        {
            // Rebuilt from enum description 532 on each read.
            get { return GetTranslationStatusList(); }
        }

        public bool EditMode
        {
            get { return this.editMode; }
            set
            {
                // Turning edit mode off is always allowed; turning it on requires that the last
                // load was LoadAllLanguages rather than LoadLanguage.
                if (value && !this.allLanguagesLoaded)
                {
                    throw new InvalidOperationException("LoadAllLanguages() method have to be called before enabling edit mode.");
                }

                this.editMode = value;
            }
        }

        public int WorkBookLcid { get; set; }

        public bool IsBusy
        {
            get { return this.isBusy; }

            set
            {
                // Raises PropertyChanged only on a real change, so repeated context notifications
                // with the same busy state stay silent.
                if (value != this.isBusy)
                {
                    this.isBusy = value;
                    this.NotifyPropertyChanged("IsBusy");
                }
            }
        }
        
        public bool IsSaveEnabled { get; set; }

        public TranslationEntity GetTranslation(string translationKey, string property, string originalText)
        {
            // SingleOrDefault throws if the context holds two translations with this key and
            // property for the current language.
            var translation = this.translationDomainContext.Translations.Where(t => t.TranslationKey == translationKey && t.WorkBookLCID == this.WorkBookLcid && t.Property == property).SingleOrDefault();

            // A missing translation yields a placeholder with status 2 and no translated text,
            // built for the current WorkBookLcid.
            if (translation == null)
            {
                translation = new WorkBook.Server.Services.Translation.Translation
                    {
                        OriginalText = originalText, 
                        Status = 2, 
                        TranslationKey = translationKey, 
                        Property = property, 
                        WorkBookLCID = this.WorkBookLcid,
                    };

                // The placeholder joins the context, and so its pending changes, only in edit mode
                // with a nonzero language; otherwise it stays outside the context and TrySave does
                // not submit it.
                if (this.EditMode && this.WorkBookLcid != 0)
                {
                    this.translationDomainContext.Translations.Add(translation);
                }
            }

            return ConvertToTranslationEntity(translation);
        }

        public TranslationEntity ConvertToTranslationEntity(Server.Services.Translation.Translation translation)
        {
            var translationEntity = new TranslationEntity
                {
                    OriginalText = translation.OriginalText, 
                    Status = translation.Status, 
                    TranslationKey = translation.TranslationKey, 
                    Property = translation.Property, 
                    TranslatedText = translation.TranslatedText,
                    Comment = translation.Comment, 
                    Lcid = translation.WorkBookLCID, 
                    RecordId = translation.RecordID, 
                    Uri = translation.Uri,
                };

            // Removing before adding keeps one subscription per object, so converting the same
            // context translation repeatedly does not stack handlers and fire EntityHasChanged
            // several times.
            translationEntity.PropertyChanged -= this.OnTranslationEntityPropertyChanged;
            translationEntity.PropertyChanged += this.OnTranslationEntityPropertyChanged;
            translation.PropertyChanged -= this.OnTranslationPropertyChanged;
            translation.PropertyChanged += this.OnTranslationPropertyChanged;

            return translationEntity;
        }


        private void OnTranslationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.EntityHasChanged != null)
            {
                var translation = sender as Server.Services.Translation.Translation;
                // A new entity is converted for each notification, which also re-subscribes the
                // translation without duplicating its handler.
                this.EntityHasChanged(this.ConvertToTranslationEntity(translation), e);
            }
        }


        private void OnTranslationEntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var entity = sender as TranslationEntity;
            // Single requires exactly one context translation matching the entity's key, language
            // and property, and throws otherwise; every editable field is then copied back so the
            // context records the change.
            var translation = this.translationDomainContext.Translations.Where(t => t.TranslationKey == entity.TranslationKey && t.WorkBookLCID == entity.Lcid && t.Property == entity.Property).Single();
            translation.Comment = entity.Comment;
            translation.OriginalText = entity.OriginalText;
            translation.Status = entity.Status;
            translation.TranslatedText = entity.TranslatedText;
            translation.Uri = entity.Uri;
        }


        public static LanguageEntity ConvertToLanguageEntity(Language language)
        {
            return new LanguageEntity
                {
                    Lcid = language.Lcid, 
                    Iso = language.Iso, 
                    Name = language.Name,
                };
        }


        public TranslationEntity GetTranslationWithLowestStatus(string translationKey)
        {
            var list = this.translationDomainContext.Translations.Where(t => t.TranslationKey == translationKey && t.WorkBookLCID == this.WorkBookLcid);
            // Picks the first translation in context order among those with the smallest status;
            // for statuses 3, 1 and 1 it returns the first of the two with status 1. No match
            // returns null.
            var translation = list.Where(l => l.Status == list.Min(x => x.Status)).FirstOrDefault();

            if (translation != null)
            {
                return ConvertToTranslationEntity(translation);
            }
            
            return null;
        }


        private static ObservableCollection<TranslationStatusEntity> GetTranslationStatusList()
        {
            var translationStatusList = new ObservableCollection<TranslationStatusEntity>();

            var messages = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(532);

            foreach (EnumDescr translationStatus in messages)
            {
                // Each enum entry maps its value to Status and its description text to
                // Description.
                translationStatusList.Add(new TranslationStatusEntity { Status = translationStatus.EnumVal, Description = translationStatus.EnumDescr1 });
            }

            return translationStatusList;
        }

        public void LoadAllLanguages()
        {
            // The flag is set before the load finishes, so EditMode can be enabled while
            // translations are still arriving.
            this.allLanguagesLoaded = true;
            // Clearing first drops cached translations, unsaved edits included, before the full
            // set is queried; WorkBookLcid is left as it was, so lookups still filter on it.
            this.translationDomainContext.Translations.Clear();

            this.translationDomainContext.Load(this.translationDomainContext.GetTranslationsQuery()).Completed += this.OnGetTranslationsCompleted;
        }

        public void LoadLanguage(int workBookLcid)
        {
            // Switching to a single language clears the all-languages flag, so EditMode cannot be
            // turned on again until LoadAllLanguages runs.
            this.allLanguagesLoaded = false;
            this.WorkBookLcid = workBookLcid;

            this.translationDomainContext.Translations.Clear();
            this.translationDomainContext.Load(this.translationDomainContext.GetTranslationsByLcidQuery(workBookLcid)).Completed += this.OnGetTranslationsCompleted;
        }

        public void TrySave()
        {
            // Nothing is submitted while a load or an earlier submit is running, and the call is
            // skipped rather than queued.
            if (this.translationDomainContext.HasChanges && !this.IsBusy)
            {
                this.translationDomainContext.SubmitChanges();
            }
        }

        public void RevertChanges()
        {
            this.translationDomainContext.RejectChanges();
        }

        public ObservableCollection<TranslationEntity> GetTranslationByElementKey(string key)
        {
            var list = new ObservableCollection<TranslationEntity>();

            // Returns every property translation of the element for the current language, each as
            // a linked entity.
            foreach (var translation in this.translationDomainContext.Translations.Where(t => t.TranslationKey == key && t.WorkBookLCID == this.WorkBookLcid))
            {
                list.Add(this.ConvertToTranslationEntity(translation));
            }

            return list;
        }

        private void RaiseCompleted()
        {
            if (this.Completed != null)
            {
                this.Completed(this, null);
            }
        }

        private void OnGetLanguagesCompleted(object sender, EventArgs e)
        {
            this.RaiseCompleted();
        }

        private void OnGetTranslationsCompleted(object sender, EventArgs e)
        {
            // Second step of the load chain: languages are cleared and reloaded only after
            // translations arrive, and Completed waits for this load.
            this.translationDomainContext.Languages.Clear();
            this.translationDomainContext.Load(this.translationDomainContext.GetLanguagesQuery()).Completed += this.OnGetLanguagesCompleted;
        }

        private void OnTranslationDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every context property change, whichever property changed.
            this.IsBusy = this.translationDomainContext.IsLoading || this.translationDomainContext.IsSubmitting;
        }

        private void NotifyPropertyChanged(string info)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
