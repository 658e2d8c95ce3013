namespace WorkBook.UI.TranslationLayer
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using BingTranslateService;
    using Model;
    using Interfaces;

    /// <summary>
    /// This class represents the TranslationSidebar.
    /// </summary>
    public partial class TranslationSidebar
    {
        #region Constants and Fields

        /// <summary>
        /// The Bing app id.
        /// </summary>
        private const string BingAppId = "YOUR_BING_APP_ID";

        /// <summary>
        /// The current translation entity.
        /// </summary>
        private TranslationEntity currentTranslationEntity;

        /// <summary>
        /// The current language
        /// </summary>
        private LanguageEntity currentLanguage;

        /// <summary>
        /// The translation provider.
        /// </summary>
        private ITranslationProvider translationProvider;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TranslationSidebar"/> class.
        /// </summary>
        public TranslationSidebar()
        {
            this.InitializeComponent();
            // The base sidebar shows Header and Body, which take elements defined in this
            // control's XAML.
            this.Header = this.sidebarHeader;
            this.Body = this.MainBodyGrid;
            this.HasCloseButton = false;
        }

        #endregion

        #region Properties

        /// <summary>Gets or sets CurrentLanguage.</summary>
        public LanguageEntity CurrentLanguage
        {
            get
            {
                return this.currentLanguage;
            }

            set
            {
                this.currentLanguage = value;
            }
        }

        /// <summary>
        /// Gets or sets TranslationData.
        /// </summary>
        public IEnumerable<TranslationEntity> TranslationData
        {
            get
            {
                return this.TranslationEntityListbox.ItemsSource as IEnumerable<TranslationEntity>;
            }

            set
            {
                this.TranslationEntityListbox.ItemsSource = value;
                // Selecting the first item raises SelectionChanged, which sets
                // CurentTranslationEntity and so the DataContext of the edit fields. For an empty
                // list, FirstOrDefault gives null.
                this.TranslationEntityListbox.SelectedItem = this.TranslationData.FirstOrDefault();
            }
        }

        /// <summary>
        /// Gets or sets CurentTranslationEntity.
        /// </summary>
        public TranslationEntity CurentTranslationEntity
        {
            get
            {
                return this.currentTranslationEntity;
            }

            set
            {
                // Returning early when the value is the same skips the change notification and the
                // DataContext reset.
                if (this.currentTranslationEntity == value)
                {
                    return;
                }

                this.currentTranslationEntity = value;
                this.NotifyPropertyChanged("CurentTranslationEntity");
        
                // When the selection becomes null, the DataContext keeps the previous entity, so
                // the edit fields still show it.
                if (value != null) {
                    this.DataContext = this.currentTranslationEntity;
                }
            }
        }

        /// <summary>Gets or sets Provider.</summary>
        public ITranslationProvider Provider
        {
            get
            {
                return this.translationProvider;
            }

            set
            {
                this.translationProvider = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The re load data.
        /// </summary>
        public override void ReLoadData()
        {
        }

        /// <summary>
        /// The on translate button clicked.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnTranslateButtonClicked(object sender, RoutedEventArgs e)
        {
            var client = new LanguageServiceClient();
            // The request covers every item in the list, not just the selected one. The order has
            // to match the order of TranslationData so results can be matched by index.
            var texts = new ObservableCollection<string>(this.TranslationData.Select(t => t.OriginalText));
            var options = new TranslateOptions();
            client.TranslateArrayCompleted += this.OnBingClientTranslateArrayCompleted;
            // Needs CurrentLanguage to be set. The source language is always English.
            client.TranslateArrayAsync(BingAppId, texts, "en", this.CurrentLanguage.Iso, options);
            // Stays disabled until the completion handler turns it back on.
            this.TranslateButton.IsEnabled = false;
        }

        /// <summary>
        /// The on bing client translate array completed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnBingClientTranslateArrayCompleted(object sender, TranslateArrayCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                this.TranslateButton.IsEnabled = true;
                return;
            }

           ObservableCollection<TranslateArrayResponse> translations = e.Result;

            // Copy provider result to sidebar collection of TranslationEntity
            var index = 0;
            foreach (TranslationEntity item in this.TranslationData)
            {
                // Matches results to items by position. Fewer results than items makes this
                // indexer throw.
                item.TranslatedText = translations[index].TranslatedText;
                // Every row is overwritten with status 5, whatever status it had before.
                item.Status = 5;
                index++;
            }

            this.TranslateButton.IsEnabled = true;
        }

        /// <summary>
        /// The on translation entity list selection changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnTranslationEntityListSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The cast yields null when nothing is selected, and the setter then leaves the
            // DataContext as it was.
            this.CurentTranslationEntity = TranslationEntityListbox.SelectedItem as TranslationEntity;
        }

        /// <summary>
        /// The on translation status combo box loaded.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnTranslationStatusComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            // Provider must be assigned before the ComboBox loads, or this line throws.
            comboBox.ItemsSource = (this.Provider as ITranslationProvider).TranslationStatusList;
            comboBox.SelectedValuePath = "Status";
            comboBox.ItemTemplate = this.Resources["TranslationStatusItemTemplate"] as DataTemplate;
            // Binds to Status on the DataContext, which is the entity currently selected in the
            // list.
            var binding = new Binding("Status");
            binding.Mode = BindingMode.TwoWay;
            comboBox.SetBinding(Selector.SelectedValueProperty, binding);
        }

        /// <summary>
        /// The on translation status combo box drop down closed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnTranslationStatusComboBoxDropDownClosed(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            // Writes the selected status to the entity once the drop-down closes.
            comboBox.GetBindingExpression(Selector.SelectedValueProperty).UpdateSource();
        }

        /// <summary>
        /// The on translated text changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnTranslatedTextChanged(object sender, TextChangedEventArgs e)
        {
            var textbox = sender as TextBox;
            // Updates the entity on every keystroke, so switching the selection in the list does
            // not lose the text typed so far.
            textbox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }
        #endregion
    }
}
