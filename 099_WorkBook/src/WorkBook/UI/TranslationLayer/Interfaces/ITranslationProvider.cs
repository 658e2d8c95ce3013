namespace WorkBook.UI.TranslationLayer.Interfaces
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using Model;

    /// <summary>
    /// The ITranslationProvider interface
    /// </summary>
    public interface ITranslationProvider : INotifyPropertyChanged
    {
        #region Events

        /// <summary>The completed.</summary>
        event EventHandler<EventArgs> Completed;

        /// <summary>
        /// The entity has changed.
        /// </summary>
        event EventHandler<PropertyChangedEventArgs> EntityHasChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether if in translation mode.
        /// </summary>        
        bool EditMode { get; set; }

        /// <summary>
        /// Gets or sets WorkBookLcid.
        /// </summary>
        int WorkBookLcid { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsBusy.
        /// </summary>
        bool IsBusy { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsAllowEnableTranslationMode.
        /// </summary>
        bool IsAllowEnableTranslationMode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsSaveEnabled.
        /// </summary>
        bool IsSaveEnabled { get; set; }
    
        /// <summary>
        /// Gets or sets a value indicating whether IsTranslationEnabled.
        /// </summary>
        bool IsTranslationEnabled { get; set; }

        /// <summary>
        /// Gets the LanguageList.
        /// </summary>
        ObservableCollection<LanguageEntity> LanguageList { get; }

        /// <summary>
        /// Gets the TranslationStatusList.
        /// </summary>
        ObservableCollection<TranslationStatusEntity> TranslationStatusList { get; }

        #endregion

        #region Methods

        /// <summary>
        /// The get translation.
        /// </summary>
        /// <param name="translationKey">
        /// The translation key.
        /// </param>
        /// <param name="property">
        /// The property.
        /// </param>
        /// <param name="originalText">
        /// The text.
        /// </param>
        /// <returns>
        /// The <see cref="TranslationEntity"/>.
        /// </returns>
        TranslationEntity GetTranslation(string translationKey, string property, string originalText);
 
        /// <summary>
        /// The get translation.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>The translation items.</returns>
        ObservableCollection<TranslationEntity> GetTranslationByElementKey(string key);

        /// <summary>
        /// Gets the translation with lowest status.
        /// </summary>
        /// <param name="translationKey">The translation key.</param>
        /// <returns>The translation entity.</returns>
        TranslationEntity GetTranslationWithLowestStatus(string translationKey);

        /// <summary>
        /// The load all languages.
        /// </summary>
        void LoadAllLanguages();

        /// <summary>
        /// The load language.
        /// </summary>
        /// <param name="workBookLcid">
        /// The work book lcid.
        /// </param>
        void LoadLanguage(int workBookLcid);

        /// <summary>
        /// The revert changes.
        /// </summary>
        void RevertChanges();

        /// <summary>
        /// The try save.
        /// </summary>
        void TrySave();

        #endregion
    }
}
