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
    /// This class represents the TranslationDialog.
    /// </summary>
    public partial class TranslationDialog
    {
        #region Constants and Fields

        /// <summary>
        /// The Bing app id.
        /// </summary>
        private const string BingAppId = "YOUR_BING_APP_ID";

        /// <summary>
        /// The to language iso.
        /// </summary>
        private string toLanguageIso;

        /// <summary>
        /// The translation provider.
        /// </summary>
        private ITranslationProvider translationProvider;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TranslationDialog"/> class.
        /// </summary>
        public TranslationDialog()
        {
            // Required to initialize variables
            this.InitializeComponent();
            // The Translate button is wired up here rather than in the XAML, so this is the only
            // place it gets a handler.
            this.BingTranslateButton.Click += this.OnBingTranslateButtonClick;
            this.OKButton.Click += this.OnOKButtonClick;
            this.CancelButton.Click += this.OnCancelButtonClick;
            this.TranslationDatagrid.CurrentCellChanged += this.OnTranslationDatagridCurrentCellChanged;
        }

        #endregion

        #region Properties

        /// <summary>Gets or sets ToLanguageIso.</summary>
        public string ToLanguageIso
        {
            get
            {
                return this.toLanguageIso;
            }

            set
            {
                this.toLanguageIso = value;
            }
        }

        /// <summary>
        /// Gets or sets TranslationData.
        /// </summary>
        public IEnumerable<TranslationEntity> TranslationData
        {
            get
            {
                return this.TranslationDatagrid.ItemsSource as IEnumerable<TranslationEntity>;
            }

            set
            {
                this.TranslationDatagrid.ItemsSource = value;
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
        /// The on translation datagrid current cell changed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnTranslationDatagridCurrentCellChanged(object sender, EventArgs e)
        {
            // Each cell the user moves to goes straight into edit mode, so a single click shows
            // the TextBox or ComboBox editing template instead of needing a second click.
            this.TranslationDatagrid.BeginEdit();
        }

        /// <summary>
        /// The on cancel button click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// The on ok button click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        /// <summary>
        /// The on bing translate button click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnBingTranslateButtonClick(object sender, RoutedEventArgs e)
        {
            var client = new LanguageServiceClient();
            // The texts go out in the same order as TranslationData, because the completion
            // handler matches results back to rows by position.
            var texts = new ObservableCollection<string>(this.TranslationData.Select(t => t.OriginalText));
            var options = new TranslateOptions();
            client.TranslateArrayCompleted += this.OnBingClientTranslateArrayCompleted;
            // The source language is always English, and the target is ToLanguageIso as it stands
            // when the click happens.
            client.TranslateArrayAsync(BingAppId, texts, "en", this.ToLanguageIso, options);
            // The button stays disabled until the completion handler runs, so a second request
            // cannot start while one is still pending.
            this.BingTranslateButton.IsEnabled = false;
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
                this.BingTranslateButton.IsEnabled = true;
                return;
            }

            ObservableCollection<TranslateArrayResponse> translations = e.Result;

            // Copy provider result to dialog collection of TranslationEntity
            var index = 0;
            foreach (TranslationEntity item in this.TranslationData)
            {
                // Result i is assumed to belong to row i. If the service returns fewer results
                // than there are rows, this indexer throws.
                item.TranslatedText = translations[index].TranslatedText;
                // Every machine-translated row gets status 5, and any status the user had chosen
                // before is overwritten.
                item.Status = 5;
                index++;
            }

            this.BingTranslateButton.IsEnabled = true;
        }

        /// <summary>
        /// The on translated text changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnTranslatedTextChanged(object sender, TextChangedEventArgs e)
        {
            var textbox = sender as TextBox;
            // Pushes the text to the entity on every keystroke instead of waiting for the TextBox
            // to lose focus, so the grid sees edits even if the cell is left some other way.
            textbox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }

        /// <summary>
        /// The on translation status combo box drop down closed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnTranslationStatusComboBoxDropDownClosed(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            // Commits the chosen status when the drop-down closes, not when editing ends.
            comboBox.GetBindingExpression(Selector.SelectedValueProperty).UpdateSource();
        }

        /// <summary>
        /// The on translation status combo box loaded.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void OnTranslationStatusComboBoxLoaded(object sender, RoutedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            // Needs Provider to be set before any status cell enters edit mode. If it is null,
            // this line throws.
            comboBox.ItemsSource = (Provider as ITranslationProvider).TranslationStatusList;
            comboBox.SelectedValuePath = "Status";
            // The item template comes from the dialog's resources, where it shows each entry's
            // Status value.
            comboBox.ItemTemplate = Resources["TranslationStatusItemTemplate"] as DataTemplate;
            // Binds SelectedValue to the row's Status property. This is set in code because the
            // ComboBox is created from a cell template.
            var binding = new Binding("Status") { Mode = BindingMode.TwoWay };
            comboBox.SetBinding(Selector.SelectedValueProperty, binding);
        }
        #endregion
    }
}
