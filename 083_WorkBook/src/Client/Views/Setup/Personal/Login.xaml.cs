using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.IO.IsolatedStorage;
using Infrastructure.View;
// using WorkBook.SharedResources.ThemeBrowser; (namespace held by no part)
using WorkBook.Client.Helper;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Client.Views.Setup.Personal
{
    public partial class Login : BaseUserControlView
    {
        public Login()
        {
            // Required to initialize variables
            InitializeComponent();

            // The list shows every theme in the shared catalog, and each selection change applies
            // the chosen theme.
            this.ThemesList.ItemsSource = ThemeCatalogItem.ThemesCatalog;
            this.ThemesList.SelectionChanged += OnThemeChanged;
        }

        private ThemeCatalogItem CurrentTheme
        {
            get;
            set;
        }


        protected override void OnLoadData(bool isReload)
        {
        }

        // Handles the SelectionChanged event of the themes list.
        void OnThemeChanged(object sender, SelectionChangedEventArgs e)
        {
            // Apply a theme depending on the selected item.
            this.ShowTheme(this.ThemesList.SelectedItem as ThemeCatalogItem);
        }


        /// <summary>
        /// Stores the chosen theme's XAML path under the "ThemePath" app setting so the choice is
        /// kept between sessions.
        /// </summary>
        void ShowTheme(ThemeCatalogItem item)
        {
            // Save the selected theme info to the storage.
            this.CurrentTheme = item;
            // A cleared selection gives null, and the stored ThemePath is then left unchanged.
            if (this.CurrentTheme != null)
            {
                SettingHelper.UpdateAppSetting<string>("ThemePath", CurrentTheme.ThemeXamlPath);

                Uri uri = new Uri(item.ThemeXamlPath, UriKind.Relative);
            }
        }


    }
}
