/*
 * Lists languages in a grid, lets the user switch each one between active and inactive with a
 * click, and filters the list by name. A StandardTextLanguageDomainContext holds the languages,
 * and OnLoadData empties its collection and loads it again. The context's loading and submitting
 * flags drive IsBusy. Each toggle is written back at once with SubmitChanges, and load and submit
 * errors go to RIAHelper.HandleError.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Miscellaneous.StandardTextLanguage;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.Miscellaneous
{
    [UriMapping("Setup/Miscellaneous/StandardTextLanguage")]
    public partial class StandardTextLanguage
    {
        private StandardTextLanguageDomainContext domainContext;

        public StandardTextLanguage()
        {
            InitializeComponent();

            domainContext = new StandardTextLanguageDomainContext();
            LanguageCustomDataGrid.ItemsSource = domainContext.Languages;
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {

        }

        protected override void OnLoadData(bool isReload)
        {
            // Clear all cached entities
            domainContext.Languages.Clear();
            domainContext.Load(domainContext.GetLanguagesQuery()).Completed += RIAHelper.HandleError;
        }

        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void OnFilterButtonClick(object sender, RoutedEventArgs e)
        {
            SearchLanguageByName();
        }

        private void OnSearchTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                SearchLanguageByName();
        }

        /// <summary>
        /// IsActivated holds the language's LCID when the language is active and null when it is
        /// not, so a click clears an active language and sets an inactive one to its LCID.
        /// </summary>
        private void StackPanel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (LanguageCustomDataGrid.SelectedItem != null)
            {
                Language language = LanguageCustomDataGrid.SelectedItem as Language;
                if (language.IsActivated.HasValue)
                {
                    language.IsActivated = null;
                }
                else
                {
                    language.IsActivated = language.LCID;
                }
                // The edit is committed first so that the change set includes it, and it is
                // submitted only when no operation is pending and the context has no validation
                // error.
                LanguageCustomDataGrid.CommitEdit();
                if (domainContext.HasChanges && !IsBusy && !RIAHelper.HasValidationError(domainContext))
                {
                    domainContext.SubmitChanges().Completed += RIAHelper.HandleError;
                }
            }
        }

        private void SearchLanguageByName()
        {
            // Matching ignores surrounding spaces and case, so "  eng " becomes "eng" and matches
            // a name such as "English".
            string searchText = SearchTextBox.Text.Trim();

            if (searchText.Length > 0)
            {
                // The grid gets a Where query over the languages already loaded, and no server
                // query runs.
                LanguageCustomDataGrid.ItemsSource = domainContext.Languages.Where(c => c.LangName.ToLower().Contains(searchText.ToLower()));
            }
            else
            {
                // Empty text restores the full collection and drops any earlier filter.
                LanguageCustomDataGrid.ItemsSource = domainContext.Languages;
            }
        }
    }
}
